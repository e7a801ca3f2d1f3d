/*
 * Stores XeroAttachment objects in a Collection<T> and exposes them through
 * IXeroAttachmentCollection, whose explicit members forward to the inherited list operations. Add
 * and the indexer setter cast to XeroAttachment, so only that concrete type is accepted through
 * the interface. The setter keeps the stored object and passes it, with the new value, to
 * DataHelper.CloneXeroAttachment. CreateXeroAttachment returns a new object that is not yet in the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("1FF4DCE9-CD6B-4570-B408-F56F7B919934")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAttachmentCollection : Collection<XeroAttachment>, IXeroAttachmentCollection
    {
        public const string IXeroAttachmentCollection_IID = "D8FC1E76-7B00-428E-8F80-E672623EFD9C";
        public const string XeroAttachmentCollection_CLSID = "1FF4DCE9-CD6B-4570-B408-F56F7B919934";

        int IXeroAttachmentCollection.Count
        {
            get
            {
                return this.Count;
            }
        }
        IXeroAttachment IXeroAttachmentCollection.this[int index]
        {
            get
            {
                return this._GetItem(index);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                else
                {
                    if (value is IXeroAttachment)
                    {
                        // The cast requires the concrete XeroAttachment; other IXeroAttachment
                        // implementations throw InvalidCastException.
                        this._SetItem(index, ((XeroAttachment)value));
                    }
                    else { throw new ArgumentException("value wrong data type"); }
                }
            }
        }

        private XeroAttachment _GetItem(int index)
        {

            XeroAttachment item = null;
            // Negative indexes and indexes above Count are rejected before the inherited indexer
            // is read; exceptions from that read are rethrown to the caller.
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

        private void _SetItem(int index, XeroAttachment attachment)
        {
            XeroAttachment item = null;
            item = this._GetItem(index);

            // A null entry, which the inherited Add accepts, makes the set do nothing.
            if (item != null)
            {
                DataHelper.CloneXeroAttachment(attachment, item);
            }
        }

        IXeroAttachment IXeroAttachmentCollection.CreateXeroAttachment()
        {
            return new XeroAttachment();
        }

        void IXeroAttachmentCollection.Clear()
        {
            // Binds to the inherited Collection<T>.Clear, not back to this explicit method, so it
            // does not recurse.
            this.Clear();
        }

        void IXeroAttachmentCollection.Add(IXeroAttachment attachment)
        {
            if (attachment == null)
            {
                throw new ArgumentNullException("attachment cannot be null");
            }

            try
            {
                // The cast requires the concrete type; other implementations throw
                // InvalidCastException.
                this.Add((XeroAttachment)attachment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroAttachmentCollection.Remove(IXeroAttachment attachment)
        {
            if (attachment == null)
            {
                throw new ArgumentNullException("attachment cannot be null");
            }

            bool result = false;
            try
            {
                // The as cast gives null for a foreign implementation, so such an argument is not
                // found and false is returned unless a null entry is stored.
                result = this.Remove(attachment as XeroAttachment);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        void IXeroAttachmentCollection.RemoveAt(int index)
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
