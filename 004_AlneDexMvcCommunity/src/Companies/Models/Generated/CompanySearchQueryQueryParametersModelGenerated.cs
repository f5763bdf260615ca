#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    
    /// <summary>
    /// Query Parameters
    ///  Generated base class for CompanySearchQueryQueryParametersModel
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchQueryQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Members
		
		/// <summary>
		/// As with the result row, each filter is a value node, and an unset filter is a node
		/// without a value.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _quickSearch;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iBAN;
		
		/// <summary>
		/// CreateDateFrom and CreateDateTo bound the creation date. No rule here checks that From
		/// is not after To.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateFrom;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateTo;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _active;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _group;
		
		/// <summary>
		/// MarketplaceIds, Offers and InAdminModeFilterCompanyCodes are collection nodes, so an
		/// empty filter is an empty collection rather than null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _marketplaceIds;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _offers;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _inAdminModeFilterCompanyCodes;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _nameVAT;
		
		/// <summary>
		/// StartIdx and EndIdx carry the paging window. No rule here checks that they are
		/// non-negative or that start is not past end.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		
		/// <summary>
		/// The sort order is an enum node compared against strings through the operators in
		/// CompanySearchQueryOrderParamValueNode.
		/// </summary>
		private CompanySearchQueryOrderParamValueNode _orderParam;
		#endregion

		#region Properties
		/// <summary>
		/// Quick Search: <para />
		/// first tries the company code search (order../company/search/by-code/{companyCode}) <para />
		/// and if not found then it tries the  search term (order../company/search/by-search-term?searchTerm={searchTerm}). 
		/// When doing the search by  search term it is impossible to apply ordering or pagination that is available in     company/searchcompanies (and this quick search) service 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuickSearch
		{
			get
			{
				return this._quickSearch;
			}
			
			// The setter is protected, so callers change a filter through its node's value and not
			// by replacing the node.
			protected set
			{
				this._quickSearch = value;
			}
		}
		
		/// <summary>
		/// Company name 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return this._name;
			}
			
			protected set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// VAT number 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
		{
			get
			{
				return this._vAT;
			}
			
			protected set
			{
				this._vAT = value;
			}
		}
		
		/// <summary>
		/// The IBAN number 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IBAN
		{
			get
			{
				return this._iBAN;
			}
			
			protected set
			{
				this._iBAN = value;
			}
		}
		
		/// <summary>
		/// Company created from date 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateFrom
		{
			get
			{
				return this._createDateFrom;
			}
			
			protected set
			{
				this._createDateFrom = value;
			}
		}
		
		/// <summary>
		/// Company created to date 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateTo
		{
			get
			{
				return this._createDateTo;
			}
			
			protected set
			{
				this._createDateTo = value;
			}
		}
		
		/// <summary>
		/// Show Only Active Companies 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Active
		{
			get
			{
				return this._active;
			}
			
			protected set
			{
				this._active = value;
			}
		}
		
		/// <summary>
		/// Show Only Marketplace Groups 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Group
		{
			get
			{
				return this._group;
			}
			
			protected set
			{
				this._group = value;
			}
		}
		
		/// <summary>
		/// Allowed Marketplace Ids 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection MarketplaceIds
		{
			get
			{
				return this._marketplaceIds;
			}
			
			protected set
			{
				this._marketplaceIds = value;
			}
		}
		
		/// <summary>
		/// Offer codes with whom the company has agreements 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Offers
		{
			get
			{
				return this._offers;
			}
			
			protected set
			{
				this._offers = value;
			}
		}
		
		/// <summary>
		/// Company codes that are in Admin (BackOffice) mode. 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection InAdminModeFilterCompanyCodes
		{
			get
			{
				return this._inAdminModeFilterCompanyCodes;
			}
			
			protected set
			{
				this._inAdminModeFilterCompanyCodes = value;
			}
		}
		
		/// <summary>
		/// Company Name or VAT 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NameVAT
		{
			get
			{
				return this._nameVAT;
			}
			
			protected set
			{
				this._nameVAT = value;
			}
		}
		
		/// <summary>
		/// Start Index 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}
			
			protected set
			{
				this._startIdx = value;
			}
		}
		
		/// <summary>
		/// End Index 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}
			
			protected set
			{
				this._endIdx = value;
			}
		}
		
		/// <summary>
		/// Search result sorted by this parameter 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual CompanySearchQueryOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}
			
			protected set
			{
				this._orderParam = value;
			}
		}
		#endregion

		#region Public
		#region INotifyPropertyChanged Helpers
		/// <summary>
		/// The parameters are dirty if any one filter node is dirty. Each new filter has to be
		/// listed here as well as created in the constructor.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// No null checks are made, so the constructor must assign every node before
				// IsDirty is read.
				return base.IsDirty || this._quickSearch.IsDirty || this._name.IsDirty || this._vAT.IsDirty || this._iBAN.IsDirty || this._createDateFrom.IsDirty || this._createDateTo.IsDirty || this._active.IsDirty || this._group.IsDirty || this._marketplaceIds.IsDirty || this._offers.IsDirty || this._inAdminModeFilterCompanyCodes.IsDirty || this._nameVAT.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
			}
		}
		#endregion
		#endregion

		#region C'Tor
		/// <summary>
		/// Constructor
		/// -> NOT Intended For Use: <para />
		/// Use instead: <para />
		/// CompanySearchQueryQueryParametersModelFactory.CreateNew()
		/// </summary>
		public CompanySearchQueryQueryParametersModelGenerated() : 
				base()
		{
			// The nodes are built and registered in declaration order, and each one is added as a
			// child right after it is created.
			this.QuickSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.QuickSearch);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.VAT);
			this.IBAN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.IBAN);
			this.CreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.CreateDateFrom);
			this.CreateDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.CreateDateTo);
			this.Active = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.Active);
			this.Group = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.Group);
			// Collection filters are registered as child nodes just like single values, so their
			// dirty state and validation flow through the same tree.
			this.MarketplaceIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(this.MarketplaceIds);
			this.Offers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.Offers);
			this.InAdminModeFilterCompanyCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.InAdminModeFilterCompanyCodes);
			this.NameVAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.NameVAT);
			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			// OrderParam starts with no value, which compares equal to an empty or whitespace
			// string.
			this.OrderParam = new CompanySearchQueryOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
			// The validator is attached last, once every filter node exists.
			this.Validator = new CompanySearchQueryQueryParametersModelValidator();
		}
		#endregion
	}
    
    /// <summary>
    /// Base ValueNode implementation for type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchQueryQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanySearchQueryQueryParametersModel>
    {
        #region Ctor
        public CompanySearchQueryQueryParametersModelValueNodeGenerated() : 
                base() 
        {    }
        
        public CompanySearchQueryQueryParametersModelValueNodeGenerated(CompanySearchQueryQueryParametersModel value) : 
                base(value) 
        {    }
        #endregion
    }
    
    /// <summary>
    /// Collection Base ValueNode implementation for type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchQueryQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchQueryQueryParametersModel>
    {    }

    /// <summary>
    /// ValueNode implementation for collection type 'CompanySearchQueryQueryParametersModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanySearchQueryQueryParametersModelValueNode,CompanySearchQueryQueryParametersModel>
    {    }
}

#pragma warning restore 1591
