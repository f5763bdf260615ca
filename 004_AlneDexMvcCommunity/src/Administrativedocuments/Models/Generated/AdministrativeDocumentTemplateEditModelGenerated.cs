/*
 * Holds the state of an edit screen for one administrative document template as a tree of value
 * nodes: the template being edited, the current parameter and related document, the selected ids,
 * and lookup lists such as markets, portals, countries and families. The constructor creates each
 * node property, attaches it as a child of the model, names the model's node and sets its
 * validator, so every property refers to a fresh node once construction ends. IsDirty combines the
 * dirty state of all those children with the base state. FillRequiredModelAttributes then marks
 * fields of the template and parameter as required, and the time measurement is required only
 * while periodicity is set. The init action and perspective fall back to Create and Default when
 * none was supplied.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Archive.Client.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	/// <summary>
	/// Abstract, so a concrete subclass completes the model; the protected setters below are the
	/// only way for it to swap the nodes that the constructor builds.
	/// </summary>
	[Serializable]
	public abstract class AdministrativeDocumentTemplateEditModelGenerated : MVCInstanceModelBase
	{	
		/// <summary>
		/// Nullable backing field, so a null passed to the constructor means "not supplied" rather
		/// than a real action.
		/// </summary>
		private AdministrativeDocumentTemplateEditInitActionEnum? _initAction;
		public AdministrativeDocumentTemplateEditInitActionEnum InitAction 
		{
			get 
			{
				// The first read of an unset action stores Create in the field and then returns
				// it, so later reads see a stored value instead of null. For example, after
				// construction with a null initAction, the first get returns Create and
				// _initAction holds Create from then on.
				return _initAction ?? (_initAction = AdministrativeDocumentTemplateEditInitActionEnum.Create).Value;
			}
			set 
			{
				_initAction = value;
			}
		}
		
		#region List of available screenCodes, for this MVC model
		
		private List<string> availableScreenCodes;
		
		#endregion List of available screenCodes, for this MVC model

		/// <summary>
		/// Unlike InitAction, this getter does not store its fallback: with no perspective
		/// supplied, the field stays null while every read returns Default.
		/// </summary>
		private AdministrativeDocumentTemplateEditPerspectiveEnum? _enumCurrentPerspective;
		public AdministrativeDocumentTemplateEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return AdministrativeDocumentTemplateEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The constructor creates and attaches this node and each node property that follows. A
		/// subclass assignment through the protected setter only replaces the field; it does not
		/// call AddChildNode, so the setter does not attach the new node to the tree.
		/// </summary>
		private AdministrativeDocumentTemplateModelValueNode _currentAdministrativeDocumentTemplate;
		public virtual AdministrativeDocumentTemplateModelValueNode CurrentAdministrativeDocumentTemplate 
		{
			get
			{
				return _currentAdministrativeDocumentTemplate;
			}
			protected set 
			{
				_currentAdministrativeDocumentTemplate = value;
			}
		}
		
		private AdministrativeDossierTemplateModelValueNodeCollectionValueNode _dossiers;
		public virtual AdministrativeDossierTemplateModelValueNodeCollectionValueNode Dossiers 
		{
			get
			{
				return _dossiers;
			}
			protected set 
			{
				_dossiers = value;
			}
		}
		
		private MarketModelValueNodeCollectionValueNode _allMarkets;
		public virtual MarketModelValueNodeCollectionValueNode AllMarkets 
		{
			get
			{
				return _allMarkets;
			}
			protected set 
			{
				_allMarkets = value;
			}
		}
		
		private MarketModelValueNodeCollectionValueNode _documentMarkets;
		public virtual MarketModelValueNodeCollectionValueNode DocumentMarkets 
		{
			get
			{
				return _documentMarkets;
			}
			protected set 
			{
				_documentMarkets = value;
			}
		}
		
		private PortalModelValueNodeCollectionValueNode _allPortals;
		public virtual PortalModelValueNodeCollectionValueNode AllPortals 
		{
			get
			{
				return _allPortals;
			}
			protected set 
			{
				_allPortals = value;
			}
		}
		
		private PortalModelValueNodeCollectionValueNode _documentPortals;
		public virtual PortalModelValueNodeCollectionValueNode DocumentPortals 
		{
			get
			{
				return _documentPortals;
			}
			protected set 
			{
				_documentPortals = value;
			}
		}
		
		private TimeMeasurementValueNodeCollection _timeMeasurementList;
		public virtual TimeMeasurementValueNodeCollection TimeMeasurementList 
		{
			get
			{
				return _timeMeasurementList;
			}
			protected set 
			{
				_timeMeasurementList = value;
			}
		}
		
		private NationalityValueNodeCollection _nationalityType;
		public virtual NationalityValueNodeCollection NationalityType 
		{
			get
			{
				return _nationalityType;
			}
			protected set 
			{
				_nationalityType = value;
			}
		}
		
		private ParameterTypeValueNodeCollection _allParameterTypes;
		public virtual ParameterTypeValueNodeCollection AllParameterTypes 
		{
			get
			{
				return _allParameterTypes;
			}
			protected set 
			{
				_allParameterTypes = value;
			}
		}
		
		private LocationRefDataModelValueNode _currentCountry;
		public virtual LocationRefDataModelValueNode CurrentCountry 
		{
			get
			{
				return _currentCountry;
			}
			protected set 
			{
				_currentCountry = value;
			}
		}
		
		private LocationRefDataModelValueNodeCollectionValueNode _allCountriesList;
		public virtual LocationRefDataModelValueNodeCollectionValueNode AllCountriesList 
		{
			get
			{
				return _allCountriesList;
			}
			protected set 
			{
				_allCountriesList = value;
			}
		}
		
		private LocationRefDataModelValueNodeCollectionValueNode _foreignCountriesToDisplay;
		public virtual LocationRefDataModelValueNodeCollectionValueNode ForeignCountriesToDisplay 
		{
			get
			{
				return _foreignCountriesToDisplay;
			}
			protected set 
			{
				_foreignCountriesToDisplay = value;
			}
		}
		
		private AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode _familyList;
		public virtual AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode FamilyList 
		{
			get
			{
				return _familyList;
			}
			protected set 
			{
				_familyList = value;
			}
		}
		
		private AdministrativeDocumentTemplateModelValueNodeCollectionValueNode _relatedDocumentsToDisplay;
		public virtual AdministrativeDocumentTemplateModelValueNodeCollectionValueNode RelatedDocumentsToDisplay 
		{
			get
			{
				return _relatedDocumentsToDisplay;
			}
			protected set 
			{
				_relatedDocumentsToDisplay = value;
			}
		}
		
		private AdministrativeDocumentTemplateModelValueNodeCollectionValueNode _allDocumentTemplates;
		public virtual AdministrativeDocumentTemplateModelValueNodeCollectionValueNode AllDocumentTemplates 
		{
			get
			{
				return _allDocumentTemplates;
			}
			protected set 
			{
				_allDocumentTemplates = value;
			}
		}
		
		private AdministrativeDocumentTemplateModelValueNode _currentRelatedDocument;
		public virtual AdministrativeDocumentTemplateModelValueNode CurrentRelatedDocument 
		{
			get
			{
				return _currentRelatedDocument;
			}
			protected set 
			{
				_currentRelatedDocument = value;
			}
		}
		
		private ParameterTemplateModelValueNode _currentParameter;
		public virtual ParameterTemplateModelValueNode CurrentParameter 
		{
			get
			{
				return _currentParameter;
			}
			protected set 
			{
				_currentParameter = value;
			}
		}
		
		private Int64ValueNodeCollection _parametersSelected;
		public virtual Int64ValueNodeCollection ParametersSelected 
		{
			get
			{
				return _parametersSelected;
			}
			protected set 
			{
				_parametersSelected = value;
			}
		}
		
		private Int64ValueNodeCollection _countriesSelected;
		public virtual Int64ValueNodeCollection CountriesSelected 
		{
			get
			{
				return _countriesSelected;
			}
			protected set 
			{
				_countriesSelected = value;
			}
		}
		
		private Int64ValueNodeCollection _relatedSelected;
		public virtual Int64ValueNodeCollection RelatedSelected 
		{
			get
			{
				return _relatedSelected;
			}
			protected set 
			{
				_relatedSelected = value;
			}
		}
		
		private BooleanValueNode _isAssociatedWithAnotherDocument;
		public virtual BooleanValueNode IsAssociatedWithAnotherDocument 
		{
			get
			{
				return _isAssociatedWithAnotherDocument;
			}
			protected set 
			{
				_isAssociatedWithAnotherDocument = value;
			}
		}

		/// <summary>
		/// Short-circuit OR over the base flag and every child node, so it returns true as soon as
		/// one part is dirty. It reads the backing fields directly, which requires each of them to
		/// be non-null whenever this property is read. A node added to this model must also be
		/// added here, or changes to it will not make the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _currentAdministrativeDocumentTemplate.IsDirty || _dossiers.IsDirty || _allMarkets.IsDirty || _documentMarkets.IsDirty || _allPortals.IsDirty || _documentPortals.IsDirty || _timeMeasurementList.IsDirty || _nationalityType.IsDirty || _allParameterTypes.IsDirty || _currentCountry.IsDirty || _allCountriesList.IsDirty || _foreignCountriesToDisplay.IsDirty || _familyList.IsDirty || _relatedDocumentsToDisplay.IsDirty || _allDocumentTemplates.IsDirty || _currentRelatedDocument.IsDirty || _currentParameter.IsDirty || _parametersSelected.IsDirty || _countriesSelected.IsDirty || _relatedSelected.IsDirty || _isAssociatedWithAnotherDocument.IsDirty;
			}
		}

		
		/// <summary>
		/// A null for either argument leaves the matching field null, so InitAction and
		/// CurrentPerspective return their defaults of Create and Default. Every node is assigned
		/// through its property and then attached with AddChildNode, one after another in
		/// declaration order.
		/// </summary>
		public AdministrativeDocumentTemplateEditModelGenerated(AdministrativeDocumentTemplateEditInitActionEnum? initAction, AdministrativeDocumentTemplateEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // Identifies this model in the node tree by a fixed name and points the identifier's
            // Owner back at this instance.
            NodeId = new NodeIdentifier { Name = "AdministrativeDocumentTemplateEditModel", Owner = this };
			CurrentAdministrativeDocumentTemplate = new AdministrativeDocumentTemplateModelValueNode();
			this.AddChildNode(CurrentAdministrativeDocumentTemplate);
			Dossiers = new AdministrativeDossierTemplateModelValueNodeCollectionValueNode();
			this.AddChildNode(Dossiers);
			AllMarkets = new MarketModelValueNodeCollectionValueNode();
			this.AddChildNode(AllMarkets);
			DocumentMarkets = new MarketModelValueNodeCollectionValueNode();
			this.AddChildNode(DocumentMarkets);
			AllPortals = new PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(AllPortals);
			DocumentPortals = new PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(DocumentPortals);
			TimeMeasurementList = new TimeMeasurementValueNodeCollection();
			this.AddChildNode(TimeMeasurementList);
			NationalityType = new NationalityValueNodeCollection();
			this.AddChildNode(NationalityType);
			AllParameterTypes = new ParameterTypeValueNodeCollection();
			this.AddChildNode(AllParameterTypes);
			CurrentCountry = new LocationRefDataModelValueNode();
			this.AddChildNode(CurrentCountry);
			AllCountriesList = new LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(AllCountriesList);
			ForeignCountriesToDisplay = new LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(ForeignCountriesToDisplay);
			FamilyList = new AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode();
			this.AddChildNode(FamilyList);
			RelatedDocumentsToDisplay = new AdministrativeDocumentTemplateModelValueNodeCollectionValueNode();
			this.AddChildNode(RelatedDocumentsToDisplay);
			AllDocumentTemplates = new AdministrativeDocumentTemplateModelValueNodeCollectionValueNode();
			this.AddChildNode(AllDocumentTemplates);
			CurrentRelatedDocument = new AdministrativeDocumentTemplateModelValueNode();
			this.AddChildNode(CurrentRelatedDocument);
			CurrentParameter = new ParameterTemplateModelValueNode();
			this.AddChildNode(CurrentParameter);
			ParametersSelected = new Int64ValueNodeCollection();
			this.AddChildNode(ParametersSelected);
			CountriesSelected = new Int64ValueNodeCollection();
			this.AddChildNode(CountriesSelected);
			RelatedSelected = new Int64ValueNodeCollection();
			this.AddChildNode(RelatedSelected);
			IsAssociatedWithAnotherDocument = new BooleanValueNode();
			this.AddChildNode(IsAssociatedWithAnotherDocument);
			
			// Assigned after all child nodes exist, which ensures the validator's model is fully
			// built by then.
			Validator = new AdministrativeDocumentTemplateEditModelValidator();
		}
		
		/// <summary>
		/// Returns a new, unattached collection node on each call, filled with every country from
		/// the shared LocationRefDataCache singleton. It does not touch AllCountriesList or any
		/// other property; the caller decides where the result goes.
		/// </summary>
		public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
		{
			var result = new LocationRefDataModelValueNodeCollectionValueNode();
			result.Value = LocationRefDataCache.Instance.GetAllCountries();
			return result;
		}


		/// <summary>
		/// Each block first checks HasValue, so no flag is set while the current template or
		/// parameter is empty. Because every flag is a DelegateValueWrapper, its value comes from
		/// the lambda each time it is read, not at the moment of this call.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				// Code, Name, ValidationTime, Periodicity, SpecificLanguage, DocumentType,
				// CompanyType, AdministrativeDossierTemplateId and FamilyId are always required;
				// only TimeMeasurement has a condition.
				CurrentAdministrativeDocumentTemplate.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.ValidationTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.Periodicity.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				// The lambda reads Periodicity each time the flag is evaluated. If Periodicity is
				// true, TimeMeasurement becomes required, and if the user later clears
				// Periodicity, the same flag reports false. A value must be present in Periodicity
				// whenever the flag is read.
				CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => CurrentAdministrativeDocumentTemplate.Value.Periodicity.Value.Value);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.DocumentType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.CompanyType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentAdministrativeDocumentTemplate.HasValue)
			{
				CurrentAdministrativeDocumentTemplate.Value.FamilyId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			// The same pattern applies to the parameter being edited: Code, Description and
			// ParameterType are always required, but only when CurrentParameter holds a value.
			if (CurrentParameter.HasValue)
			{
				CurrentParameter.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentParameter.HasValue)
			{
				CurrentParameter.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
			
			if (CurrentParameter.HasValue)
			{
				CurrentParameter.Value.ParameterType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
			}
		}
	}
}
