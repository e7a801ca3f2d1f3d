/*
 * List of XeroTenant objects built on Collection<T>, read by COM clients through
 * IXeroTenantCollection's Count and an indexer that takes either a position or a tenant id string.
 * _GetItem chooses between the two by the runtime type of the argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroTenantCollection.XeroTenantCollection_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroTenantCollection : Collection<XeroTenant>, IXeroTenantCollection, System.Collections.IEnumerable
    {
        public const string IXeroTenantCollection_IID = "7AFBB2EE-F362-4C39-97F6-1101EEFA4CC7";

        public const string XeroTenantCollection_CLSID = "BC364F52-EC7C-4D36-A468-DC22ABCE3BA1";

        public XeroTenantCollection()
        {
        }

        int IXeroTenantCollection.Count
        {
            get
            {
                return Count;
            }
        }

        private XeroTenant _GetItem(object index)
        {
            XeroTenant tenant = null;
            try
            {
                // Only a boxed int counts as a position; a short, a long or any other numeric type
                // falls to the ArgumentException branch. An index equal to Count passes the range
                // check, and the base indexer throws.
                if (index is int)
                {
                    int ix = Convert.ToInt32(index);
                    if (ix < 0 || ix > Count)
                    {
                        throw new ArgumentOutOfRangeException("index");
                    }
                    tenant = base[ix];
                }
                else if (index is string)
                {
                    string sindex = Convert.ToString(index);
                    // Guid.Parse throws FormatException on text that is not a Guid; a valid Guid
                    // with no matching TenantId gives InvalidOperationException, and with
                    // duplicates the first match wins.
                    Guid guidTenantId = Guid.Parse(sindex);
                    tenant = this.FirstOrDefault(q => q.TenantId == guidTenantId);
                    if (tenant is null)
                    {
                        throw new InvalidOperationException($"Cannot find the ContactGroup with Id {guidTenantId}");
                    }
                }
                else
                {
                    throw new ArgumentException("Wrong argument type,must be either a integer in range or a string of the tenant id", "index");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if(tenant != null)
            {
                // Releases the COM reference that GetIUnknownForObject takes, so none is leaked.
                var pUnk = Marshal.GetIUnknownForObject(tenant);
                Marshal.Release(pUnk);
            }
            return tenant;
        }

        /// <summary>
        /// From C#, an int argument binds to the inherited this[int] and skips _GetItem; only a
        /// string or an object-typed argument reaches this one.
        /// </summary>
        public IXeroTenant this[object index]
        {
            get
            {
                return this._GetItem(index);
            }
        }
    }
}
