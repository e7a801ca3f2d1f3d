/*
 * Holds contacts, contact groups and contact persons in collections that extend Collection<T> and
 * also implement their matching IXero* interfaces explicitly. Callers using the interfaces work on
 * the same list as callers using the concrete types. XeroContactCollection can look up an item by
 * position, by Guid, or by a Guid string. Its indexer setter and the person collection's setter
 * find the stored item and hand it, with the new value, to DataHelper. The list slot keeps its
 * original object reference. XeroContactGroup owns one XeroContactCollection, created with the
 * group, and both Contacts properties return that same instance.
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
    /// List of XeroContact whose interface members are explicit implementations, so they are
    /// reached only through an IXeroContactCollection reference; the class's own public surface is
    /// plain Collection&lt;XeroContact&gt;.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroContactCollection_CLSID)]
    public class XeroContactCollection : Collection<XeroContact>, IXeroContactCollection
    {
        public const string IXeroContactCollection_IID = "72B0B423-6C00-415A-A97D-E160A9B84214";
        /// <summary>
        /// The type's GUID comes from this constant through the [Guid] attribute above, so changing
        /// the text changes the identity reported by Type.GUID.
        /// </summary>
        public const string XeroContactCollection_CLSID = "3732FBEE-9D60-4588-AAD9-FC6A7D5F18FD";

        #region IXeroContactCollection

        int IXeroContactCollection.Count
        {
            get { return this.Count; }
        }

        /// <summary>
        /// Accepts an object key so one indexer can serve a position, a Guid or a Guid string; the
        /// getter and setter both resolve the key through _GetItem.
        /// </summary>
        IXeroContact IXeroContactCollection.this[object Index]
        {
            get
            {
                return _GetItem(Index);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }
                if (value is IXeroContact)
                {
                    // The cast throws InvalidCastException when value is some other IXeroContact
                    // implementation, and _SetItem leaves the list slot pointing at the already
                    // stored object.
                    _SetItem(Index, (XeroContact)value);
                }
                else
                {
                    throw new ArgumentException("value wrong data type");
                }

            }
        }

        /// <summary>
        /// Resolves the key by its runtime type: int is a position, Guid is a ContactID, and string
        /// is parsed into a ContactID. Any other type, including null, reaches the final
        /// ArgumentException. A lookup that finds nothing throws instead of returning null, so
        /// callers never receive null from here.
        /// </summary>
        private XeroContact _GetItem(object Index)
        {
            XeroContact XContact = null;
            try
            {
                // The `is int` test matches only a boxed Int32, so a boxed long, short or double
                // falls through to the ArgumentException branch.
                if (Index is int)
                {
                    int index = Convert.ToInt32(Index);
                    // Negative positions are rejected here. With Count 3, index 3 passes this
                    // test, and the base indexer on the next step then throws
                    // ArgumentOutOfRangeException.
                    if (index < 0 || index > this.Count)
                    {
                        throw new ArgumentOutOfRangeException("Index");
                    }
                    XContact = this[index];
                }
                else if (Index is Guid)
                {
                    Guid contactId = (Guid)Index;
                    // Guid.Empty is refused before searching, so an empty ContactID is never
                    // matched against stored contacts.
                    if (contactId==Guid.Empty)
                    {
                        throw new ArgumentNullException("invalid Contact Id");
                    }
                    // Linear scan that stops at the first match. If two contacts share a
                    // ContactID, the earlier one in the list is returned.
                    XContact = this.FirstOrDefault(q => q.ContactID == contactId);
                    if (XContact==null)
                    {
                        throw new InvalidOperationException($"Cannot find the Contact with ContactId {contactId}");
                    }
                }
                else if (Index is string)
                {
                    string value = Convert.ToString(Index);
                    // Guid.Parse throws FormatException for text that is not a GUID, so a
                    // malformed string never reaches the search.
                    Guid guidContactId = Guid.Parse(value);
                    XContact = this.FirstOrDefault(q => q.ContactID == guidContactId);
                    if (XContact == null)
                    {
                        throw new InvalidOperationException($"Cannot find the Contact with ContactId {guidContactId}");
                    }
                }
                else
                {
                    throw new ArgumentException("Wrong argument type,must be either a integer in range or a string or Guid of the ContactId", "Index");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return XContact;
        }

        /// <summary>
        /// Looks up the stored contact with the same key rules as the getter and passes it, with
        /// the supplied contact, to DataHelper.CloneXeroContact. The list's reference is left
        /// unchanged, so existing holders of the stored object see the result.
        /// </summary>
        private void _SetItem(object Index, XeroContact contact)
        {
            XeroContact XContact = null;
            // _GetItem throws for a missing key, so the null test below only passes over a null
            // entry placed directly through the base class.
            XContact = _GetItem(Index);
            if (XContact != null)
            {
                DataHelper.CloneXeroContact(contact, XContact);
            }
        }



        /// <summary>
        /// The new contact is not attached to this collection; the caller must pass it to Add for
        /// it to be stored.
        /// </summary>
        IXeroContact IXeroContactCollection.CreateXeroContact()
        {
            return new XeroContact();
        }

        void IXeroContactCollection.Clear()
        {
            // Inside the class, this.Clear() binds to Collection<T>.Clear, not to this explicit
            // member, so there is no recursion.
            this.Clear();
        }

        /// <summary>
        /// An IXeroContact that is not a XeroContact fails the cast with InvalidCastException.
        /// </summary>
        void IXeroContactCollection.Add(IXeroContact contact)
        {
            if (contact == null)
            {
                throw new ArgumentNullException("contact cannot be null");
            }

            try
            {
                // The reference itself is stored, so later edits to the caller's object show
                // through the collection.
                this.Add((XeroContact)contact);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroContactCollection.Remove(IXeroContact contact)
        {
            if (contact == null)
            {
                throw new ArgumentNullException("contact cannot be null");
            }
            bool removed = false;
            try
            {
                // The `as` cast turns a non-XeroContact argument into null. Remove then looks for
                // a null entry and returns false unless one exists.
                removed = this.Remove(contact as XeroContact);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return removed;
        }

        void IXeroContactCollection.RemoveAt(int index)
        {
            try
            {
                // Collection<T>.RemoveAt throws ArgumentOutOfRangeException for an index below
                // zero or at or past Count.
                this.RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }


    /// <summary>
    /// Contact group with its own contact list. The list is created with the group and cannot be
    /// swapped, only filled or emptied.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroContactGroup_CLSID)]
    public class XeroContactGroup : IXeroContactGroup
    {
        public const string IXeroContactGroup_IID = "8D951C28-B5B3-4E30-A919-1BF230B6B84B";
        public const string XeroContactGroup_CLSID = "D5DA88D8-798E-45C2-AEC7-22D900B51D71";

        /// <summary>
        /// Created once per group and exposed without a setter, so both Contacts properties always
        /// hand out this instance.
        /// </summary>
        private XeroContactCollection _contacts = new XeroContactCollection();
        public Guid ContactGroupID { get; set; }
        public string Name { get; set; }
        public XeroContactGroupStatusEnum Status { get; set; }

        /// <summary>
        /// The typed collection is hidden from COM by [ComVisible(false)]; COM-facing code goes
        /// through IXeroContactGroup.Contacts, which returns the same object.
        /// </summary>
        [ComVisible(false)]
        public XeroContactCollection Contacts
        {
            get { return _contacts; }
        }

        #region IXeroContactGroup
        IXeroContactCollection IXeroContactGroup.Contacts
        {
            get { return this.Contacts; }
        }
        #endregion

    }

    /// <summary>
    /// Read-only view over contact groups through IXeroContactGroupCollection. It has an indexer
    /// and Count, with no Add, Remove or setter.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroContactGroupCollection_CLSID)]
    public class XeroContactGroupCollection : Collection<XeroContactGroup>, IXeroContactGroupCollection
    {
        public const string IXeroContactGroupCollection_IID = "D09EAC84-4040-453D-8173-9C70C1093F17";
        public const string XeroContactGroupCollection_CLSID = "370D7DDF-EE64-4D00-9766-9D06EE5688B6";

        #region IXeroContactGroupCollection

        IXeroContactGroup IXeroContactGroupCollection.this[object index]
        {
            get { return _GetItem(index); }
        }

        int IXeroContactGroupCollection.Count
        {
            get { return this.Count; }
        }

      

        /// <summary>
        /// Looks up a group by boxed int position or by ContactGroupID. Unlike the contact
        /// collection, string keys are not accepted and go to the ArgumentException branch.
        /// </summary>
        private IXeroContactGroup _GetItem(object index)
        {
            XeroContactGroup XContactGrp = null;
            try
            {
                if (index == null)
                {
                    throw new ArgumentNullException("index cannot be null");
                }
                else if (index is int)
                {
                    int ndx = Convert.ToInt32(index);
                    // Same bound as the contact lookup: an index equal to Count passes this test
                    // and is then rejected by the base indexer.
                    if (ndx < 0 || ndx > this.Count)
                    {
                        throw new ArgumentOutOfRangeException("Index is out of range");
                    }
                    XContactGrp = this[ndx];
                }
                else if (index is Guid)
                {
                   Guid  grpId  = (Guid)index;
                    if (grpId==Guid.Empty)
                    {
                        throw new ArgumentNullException("invalid ContactGroup Id");
                    }
                    // The first group whose ContactGroupID matches is returned, and a miss throws
                    // InvalidOperationException on the next step.
                    XContactGrp = this.FirstOrDefault(q => q.ContactGroupID == grpId);
                    if (XContactGrp==null)
                    {
                        throw new InvalidOperationException($"Cannot find the ContactGroup with Id {grpId}");
                    }
                }
                else
                {
                    throw new ArgumentException("Wrong argument type,must be either a integer in range or a Guid of the ContactGroup id", "index");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return XContactGrp;
        }
        #endregion
    }

    /// <summary>
    /// Plain data holder for one contact person; it does no validation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroContactPerson_CLSID)]
    public class XeroContactPerson : IXeroContactPerson
    {
        public const string IXeroContactPerson_IID = "ADB20952-889B-49D1-8852-2A32BECFA763";
        public const string XeroContactPerson_CLSID = "050A63B9-24B0-4379-AF25-04A8965C60B5";

        public string EmailAddress { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IncludeInEmails { get; set; }
    }

    /// <summary>
    /// Collection of contact persons indexed by int only. Setting an item copies onto the stored
    /// person instead of replacing it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroContactPersonCollection_CLSID)]
    public class XeroContactPersonCollection : Collection<XeroContactPerson>, IXeroContactPersonCollection
    {
        public const string IXeroContactPersonCollection_IID = "9F724B82-6000-4E91-B376-896D595D7E51";
        public const string XeroContactPersonCollection_CLSID = "52C13031-64D5-4A06-8D88-BF0934BA2D74";

        #region IXeroContactPersonCollection

        int IXeroContactPersonCollection.Count
        {
            get { return this.Count; }
        }

        IXeroContactPerson IXeroContactPersonCollection.this[int Index]
        {
            get
            {
                return _GetItem(Index);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value cant be null");
                }

                if (value is IXeroContactPerson)
                {
                    // A person object of another IXeroContactPerson class fails this cast with
                    // InvalidCastException.
                    _SetItem(Index, (XeroContactPerson)value);
                }
                else
                {
                    throw new ArgumentException("value wrong data type");
                }

            }
        }

        /// <summary>
        /// Fetches the stored person and passes it, with the new one, to
        /// DataHelper.CloneXeroContactPerson. The list slot still refers to the original object.
        /// </summary>
        private void _SetItem(int Index, XeroContactPerson person)
        {
            XeroContactPerson person2Clone = null;
            person2Clone = _GetItem(Index);
            if (person2Clone != null)
            {
                DataHelper.CloneXeroContactPerson(person, person2Clone);
            }
        }

        private XeroContactPerson _GetItem(int Index)
        {
            XeroContactPerson person = null;
            // Negative values are rejected here. A value equal to Count gets past this test, and
            // the base indexer then throws ArgumentOutOfRangeException.
            if (Index < 0 || Index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                person = this[Index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return person;
        }

        /// <summary>
        /// The returned person is detached; Add must be called to store it.
        /// </summary>
        IXeroContactPerson IXeroContactPersonCollection.CreateXeroContactPerson()
        {
            return new XeroContactPerson();
        }

        void IXeroContactPersonCollection.Clear()
        {
            // Binds to Collection<T>.Clear, not to this explicit member.
            this.Clear();
        }

        void IXeroContactPersonCollection.Add(IXeroContactPerson person)
        {
            if (person == null)
            {
                throw new ArgumentNullException("person cannot be null");
            }

            try
            {
                // Throws InvalidCastException for an IXeroContactPerson that is not a
                // XeroContactPerson.
                this.Add((XeroContactPerson)person);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroContactPersonCollection.Remove(IXeroContactPerson person)
        {
            if (person == null)
            {
                throw new ArgumentNullException("person cannot be null");
            }
            bool removed = false;
            try
            {
                // A non-XeroContactPerson argument becomes null through `as`, so false is returned
                // unless a null entry is stored.
                removed = this.Remove(person as XeroContactPerson);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return removed;
        }

        void IXeroContactPersonCollection.RemoveAt(int index)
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
