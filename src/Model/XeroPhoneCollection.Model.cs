/*
 * Wraps Collection<XeroPhone> for IXeroPhoneCollection callers, forwarding count, clear, add and
 * remove to the base collection and casting interface arguments to XeroPhone. Unlike the other
 * collections here it also has an indexer setter and a lookup by phone type. The setter does not
 * replace the stored reference: _SetItem fetches the current phone through _GetItem and hands it,
 * with the new phone, to DataHelper.CloneXeroPhone, so the same instance stays in that slot.
 * GetItemByType scans in insertion order and returns the first match.
 */
using Zalrebex.Xero.OAuth2.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("6ADB6E1C-7561-4FCA-9270-C52F4E5F6451")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPhoneCollection : Collection<XeroPhone>, IXeroPhoneCollection
    {
        #region COM Constants

        public const string IXeroPhoneCollection_IID = "E7B9B78A-9F52-40DF-B5DF-D2F28131C37A";
        public const string XeroPhoneCollection_CLSID = "6ADB6E1C-7561-4FCA-9270-C52F4E5F6451";

        #endregion COM Constants
        int IXeroPhoneCollection.Count
        {
            get
            {
                return Count;
            }
        }

        IXeroPhone IXeroPhoneCollection.this[int Index]
        {
            get
            {
                return _GetItem(Index);
            }
            // Null throws ArgumentNullException before any lookup; a non-null IXeroPhone that is
            // not a XeroPhone throws InvalidCastException at the cast.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                if (value is IXeroPhone)
    
                {
                    _SetItem(Index, (XeroPhone)value);
                }
                else
                {
                    throw new ArgumentException("value wrong data type");
                }
            }
        }

        /// <summary>
        /// The index is checked by _GetItem, so a bad index throws before DataHelper is called; the
        /// slot is never reassigned.
        /// </summary>
        private void _SetItem(Int32 Index, XeroPhone phone)
        {
            XeroPhone  oldPhoneItem = null;

            oldPhoneItem = _GetItem(Index);
            // A null entry, which can get in only through the public base Add, leaves the slot as
            // it is, and the new phone is not stored.
            if (oldPhoneItem != null)
            { 
                DataHelper.CloneXeroPhone(phone, oldPhoneItem);
            }
        }
        /// <summary>
        /// Shared by the getter and the setter: a negative index throws here, and the stored
        /// reference is returned so the setter can update it in place.
        /// </summary>
        private XeroPhone _GetItem(System.Int32 Index)
        {
            XeroPhone phone = null;

            if (Index < 0 || Index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                phone = this[Index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return phone;
        }



        /// <summary>
        /// This will return the first XeroPhone in the Collection of the specified type. 
        /// If the Collection does not contain any XeroPhones of the specified type then null will be returned.
        /// The value returned is cast as an IXeroPhone
        /// </summary>
        /// <param name="type">XeroPhoneCode specifying Phone type</param>
        /// <returns>
        /// IXeroPhone : XeroPhone as IXeroPhone if exists otherwise null</returns>
        IXeroPhone IXeroPhoneCollection.GetItemByType(Enums.XeroPhoneTypeEnum type)
        {
            XeroPhone phone = null;

            try
            {
                // FirstOrDefault stops at the first match in insertion order; for example, if
                // phones A, B and C are added and A and C have the requested type, A is returned,
                // and a type no phone has returns null.
                phone = (from q in this where q.PhoneType == type select q).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return phone;
        }

        /// <summary>
        /// Returns an unattached XeroPhone; it is not in the collection until Add is called.
        /// </summary>
        IXeroPhone IXeroPhoneCollection.CreateXeroPhone()
        {
            return new XeroPhone();
        }

        void IXeroPhoneCollection.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Null is rejected up front. A non-null phone of another IXeroPhone type fails the cast
        /// with InvalidCastException.
        /// </summary>
        void IXeroPhoneCollection.Add(IXeroPhone phone)
        {
            if (phone == null)
            {
                throw new ArgumentNullException("phone cannot be null");
            }
            try
            {
                Add((XeroPhone)phone);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A phone of another IXeroPhone type turns into null through as and is searched for as
        /// null; only the first reference-equal phone is removed, and a miss returns false.
        /// </summary>
        bool IXeroPhoneCollection.Remove(IXeroPhone phone)
        {
            if (phone == null)
            {
                throw new ArgumentNullException("phone cannot be null");
            }
            bool success = false;
            try
            {
                success = Remove(phone as XeroPhone);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Later phones move down one index after removal, so an index read before this call may
        /// point at a different phone afterwards; an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void IXeroPhoneCollection.RemoveAt(System.Int32 index)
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
