/*
 * Wraps Collection<XeroPayment> for IXeroPaymentCollection callers; it is the collection that
 * XeroOverpayment exposes as Payments. The explicit interface members forward to the base
 * collection, casting interface arguments to XeroPayment on Add and using as on Remove. Indexed
 * reads go through _GetItem's negative-index check. CreatePayment returns a fresh XeroPayment that
 * the caller adds separately.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("CF529D4B-1C8F-4C42-92AD-FB6B40C7A095")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPaymentCollection : Collection<XeroPayment>, IXeroPaymentCollection
    {
        #region COM Constants

        public const string IXeroPaymentCollection_IID = "A0B5F9E4-C7C5-4C80-B5AD-5A1D2DD0066B";
        public const string XeroPaymentCollection_CLSID = "CF529D4B-1C8F-4C42-92AD-FB6B40C7A095";

        #endregion COM Constants

        int IXeroPaymentCollection.Count
        {
            get
            {
                return Count;
            }
        }
        IXeroPayment IXeroPaymentCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        /// <summary>
        /// A negative index throws here before the base indexer runs, and any other index the base
        /// indexer refuses surfaces as its own ArgumentOutOfRangeException; a valid read returns
        /// the stored payment itself.
        /// </summary>
        private XeroPayment _GetItem(System.Int32 index)
        {
            XeroPayment payment = null;
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                payment = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return payment;
        }

        IXeroPayment IXeroPaymentCollection.CreateXeroPayment()
        {
            return new XeroPayment();
        }

        void IXeroPaymentCollection.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Null is rejected up front. A non-null item of another IXeroPayment type fails the cast
        /// with InvalidCastException.
        /// </summary>
        void IXeroPaymentCollection.Add(IXeroPayment item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("payment item cannot be null");
            }
            try
            {
                Add((XeroPayment)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A payment of another IXeroPayment type becomes null through as, so it is looked up as
        /// null instead of throwing; only the first reference-equal payment is removed, and a miss
        /// returns false.
        /// </summary>
        bool IXeroPaymentCollection.Remove(IXeroPayment item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("payment item cannot be null");
            }
            bool success = false;
            try
            {
                success = Remove(item as XeroPayment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// The base RemoveAt throws ArgumentOutOfRangeException for an index below 0 or at or past
        /// Count, and it moves later payments down one place.
        /// </summary>
        void IXeroPaymentCollection.RemoveAt(System.Int32 index)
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
