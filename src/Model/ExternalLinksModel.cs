/*
 * Models external links as simple records held in an int-indexed collection exposed through
 * IXeroExternalLinkCollection. Assigning through the indexer copies the new link's data onto the
 * stored object via DataHelper, so existing references stay valid. Adding, removing and clearing
 * forward to Collection<T>.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Plain link record with a type, URL and description; nothing here validates the URL.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroExternalLink_CLSID)]
    public class XeroExternalLink : IXeroExternalLink
    {
        public const string IXeroExternalLink_IID = "75F8AC12-5B6A-4B87-A67C-5488DBA0D472";
        public const string XeroExternalLink_CLSID = "5C8F44F9-D017-49DB-9A96-D34C0D63C744";

        public XeroExternalLinkLinkTypeEnum LinkType { get; set; }

        public string Url { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// External link list. Its interface indexer reads by position and writes by copying into the
    /// stored entry.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroExternalLinkCollection_CLSID)]
    public class XeroExternalLinkCollection : Collection<XeroExternalLink>, IXeroExternalLinkCollection
    {
        public const string IXeroExternalLinkCollection_IID = "680EC122-4180-4B0B-BD11-1CD69998CC87";
        public const string XeroExternalLinkCollection_CLSID = "BD9C1AC8-3A03-4D79-A71E-615347DEBD1D";

        #region IXeroExternalLinkCollection
        int IXeroExternalLinkCollection.Count
        {
            get { return this.Count; }
        }

        IXeroExternalLink IXeroExternalLinkCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                if (value is IXeroExternalLink)
                {
                    // The cast throws InvalidCastException for an IXeroExternalLink that is not a
                    // XeroExternalLink.
                    _SetItem(index, (XeroExternalLink)value);
                }
                else
                {
                    throw new ArgumentException("value wrong data type");
                }

            }
        }

        private XeroExternalLink _GetItem(int index)
        {
            XeroExternalLink link = null;
            // Negative indexes are rejected here. An index equal to Count passes this check, and
            // the base indexer then throws ArgumentOutOfRangeException.
            if (index < 0 || index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                link = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return link;
        }

        /// <summary>
        /// Finds the stored link and passes it, with the supplied one, to
        /// DataHelper.CloneXeroExternalLink. The list keeps its original reference.
        /// </summary>
        private void _SetItem(int index, XeroExternalLink link)
        {
            XeroExternalLink link2Clone = null;
            link2Clone = _GetItem(index);
            if (link2Clone != null)
            {
                DataHelper.CloneXeroExternalLink(link, link2Clone);
            }
        }

        /// <summary>
        /// The new link must be passed to Add to become part of the collection.
        /// </summary>
        IXeroExternalLink IXeroExternalLinkCollection.CreateXeroExternalLink()
        {
            return new XeroExternalLink();
        }

        void IXeroExternalLinkCollection.Clear()
        {
            // Calls Collection<T>.Clear; the explicit member is not reachable through `this`, so
            // no recursion occurs.
            this.Clear();
        }

        /// <summary>
        /// An IXeroExternalLink that is not a XeroExternalLink fails the cast with
        /// InvalidCastException.
        /// </summary>
        void IXeroExternalLinkCollection.Add(IXeroExternalLink link)
        {
            if (link == null)
            {
                throw new ArgumentNullException("external link cannot be null");
            }

            try
            {
                this.Add((XeroExternalLink)link);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroExternalLinkCollection.Remove(IXeroExternalLink link)
        {
            if (link == null)
            {
                throw new ArgumentNullException("external link cannot be null");
            }
            bool removed = false;
            try
            {
                // An argument of another IXeroExternalLink class becomes null through `as`, and
                // the result is false unless a null entry exists.
                removed = this.Remove(link as XeroExternalLink);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return removed;
        }

        void IXeroExternalLinkCollection.RemoveAt(int index)
        {
            try
            {
                this.RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
