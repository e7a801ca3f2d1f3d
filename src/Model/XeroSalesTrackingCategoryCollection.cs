/*
 * List of XeroSalesTrackingCategory objects built on Collection<T>, exposed to COM through
 * explicitly implemented IXeroSalesTrackingCategoryCollection members. Reads, adds and removals
 * forward to the inherited list. Writes by index differ: both the interface indexer setter and
 * SetItem route to _SetItem, which works on the element already stored at that position instead of
 * replacing it. A .NET caller that assigns through the inherited this[int] does replace the
 * element, so the two paths behave differently.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroSalesTrackingCategoryCollection.XeroSalesTrackingCategoryCollection_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroSalesTrackingCategoryCollection : Collection<XeroSalesTrackingCategory>, IXeroSalesTrackingCategoryCollection, System.Collections.IEnumerable
    {
        public const string IXeroSalesTrackingCategoryCollection_IID = "DC668299-8C3B-4932-B817-B3B32BFF9393";
        public const string XeroSalesTrackingCategoryCollection_CLSID = "AAF2F7AA-5AF5-48D0-BA0F-6D9E3802FCD7";

        public XeroSalesTrackingCategoryCollection()
        {
        }

        int IXeroSalesTrackingCategoryCollection.Count
        {
            get
            {
                return Count;
            }
        }

        IXeroSalesTrackingCategory IXeroSalesTrackingCategoryCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
            set
            {
                // Null and foreign implementations are turned away here, before _SetItem; SetItem
                // below has no such checks.
                if (value is null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                if ((value as XeroSalesTrackingCategory) is null)
                {
                    throw new ArgumentException("value wrong data type");
                }

                _SetItem(index, (XeroSalesTrackingCategory)value);
            }
        }

        private XeroSalesTrackingCategory _GetItem(int index)
        {
            XeroSalesTrackingCategory category = null;
            // Negative indexes stop here; an index equal to Count passes, and the base indexer
            // then throws ArgumentOutOfRangeException. With two items, index 2 ends there.
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }

            try
            {
                category = (XeroSalesTrackingCategory)this[index];
            }
            catch (Exception e)
            {
                throw e;
            }

            return category;
        }

        private void _SetItem(int index, XeroSalesTrackingCategory category)
        {
            XeroSalesTrackingCategory xcat = null;
            // The slot is never reassigned: the stored element and the new value both go to
            // DataHelper.CloneXeroSalesTrackingCategory, so the object held at this index stays
            // the same instance; a null element skips the call.
            xcat = _GetItem(index);
            if (xcat != null)
            {
                DataHelper.CloneXeroSalesTrackingCategory(category, xcat);
            }
        }

        void IXeroSalesTrackingCategoryCollection.SetItem(int Index, IXeroSalesTrackingCategory category)
        {
            // A direct cast: a foreign implementation throws InvalidCastException, and null passes
            // on to _SetItem.
            this._SetItem(Index, (XeroSalesTrackingCategory)category);
        }

        IXeroSalesTrackingCategory IXeroSalesTrackingCategoryCollection.CreateXeroSalesTrackingCategory() => new XeroSalesTrackingCategory();

        void IXeroSalesTrackingCategoryCollection.Clear() => Clear();

        void IXeroSalesTrackingCategoryCollection.Add(IXeroSalesTrackingCategory category)
        {
            if (category is null)
            {
                throw new ArgumentNullException("category cannot be null");
            }
            try
            {
                // A foreign implementation fails the cast here with InvalidCastException.
                Add((XeroSalesTrackingCategory)category);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroSalesTrackingCategoryCollection.Remove(IXeroSalesTrackingCategory category)
        {
            if (category is null)
            {
                throw new ArgumentNullException("category cannot be null");
            }
            bool result = false;
            try
            {
                // Reference equality; a foreign implementation becomes null through as, and the
                // call returns false unless a null entry is stored.
                result = this.Remove(category as XeroSalesTrackingCategory);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        void IXeroSalesTrackingCategoryCollection.RemoveAt(int index)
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
