/* THIS IS A GENERATED FILE - DO NOT MODIFY THIS FILE */

#region Using Directives

using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Companies.Models;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    /// Abstract base for the business card result model. It holds 31 typed value nodes: strings,
    /// booleans, integers, a double, a decimal and a service enum node. The constructor creates and
    /// attaches each node as a child, IsDirty checks each one for changes, and the
    /// company-and-groups result model inherits all of them through the concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyBusinessCardQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {

        #region Public Attributes
        /// <summary>
        /// Backing fields for the child nodes: 18 string nodes, 7 boolean nodes, two 64-bit and one
        /// 32-bit integer node, one double, one decimal and one service enum node. IsDirty reads
        /// these fields directly instead of going through the virtual properties, so it sees
        /// whatever the setters stored, even if a subclass overrides a getter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _logoHash;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _logoImage;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _originalLogoHash;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _originalLogoName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _webAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _category;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryVersion;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryNorm;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryDivision;
        /// <summary>
        /// The only 32-bit integer node. The two 64-bit nodes are _fenlalioTrustDocumentId and
        /// _inabilityId.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _recommendations;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode _companyRating;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _fenlalioTrust;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _fenlalioTrustDocumentId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _favourite;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _habitual;
        /// <summary>
        /// The only field typed from the MvcBase.Common models namespace. It is created, attached
        /// and checked for changes the same way as the tree model value nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ServiceEnumValueNode _service;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _fiscalYearRevenue;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _financialCurrencyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _inability;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _inabilityId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phoneNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _faxNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isActive;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dUNS;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSupplier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isGroup;

        #endregion

        #region Public Properties

        /// <summary>
        /// Each property is virtual with a protected setter, so outside code can read a node but
        /// cannot replace it. The constructor is the only place in this class that assigns them,
        /// and each one is non-null once construction completes unless a subclass override changes
        /// that.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code {
            get { return _code; }
            protected set { _code = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {
            get { return _name; }
            protected set { _name = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LogoHash {
            get { return _logoHash; }
            protected set { _logoHash = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LogoImage {
            get { return _logoImage; }
            protected set { _logoImage = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginalLogoHash {
            get { return _originalLogoHash; }
            protected set { _originalLogoHash = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginalLogoName {
            get { return _originalLogoName; }
            protected set { _originalLogoName = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WebAddress {
            get { return _webAddress; }
            protected set { _webAddress = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT {
            get { return _vAT; }
            protected set { _vAT = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Category {
            get { return _category; }
            protected set { _category = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryVersion {
            get { return _categoryVersion; }
            protected set { _categoryVersion = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryNorm {
            get { return _categoryNorm; }
            protected set { _categoryNorm = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Country {
            get { return _country; }
            protected set { _country = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryDivision {
            get { return _countryDivision; }
            protected set { _countryDivision = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Recommendations {
            get { return _recommendations; }
            protected set { _recommendations = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode CompanyRating {
            get { return _companyRating; }
            protected set { _companyRating = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FenlalioTrust {
            get { return _fenlalioTrust; }
            protected set { _fenlalioTrust = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioTrustDocumentId {
            get { return _fenlalioTrustDocumentId; }
            protected set { _fenlalioTrustDocumentId = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Favourite {
            get { return _favourite; }
            protected set { _favourite = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Habitual {
            get { return _habitual; }
            protected set { _habitual = value; }
        }
        /// <summary>
        /// Typed as ServiceEnumValueNode, so callers work with that node type here rather than with
        /// a tree model value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ServiceEnumValueNode Service {
            get { return _service; }
            protected set { _service = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode FiscalYearRevenue {
            get { return _fiscalYearRevenue; }
            protected set { _fiscalYearRevenue = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FinancialCurrencyCode {
            get { return _financialCurrencyCode; }
            protected set { _financialCurrencyCode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Inability {
            get { return _inability; }
            protected set { _inability = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode InabilityId {
            get { return _inabilityId; }
            protected set { _inabilityId = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhoneNumber {
            get { return _phoneNumber; }
            protected set { _phoneNumber = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FaxNumber {
            get { return _faxNumber; }
            protected set { _faxNumber = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailAddress {
            get { return _emailAddress; }
            protected set { _emailAddress = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive {
            get { return _isActive; }
            protected set { _isActive = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DUNS {
            get { return _dUNS; }
            protected set { _dUNS = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSupplier {
            get { return _isSupplier; }
            protected set { _isSupplier = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsGroup {
            get { return _isGroup; }
            protected set { _isGroup = value; }
        }

        /// <summary>
        /// True as soon as the base model or any one of the 31 child nodes reports a change. The ||
        /// chain short-circuits, so nodes after the first dirty one are not read. Each field is
        /// cast to NodeBase&lt;INode&gt; to reach its IsDirty, and every field must be non-null
        /// here because reading through a null reference throws NullReferenceException. Example: if
        /// only Favourite changed, base.IsDirty and the 17 fields before _favourite read false,
        /// _favourite yields true and the remaining 13 are skipped. A node added to the model needs
        /// a term here as well as in the constructor, or its changes never mark the model dirty.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_code).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_name).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_logoHash).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_logoImage).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_originalLogoHash).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_originalLogoName).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_webAddress).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_vAT).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_category).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_categoryVersion).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_categoryNorm).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_country).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_countryDivision).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_recommendations).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_companyRating).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_fenlalioTrust).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_fenlalioTrustDocumentId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_favourite).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_habitual).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_service).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_fiscalYearRevenue).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_financialCurrencyCode).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_inability).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_inabilityId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_phoneNumber).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_faxNumber).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_emailAddress).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isActive).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_dUNS).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isSupplier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isGroup).IsDirty; } }

        #endregion

        #region Using Directives
        #endregion
        /// <summary>
        /// Builds the node tree. Each child node is created, stored through its property and
        /// attached with AddChildNode in field declaration order, and the validator is installed
        /// last. Every node is a new instance, so two models never hold the same child node object.
        /// </summary>
        public GetCompanyBusinessCardQueryResultSetModelGenerated() {
                // The node is stored through the virtual setter and read back through the virtual
                // getter for AddChildNode. A subclass override of either accessor runs here,
                // before that subclass's own constructor body. If the override does not store into
                // the field, IsDirty later reads a null field.
                Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(Code);
                Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(Name);
                LogoHash = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(LogoHash);
                LogoImage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(LogoImage);
                OriginalLogoHash = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(OriginalLogoHash);
                OriginalLogoName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(OriginalLogoName);
                WebAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(WebAddress);
                VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(VAT);
                Category = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(Category);
                CategoryVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(CategoryVersion);
                CategoryNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(CategoryNorm);
                Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(Country);
                CountryDivision = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(CountryDivision);
                Recommendations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
                this.AddChildNode(Recommendations);
                CompanyRating = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode();
                this.AddChildNode(CompanyRating);
                FenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(FenlalioTrust);
                FenlalioTrustDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                this.AddChildNode(FenlalioTrustDocumentId);
                Favourite = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(Favourite);
                Habitual = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(Habitual);
                // Service uses the enum node type from MvcBase.Common but is attached exactly like
                // the other children.
                Service = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ServiceEnumValueNode();
                this.AddChildNode(Service);
                FiscalYearRevenue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
                this.AddChildNode(FiscalYearRevenue);
                FinancialCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(FinancialCurrencyCode);
                Inability = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(Inability);
                InabilityId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                this.AddChildNode(InabilityId);
                PhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(PhoneNumber);
                FaxNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(FaxNumber);
                EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(EmailAddress);
                IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(IsActive);
                DUNS = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(DUNS);
                IsSupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(IsSupplier);
                // IsGroup is the last child attached. A node added to the model goes after it and
                // also needs a matching term in IsDirty.
                IsGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(IsGroup);
                // Installed only after all 31 children are attached. Derived models such as the
                // company-and-groups result model run this constructor too, so this business card
                // validator is assigned for them as well.
                this.Validator = new AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModelValidator();
            }
    }

    /// <summary>
    /// Abstract base for the business card validator. The concrete validator that the model
    /// constructor creates derives from it.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyBusinessCardQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel> {

        #region INodeValidator Members
        /// <summary>
        /// Returns true without reading any of the node's 31 children, so every business card model
        /// passes, including one whose nodes were never given values.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel node) {
            bool result = true;
            return result;
        }
        #endregion

        #region Using Directives
        #endregion
    }
    #region Custom ValueNodes
    /// <summary>
    /// Abstract value node typed to the business card model. The company-and-groups value node base
    /// derives from its concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyBusinessCardQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel> {

        #region Using Directives
        #endregion
        /// <summary>
        /// Leaves the node's value to the base's parameterless constructor.
        /// </summary>
        public GetCompanyBusinessCardQueryResultSetModelValueNodeGenerated()
            : base() {

        }

        /// <summary>
        /// Passes the given model unchanged to the base as this node's value.
        /// </summary>
        public GetCompanyBusinessCardQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel value)
            : base(value) {

        }
    }
    /// <summary>
    /// Typed node base for collections of business card models. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyBusinessCardQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel> {

        #region Using Directives
        #endregion
    }
    /// <summary>
    /// Pairs the business card value node type with the model type for the value node collection
    /// base. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyBusinessCardQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel> {

        #region Using Directives
        #endregion
    }
    #endregion
}
