/*
 * Wraps Collection<XeroLineItem> so IXeroLineItemCollection callers can count, read, create, add
 * and remove line items through the interface type. Each interface member is an explicit
 * implementation that forwards to the base collection and casts interface arguments to the
 * concrete XeroLineItem on the way in. Reads by index go through _GetItem, which checks the index
 * before it calls the base indexer. CreateXeroLineItem builds a detached item, which joins the
 * collection only when it is passed to Add.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard
    /// </summary>
    [ComVisible(false)]
    [Guid("22936685-AE17-4CA4-B765-47D51E93E577")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroLineItemCollection : Collection<XeroLineItem>, IXeroLineItemCollection
    {
        #region COM Constants

        public const string IXeroLineItemCollection_IID = "85B3A788-F3C8-4798-B9A1-FB927E432942";
        public const string XeroLineItemCollection_CLSID = "22936685-AE17-4CA4-B765-47D51E93E577";

        #endregion COM Constants

        int IXeroLineItemCollection.Count
        {
            get
            {
                return Count;
            }
        }
        IXeroLineItem IXeroLineItemCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        /// <summary>
        /// Rejects negative indexes here, and any other index the base indexer refuses surfaces as
        /// its own ArgumentOutOfRangeException; the returned item is the stored reference, so
        /// changes to it show in the collection.
        /// </summary>
        private XeroLineItem _GetItem(System.Int32 index)
        {
            XeroLineItem lineItem = null;
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                lineItem = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lineItem;
        }

        /// <summary>
        /// Returns a new item that is not stored, so two calls without Add leave Count unchanged.
        /// </summary>
        IXeroLineItem IXeroLineItemCollection.CreateXeroLineItem()
        {
            return new XeroLineItem();
        }

        void IXeroLineItemCollection.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Null is rejected up front. A non-null item of another IXeroLineItem type fails the cast
        /// with InvalidCastException.
        /// </summary>
        void IXeroLineItemCollection.Add(IXeroLineItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }
            try
            {
                Add((XeroLineItem)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses as instead of a cast, so an item of another IXeroLineItem type does not throw but
        /// is searched for as null. The base Remove takes out only the first match, by reference
        /// because XeroLineItem overrides no Equals, and returns false when nothing matches.
        /// </summary>
        bool IXeroLineItemCollection.Remove(IXeroLineItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }
            bool success = false;
            try
            {
                success = Remove(item as XeroLineItem);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// The base RemoveAt shifts later items down by one, so after removing index 1 from three
        /// items the old index 2 is at 1; an index below 0 or at or past Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void IXeroLineItemCollection.RemoveAt(System.Int32 index)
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
