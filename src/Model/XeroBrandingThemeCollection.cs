/*
 * Stores XeroBrandingTheme objects in a Collection<T> and exposes them through
 * IXeroBrandingThemeCollection, whose explicit members forward to the inherited operations.
 * Setting an index keeps the stored object and passes it, with the new value, to
 * DataHelper.CloneXeroBrandingTheme, so existing references to the entry remain the same object.
 * Add casts to the concrete XeroBrandingTheme, so other interface implementations are refused
 * there with InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("2E7768BC-4A9A-42EC-A711-CAB5CD332552")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroBrandingThemeCollection : Collection<XeroBrandingTheme>, IXeroBrandingThemeCollection
    {
        public const string IXeroBrandingThemeCollection_IID = "18506919-998E-478E-AD87-13CA84D22664";
        public const string XeroBrandingThemeCollection_CLSID = "2E7768BC-4A9A-42EC-A711-CAB5CD332552";


        int IXeroBrandingThemeCollection.Count
        {
            get
            {
                return this.Count;
            }
        }
        IXeroBrandingTheme IXeroBrandingThemeCollection.this[int index]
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
                    // This tests for the concrete XeroBrandingTheme, so another IXeroBrandingTheme
                    // implementation gets ArgumentException rather than a cast failure.
                    if (value is XeroBrandingTheme)
                    {
                        this._SetItem(index, ((XeroBrandingTheme)value));
                    }
                    else { throw new ArgumentException("value wrong data type"); }
                }
            }
        }

        private XeroBrandingTheme _GetItem(int index)
        {

            XeroBrandingTheme item = null;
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

        private void _SetItem(int index, XeroBrandingTheme theme)
        {
            XeroBrandingTheme item = null;
            item = this._GetItem(index);

            // A null entry, which the inherited Add accepts, makes the set do nothing.
            if (item != null)
            {
                DataHelper.CloneXeroBrandingTheme(theme, item);
            }
        }


        IXeroBrandingTheme IXeroBrandingThemeCollection.CreateXeroBrandingTheme()
        {
            return new XeroBrandingTheme();
        }

        void IXeroBrandingThemeCollection.Clear()
        {
            // Binds to the inherited Collection<T>.Clear, not back to this explicit method, so
            // there is no recursion.
            this.Clear();
        }

        void IXeroBrandingThemeCollection.Add(IXeroBrandingTheme theme)
        {
            if (theme == null)
            {
                throw new ArgumentNullException("theme cannot be null");
            }

            try
            {
                this.Add((XeroBrandingTheme)theme);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroBrandingThemeCollection.Remove(IXeroBrandingTheme theme)
        {
            if (theme == null)
            {
                throw new ArgumentNullException("theme cannot be null");
            }

            bool result = false;
            try
            {
                // The as cast gives null for a foreign implementation, so false is returned unless
                // a null entry is stored.
                result = this.Remove(theme as XeroBrandingTheme);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        void IXeroBrandingThemeCollection.RemoveAt(int index)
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
