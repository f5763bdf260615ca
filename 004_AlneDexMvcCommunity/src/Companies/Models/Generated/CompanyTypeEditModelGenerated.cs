/*
 * Holds the state of a company type edit screen as a tree of value nodes under one root. The
 * constructor records the starting action and perspective, names the root node, creates every
 * child node and attaches it, and finally installs CompanyTypeEditModelValidator. IsDirty then
 * asks the base and each child in turn, returning at the first changed one.
 * FillRequiredModelAttributes marks four fields of the company type as required, but only when the
 * company type node holds a value.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	
	using AlneDex.Mvc.Community.Companies.Models;
	
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;

	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;

	/// <summary>
	/// Abstract base of CompanyTypeEditModel. Subclasses may replace child nodes through the
	/// protected setters.
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeEditModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until assigned. InitAction writes Create into it on first read.
		/// </summary>
		private CompanyTypeEditInitActionEnum? _initAction;

		/// <summary>
		/// Null means no perspective chosen; CurrentPerspective then reports Default.
		/// </summary>
		private CompanyTypeEditPerspectiveEnum? _enumCurrentPerspective = null;
	        /// <summary>
	        /// The first read with no action stored saves Create into the field, so later reads
	        /// return that stored value rather than recomputing it.
	        /// </summary>
	        public CompanyTypeEditInitActionEnum InitAction
	        {
				get 
				{
					if (!_initAction.HasValue) 
					{
						_initAction = CompanyTypeEditInitActionEnum.Create;
					}
					return _initAction.Value;
			    }
				set 
				{
					_initAction = value;
				}
			}
        /// <summary>
        /// Unlike InitAction, a missing value is not stored. Every read returns Default until a
        /// value is set.
        /// </summary>
        public CompanyTypeEditPerspectiveEnum CurrentPerspective
        {
			get 
			{
				if (!_enumCurrentPerspective.HasValue) 
				{
					return CompanyTypeEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
		    }
			set 
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private List<string> availableScreenCodes;
		/// <summary>
		/// Backing fields for the child nodes. The constructor assigns each one, and IsDirty reads
		/// each one directly, so all of them must be non-null by then.
		/// </summary>
		private CompanyTypeModelValueNode _companyType;
		private MarketModelValueNodeCollectionValueNode _markets;
		private PortalModelValueNodeCollectionValueNode _portals;
		private CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode _companyTypeProfiles;
		private StringValueNodeCollection _selectedCountries;
		private LocationRefDataModelValueNodeCollectionValueNode _countryRefDataList;
		private BooleanValueNode _fillAllowedCountries;
		private CompanyTypeWantToDOModelValueNodeCollectionValueNode _wantToDos;
		private CompanyTypeScopeModelValueNodeCollectionValueNode _scopes;
		private StringValueNodeCollection _multiLanguages;
		private StringValueNode _multiLanguageSelected;
		/// <summary>
		/// Holds the company type being edited. The validator and FillRequiredModelAttributes both
		/// reach into its Value.
		/// </summary>
		public virtual CompanyTypeModelValueNode CompanyType 
		{
			get { return _companyType; }
			protected set { _companyType = value; }
		}

		public virtual MarketModelValueNodeCollectionValueNode Markets 
		{
			get { return _markets; }
			protected set { _markets = value; }
		}

		public virtual PortalModelValueNodeCollectionValueNode Portals 
		{
			get { return _portals; }
			protected set { _portals = value; }
		}

		public virtual CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode CompanyTypeProfiles 
		{
			get { return _companyTypeProfiles; }
			protected set { _companyTypeProfiles = value; }
		}

		public virtual StringValueNodeCollection SelectedCountries 
		{
			get { return _selectedCountries; }
			protected set { _selectedCountries = value; }
		}

		public virtual LocationRefDataModelValueNodeCollectionValueNode CountryRefDataList 
		{
			get { return _countryRefDataList; }
			protected set { _countryRefDataList = value; }
		}

		public virtual BooleanValueNode FillAllowedCountries 
		{
			get { return _fillAllowedCountries; }
			protected set { _fillAllowedCountries = value; }
		}

		public virtual CompanyTypeWantToDOModelValueNodeCollectionValueNode WantToDos 
		{
			get { return _wantToDos; }
			protected set { _wantToDos = value; }
		}

		public virtual CompanyTypeScopeModelValueNodeCollectionValueNode Scopes 
		{
			get { return _scopes; }
			protected set { _scopes = value; }
		}

		public virtual StringValueNodeCollection MultiLanguages 
		{
			get { return _multiLanguages; }
			protected set { _multiLanguages = value; }
		}

		public virtual StringValueNode MultiLanguageSelected 
		{
			get { return _multiLanguageSelected; }
			protected set { _multiLanguageSelected = value; }
		}
		/// <summary>
		/// Reports true if the base or any one of the eleven child nodes has changed, checking them
		/// in field order.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Change state tracked by the base is checked first, so the child nodes are only
				// examined when the base reports no change.
				if ( base.IsDirty) return true;

				if (_companyType.IsDirty) return true;
				if (_markets.IsDirty) return true;
				if (_portals.IsDirty) return true;
				if (_companyTypeProfiles.IsDirty) return true;
				if (_selectedCountries.IsDirty) return true;
				if (_countryRefDataList.IsDirty) return true;
				if (_fillAllowedCountries.IsDirty) return true;
				if (_wantToDos.IsDirty) return true;
				if (_scopes.IsDirty) return true;
				if (_multiLanguages.IsDirty) return true;
				if (_multiLanguageSelected.IsDirty) return true;

				// Reached only when no child node reports a change.
				return false;
			}
		}


		/// <summary>
		/// Order matters here. The identifier is set with Owner pointing at this instance before
		/// any child is attached, and the validator is assigned last, after every node exists.
		/// </summary>
		public CompanyTypeEditModelGenerated(CompanyTypeEditInitActionEnum? initAction, CompanyTypeEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names the root node "CompanyTypeEditModel" and makes this instance its owner.
			NodeId = new NodeIdentifier{ Name= "CompanyTypeEditModel", Owner=this};
			
			// Each child is assigned through its property and then added with AddChildNode, so it
			// is both reachable by name and part of the node tree.
			CompanyType = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeModelValueNode();
			this.AddChildNode(CompanyType);
			Markets = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode();
			this.AddChildNode(Markets);
			Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(Portals);
			CompanyTypeProfiles = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyTypeProfiles);
			SelectedCountries = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(SelectedCountries);
			CountryRefDataList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(CountryRefDataList);
			FillAllowedCountries = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(FillAllowedCountries);
			WantToDos = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeWantToDOModelValueNodeCollectionValueNode();
			this.AddChildNode(WantToDos);
			Scopes = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeScopeModelValueNodeCollectionValueNode();
			this.AddChildNode(Scopes);
			MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(MultiLanguages);
			MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MultiLanguageSelected);
			// Installs the business validator, so validation applies the want-to-do and scope
			// checks to this model.
			Validator = new CompanyTypeEditModelValidator();
		}

		/// <summary>
		/// Four static delegates that each always return true. Because they are static, every
		/// instance shares the same delegates, and the required state does not depend on model
		/// data.
		/// </summary>
		private static Func<bool> lsn=
			        () =>
			        {
						return true;
			        }
			        ;
		private static Func<bool> lso=
			        () =>
			        {
						return true;
			        }
			        ;
		private static Func<bool> lsp=
			        () =>
			        {
						return true;
			        }
			        ;
		private static Func<bool> lsq=
			        () =>
			        {
						return true;
			        }
			        ;
		/// <summary>
		/// Sets the required flag on Reference, Name, Description and CompanyTypeProfileId. If
		/// CompanyType holds no value, nothing is changed.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{

			// Each assignment repeats the HasValue guard on its own, so the four blocks do not
			// depend on one another.
			if ( CompanyType.HasValue)
			{
				// Wraps the delegate instead of storing a fixed value, so the flag is worked out
				// when it is read. Here it is always true.
				CompanyType.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(lsn);
			}

			if ( CompanyType.HasValue)
			{
				CompanyType.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(lso);
			}

			if ( CompanyType.HasValue)
			{
				CompanyType.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(lsp);
			}

			if ( CompanyType.HasValue)
			{
				// CompanyTypeProfileId gets the same always-true required flag.
				CompanyType.Value.CompanyTypeProfileId.IsRequiredAttribute = new DelegateValueWrapper<bool>(lsq);
			}

		}
	}
}
