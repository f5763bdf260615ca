/*
 * Generated base for the company-search parameters. It builds sixteen value nodes under the
 * search-parameter base: company and category codes, a filter flag, market, profile, price and
 * currency, country fields, and a start and end index. The constructor creates each node,
 * registers it with AddChildNode, and then installs the validator. IsDirty reads every backing
 * field directly, so all sixteen nodes must exist before IsDirty is read.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    /// <summary>
    /// Abstract, so callers build the concrete subclass. The validator it installs is the concrete
    /// parameter validator type.
    /// </summary>
    [Serializable]
    public abstract class CompanySearchWithInterestsQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        //---------------------------------------------------------------------
        #region Nodes iniitialization 
        //---------------------------------------------------------------------
        public virtual StringValueNodeCollection CompanyCodes { get { return _companyCodes; } protected set { _companyCodes = value; } }
        /// <summary>
        /// Backing field read directly by IsDirty. The property setter is protected, so only this
        /// class hierarchy can replace the node.
        /// </summary>
        private StringValueNodeCollection _companyCodes;
        /// <summary>
        /// Boolean node stored next to CompanyCodes. This class only holds it; nothing here reads
        /// it to decide how CompanyCodes is used.
        /// </summary>
        public virtual BooleanValueNode UseCompanyCodesFilter { get { return _useCompanyCodesFilter; } protected set { _useCompanyCodesFilter = value; } }
        private BooleanValueNode _useCompanyCodesFilter;
        /// <summary>
        /// Single code held in a string node, apart from the CompanyCodes collection.
        /// </summary>
        public virtual StringValueNode CompanyCode2ExcludeFromResults { get { return _companyCode2ExcludeFromResults; } protected set { _companyCode2ExcludeFromResults = value; } }
        private StringValueNode _companyCode2ExcludeFromResults;
        public virtual StringValueNode MarketCode { get { return _marketCode; } protected set { _marketCode = value; } }
        private StringValueNode _marketCode;
        public virtual StringValueNode ProcedureProfileName { get { return _procedureProfileName; } protected set { _procedureProfileName = value; } }
        private StringValueNode _procedureProfileName;
        /// <summary>
        /// Decimal node; BasePriceCurrency is kept as a separate string node alongside it.
        /// </summary>
        public virtual DecimalValueNode BasePrice { get { return _basePrice; } protected set { _basePrice = value; } }
        private DecimalValueNode _basePrice;
        public virtual StringValueNode BasePriceCurrency { get { return _basePriceCurrency; } protected set { _basePriceCurrency = value; } }
        private StringValueNode _basePriceCurrency;
        public virtual StringValueNode RequestCountry { get { return _requestCountry; } protected set { _requestCountry = value; } }
        private StringValueNode _requestCountry;
        /// <summary>
        /// Multi-value node. A StringValueNodeCollection, like CompanyCodes and CountryCodeChilds,
        /// rather than a single string node.
        /// </summary>
        public virtual StringValueNodeCollection CategoryCodes { get { return _categoryCodes; } protected set { _categoryCodes = value; } }
        private StringValueNodeCollection _categoryCodes;
        public virtual StringValueNode CompanyName { get { return _companyName; } protected set { _companyName = value; } }
        private StringValueNode _companyName;
        public virtual StringValueNode VAT { get { return _vAT; } protected set { _vAT = value; } }
        private StringValueNode _vAT;
        public virtual StringValueNode DUNS { get { return _dUNS; } protected set { _dUNS = value; } }
        private StringValueNode _dUNS;
        public virtual StringValueNode CountryCode { get { return _countryCode; } protected set { _countryCode = value; } }
        private StringValueNode _countryCode;
        /// <summary>
        /// Collection node next to the single CountryCode string node. Each of the two reports its
        /// own dirty state.
        /// </summary>
        public virtual StringValueNodeCollection CountryCodeChilds { get { return _countryCodeChilds; } protected set { _countryCodeChilds = value; } }
        private StringValueNodeCollection _countryCodeChilds;
        /// <summary>
        /// StartIdx and EndIdx are Int64 nodes. Neither this class nor the generated validator
        /// relates the two values to each other.
        /// </summary>
        public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
        private Int64ValueNode _endIdx;
        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------
        //---------------------------------------------------------------------
        #region IsDirty
        //---------------------------------------------------------------------
        public override bool IsDirty
        {
            // Short-circuit OR that tests the base first and then each node in declaration order,
            // stopping at the first dirty one. For example, if only EndIdx changed, all fifteen
            // earlier nodes are checked and return false before it. A null stored in any field
            // would throw here.
            get
            {
                return
                    base.IsDirty ||
                    _companyCodes.IsDirty ||
                    _useCompanyCodesFilter.IsDirty ||
                    _companyCode2ExcludeFromResults.IsDirty ||
                    _marketCode.IsDirty ||
                    _procedureProfileName.IsDirty ||
                    _basePrice.IsDirty ||
                    _basePriceCurrency.IsDirty ||
                    _requestCountry.IsDirty ||
                    _categoryCodes.IsDirty ||
                    _companyName.IsDirty ||
                    _vAT.IsDirty ||
                    _dUNS.IsDirty ||
                    _countryCode.IsDirty ||
                    _countryCodeChilds.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty;
            }

        }
        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------

        //---------------------------------------------------------------------
        #region Constructors
        //---------------------------------------------------------------------
        public CompanySearchWithInterestsQueryParametersModelGenerated() : base()
        {
            // Initialize nodes
            CompanyCodes = new StringValueNodeCollection();
            // Registers the node as a child of this model. A node that was assigned but not
            // registered would still count in IsDirty, because IsDirty reads the fields rather
            // than the child list.
            AddChildNode(CompanyCodes);
            // Each assignment goes through a virtual property setter, so an override in a subclass
            // runs during construction, before that subclass's own constructor body.
            UseCompanyCodesFilter = new BooleanValueNode();
            AddChildNode(UseCompanyCodesFilter);
            CompanyCode2ExcludeFromResults = new StringValueNode();
            AddChildNode(CompanyCode2ExcludeFromResults);
            MarketCode = new StringValueNode();
            AddChildNode(MarketCode);
            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName);
            // BasePrice and BasePriceCurrency are created and registered one after the other, but
            // each stays an independent child node.
            BasePrice = new DecimalValueNode();
            AddChildNode(BasePrice);
            BasePriceCurrency = new StringValueNode();
            AddChildNode(BasePriceCurrency);
            RequestCountry = new StringValueNode();
            AddChildNode(RequestCountry);
            CategoryCodes = new StringValueNodeCollection();
            AddChildNode(CategoryCodes);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            VAT = new StringValueNode();
            AddChildNode(VAT);
            DUNS = new StringValueNode();
            AddChildNode(DUNS);
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            // The collection node is added as a single child; its items are not registered here
            // one by one.
            CountryCodeChilds = new StringValueNodeCollection();
            AddChildNode(CountryCodeChilds);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            // After this last registration the validator is set, so it exists only once all
            // sixteen children are in place.
            AddChildNode(EndIdx);

            // Set node validator
            Validator = new CompanySearchWithInterestsQueryParametersModelValidator();

        }

        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------
    }
}
