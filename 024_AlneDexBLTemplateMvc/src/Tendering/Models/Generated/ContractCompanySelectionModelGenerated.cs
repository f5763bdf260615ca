/*
 * Holds the state tree behind the contract company selection view. It keeps an init action and a
 * perspective as plain nullable enums, plus twenty typed value nodes for company codes, search
 * criteria and results, paging indices, filter flags, categories, location and invitation data.
 * The constructor creates every node, registers each one with AddChildNode, names the model node
 * and then attaches a ContractCompanySelectionModelValidator. Callers reach the nodes through
 * public virtual properties and change their values, but only this class and its subclasses can
 * swap a node, because every setter is protected. IsDirty combines the base flag with each child's
 * flag, so a change anywhere in the tree marks the whole model dirty.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Interests.Models;
    using System;
    /// <summary>
    /// This attribute makes runtime serialization copy the private fields, so every node and enum
    /// type stored here must itself be serializable, or serializing the model throws.
    /// </summary>
    [Serializable()]
    public abstract class ContractCompanySelectionModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until it is set or first read; the InitAction getter turns null into Index and
        /// keeps that value in the field.
        /// </summary>
        private System.Nullable<ContractCompanySelectionInitActionEnum> _initAction;
        /// <summary>
        /// Each node field from here on is assigned once in the constructor. IsDirty dereferences
        /// every one of them without a null check, so none may be left null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        /// <summary>
        /// A collection of strings, unlike the single string node above; for dirtiness it counts as
        /// one child node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _contractCompanySelection;
        /// <summary>
        /// Criteria and results use node types from the interests models; this model only reads
        /// their IsDirty and never looks inside them.
        /// </summary>
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode _contractCompanySearchCriteria;
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode _contractCompanySearchResult;
        /// <summary>
        /// Start index, end index and page number are three separate Int32 nodes. Nothing in this
        /// class keeps them consistent with one another, so whatever code pages the search has to
        /// set all three.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractCompanySearchStartIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractCompanySearchEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractCompanySearchPageNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _useCompanyCodesFilter;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isRequestCompanyInvitationSearch;
        /// <summary>
        /// Category and location nodes below come from the reference data models and are handled
        /// like the other children.
        /// </summary>
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode _companySearchCategories;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystem;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canShowEvaluationColumn;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _filterByGeographicArea;
        private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode _locationSearch;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _filterByUsualSupplierList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _useUsualSupplierListFilter;
        /// <summary>
        /// The only Int64 node in the model, so this value is held as a 64-bit integer.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _invitationConfigId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryRootCode;
        /// <summary>
        /// Callers get a non-nullable enum even though the storage is nullable, so they never see a
        /// missing action.
        /// </summary>
        public ContractCompanySelectionInitActionEnum InitAction
        {
            get
            {
                // Example: a model built with initAction null reads as Index, and the field now
                // holds Index, so later reads and serialization see Index rather than null.
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = ContractCompanySelectionInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                // Any action written here replaces the stored one, including the Index default
                // filled in by an earlier read.
                this._initAction = value;
            }
        }
        /// <summary>
        /// Unlike InitAction, the default here is computed on each read and never written back to
        /// the field.
        /// </summary>
        public ContractCompanySelectionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Example: with initPerspective null, every read returns Default while the field
                // stays null until the setter runs.
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return ContractCompanySelectionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                // Once a value is stored, this property cannot set the field back to null.
                this._enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Node properties are virtual. The constructor assigns and reads nodes through them, so an
        /// override in a subclass already runs during base construction, before the subclass
        /// constructor body has executed.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            // The setter only stores the field and does not call AddChildNode. A node replaced
            // here is therefore not the child registered in the constructor, although IsDirty
            // reads the new field.
            protected set
            {
                this._companyCode = value;
            }
        }
        /// <summary>
        /// Holds many string values in a single node, while CompanyCode holds one.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ContractCompanySelection
        {
            get
            {
                return this._contractCompanySelection;
            }
            protected set
            {
                this._contractCompanySelection = value;
            }
        }
        /// <summary>
        /// A single value node for the search parameters; it is created empty in the constructor.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode ContractCompanySearchCriteria
        {
            get
            {
                return this._contractCompanySearchCriteria;
            }
            protected set
            {
                this._contractCompanySearchCriteria = value;
            }
        }
        /// <summary>
        /// A collection value node for the result set, likewise created empty, so it holds no rows
        /// until something fills it.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode ContractCompanySearchResult
        {
            get
            {
                return this._contractCompanySearchResult;
            }
            protected set
            {
                this._contractCompanySearchResult = value;
            }
        }
        /// <summary>
        /// Plain Int32 node; the class sets no starting value and applies no range check.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractCompanySearchStartIndex
        {
            get
            {
                return this._contractCompanySearchStartIndex;
            }
            protected set
            {
                this._contractCompanySearchStartIndex = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractCompanySearchEndIndex
        {
            get
            {
                return this._contractCompanySearchEndIndex;
            }
            protected set
            {
                this._contractCompanySearchEndIndex = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractCompanySearchPageNumber
        {
            get
            {
                return this._contractCompanySearchPageNumber;
            }
            protected set
            {
                this._contractCompanySearchPageNumber = value;
            }
        }
        /// <summary>
        /// Boolean nodes like this one only carry a flag; this model does not read them, and any
        /// filtering based on them happens elsewhere.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UseCompanyCodesFilter
        {
            get
            {
                return this._useCompanyCodesFilter;
            }
            protected set
            {
                this._useCompanyCodesFilter = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRequestCompanyInvitationSearch
        {
            get
            {
                return this._isRequestCompanyInvitationSearch;
            }
            protected set
            {
                this._isRequestCompanyInvitationSearch = value;
            }
        }
        /// <summary>
        /// A collection of category reference data nodes; CategorizationSystem is a separate string
        /// node, and this class does not tie the two together.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode CompanySearchCategories
        {
            get
            {
                return this._companySearchCategories;
            }
            protected set
            {
                this._companySearchCategories = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystem
        {
            get
            {
                return this._categorizationSystem;
            }
            protected set
            {
                this._categorizationSystem = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get
            {
                return this._pPI;
            }
            protected set
            {
                this._pPI = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierBusinessCardName
        {
            get
            {
                return this._supplierBusinessCardName;
            }
            protected set
            {
                this._supplierBusinessCardName = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanShowEvaluationColumn
        {
            get
            {
                return this._canShowEvaluationColumn;
            }
            protected set
            {
                this._canShowEvaluationColumn = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FilterByGeographicArea
        {
            get
            {
                return this._filterByGeographicArea;
            }
            protected set
            {
                this._filterByGeographicArea = value;
            }
        }
        /// <summary>
        /// A single location reference data node, created empty alongside the geographic area flag.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode LocationSearch
        {
            get
            {
                return this._locationSearch;
            }
            protected set
            {
                this._locationSearch = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FilterByUsualSupplierList
        {
            get
            {
                return this._filterByUsualSupplierList;
            }
            protected set
            {
                this._filterByUsualSupplierList = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UseUsualSupplierListFilter
        {
            get
            {
                return this._useUsualSupplierListFilter;
            }
            protected set
            {
                this._useUsualSupplierListFilter = value;
            }
        }
        /// <summary>
        /// Created empty in the constructor; this class assigns it no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode InvitationConfigId
        {
            get
            {
                return this._invitationConfigId;
            }
            protected set
            {
                this._invitationConfigId = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryRootCode
        {
            get
            {
                return this._countryRootCode;
            }
            protected set
            {
                this._countryRootCode = value;
            }
        }
        /// <summary>
        /// Checks base.IsDirty first, then each of the twenty child nodes in field order, and stops
        /// at the first true. Any new node field must be added here as well as in the constructor,
        /// or changes to it will not mark the model dirty.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return (
                            (base.IsDirty == true) || 
                            (this._companyCode.IsDirty == true) || 
                            (this._contractCompanySelection.IsDirty == true) || 
                            (this._contractCompanySearchCriteria.IsDirty == true) || 
                            (this._contractCompanySearchResult.IsDirty == true) || 
                            (this._contractCompanySearchStartIndex.IsDirty == true) || 
                            (this._contractCompanySearchEndIndex.IsDirty == true) || 
                            (this._contractCompanySearchPageNumber.IsDirty == true) || 
                            (this._useCompanyCodesFilter.IsDirty == true) || 
                            (this._isRequestCompanyInvitationSearch.IsDirty == true) || 
                            (this._companySearchCategories.IsDirty == true) || 
                            (this._categorizationSystem.IsDirty == true) || 
                            (this._pPI.IsDirty == true) || 
                            (this._supplierBusinessCardName.IsDirty == true) || 
                            (this._canShowEvaluationColumn.IsDirty == true) || 
                            (this._filterByGeographicArea.IsDirty == true) || 
                            (this._locationSearch.IsDirty == true) || 
                            (this._filterByUsualSupplierList.IsDirty == true) || 
                            (this._useUsualSupplierListFilter.IsDirty == true) || 
                            (this._invitationConfigId.IsDirty == true) || 
                            (this._countryRootCode.IsDirty == true)
                        );
            }
        }
        /// <summary>
        /// Declared with an explicit null default, which the constructor then overwrites with
        /// initPerspective.
        /// </summary>
        private Nullable<ContractCompanySelectionPerspectiveEnum> _enumCurrentPerspective = default(Nullable<ContractCompanySelectionPerspectiveEnum>);
        /// <param name="initAction">Initial action</param>
        /// <param name="initPerspective">Current perspective</param>
        public ContractCompanySelectionModelGenerated(Nullable<ContractCompanySelectionInitActionEnum> initAction, Nullable<ContractCompanySelectionPerspectiveEnum> initPerspective)
        {
            // Both values are stored as given, null included; the getters supply the defaults, not
            // the constructor.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier names this node with a fixed string and points back to this instance
            // as its owner. It is assigned before any AddChildNode call.
            NodeIdentifier lxNodeIdentifier = new NodeIdentifier();
            lxNodeIdentifier.Name = "ContractCompanySelectionModel";
            lxNodeIdentifier.Owner = this;
            this.NodeId = lxNodeIdentifier;
            // Each node is created through its property setter and passed to AddChildNode right
            // away, which registers one child per field, twenty in all. A new field needs both
            // lines and an IsDirty entry.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.ContractCompanySelection = new StringValueNodeCollection();
            this.AddChildNode(this.ContractCompanySelection);
            // Every model gets its own fresh, empty criteria instance, so separate models never
            // share search state.
            this.ContractCompanySearchCriteria = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode();
            this.AddChildNode(this.ContractCompanySearchCriteria);
            this.ContractCompanySearchResult = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractCompanySearchResult);
            this.ContractCompanySearchStartIndex = new Int32ValueNode();
            this.AddChildNode(this.ContractCompanySearchStartIndex);
            this.ContractCompanySearchEndIndex = new Int32ValueNode();
            this.AddChildNode(this.ContractCompanySearchEndIndex);
            this.ContractCompanySearchPageNumber = new Int32ValueNode();
            this.AddChildNode(this.ContractCompanySearchPageNumber);
            this.UseCompanyCodesFilter = new BooleanValueNode();
            this.AddChildNode(this.UseCompanyCodesFilter);
            this.IsRequestCompanyInvitationSearch = new BooleanValueNode();
            this.AddChildNode(this.IsRequestCompanyInvitationSearch);
            // Reference data nodes are created empty and registered in the same way as the
            // primitive value nodes.
            this.CompanySearchCategories = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompanySearchCategories);
            this.CategorizationSystem = new StringValueNode();
            this.AddChildNode(this.CategorizationSystem);
            this.PPI = new StringValueNode();
            this.AddChildNode(this.PPI);
            this.SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(this.SupplierBusinessCardName);
            this.CanShowEvaluationColumn = new BooleanValueNode();
            this.AddChildNode(this.CanShowEvaluationColumn);
            this.FilterByGeographicArea = new BooleanValueNode();
            this.AddChildNode(this.FilterByGeographicArea);
            this.LocationSearch = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode();
            this.AddChildNode(this.LocationSearch);
            this.FilterByUsualSupplierList = new BooleanValueNode();
            this.AddChildNode(this.FilterByUsualSupplierList);
            this.UseUsualSupplierListFilter = new BooleanValueNode();
            this.AddChildNode(this.UseUsualSupplierListFilter);
            this.InvitationConfigId = new Int64ValueNode();
            this.AddChildNode(this.InvitationConfigId);
            // This is the last child registered, and the validator is attached only after it.
            this.CountryRootCode = new StringValueNode();
            this.AddChildNode(this.CountryRootCode);
            // set model validator
            this.Validator = new ContractCompanySelectionModelValidator();
        }
    }
}
