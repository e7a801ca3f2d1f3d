/*
 * List of XeroPrepayment objects built on Collection<T>, with a second, explicitly implemented
 * IXeroPrepaymentCollection face for COM clients. The interface members forward to the inherited
 * Count, indexer, Add, Remove, RemoveAt and Clear, adding null and type checks on the way in.
 * Because the list stores the concrete class, items must be XeroPrepayment objects, which
 * CreateXeroPrepayment hands out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroPrepaymentCollection.XeroPrepaymentCollection_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPrepaymentCollection : Collection<XeroPrepayment>, IXeroPrepaymentCollection, System.Collections.IEnumerable
    {
        public const string IXeroPrepaymentCollection_IID = "611F1BB5-E092-4228-B447-F77A7ED3C72B";
        public const string XeroPrepaymentCollection_CLSID = "7F66B314-84E0-417D-91CB-3C103E96676D";

        public XeroPrepaymentCollection()
        {
        }

        int IXeroPrepaymentCollection.Count
        {
            get
            {
                return Count;
            }
        }

        IXeroPrepayment IXeroPrepaymentCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }

        private XeroPrepayment _GetItem(int index)
        {
            XeroPrepayment prepayment = null;
            // Negative indexes are rejected here; any index at or past Count ends in
            // ArgumentOutOfRangeException, from this check or from the base indexer. With three
            // items, index 3 passes this check and the base indexer throws.
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }

            try
            {
                prepayment = (XeroPrepayment)this[index];
            }
            catch (Exception e)
            {
                throw e;
            }
            return prepayment;
        }

        /// <summary>
        /// Returns a new, unattached object; the caller still has to Add it.
        /// </summary>
        IXeroPrepayment IXeroPrepaymentCollection.CreateXeroPrepayment() => new XeroPrepayment();

        void IXeroPrepaymentCollection.Clear() => Clear();

        void IXeroPrepaymentCollection.Add(IXeroPrepayment item)
        {
            if (item is null)
            {
                throw new ArgumentNullException("prepayment item cannot be null");
            }
            try
            {
                // An IXeroPrepayment that is not an XeroPrepayment fails the cast here with
                // InvalidCastException.
                Add((XeroPrepayment)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroPrepaymentCollection.Remove(IXeroPrepayment item)
        {
            if (item is null)
            {
                throw new ArgumentNullException("prepayment item cannot be null");
            }
            bool result = false;
            try
            {
                // Uses reference equality, so only the same instance is removed; a foreign
                // implementation turns into null through as, and the call returns false unless a
                // null entry is stored.
                result = this.Remove(item as XeroPrepayment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        void IXeroPrepaymentCollection.RemoveAt(int index)
        {
            try
            {
                RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
