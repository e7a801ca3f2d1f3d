/*
 * List of XeroValidationError objects built on Collection<T>. Through
 * IXeroValidationErrorCollection, COM clients get only Count and a read-only indexer, so the list
 * is filled from .NET code through the inherited Add.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroValidationErrorCollection.XeroValidationErrorCollection_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroValidationErrorCollection : Collection<XeroValidationError>, IXeroValidationErrorCollection, System.Collections.IEnumerable
    {
        public const string IXeroValidationErrorCollection_IID = "E88595B0-758C-48BC-B164-E625AB12C2E8";

        public const string XeroValidationErrorCollection_CLSID = "AF6195AE-87FA-4DDE-BEEF-DF31726E9C6B";

        public XeroValidationErrorCollection()
        {
        }

        int IXeroValidationErrorCollection.Count
        {
            get
            {
                return Count;
            }
        }

        private XeroValidationError _GetItem(int index)
        {
            XeroValidationError result = null;
            try
            {
                // Negative indexes are rejected here; an index equal to Count passes, and the base
                // indexer throws ArgumentOutOfRangeException, so every index outside 0 to Count-1
                // fails.
                if (index < 0 || index > Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                result = (XeroValidationError)this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        IXeroValidationError IXeroValidationErrorCollection.this[int index]
        {
            get
            { return this._GetItem(index); }
        }
    }
}
