/*
 * Generated base for an instance model that gathers the data used around one administrative
 * document template: the current template, dossiers, markets, portals, countries, families,
 * parameters and related documents, plus three collections of selected Int64 values. The
 * constructor stores the optional initial action and perspective, gives the model a node identity,
 * creates every child node and passes each to AddChildNode, then attaches the concrete validator.
 * InitAction and CurrentPerspective turn a null into a default when read, and IsDirty combines the
 * base flag with every child node's flag. The validator and value-node bases hold no logic beyond
 * constructors and a check that always passes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    namespace Generated
    {
        /// <summary>
        /// AdministrativeDocumentTemplateDisplayModel - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateDisplayModelGenerated : MVCInstanceModelBase
        {
            /// <summary>
            /// Null until the constructor or the setter gives it a value; reading InitAction
            /// replaces a null with Index.
            /// </summary>
            private AdministrativeDocumentTemplateDisplayInitActionEnum? _initAction;
            private List<string> availableScreenCodes;

            /// <summary>
            /// Public and non-nullable even though the backing field is nullable, so reading it
            /// never yields null.
            /// </summary>
            public AdministrativeDocumentTemplateDisplayInitActionEnum InitAction
            {
                get
                {
                    // Lazy default: the getter writes Index back into the field, so after the
                    // first read the field is no longer null and later reads return the stored
                    // value.
                    if (_initAction == null)
                    {
                        _initAction = AdministrativeDocumentTemplateDisplayInitActionEnum.Index;
                    }
                    return _initAction.Value;
                }
                set
                {
                    // Any value assigned here is stored as non-null, so once set the Index
                    // fallback no longer applies.
                    _initAction = (AdministrativeDocumentTemplateDisplayInitActionEnum?)(value);
                }
            }
            /// <summary>
            /// Starts null; the constructor then overwrites it with initPerspective, which may
            /// itself be null.
            /// </summary>
            private AdministrativeDocumentTemplateDisplayPerspectiveEnum? _enumCurrentPerspective = default(AdministrativeDocumentTemplateDisplayPerspectiveEnum?);

            public AdministrativeDocumentTemplateDisplayPerspectiveEnum CurrentPerspective
            {
                get
                {
                    // Unlike InitAction, the fallback to Default is returned without being stored,
                    // so the field stays null; a model built with (null, null) reads Index and
                    // Default, but only _initAction changes as a result.
                    if (_enumCurrentPerspective == null)
                    {
                        return AdministrativeDocumentTemplateDisplayPerspectiveEnum.Default;
                    }
                    return _enumCurrentPerspective.Value;
                }
                set
                {
                    // Setting a value makes the field non-null, so the getter returns it from then
                    // on.
                    _enumCurrentPerspective = value;
                }
            }

            //Value nodes
            private AdministrativeDocumentTemplateModelValueNode _currentAdministrativeDocumentTemplate;
            /// <summary>
            /// Single template node; like every node property here, its setter is protected, so
            /// other code changes the data inside the node rather than swapping the node.
            /// </summary>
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
            /// <summary>
            /// AllMarkets and DocumentMarkets share one collection type but are separate instances,
            /// each created and added as its own child, so filling one leaves the other untouched.
            /// </summary>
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
            /// <summary>
            /// As with the market pair, AllPortals and DocumentPortals are distinct instances of
            /// the same collection type.
            /// </summary>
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
            /// <summary>
            /// TimeMeasurementList and NationalityType are typed value-node collections rather than
            /// collection value nodes of entity models, yet they are added as children and counted
            /// in IsDirty in the same way.
            /// </summary>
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
            /// <summary>
            /// Parameter data comes in three shapes: this collection of parameter types, the single
            /// CurrentParameter template node and the Int64 values in ParametersSelected.
            /// </summary>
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
            private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode _currentCountry;
            /// <summary>
            /// The country nodes use the reference-data location model types, fully qualified
            /// because that namespace is not imported in this file.
            /// </summary>
            public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode CurrentCountry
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
            private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _allCountriesList;
            /// <summary>
            /// AllCountriesList and ForeignCountriesToDisplay are separate instances of the same
            /// location collection type, created independently in the constructor.
            /// </summary>
            public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode AllCountriesList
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
            private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _foreignCountriesToDisplay;
            public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode ForeignCountriesToDisplay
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
            /// <summary>
            /// Collection of template family value nodes; as a child node, its changes count toward
            /// IsDirty.
            /// </summary>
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
            /// <summary>
            /// RelatedDocumentsToDisplay, AllDocumentTemplates and CurrentRelatedDocument all use
            /// the template model types, yet each is its own node instance, distinct from
            /// CurrentAdministrativeDocumentTemplate.
            /// </summary>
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
            /// <summary>
            /// Unlike the lists above, this and the next two collections hold Int64 values rather
            /// than model value nodes.
            /// </summary>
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

            /// <summary>
            /// True if the base or any of the twenty child nodes reports a change; the check stops
            /// at the first dirty one. Every field is dereferenced, so each must be non-null: the
            /// constructor ensures this, but a subclass that sets one to null via a protected
            /// setter makes this getter throw NullReferenceException. A node added to the class
            /// must also be added to this chain, or its changes go unreported.
            /// </summary>
            public override bool IsDirty
            {
                get
                {
                    return base.IsDirty
                  || _currentAdministrativeDocumentTemplate.IsDirty || _dossiers.IsDirty || _allMarkets.IsDirty || _documentMarkets.IsDirty || _allPortals.IsDirty || _documentPortals.IsDirty || _timeMeasurementList.IsDirty || _nationalityType.IsDirty || _allParameterTypes.IsDirty || _currentCountry.IsDirty || _allCountriesList.IsDirty || _foreignCountriesToDisplay.IsDirty || _familyList.IsDirty || _relatedDocumentsToDisplay.IsDirty || _allDocumentTemplates.IsDirty || _currentRelatedDocument.IsDirty || _currentParameter.IsDirty || _parametersSelected.IsDirty || _countriesSelected.IsDirty || _relatedSelected.IsDirty;
                }
            }
            /// <summary>
            /// Both arguments are stored as given, with no defaulting here; a null is turned into
            /// Index or Default only when InitAction or CurrentPerspective is read.
            /// </summary>
            public AdministrativeDocumentTemplateDisplayModelGenerated(AdministrativeDocumentTemplateDisplayInitActionEnum? initAction, AdministrativeDocumentTemplateDisplayPerspectiveEnum? initPerspective) : base()
            {
                this._initAction = initAction;
                this._enumCurrentPerspective = initPerspective;
                // Gives this model a node identity named after the concrete display model, with
                // the model itself as owner, before any child is attached.
                NodeIdentifier n = new NodeIdentifier();
                n.Name = "AdministrativeDocumentTemplateDisplayModel";
                n.Owner = this;
                NodeId = n;
                // Each node is created and passed to AddChildNode in turn; all twenty must be
                // assigned here because IsDirty reads every field without a null check.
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
                CurrentCountry = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode();
                this.AddChildNode(CurrentCountry);
                AllCountriesList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
                this.AddChildNode(AllCountriesList);
                ForeignCountriesToDisplay = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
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
                // The three Int64 selection collections are added last, in the same order as in
                // IsDirty.
                ParametersSelected = new Int64ValueNodeCollection();
                this.AddChildNode(ParametersSelected);
                CountriesSelected = new Int64ValueNodeCollection();
                this.AddChildNode(CountriesSelected);
                RelatedSelected = new Int64ValueNodeCollection();
                this.AddChildNode(RelatedSelected);
                // Assigned last, once every child node exists.
                this.Validator = new AdministrativeDocumentTemplateDisplayModelValidator();
            }
        }
        /// <summary>
        /// AdministrativeDocumentTemplateDisplayModel - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateDisplayModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateDisplayModel>
        {
            /// <summary>
            /// Returns true for any node, so this generated check never rejects the display model.
            /// </summary>
            protected override bool OnValidate(AdministrativeDocumentTemplateDisplayModel node)
            {
                bool ret = true;
                return ret;
            }
        }
        /// <summary>
        /// AdministrativeDocumentTemplateDisplayModel - value node class GENERATED - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateDisplayModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateDisplayModel>
        {
            public AdministrativeDocumentTemplateDisplayModelValueNodeGenerated() {}
            /// <summary>
            /// Forwards the wrapped display model to MVCModelValueNodeBase, the non-entity base,
            /// unlike the country value node, which derives from MVCEntityModelValueNodeBase.
            /// </summary>
            public AdministrativeDocumentTemplateDisplayModelValueNodeGenerated(AdministrativeDocumentTemplateDisplayModel value) : base(value)  { }
        }
        
        /// <summary>
        /// AdministrativeDocumentTemplateDisplayModel collection - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateDisplayModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateDisplayModel>
        {
        }
        
        /// <summary>
        /// AdministrativeDocumentTemplateDisplayModel collection - value node - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateDisplayModelValueNode, AdministrativeDocumentTemplateDisplayModel>
        {
        }
   }   
}
