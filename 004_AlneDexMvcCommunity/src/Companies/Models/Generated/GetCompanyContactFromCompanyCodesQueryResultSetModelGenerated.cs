/*
 * Holds one company result row as an MVC tree model with fourteen string value nodes: the company
 * code, legal and commercial names, VAT, address parts, phone, e-mail, fax, mobile and city.
 * Construction creates every node, adds each as a child in declaration order and finally sets the
 * validator, so the row is complete once the constructor returns. IsDirty folds the base flag
 * together with every child flag into one change test for the row. The properties expose the nodes
 * with protected setters, so callers edit values inside the nodes, not the nodes themselves.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Model for the GetCompanyContactFromCompanyCodesQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyContactFromCompanyCodesQueryResultSetModelGenerated: MVCModelBase
    {




        /// <summary>
        /// As in the other row models, this field must keep pointing at the node that the
        /// constructor registered. Swapping it through the protected setter skips AddChildNode,
        /// which would leave the registered child and the node checked by IsDirty out of step.
        /// </summary>
        StringValueNode _companyCode;

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }


        StringValueNode _legalName;

        public virtual StringValueNode LegalName
        {
            get { return _legalName; }
            protected set { _legalName = value; }
        }


        StringValueNode _commercialName;

        public virtual StringValueNode CommercialName
        {
            get { return _commercialName; }
            protected set { _commercialName = value; }
        }


        /// <summary>
        /// The field is spelled _vAT, with only the first letter lowered from the property name
        /// VAT. Any search or reflection code that looks for the field must use this exact
        /// spelling.
        /// </summary>
        StringValueNode _vAT;

        public virtual StringValueNode VAT
        {
            get { return _vAT; }
            protected set { _vAT = value; }
        }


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


        /// <summary>
        /// City is declared, built and registered last here, after MobilePhone, while in the
        /// single-code contact row it follows Province. The child order therefore differs between
        /// the two row types even for their shared fields.
        /// </summary>
        StringValueNode _city;

        public virtual StringValueNode City
        {
            get { return _city; }
            protected set { _city = value; }
        }
        #region IsDirty

        public override bool IsDirty
        {
            get
            {
                // This returns true if the base node or any of the fourteen child nodes is dirty;
                // a change to CompanyCode alone ends the check at the first field. Each field is
                // dereferenced, so all fourteen must be non-null, as the constructor ensures.
                return base.IsDirty 
                     || _companyCode.IsDirty
                     || _legalName.IsDirty
                     || _commercialName.IsDirty
                     || _vAT.IsDirty
                     || _streetAddress.IsDirty
                     || _zipCode.IsDirty
                     || _state.IsDirty
                     || _province.IsDirty
                     || _countryCode.IsDirty
                     || _phoneNumber.IsDirty
                     || _emailAddress.IsDirty
                     || _faxNumber.IsDirty
                     || _mobilePhone.IsDirty
                     || _city.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Constructor for the GetCompanyContactFromCompanyCodesQueryResultSetModelModel
        /// </summary>
        public GetCompanyContactFromCompanyCodesQueryResultSetModelGenerated()
        {
            // Assignment and registration both go through the virtual properties, so a subclass
            // that overrides one must still leave the backing field holding the registered node.
            // Otherwise IsDirty and the child list would track different instances.
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            LegalName = new StringValueNode();
            this.AddChildNode(LegalName);
            CommercialName = new StringValueNode();
            this.AddChildNode(CommercialName);
            VAT = new StringValueNode();
            this.AddChildNode(VAT);
            StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            State = new StringValueNode();
            this.AddChildNode(State);
            Province = new StringValueNode();
            this.AddChildNode(Province);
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
            City = new StringValueNode();
            this.AddChildNode(City);




            // The validator is set only after all fourteen children are added. Its generated
            // OnValidate returns true with no field checks, so every row passes validation as the
            // code stands.
            Validator = new GetCompanyContactFromCompanyCodesQueryResultSetModelValidator();
        }

    }
}
