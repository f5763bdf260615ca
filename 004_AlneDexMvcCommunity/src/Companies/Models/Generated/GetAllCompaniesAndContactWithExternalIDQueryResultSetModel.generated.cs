using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    ///Model class for GetAllCompaniesAndContactWithExternalIDQueryResultSet.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The <see cref="Int64ValueNode" /> wrapping the corresponding Id field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private Int64ValueNode _id;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding Code field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _code;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding ExternalId field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _externalId;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding LogicalId field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _logicalId;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding StreetAddress field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _streetAddress;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding ZipCode field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _zipCode;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding CountryCode field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _countryCode;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding PhoneNumber field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _phoneNumber;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding MobilePhone field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _mobilePhone;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding FaxNumber field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _faxNumber;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding EmailAddress field in associated<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _emailAddress;
 /// <summary>
        /// Public access to the generated Id associated ValueNode.        /// </summary>
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } } /// <summary>
        /// Public access to the generated Code associated ValueNode.        /// </summary>
        public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } } /// <summary>
        /// Public access to the generated ExternalId associated ValueNode.        /// </summary>
        public virtual StringValueNode ExternalId { get { return _externalId; } protected set { _externalId = value; } } /// <summary>
        /// Public access to the generated LogicalId associated ValueNode.        /// </summary>
        public virtual StringValueNode LogicalId { get { return _logicalId; } protected set { _logicalId = value; } } /// <summary>
        /// Public access to the generated StreetAddress associated ValueNode.        /// </summary>
        public virtual StringValueNode StreetAddress { get { return _streetAddress; } protected set { _streetAddress = value; } } /// <summary>
        /// Public access to the generated ZipCode associated ValueNode.        /// </summary>
        public virtual StringValueNode ZipCode { get { return _zipCode; } protected set { _zipCode = value; } } /// <summary>
        /// Public access to the generated CountryCode associated ValueNode.        /// </summary>
        public virtual StringValueNode CountryCode { get { return _countryCode; } protected set { _countryCode = value; } } /// <summary>
        /// Public access to the generated PhoneNumber associated ValueNode.        /// </summary>
        public virtual StringValueNode PhoneNumber { get { return _phoneNumber; } protected set { _phoneNumber = value; } } /// <summary>
        /// Public access to the generated MobilePhone associated ValueNode.        /// </summary>
        public virtual StringValueNode MobilePhone { get { return _mobilePhone; } protected set { _mobilePhone = value; } } /// <summary>
        /// Public access to the generated FaxNumber associated ValueNode.        /// </summary>
        public virtual StringValueNode FaxNumber { get { return _faxNumber; } protected set { _faxNumber = value; } } /// <summary>
        /// Public access to the generated EmailAddress associated ValueNode.        /// </summary>
        public virtual StringValueNode EmailAddress { get { return _emailAddress; } protected set { _emailAddress = value; } }

        /// <summary>
        /// The model counts as dirty when its own base state is dirty or any one of the eleven
        /// child nodes is; a field added to the class must also be added here or its edits go
        /// unnoticed.
        /// </summary>
        public override bool IsDirty
        {
              // Each field is read without a null check, so this relies on the constructor having
              // assigned every node; a subclass that sets one of these properties to null makes
              // this getter throw.
              get { return base.IsDirty || _id.IsDirty || _code.IsDirty || _externalId.IsDirty || _logicalId.IsDirty || _streetAddress.IsDirty || _zipCode.IsDirty || _countryCode.IsDirty || _phoneNumber.IsDirty || _mobilePhone.IsDirty || _faxNumber.IsDirty || _emailAddress.IsDirty; }
        }



        /// <summary>
        /// Creates a <see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated" /> object with the default validator:<see cref="GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValidatorGenerated"/>.
        /// </summary>
        public GetAllCompaniesAndContactWithExternalIDQueryResultSetModelGenerated()
        {
         // Every node is created and registered as a child right away, so the fields are never
         // null after construction and the tree holds all eleven nodes in declaration order.
         Id = new Int64ValueNode();
            // Registering through the property rather than the field means an override of the
            // virtual property in a subclass decides which node joins the tree.
            this.AddChildNode(Id);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            ExternalId = new StringValueNode();
            this.AddChildNode(ExternalId);
            LogicalId = new StringValueNode();
            this.AddChildNode(LogicalId);
            StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            PhoneNumber = new StringValueNode();
            this.AddChildNode(PhoneNumber);
            MobilePhone = new StringValueNode();
            this.AddChildNode(MobilePhone);
            FaxNumber = new StringValueNode();
            this.AddChildNode(FaxNumber);
            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);


         
            // The validator is assigned last, after all child nodes exist, and is the
            // non-generated subclass so that hand-written rules placed there take effect without
            // changing this file.
            Validator = new AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValidator();
        }
    }

    ///<summary>
    ///Validator class for GetAllCompaniesAndContactWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValidatorGenerated :NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel>
    {
            /// <summary>
            /// This generated check accepts every node; any real rule belongs in the derived
            /// validator in the non-generated file.
            /// </summary>
            protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllCompaniesAndContactWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the wrapped model unset, which lets the node be
        /// created before a value is known.
        /// </summary>
        public GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeGenerated() { }

        /// <summary>
        /// Wraps an existing row model; what the base does with a null value is decided by the base
        /// class.
        /// </summary>
        public GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllCompaniesAndContactWithExternalIDQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel>
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllCompaniesAndContactWithExternalIDQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesAndContactWithExternalIDQueryResultSetModel>
    {
        
    }
}
