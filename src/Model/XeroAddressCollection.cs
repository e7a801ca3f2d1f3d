/*
 * Stores XeroAddress objects in a Collection<T> and exposes them through IXeroAddressCollection,
 * whose explicit members forward to the inherited collection operations. Callers working through
 * the interface must pass XeroAddress instances, since Add and the indexer setter cast to that
 * concrete type. The indexer setter does not swap the stored object: it reads the existing entry
 * through _GetItem and hands both objects to DataHelper.CloneXeroAddress, so references already
 * held to that entry stay the same object.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("2E423B27-061F-4FD9-AF75-4A90FC6E98F3")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAddressCollection : Collection<XeroAddress>, IXeroAddressCollection
    {
        public const string IXeroAddressCollection_IID = "A2AF0DFC-80C0-4A07-BB9F-39D5B501283E";
        public const string XeroAddressCollection_CLSID = "2E423B27-061F-4FD9-AF75-4A90FC6E98F3";

        int IXeroAddressCollection.Count
        {
            get
            {
                return this.Count;
            }
        }

        IXeroAddress IXeroAddressCollection.this[int index]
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
                    if (value is IXeroAddress)
                    {
                        // The cast requires the concrete XeroAddress; any other IXeroAddress
                        // implementation throws InvalidCastException here.
                        this._SetItem(index, (XeroAddress)value);
                    }
                    else { throw new ArgumentException("value wrong data type"); }
                }
            }
        }

        private XeroAddress _GetItem(int index)
        {

            XeroAddress item = null;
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
        private void _SetItem(int index, XeroAddress address)
        {
            XeroAddress item = null;
            item = this._GetItem(index);

            // A null entry, which the inherited Collection<T>.Add accepts, makes the set do
            // nothing.
            if (item != null)
            {
                DataHelper.CloneXeroAddress(address, item);
            }
        }

        IXeroAddress IXeroAddressCollection.GetItemByType(XeroAddressTypeEnum type)
        {
            XeroAddress item = null;
            try
            {
                // First returns the earliest address of the requested type when several match.
                // When none matches it throws InvalidOperationException, which is rethrown rather
                // than turned into a null result.
                item = this.First(q => q.AddressType == type);
            }
            catch (Exception ex)

            {
                throw ex;
            }

            return item;
        }


        IXeroAddress IXeroAddressCollection.CreateXeroAddress()
        {
            return new XeroAddress();
        }

        void IXeroAddressCollection.Clear()
        {
            // Inside an explicit implementation this call binds to the inherited
            // Collection<T>.Clear, not back to this method, so it does not recurse; Count above
            // works the same way.
            this.Clear();
        }

        void IXeroAddressCollection.Add(IXeroAddress address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address cannot be null");
            }

            try
            {
                // The cast requires the concrete XeroAddress; other implementations throw
                // InvalidCastException.
                this.Add((XeroAddress)address);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        bool IXeroAddressCollection.Remove(IXeroAddress address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address cannot be null");
            }

            bool result = false;
            try
            {
                // The as cast yields null for an implementation that is not a XeroAddress, so such
                // an argument is not found and false is returned unless a null entry is stored.
                result = this.Remove(address as XeroAddress);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        void IXeroAddressCollection.RemoveAt(int index)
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
