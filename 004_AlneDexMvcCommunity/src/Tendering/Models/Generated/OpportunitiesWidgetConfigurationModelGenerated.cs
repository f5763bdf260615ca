/*
 * Builds the page-level model for configuring an opportunities widget: a tree node whose children
 * hold the widget config, lists of markets, companies and procedure profiles, the string
 * selections alongside them, and language choices. The constructor stores the initial action and
 * perspective, names the node, creates and attaches every child, and then installs the validator.
 * After that the properties only expose those children. IsDirty reports a change when the base or
 * any child reports one, and FillRequiredModelAttributes marks the config's Title and Description
 * as required, matching the two rules of the config validator. The file also declares abstract
 * bases for the validator, value node, node and value node collection.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// OpportunitiesWidgetConfigurationModelGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigurationModelGenerated : MVCInstanceModelBase 
    {
	    /// <summary>
	    /// Null means no action was given; the InitAction getter replaces it with Create on first
	    /// read.
	    /// </summary>
	    private global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum> _initAction;
	    public global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum InitAction
        {
            get
            {
		        // Unlike the perspective getters, this one writes the default back. Example: if
		        // the model is built with a null initAction, the first read stores Create in
		        // _initAction, and every later read returns Create.
		        if(_initAction == null)
		        {
			        _initAction = OpportunitiesWidgetConfigurationInitActionEnum.Create;
		        }
                return _initAction.Value;
            }
            set
            {
		        _initAction = value;
            }
        }

	    private global::System.Collections.Generic.List<string> availableScreenCodes;

	    /// <summary>
	    /// The constructor fills this field from initPerspective, which may be null.
	    /// </summary>
	    private global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum> _enumCurrentPerspective = null;
	    /// <summary>
	    /// Enumeration value for the current perspective.
	    /// </summary>
	    public global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum CurrentPerspective
        {
            get
            {
		        // A null perspective is not stored back; each read returns Default while the field
		        // stays null, so a later set still takes effect without anything being
		        // overwritten.
		        if(_enumCurrentPerspective == null)
		        {
			        return OpportunitiesWidgetConfigurationPerspectiveEnum.Default;
		        }
                return _enumCurrentPerspective.Value;
            }
            set
            {
		        _enumCurrentPerspective = value;
            }
        }

	    /// <summary>
	    /// The constructor never sets this field, so reads return Default until the setter is used.
	    /// </summary>
	    private global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationRedirectSupportViewPerspectiveEnum> _enumCurrentPerspective_RedirectSupportView = null;
	    /// <summary>
	    /// Enumeration value for the current perspective.
	    /// </summary>
	    public global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationRedirectSupportViewPerspectiveEnum CurrentPerspective_RedirectSupportView
        {
            get
            {
		        if(_enumCurrentPerspective_RedirectSupportView == null)
		        {
			        return OpportunitiesWidgetConfigurationRedirectSupportViewPerspectiveEnum.Default;
		        }
                return _enumCurrentPerspective_RedirectSupportView.Value;
            }
            set
            {
		        _enumCurrentPerspective_RedirectSupportView = value;
            }
        }
        /// <summary>
        /// This child and the ones below are assigned in the constructor; their setters are
        /// protected, so only this class and derived classes can replace them.
        /// </summary>
        private OpportunitiesWidgetConfigModelValueNode _opportunityWidgetConfig;
        public virtual OpportunitiesWidgetConfigModelValueNode OpportunityWidgetConfig 
        {
            get
            {
                return _opportunityWidgetConfig;
            }
            protected set
            {
                _opportunityWidgetConfig = value;
            }
        }
        private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode _marketplaceList;
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode MarketplaceList 
        {
            get
            {
                return _marketplaceList;
            }
            protected set
            {
                _marketplaceList = value;
            }
        }
        private StringValueNodeCollection _selectedMarketplace;
        public virtual StringValueNodeCollection SelectedMarketplace 
        {
            get
            {
                return _selectedMarketplace;
            }
            protected set
            {
                _selectedMarketplace = value;
            }
        }
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _companyList;
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode CompanyList 
        {
            get
            {
                return _companyList;
            }
            protected set
            {
                _companyList = value;
            }
        }
        private StringValueNodeCollection _selectedCompany;
        public virtual StringValueNodeCollection SelectedCompany 
        {
            get
            {
                return _selectedCompany;
            }
            protected set
            {
                _selectedCompany = value;
            }
        }
        private AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNodeCollectionValueNode _proceduresProfilesList;
        public virtual AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNodeCollectionValueNode ProceduresProfilesList 
        {
            get
            {
                return _proceduresProfilesList;
            }
            protected set
            {
                _proceduresProfilesList = value;
            }
        }
        private StringValueNodeCollection _selectedProcedureProfiles;
        public virtual StringValueNodeCollection SelectedProcedureProfiles 
        {
            get
            {
                return _selectedProcedureProfiles;
            }
            protected set
            {
                _selectedProcedureProfiles = value;
            }
        }
        private StringValueNodeCollection _multiLanguages;
        public virtual StringValueNodeCollection MultiLanguages 
        {
            get
            {
                return _multiLanguages;
            }
            protected set
            {
                _multiLanguages = value;
            }
        }
        /// <summary>
        /// This is a single string node, unlike the MultiLanguages collection above it.
        /// </summary>
        private StringValueNode _multiLanguageSelected;
        public virtual StringValueNode MultiLanguageSelected 
        {
            get
            {
                return _multiLanguageSelected;
            }
            protected set
            {
                _multiLanguageSelected = value;
            }
        }
        public override bool IsDirty
		{
		  get
		  {
			// The property reads every child field directly, so it relies on the constructor
			// having created all of them; a null child would throw a NullReferenceException. The
			// chain short-circuits at the first dirty part, starting with the base.
			return base.IsDirty
			  || this._opportunityWidgetConfig.IsDirty 
			  || this._marketplaceList.IsDirty 
			  || this._selectedMarketplace.IsDirty 
			  || this._companyList.IsDirty 
			  || this._selectedCompany.IsDirty 
			  || this._proceduresProfilesList.IsDirty 
			  || this._selectedProcedureProfiles.IsDirty 
			  || this._multiLanguages.IsDirty 
			  || this._multiLanguageSelected.IsDirty;
		  }
		}
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationModelGenerated(System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum> initAction,
			System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum> initPerspective)
			: base()
        {
			// set instance action status
			this._initAction = initAction;
			// set instance current perspective
			this._enumCurrentPerspective = initPerspective;
            // The node is named and given this instance as owner before any child is attached.
            this.NodeId = new NodeIdentifier() { Name = @"OpportunitiesWidgetConfigurationModel", Owner = this };
            #region child creations 
            //object creation
            this.OpportunityWidgetConfig = new OpportunitiesWidgetConfigModelValueNode();
            // Each child is assigned to its property first and then passed to AddChildNode, so the
            // node registered in the tree is the same object the property returns.
            this.AddChildNode(this.OpportunityWidgetConfig);
            
            //object creation
            this.MarketplaceList = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MarketplaceList);
            
            //object creation
            this.SelectedMarketplace = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedMarketplace);
            
            //object creation
            this.CompanyList = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompanyList);
            
            //object creation
            this.SelectedCompany = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedCompany);
            
            //object creation
            this.ProceduresProfilesList = new AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProceduresProfilesList);
            
            //object creation
            this.SelectedProcedureProfiles = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedProcedureProfiles);
            
            //object creation
            this.MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(this.MultiLanguages);
            
            //object creation
            this.MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(this.MultiLanguageSelected);
       
            #endregion 
			// The validator is assigned only after all children exist. The generated OnValidate
			// below has no rules for this node itself.
			this.Validator = new OpportunitiesWidgetConfigurationModelValidator();
        }
        /// <summary>
        /// Handle dynamic config-time defined required attributes.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
	        // Title and Description are marked only when the config node holds a model; otherwise
	        // nothing is changed. Each delegate always returns true, so once this runs both fields
	        // report as required.
	        if(this.OpportunityWidgetConfig.HasValue)
	        {
	            this.OpportunityWidgetConfig.Value.Title.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate(){ return true;});
	        }
	        // The same HasValue test is repeated, so each attribute is set under its own guard.
	        if(this.OpportunityWidgetConfig.HasValue)
	        {
	            this.OpportunityWidgetConfig.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate(){ return true;});
	        }
        }
    }

    /// <summary>
    /// OpportunitiesWidgetConfigurationModelValidatorGenerated
    /// </summary>
    [Serializable]
    public abstract class  OpportunitiesWidgetConfigurationModelValidatorGenerated : NodeValidator<OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Method OnValidate
        /// </summary>
        /// <param name="node"></param>
        /// <returns>System.Boolean</returns>
        protected override bool OnValidate(OpportunitiesWidgetConfigurationModel node)
        {
            // No rules are defined here, so this node's own validation always returns true.
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// OpportunitiesWidgetConfigurationModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigurationModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationModelValueNodeGenerated()
            : base()
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public OpportunitiesWidgetConfigurationModelValueNodeGenerated(OpportunitiesWidgetConfigurationModel value)
            :base(value)
        {}
    }

    /// <summary>
    /// OpportunitiesWidgetConfigurationModelCollectionGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigurationModelCollectionGenerated : NodeBase<OpportunitiesWidgetConfigurationModel> 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected OpportunitiesWidgetConfigurationModelCollectionGenerated()
            : base()
        {}
   }

    /// <summary>
    /// OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetConfigurationModelValueNode, OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNodeGenerated()
            : base()
        {}
   }
}
