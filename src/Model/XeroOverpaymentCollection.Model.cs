/*
 * Wraps Collection<XeroOverpayment> for IXeroOverpaymentCollection callers. Each explicit
 * interface member forwards to the base collection, and Add casts its argument to XeroOverpayment
 * while Remove uses as. Indexed reads go through _GetItem, which checks for a negative index
 * before it calls the base indexer. CreateXeroOverpayment returns a new unattached XeroOverpayment
 * with its child collections already created.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("E3562AB0-B7F4-4D5D-94D0-ED139C5A7E5D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroOverpaymentCollection : Collection<XeroOverpayment>, IXeroOverpaymentCollection
    {
        #region COM Constants

        public const string IXeroOverpaymentCollection_IID = "BB7BDB91-9375-4C8F-BE6E-39F4EAC2D819";
        public const string XeroOverpaymentCollection_CLSID = "E3562AB0-B7F4-4D5D-94D0-ED139C5A7E5D";

        #endregion COM Constants

        int IXeroOverpaymentCollection.Count
        {
            get
            {
                return Count;
            }
        }
        IXeroOverpayment IXeroOverpaymentCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        /// <summary>
        /// Negative indexes fail here; the item returned is the stored instance, so changes to it
        /// need no write-back.
        /// </summary>
        private XeroOverpayment _GetItem(System.Int32 index)
        {
            XeroOverpayment overpayment = null;
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                overpayment = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return overpayment;
        }

        /// <summary>
        /// Builds the object only; it is not counted until it is added.
        /// </summary>
        IXeroOverpayment IXeroOverpaymentCollection.CreateXeroOverpayment()
        {
            return new XeroOverpayment();
        }

        void IXeroOverpaymentCollection.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Null is rejected up front. A non-null item of another IXeroOverpayment type fails the cast
        /// with InvalidCastException.
        /// </summary>
        void IXeroOverpaymentCollection.Add(IXeroOverpayment item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("overpayment item cannot be null");
            }
            try
            {
                Add((XeroOverpayment)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An overpayment of another IXeroOverpayment type turns into null through as and is looked
        /// up as null instead of raising InvalidCastException. The first reference match is
        /// removed, and the method returns false if none is found.
        /// </summary>
        bool IXeroOverpaymentCollection.Remove(IXeroOverpayment item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("overpayment item cannot be null");
            }
            bool success = false;
            try
            {
                success = Remove(item as XeroOverpayment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Removing shifts later overpayments down one index; an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException from the base collection.
        /// </summary>
        void IXeroOverpaymentCollection.RemoveAt(System.Int32 index)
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
