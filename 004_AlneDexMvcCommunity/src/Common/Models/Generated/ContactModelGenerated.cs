/*
 * Abstract, serializable base for a contact entity model that keeps each contact, address,
 * location and linked numeric value in its own tree value node. The constructor creates every
 * node, registers it as a child of the model through AddChildNode and then attaches a
 * ContactModelValidator. IsDirty combines the base model's flag with the dirty flag of every node.
 * Clone copies node values into a fresh ContactModel, and can optionally mark that copy as new and
 * give it a random Id.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Runtime serialization of this object also has to serialize every node field, so the node
    /// types must be serializable too.
    /// </summary>
    [Serializable]
    public abstract class ContactModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each backing field holds a node created in the constructor; IsDirty reads these fields
        /// directly and dereferences them, so none may be left null once construction has finished.
        /// </summary>
        private StringValueNode _description;
        private StringValueNode _securitySMSNumberCallingCode;
        private StringValueNode _securitySMSNumber;
        private StringValueNode _mobilePhone;
        private StringValueNode _phoneNumber;
        private StringValueNode _faxNumber;
        private StringValueNode _emailAddress;
        private StringValueNode _emailAddressValidation;
        private StringValueNode _streetAddress;
        private StringValueNode _zipCode;
        private StringValueNode _city;
        private StringValueNode _state;
        private StringValueNode _province;
        private StringValueNode _countryCode;
        private StringValueNode _countryVersion;
        private StringValueNode _countryNorm;
        private StringValueNode _selectedLocationCode;
        private StringValueNode _selectedLocationVersion;
        private StringValueNode _selectedLocationNorm;
        /// <summary>
        /// The last seven fields use Int64ValueNode, so these values are 64-bit integers, whereas
        /// the nineteen fields above hold strings.
        /// </summary>
        private Int64ValueNode _marketTechnicalSupportContactId;
        private Int64ValueNode _marketOperationalSupportContactId;
        private Int64ValueNode _companyContactId;
        private Int64ValueNode _companyAdditionalContactsId;
        private Int64ValueNode _contractNoticeContactId;
        private Int64ValueNode _userContactId;
        private Int64ValueNode _userAccessContactId;
        
        /// <summary>
        /// Each property is virtual with a protected setter: outside code can read the node and
        /// change its Value but cannot swap the node itself. A subclass that assigns a new node
        /// through a setter must also call AddChildNode itself, because the setter only stores the
        /// field.
        /// </summary>
        public virtual StringValueNode Description { get { return this._description; } protected set { this._description = value; } }
        
        public virtual StringValueNode SecuritySMSNumberCallingCode { get { return this._securitySMSNumberCallingCode; } protected set { this._securitySMSNumberCallingCode = value; } }
        
        public virtual StringValueNode SecuritySMSNumber { get { return this._securitySMSNumber; } protected set { this._securitySMSNumber = value; } }
        
        public virtual StringValueNode MobilePhone { get { return this._mobilePhone; } protected set { this._mobilePhone = value; } }
        
        public virtual StringValueNode PhoneNumber { get { return this._phoneNumber; } protected set { this._phoneNumber = value; } }
        
        public virtual StringValueNode FaxNumber { get { return this._faxNumber; } protected set { this._faxNumber = value; } }
        
        public virtual StringValueNode EmailAddress { get { return this._emailAddress; } protected set { this._emailAddress = value; } }
        
        public virtual StringValueNode EmailAddressValidation { get { return this._emailAddressValidation; } protected set { this._emailAddressValidation = value; } }
        
        public virtual StringValueNode StreetAddress { get { return this._streetAddress; } protected set { this._streetAddress = value; } }
        
        public virtual StringValueNode ZipCode { get { return this._zipCode; } protected set { this._zipCode = value; } }
        
        public virtual StringValueNode City { get { return this._city; } protected set { this._city = value; } }
        
        public virtual StringValueNode State { get { return this._state; } protected set { this._state = value; } }
        
        public virtual StringValueNode Province { get { return this._province; } protected set { this._province = value; } }
        
        public virtual StringValueNode CountryCode { get { return this._countryCode; } protected set { this._countryCode = value; } }
        
        public virtual StringValueNode CountryVersion { get { return this._countryVersion; } protected set { this._countryVersion = value; } }
        
        public virtual StringValueNode CountryNorm { get { return this._countryNorm; } protected set { this._countryNorm = value; } }
        
        public virtual StringValueNode SelectedLocationCode { get { return this._selectedLocationCode; } protected set { this._selectedLocationCode = value; } }
        
        public virtual StringValueNode SelectedLocationVersion { get { return this._selectedLocationVersion; } protected set { this._selectedLocationVersion = value; } }
        
        public virtual StringValueNode SelectedLocationNorm { get { return this._selectedLocationNorm; } protected set { this._selectedLocationNorm = value; } }
        
        public virtual Int64ValueNode MarketTechnicalSupportContactId { get { return this._marketTechnicalSupportContactId; } protected set { this._marketTechnicalSupportContactId = value; } }
        
        public virtual Int64ValueNode MarketOperationalSupportContactId { get { return this._marketOperationalSupportContactId; } protected set { this._marketOperationalSupportContactId = value; } }
        
        public virtual Int64ValueNode CompanyContactId { get { return this._companyContactId; } protected set { this._companyContactId = value; } }
        
        public virtual Int64ValueNode CompanyAdditionalContactsId { get { return this._companyAdditionalContactsId; } protected set { this._companyAdditionalContactsId = value; } }
        
        public virtual Int64ValueNode ContractNoticeContactId { get { return this._contractNoticeContactId; } protected set { this._contractNoticeContactId = value; } }
        
        public virtual Int64ValueNode UserContactId { get { return this._userContactId; } protected set { this._userContactId = value; } }
        
        public virtual Int64ValueNode UserAccessContactId { get { return this._userAccessContactId; } protected set { this._userAccessContactId = value; } }
        
        /// <summary>
        /// Returns true when the base model is dirty or any of the 26 nodes declared here is dirty.
        /// The || chain stops at the first dirty one. The check reads the fields rather than the
        /// virtual properties, so a subclass that overrides a property getter does not change which
        /// node is checked. A field added to this class must also be added to this chain, or
        /// changes to it will not make the model dirty. Each cast to NodeBase&lt;INode&gt; throws
        /// InvalidCastException if a node is not of that type.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || ((NodeBase<INode>)(this._description)).IsDirty || ((NodeBase<INode>)(this._securitySMSNumberCallingCode)).IsDirty || ((NodeBase<INode>)(this._securitySMSNumber)).IsDirty || ((NodeBase<INode>)(this._mobilePhone)).IsDirty || ((NodeBase<INode>)(this._phoneNumber)).IsDirty || ((NodeBase<INode>)(this._faxNumber)).IsDirty || ((NodeBase<INode>)(this._emailAddress)).IsDirty || ((NodeBase<INode>)(this._emailAddressValidation)).IsDirty || ((NodeBase<INode>)(this._streetAddress)).IsDirty || ((NodeBase<INode>)(this._zipCode)).IsDirty || ((NodeBase<INode>)(this._city)).IsDirty || ((NodeBase<INode>)(this._state)).IsDirty || ((NodeBase<INode>)(this._province)).IsDirty || ((NodeBase<INode>)(this._countryCode)).IsDirty || ((NodeBase<INode>)(this._countryVersion)).IsDirty || ((NodeBase<INode>)(this._countryNorm)).IsDirty || ((NodeBase<INode>)(this._selectedLocationCode)).IsDirty || ((NodeBase<INode>)(this._selectedLocationVersion)).IsDirty || ((NodeBase<INode>)(this._selectedLocationNorm)).IsDirty || ((NodeBase<INode>)(this._marketTechnicalSupportContactId)).IsDirty || ((NodeBase<INode>)(this._marketOperationalSupportContactId)).IsDirty || ((NodeBase<INode>)(this._companyContactId)).IsDirty || ((NodeBase<INode>)(this._companyAdditionalContactsId)).IsDirty || ((NodeBase<INode>)(this._contractNoticeContactId)).IsDirty || ((NodeBase<INode>)(this._userContactId)).IsDirty || ((NodeBase<INode>)(this._userAccessContactId)).IsDirty);
            }
        }
        
        /// <summary>
        /// Each node is created and stored through its property, then read back through the same
        /// virtual property and passed to AddChildNode. Because these are virtual calls from a base
        /// constructor, any subclass override already runs here, before the subclass constructor
        /// body has executed.
        /// </summary>
        public ContactModelGenerated()
        {
            this.Description = new StringValueNode();
            this.AddChildNode(Description);
            this.SecuritySMSNumberCallingCode = new StringValueNode();
            this.AddChildNode(SecuritySMSNumberCallingCode);
            this.SecuritySMSNumber = new StringValueNode();
            this.AddChildNode(SecuritySMSNumber);
            this.MobilePhone = new StringValueNode();
            this.AddChildNode(MobilePhone);
            this.PhoneNumber = new StringValueNode();
            this.AddChildNode(PhoneNumber);
            this.FaxNumber = new StringValueNode();
            this.AddChildNode(FaxNumber);
            this.EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);
            this.EmailAddressValidation = new StringValueNode();
            this.AddChildNode(EmailAddressValidation);
            this.StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            this.ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            this.City = new StringValueNode();
            this.AddChildNode(City);
            this.State = new StringValueNode();
            this.AddChildNode(State);
            this.Province = new StringValueNode();
            this.AddChildNode(Province);
            this.CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            this.CountryVersion = new StringValueNode();
            this.AddChildNode(CountryVersion);
            this.CountryNorm = new StringValueNode();
            this.AddChildNode(CountryNorm);
            this.SelectedLocationCode = new StringValueNode();
            this.AddChildNode(SelectedLocationCode);
            this.SelectedLocationVersion = new StringValueNode();
            this.AddChildNode(SelectedLocationVersion);
            this.SelectedLocationNorm = new StringValueNode();
            this.AddChildNode(SelectedLocationNorm);
            // The Int64 nodes are registered after all string nodes, so child registration follows
            // the same order as the field declarations.
            this.MarketTechnicalSupportContactId = new Int64ValueNode();
            this.AddChildNode(MarketTechnicalSupportContactId);
            this.MarketOperationalSupportContactId = new Int64ValueNode();
            this.AddChildNode(MarketOperationalSupportContactId);
            this.CompanyContactId = new Int64ValueNode();
            this.AddChildNode(CompanyContactId);
            this.CompanyAdditionalContactsId = new Int64ValueNode();
            this.AddChildNode(CompanyAdditionalContactsId);
            this.ContractNoticeContactId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeContactId);
            this.UserContactId = new Int64ValueNode();
            this.AddChildNode(UserContactId);
            this.UserAccessContactId = new Int64ValueNode();
            this.AddChildNode(UserAccessContactId);
            // The validator is attached only after every node exists and is registered, so it is
            // never set on a partly built model.
            this.Validator = new ContactModelValidator();
        }
        
        /// <summary>
        /// The object-returning override delegates to Clone(false), so a plain clone keeps the same
        /// Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Builds a new ContactModel, whose constructor supplies fresh nodes, and copies only the
        /// Value of each node, so the clone never shares a node instance with this model.
        /// Twenty-seven values are copied: the 26 declared here plus the inherited Id. The
        /// validator and any other base-class state are not copied by this method; the clone keeps
        /// whatever its own constructor set.
        /// </summary>
        public virtual ContactModel Clone(bool markAsNew)
        {
            ContactModel clone = new ContactModel();
            clone.Description.Value = this.Description.Value;
            clone.SecuritySMSNumberCallingCode.Value = this.SecuritySMSNumberCallingCode.Value;
            clone.SecuritySMSNumber.Value = this.SecuritySMSNumber.Value;
            clone.MobilePhone.Value = this.MobilePhone.Value;
            clone.PhoneNumber.Value = this.PhoneNumber.Value;
            clone.FaxNumber.Value = this.FaxNumber.Value;
            clone.EmailAddress.Value = this.EmailAddress.Value;
            clone.EmailAddressValidation.Value = this.EmailAddressValidation.Value;
            clone.StreetAddress.Value = this.StreetAddress.Value;
            clone.ZipCode.Value = this.ZipCode.Value;
            clone.City.Value = this.City.Value;
            clone.State.Value = this.State.Value;
            clone.Province.Value = this.Province.Value;
            // Id is copied with the other values, so at this point the clone carries the same
            // identity as the source; only the markAsNew branch below changes that.
            clone.Id.Value = this.Id.Value;
            clone.CountryCode.Value = this.CountryCode.Value;
            clone.CountryVersion.Value = this.CountryVersion.Value;
            clone.CountryNorm.Value = this.CountryNorm.Value;
            clone.SelectedLocationCode.Value = this.SelectedLocationCode.Value;
            clone.SelectedLocationVersion.Value = this.SelectedLocationVersion.Value;
            clone.SelectedLocationNorm.Value = this.SelectedLocationNorm.Value;
            clone.MarketTechnicalSupportContactId.Value = this.MarketTechnicalSupportContactId.Value;
            clone.MarketOperationalSupportContactId.Value = this.MarketOperationalSupportContactId.Value;
            clone.CompanyContactId.Value = this.CompanyContactId.Value;
            clone.CompanyAdditionalContactsId.Value = this.CompanyAdditionalContactsId.Value;
            clone.ContractNoticeContactId.Value = this.ContractNoticeContactId.Value;
            clone.UserContactId.Value = this.UserContactId.Value;
            clone.UserAccessContactId.Value = this.UserAccessContactId.Value;
            // With markAsNew true, the clone is first marked new and then has its Id replaced.
            // Example: cloning a model whose Id value is 42 with markAsNew false yields a copy
            // whose Id value is also 42; with markAsNew true, the copied 42 is discarded and
            // replaced by whatever GenerateRandomId returns.
            if (markAsNew)
            {
                clone.MarkNew();
                // The whole Id object is replaced here rather than its Value, so the Id value
                // copied earlier is discarded.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // The result is typed as ContactModel rather than object, so callers of this overload
            // need no cast, unlike callers of the parameterless Clone.
            return clone;
        }
    }
}
