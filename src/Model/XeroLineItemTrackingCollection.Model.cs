/*
 * Wraps Collection<XeroLineItemTracking> for IXeroLineItemTrackingCollection callers, the
 * collection that each XeroLineItem exposes as Tracking. Its explicit interface members forward
 * count, clear, add, remove and indexed reads to the base collection and cast interface arguments
 * to XeroLineItemTracking. Indexed reads pass through _GetItem, which checks the index first.
 * CreateXeroLineItemTracking only builds a new entry, and the caller must pass it to Add to store
 * it.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("1B1DA033-8C97-495B-A760-D97884DBF971")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroLineItemTrackingCollection : Collection<XeroLineItemTracking>, IXeroLineItemTrackingCollection
    {
        #region COM Constants

        public const string IXeroLineItemTrackingCollection_IID = "77894DEC-D929-482F-AC3C-295B5FE58D3D";
        public const string XeroLineItemTrackingCollection_CLSID = "1B1DA033-8C97-495B-A760-D97884DBF971";

        #endregion COM Constants

        int IXeroLineItemTrackingCollection.Count
        {
            get
            {
                return Count;
            }
        }
        IXeroLineItemTracking IXeroLineItemTrackingCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        /// <summary>
        /// Negative indexes are refused here before the base indexer runs; for a valid index the
        /// stored reference itself is returned, not a copy.
        /// </summary>
        private XeroLineItemTracking _GetItem(System.Int32 index)
        {
            XeroLineItemTracking lineItemTracking = null;
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                lineItemTracking = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lineItemTracking;
        }

        /// <summary>
        /// The new entry is not added, so Count stays the same until the caller passes it to Add.
        /// </summary>
        IXeroLineItemTracking IXeroLineItemTrackingCollection.CreateXeroLineItemTracking()
        {
            return new XeroLineItemTracking();
        }

        void IXeroLineItemTrackingCollection.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Null is rejected up front. A non-null entry of another IXeroLineItemTracking type
        /// fails the cast with InvalidCastException.
        /// </summary>
        void IXeroLineItemTrackingCollection.Add(IXeroLineItemTracking item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }
            try
            {
                Add((XeroLineItemTracking)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Non-null entries of a foreign IXeroLineItemTracking type become null through as and are
        /// searched for as null rather than throwing. Only the first reference-equal entry is
        /// removed, and a miss returns false.
        /// </summary>
        bool IXeroLineItemTrackingCollection.Remove(IXeroLineItemTracking item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }
            bool success = false;
            try
            {
                success = Remove(item as XeroLineItemTracking);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Indexes below 0 or at or past Count make the base RemoveAt throw
        /// ArgumentOutOfRangeException; on success later entries move down one place.
        /// </summary>
        void IXeroLineItemTrackingCollection.RemoveAt(System.Int32 index)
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
