/*
 * Keeps XeroAddressForOrganisation objects in a Collection<T> and exposes them through
 * IXeroAddressForOrganisationCollection. It declares a public indexer typed as the interface,
 * which hides the inherited concrete indexer, so code inside the class reaches stored items
 * through base[index]. Setting an index keeps the stored object and passes it, with the new value,
 * to DataHelper.CloneXeroAddressForOrganisation. Add requires the concrete type because it casts.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("97A8C83B-254D-424F-A147-125FF0ECFEA5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAddressForOrganisationCollection : Collection<XeroAddressForOrganisation>, IXeroAddressForOrganisationCollection
    {
        public const string IXeroAddressForOrganisationCollection_IID = "55F4F0A0-B581-47A3-972E-CFB87D7A2402";
        public const string XeroAddressForOrganisationCollection_CLSID = "97A8C83B-254D-424F-A147-125FF0ECFEA5";

        int IXeroAddressForOrganisationCollection.Count
        {
            get
            {
                return this.Count;
            }
        }

        /// <summary>
        /// Callers holding the class type get IXeroAddressForOrganisation from this indexer. The
        /// inherited concrete indexer is reachable only through base or a reference typed as
        /// Collection&lt;XeroAddressForOrganisation&gt;.
        /// </summary>
        public IXeroAddressForOrganisation this[int index]
        {
            get
            {
                // Negative indexes and indexes above Count are rejected before the inherited
                // indexer is read.
                if (index < 0 || index > this.Count)
                {
                    throw new ArgumentOutOfRangeException("Index is out of range");
                }
                // base is needed here because this[index] would call this same indexer again.
                return base[index];
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                else
                {
                    if (value is IXeroAddressForOrganisation)
                    {
                        // The range check runs only after the null and type tests. A null value
                        // therefore fails with ArgumentNullException whatever the index.
                        if (index < 0 || index > this.Count)
                        {
                            throw new ArgumentOutOfRangeException("Index is out of range");
                        }
                        XeroAddressForOrganisation item = base[index];
                        // The stored object is not replaced, and a stored null entry leaves the
                        // set with no effect.
                        if (item != null)
                        {
                            // The cast requires the concrete XeroAddressForOrganisation; another
                            // implementation throws InvalidCastException.
                            DataHelper.CloneXeroAddressForOrganisation((XeroAddressForOrganisation)value, item);
                        }
                    }
                    else { throw new ArgumentException("value wrong data type"); }

                }
            }
        }

        private XeroAddressForOrganisation _GetItem(int index)
        {

            XeroAddressForOrganisation item = null;
            if (index < 0 || index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }

            try
            {
                item = (XeroAddressForOrganisation)this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return item;

        }

        IXeroAddressForOrganisation IXeroAddressForOrganisationCollection.GetItemByType(XeroAddressForOrganisationAddressTypeEnum type)
        {
            XeroAddressForOrganisation item = null;
            try
            {
                // Returns the earliest entry with the requested type when several match. When none
                // matches, First throws InvalidOperationException, which is rethrown instead of
                // returning null.
                item = this.First(q => q.AddressType == type);
            }
            catch (Exception ex)

            {
                throw ex;
            }

            return item;

        }


        IXeroAddressForOrganisation IXeroAddressForOrganisationCollection.CreateXeroAddressForOrganisation()
        {
            return new XeroAddressForOrganisation();
        }

        void IXeroAddressForOrganisationCollection.Clear()
        {
            // This binds to the inherited Collection<T>.Clear, not to this explicit
            // implementation, so there is no recursion.
            this.Clear();
        }

        void IXeroAddressForOrganisationCollection.Add(IXeroAddressForOrganisation address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address cannot be null");
            }

            try
            {
                // The cast requires the concrete type; other implementations throw
                // InvalidCastException.
                this.Add((XeroAddressForOrganisation)address);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroAddressForOrganisationCollection.Remove(IXeroAddressForOrganisation address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address cannot be null");
            }

            bool result = false;
            try
            {
                // The as cast gives null for a foreign implementation, so such an argument is not
                // found and false is returned unless a null entry is stored.
                result = this.Remove(address as XeroAddressForOrganisation);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        void IXeroAddressForOrganisationCollection.RemoveAt(int index)
        {
            try
            {
                // An index outside 0 to Count minus one throws ArgumentOutOfRangeException from
                // the base class, rethrown here.
                this.RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
