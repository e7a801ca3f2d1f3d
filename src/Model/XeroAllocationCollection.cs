/*
 * Holds XeroAllocation objects in a Collection<T> and exposes them through
 * IXeroAllocationCollection, whose explicit members forward to the inherited operations. The
 * interface indexer here has only a getter, so entries are changed by editing the returned object
 * or by removing and adding. CreateXeroAllocation returns a new instance without adding it; the
 * caller passes it to Add.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("F0B26BD9-1A3B-4338-94D9-241AFCB17768")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAllocationCollection : Collection<XeroAllocation>, IXeroAllocationCollection
    {
        public const string IXeroAllocationCollection_IID = "5B13D81D-47B6-4147-A141-960BA6703224";
        public const string XeroAllocationCollection_CLSID = "F0B26BD9-1A3B-4338-94D9-241AFCB17768";

        int IXeroAllocationCollection.Count
        {
            get
            {
                return this.Count;
            }
        }

        IXeroAllocation IXeroAllocationCollection.this[int index]
        {
            get
            {
                return this._GetItem(index);
            }
        }

        private XeroAllocation _GetItem(int index)
        {

            XeroAllocation item = null;
            // Negative indexes and indexes above Count are rejected before the inherited indexer
            // is read; exceptions from that read are rethrown.
            if (index < 0 || index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }

            try
            {
                item = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return item;

        }


        IXeroAllocation IXeroAllocationCollection.CreateXeroAllocation()
        {
            return new XeroAllocation();
        }

        void IXeroAllocationCollection.Clear()
        {
            // Binds to the inherited Collection<T>.Clear, not back to this explicit method.
            this.Clear();
        }

        void IXeroAllocationCollection.Add(IXeroAllocation item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("allocation item cannot be null");
            }

            try
            {
                // The cast requires the concrete XeroAllocation; another implementation throws
                // InvalidCastException.
                this.Add((XeroAllocation)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroAllocationCollection.Remove(IXeroAllocation item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("allocation item cannot be null");
            }

            bool result = false;
            try
            {
                // The as cast gives null for a foreign implementation, so false is returned unless
                // a null entry is stored.
                result = this.Remove(item as XeroAllocation);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        void IXeroAllocationCollection.RemoveAt(int index)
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
