/*
 * Holds one contact-detail result row as an MVC tree model with thirteen string value nodes
 * covering address parts, phone, e-mail, fax, mobile and three selected-location values. The
 * constructor builds every node, adds each as a child of the model in declaration order and then
 * assigns the row's validator, so the row is fully wired once construction ends. IsDirty combines
 * the base state with each child's own dirty flag into a single change test for the whole row.
 * Setters are protected, so outside code changes values inside the nodes rather than swapping the
 * nodes themselves.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Model for the GetCompanyContactFromCompanyCodeQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyContactFromCompanyCodeQueryResultSetModelGenerated: MVCModelBase
    {




        /// <summary>
        /// Each backing field holds the same node instance that the constructor registers as a
        /// child. Replacing it later through the protected setter does not call AddChildNode again,
        /// so the new node would not be registered the way the constructor's node is, although
        /// IsDirty would read the new one.
        /// </summary>
        StringValueNode _streetAddress;

        public virtual StringValueNode StreetAddress
        {
            get { return _streetAddress; }
            protected set { _streetAddress = value; }
        }


        StringValueNode _zipCode;

        public virtual StringValueNode ZipCode
        {
            get { return _zipCode; }
            protected set { _zipCode = value; }
        }


        StringValueNode _state;

        public virtual StringValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }


        StringValueNode _province;

        public virtual StringValueNode Province
        {
            get { return _province; }
            protected set { _province = value; }
        }


        StringValueNode _city;

        public virtual StringValueNode City
        {
            get { return _city; }
            protected set { _city = value; }
        }


        StringValueNode _countryCode;

        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
            protected set { _countryCode = value; }
        }


        StringValueNode _phoneNumber;

        public virtual StringValueNode PhoneNumber
        {
            get { return _phoneNumber; }
            protected set { _phoneNumber = value; }
        }


        StringValueNode _emailAddress;

        public virtual StringValueNode EmailAddress
        {
            get { return _emailAddress; }
            protected set { _emailAddress = value; }
        }


        StringValueNode _faxNumber;

        public virtual StringValueNode FaxNumber
        {
            get { return _faxNumber; }
            protected set { _faxNumber = value; }
        }


        StringValueNode _mobilePhone;

        public virtual StringValueNode MobilePhone
        {
            get { return _mobilePhone; }
            protected set { _mobilePhone = value; }
        }


        StringValueNode _selectedLocationCode;

        public virtual StringValueNode SelectedLocationCode
        {
            get { return _selectedLocationCode; }
            protected set { _selectedLocationCode = value; }
        }


        StringValueNode _selectedLocationVersion;

        public virtual StringValueNode SelectedLocationVersion
        {
            get { return _selectedLocationVersion; }
            protected set { _selectedLocationVersion = value; }
        }


        StringValueNode _selectedLocationNorm;

        public virtual StringValueNode SelectedLocationNorm
        {
            get { return _selectedLocationNorm; }
            protected set { _selectedLocationNorm = value; }
        }
        #region IsDirty

        public override bool IsDirty
        {
            get
            {
                // True as soon as the base node or any one of the thirteen child nodes reports a
                // change; for example, editing only City makes the chain stop at _city without
                // checking the remaining fields. Every field is dereferenced here, so none may be
                // null, which the constructor guarantees.
                return base.IsDirty 
                     || _streetAddress.IsDirty
                     || _zipCode.IsDirty
                     || _state.IsDirty
                     || _province.IsDirty
                     || _city.IsDirty
                     || _countryCode.IsDirty
                     || _phoneNumber.IsDirty
                     || _emailAddress.IsDirty
                     || _faxNumber.IsDirty
                     || _mobilePhone.IsDirty
                     || _selectedLocationCode.IsDirty
                     || _selectedLocationVersion.IsDirty
                     || _selectedLocationNorm.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Constructor for the GetCompanyContactFromCompanyCodeQueryResultSetModelModel
        /// </summary>
        public GetCompanyContactFromCompanyCodeQueryResultSetModelGenerated()
        {
            // Each node is assigned through the virtual property and then read back through it for
            // AddChildNode, so a subclass override decides which instance gets registered. IsDirty
            // still reads the field, so an override must keep the field and the registered node
            // the same.
            StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            State = new StringValueNode();
            this.AddChildNode(State);
            Province = new StringValueNode();
            this.AddChildNode(Province);
            City = new StringValueNode();
            this.AddChildNode(City);
            CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            PhoneNumber = new StringValueNode();
            this.AddChildNode(PhoneNumber);
            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);
            FaxNumber = new StringValueNode();
            this.AddChildNode(FaxNumber);
            MobilePhone = new StringValueNode();
            this.AddChildNode(MobilePhone);
            SelectedLocationCode = new StringValueNode();
            this.AddChildNode(SelectedLocationCode);
            SelectedLocationVersion = new StringValueNode();
            this.AddChildNode(SelectedLocationVersion);
            SelectedLocationNorm = new StringValueNode();
            this.AddChildNode(SelectedLocationNorm);




            // The validator is attached last, after all children exist. Its generated OnValidate
            // returns true without checking any field, so validation as written accepts every row.
            Validator = new GetCompanyContactFromCompanyCodeQueryResultSetModelValidator();
        }

    }
}
