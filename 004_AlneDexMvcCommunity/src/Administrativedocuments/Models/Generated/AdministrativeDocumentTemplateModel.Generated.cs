/*
 * Holds the editable state of an administrative document template as a tree of value nodes, with
 * one child node per field. The constructor creates every child node, registers it with the base
 * node through AddChildNode and then installs the validator, while the properties expose these
 * nodes and let only derived classes replace them. The foreign-country and parameter-template
 * collections keep each row's back-reference Id in step with this model: a row gets the model's Id
 * when it is added and null when it is removed. IsDirty combines the base flag with every child's
 * flag. Clone builds an independent AdministrativeDocumentTemplateModel copy and can optionally
 * mark it as new with a generated Id.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Abstract, so instances come from derived types; Clone creates and returns the concrete
    /// AdministrativeDocumentTemplateModel. Marked Serializable, so every field type held here must
    /// also be serializable for the object to serialize.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateModelGenerated : MVCEntityModelBase
    {
    #region Members

        /// <summary>
        /// Backing fields, one per child node. The constructor fills each one. IsDirty reads the
        /// fields directly rather than going through the virtual properties, so an override of a
        /// property getter does not change what IsDirty sees.
        /// </summary>
        StringValueNode _name;
        BooleanValueNode _isActive;
        BooleanValueNode _validationTime;
        BooleanValueNode _periodicity;
        BooleanValueNode _substituteLast;
        BooleanValueNode _specificLanguage;
        TimeMeasurementValueNode _timeMeasurement;
        BooleanValueNode _allMarketsAndPortals;
        AggregationListValueNode _marketsIds;
        AggregationListValueNode _portalsIds;
        NationalityValueNode _documentType;
        NationalityValueNode _companyType;
        BooleanValueNode _allCountries;
        /// <summary>
        /// This field also decides which collection the row handlers are subscribed to. Inside this
        /// class it is assigned only through the ForeignCountries setter, so the subscriptions
        /// always follow the current collection.
        /// </summary>
        AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNode _foreignCountries;
        AggregationListValueNode _documentRelationIds;
        /// <summary>
        /// As with the foreign-countries field, this is assigned only through its property setter
        /// inside this class, which keeps the add and remove handlers attached to whichever
        /// collection is current.
        /// </summary>
        ParameterTemplateModelValueNodeCollectionValueNode _parameterTemplates;
        Int64ValueNode _administrativeDossierTemplateId;
        Int64ValueNode _familyId;
        BaseStateValueNode _activationState;
        StringValueNode _code;

        #endregion

        #region Accessors

        /// <summary>
        /// Collected value, see Name element-specific documentation
        /// </summary>
        public virtual StringValueNode Name { 
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Collected value, see IsActive element-specific documentation
        /// </summary>
        public virtual BooleanValueNode IsActive { 
            get
            {
                return _isActive;
            }
            protected set
            {
                _isActive = value;
            }
        }

        /// <summary>
        /// Collected value, see ValidationTime element-specific documentation
        /// </summary>
        public virtual BooleanValueNode ValidationTime { 
            get
            {
                return _validationTime;
            }
            protected set
            {
                _validationTime = value;
            }
        }

        /// <summary>
        /// Collected value, see Periodicity element-specific documentation
        /// </summary>
        public virtual BooleanValueNode Periodicity { 
            get
            {
                return _periodicity;
            }
            protected set
            {
                _periodicity = value;
            }
        }

        /// <summary>
        /// Collected value, see SubstituteLast element-specific documentation
        /// </summary>
        public virtual BooleanValueNode SubstituteLast { 
            get
            {
                return _substituteLast;
            }
            protected set
            {
                _substituteLast = value;
            }
        }

        /// <summary>
        /// Collected value, see SpecificLanguage element-specific documentation
        /// </summary>
        public virtual BooleanValueNode SpecificLanguage { 
            get
            {
                return _specificLanguage;
            }
            protected set
            {
                _specificLanguage = value;
            }
        }

        /// <summary>
        /// Collected value, see TimeMeasurement element-specific documentation
        /// </summary>
        public virtual TimeMeasurementValueNode TimeMeasurement { 
            get
            {
                return _timeMeasurement;
            }
            protected set
            {
                _timeMeasurement = value;
            }
        }

        /// <summary>
        /// Collected value, see AllMarketsAndPortals element-specific documentation
        /// </summary>
        public virtual BooleanValueNode AllMarketsAndPortals { 
            get
            {
                return _allMarketsAndPortals;
            }
            protected set
            {
                _allMarketsAndPortals = value;
            }
        }

        /// <summary>
        /// Collected value, see MarketsIds element-specific documentation
        /// </summary>
        public virtual AggregationListValueNode MarketsIds { 
            get
            {
                return _marketsIds;
            }
            protected set
            {
                _marketsIds = value;
            }
        }

        /// <summary>
        /// Collected value, see PortalsIds element-specific documentation
        /// </summary>
        public virtual AggregationListValueNode PortalsIds { 
            get
            {
                return _portalsIds;
            }
            protected set
            {
                _portalsIds = value;
            }
        }

        /// <summary>
        /// Collected value, see DocumentType element-specific documentation
        /// </summary>
        public virtual NationalityValueNode DocumentType { 
            get
            {
                return _documentType;
            }
            protected set
            {
                _documentType = value;
            }
        }

        /// <summary>
        /// Collected value, see CompanyType element-specific documentation
        /// </summary>
        public virtual NationalityValueNode CompanyType { 
            get
            {
                return _companyType;
            }
            protected set
            {
                _companyType = value;
            }
        }

        /// <summary>
        /// Collected value, see AllCountries element-specific documentation
        /// </summary>
        public virtual BooleanValueNode AllCountries { 
            get
            {
                return _allCountries;
            }
            protected set
            {
                _allCountries = value;
            }
        }

        /// <summary>
        /// Collected value, see ForeignCountries element-specific documentation
        /// </summary>
        public virtual AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNode ForeignCountries { 
            get
            {
                return _foreignCountries;
            }
            protected set
            {
                // Reassigning the same collection does nothing, so the handlers are never
                // subscribed twice and never fire twice for one row.
                if (_foreignCountries != value)
                {
                    // The outgoing collection is unsubscribed first, so rows later added to or
                    // removed from it no longer have their back-reference rewritten by this model.
                    if (_foreignCountries != null)
                    {
                        _foreignCountries.AddedValueItem -= ForeignCountriesOnAddedValueItem;
                        _foreignCountries.RemovedValueItem -= ForeignCountriesOnRemovedValueItem;
                    }

                    _foreignCountries = value;

                    // When null is assigned, no subscription is made, and no row Id stamping
                    // happens until a non-null collection is set again.
                    if (_foreignCountries != null)
                    {
                        _foreignCountries.AddedValueItem += ForeignCountriesOnAddedValueItem;
                        _foreignCountries.RemovedValueItem += ForeignCountriesOnRemovedValueItem;
                    }
                }                
            }
        }

        /// <summary>
        /// Sets the row's back-reference Id to null when the row leaves the collection, so a
        /// removed row no longer points at this template.
        /// </summary>
        void ForeignCountriesOnRemovedValueItem(AdministrativeDocumentTemplateCountryModelValueNode childNode)
        {
            childNode.Value.AdministrativeDocumentTemplateForeignCountriesId.Value = default(long?);
        }

        void ForeignCountriesOnAddedValueItem(AdministrativeDocumentTemplateCountryModelValueNode childNode)
        {
            // Reads Id.Value at the moment the row is added. Because this handler runs only on
            // add, a later change to this model's Id is not pushed to rows already in the
            // collection.
            childNode.Value.AdministrativeDocumentTemplateForeignCountriesId.Value = Id.Value;
        }

        /// <summary>
        /// Collected value, see DocumentRelationIds element-specific documentation
        /// </summary>
        public virtual AggregationListValueNode DocumentRelationIds { 
            get
            {
                return _documentRelationIds;
            }
            protected set
            {
                _documentRelationIds = value;
            }
        }

        /// <summary>
        /// Collected value, see ParameterTemplates element-specific documentation
        /// </summary>
        public virtual ParameterTemplateModelValueNodeCollectionValueNode ParameterTemplates { 
            get
            {
                return _parameterTemplates;
            }
            protected set
            {
                // Uses the same reference check and unsubscribe-then-subscribe swap as
                // ForeignCountries, so each parameter-template collection has at most one pair of
                // handlers from this model.
                if (_parameterTemplates != value)
                {
                    if (_parameterTemplates != null)
                    {
                        _parameterTemplates.AddedValueItem -= ParameterTemplatesOnAddedValueItem;
                        _parameterTemplates.RemovedValueItem -= ParameterTemplatesOnRemovedValueItem;
                    }

                    _parameterTemplates = value;

                    if (_parameterTemplates != null)
                    {
                        _parameterTemplates.AddedValueItem += ParameterTemplatesOnAddedValueItem;
                        _parameterTemplates.RemovedValueItem += ParameterTemplatesOnRemovedValueItem;
                    }
                }                
            }
        }

        /// <summary>
        /// Sets the removed parameter template's back-reference Id to null, mirroring the handler
        /// used for foreign-country rows.
        /// </summary>
        void ParameterTemplatesOnRemovedValueItem(ParameterTemplateModelValueNode childNode)
        {
            childNode.Value.AdministrativeDocumentTemplateParameterTemplatesId.Value = default(long?);
        }

        void ParameterTemplatesOnAddedValueItem(ParameterTemplateModelValueNode childNode)
        {
            // Stamps the added parameter template with this model's Id as it stands at add time,
            // the same rule as for foreign-country rows.
            childNode.Value.AdministrativeDocumentTemplateParameterTemplatesId.Value = Id.Value;
        }

        /// <summary>
        /// Collected value, see AdministrativeDossierTemplateId element-specific documentation
        /// </summary>
        public virtual Int64ValueNode AdministrativeDossierTemplateId { 
            get
            {
                return _administrativeDossierTemplateId;
            }
            protected set
            {
                _administrativeDossierTemplateId = value;
            }
        }

        /// <summary>
        /// Collected value, see FamilyId element-specific documentation
        /// </summary>
        public virtual Int64ValueNode FamilyId { 
            get
            {
                return _familyId;
            }
            protected set
            {
                _familyId = value;
            }
        }

        /// <summary>
        /// Collected value, see ActivationState element-specific documentation
        /// </summary>
        public virtual BaseStateValueNode ActivationState { 
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }

        /// <summary>
        /// Collected value, see Code element-specific documentation
        /// </summary>
        public virtual StringValueNode Code { 
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }


        #endregion

        #region ValueNodeBase - overrides


        /// <summary>
        /// Evaluation short-circuits at the first dirty node, from the base flag through the twenty
        /// child fields in order. It dereferences every field, so each field must be non-null,
        /// which the constructor guarantees for a freshly built model.
        /// </summary>
        public override bool IsDirty
        { 
            get
            {
                // evaluates whenever THIS node and All child nodes are dirty or not.
                return base.IsDirty
                || _name.IsDirty
                || _isActive.IsDirty
                || _validationTime.IsDirty
                || _periodicity.IsDirty
                || _substituteLast.IsDirty
                || _specificLanguage.IsDirty
                || _timeMeasurement.IsDirty
                || _allMarketsAndPortals.IsDirty
                || _marketsIds.IsDirty
                || _portalsIds.IsDirty
                || _documentType.IsDirty
                || _companyType.IsDirty
                || _allCountries.IsDirty
                || _foreignCountries.IsDirty
                || _documentRelationIds.IsDirty
                || _parameterTemplates.IsDirty
                || _administrativeDossierTemplateId.IsDirty
                || _familyId.IsDirty
                || _activationState.IsDirty
                || _code.IsDirty
                ;
            }
        }        


        /// <summary>
        /// MVC Model object constructor
        /// </summary>
        public AdministrativeDocumentTemplateModelGenerated()
        {

            // Each node is assigned through its property before AddChildNode is called. For the
            // two collections this means the setter has already attached the row handlers by the
            // time the node is registered.
            Name = new StringValueNode();
            AddChildNode(Name);


            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);


            ValidationTime = new BooleanValueNode();
            AddChildNode(ValidationTime);


            Periodicity = new BooleanValueNode();
            AddChildNode(Periodicity);


            SubstituteLast = new BooleanValueNode();
            AddChildNode(SubstituteLast);


            SpecificLanguage = new BooleanValueNode();
            AddChildNode(SpecificLanguage);


            TimeMeasurement = new TimeMeasurementValueNode();
            AddChildNode(TimeMeasurement);


            AllMarketsAndPortals = new BooleanValueNode();
            AddChildNode(AllMarketsAndPortals);


            MarketsIds = new AggregationListValueNode();
            AddChildNode(MarketsIds);


            PortalsIds = new AggregationListValueNode();
            AddChildNode(PortalsIds);


            DocumentType = new NationalityValueNode();
            AddChildNode(DocumentType);


            CompanyType = new NationalityValueNode();
            AddChildNode(CompanyType);


            AllCountries = new BooleanValueNode();
            AddChildNode(AllCountries);


            // Setting the collection through the property subscribes the add and remove handlers
            // here, during construction, so a copy built by Clone stamps its rows as they are
            // added.
            ForeignCountries = new AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNode();
            AddChildNode(ForeignCountries);


            DocumentRelationIds = new AggregationListValueNode();
            AddChildNode(DocumentRelationIds);


            ParameterTemplates = new ParameterTemplateModelValueNodeCollectionValueNode();
            AddChildNode(ParameterTemplates);


            AdministrativeDossierTemplateId = new Int64ValueNode();
            AddChildNode(AdministrativeDossierTemplateId);


            FamilyId = new Int64ValueNode();
            AddChildNode(FamilyId);


            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);


            Code = new StringValueNode();
            AddChildNode(Code);


            // The validator is assigned last, after every child node exists and is registered.
            Validator = new AdministrativeDocumentTemplateModelValidator();

        }

        /// <summary>
        /// Clones model and all configured models in it. 
        /// Cloned model is not connected to any initial channels from parent model.
        /// Used to make identical copy that will be independent of initial modified model.
        /// </summary>
        public override object Clone()
        {
            // Delegates with markAsNew set to false, so this plain copy keeps the source's Id and
            // is not flagged as new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clones this and all children models. Cloned model is not connected to any
        /// initial channels from parent model. Used to make identical copy that 
        /// is independent to initial modified model.
        /// </summary>
        public virtual AdministrativeDocumentTemplateModel Clone(bool markAsNew)
        {
            // The new model's constructor creates its own child nodes and subscribes its own row
            // handlers. Nothing below reuses the source's node objects.
            var model = new AdministrativeDocumentTemplateModel();
                        
            // Values are copied into the copy's existing nodes instead of replacing those nodes,
            // so the copy keeps its own node instances and their subscriptions.
            model.Name.Value = Name.Value;           
            model.IsActive.Value = IsActive.Value;           
            model.ValidationTime.Value = ValidationTime.Value;           
            model.Periodicity.Value = Periodicity.Value;           
            model.SubstituteLast.Value = SubstituteLast.Value;           
            model.SpecificLanguage.Value = SpecificLanguage.Value;           
            model.TimeMeasurement.Value = TimeMeasurement.Value;           
            model.AllMarketsAndPortals.Value = AllMarketsAndPortals.Value;

            // An absent or empty list is skipped, leaving the copy's list as its constructor made
            // it. For example, a source list holding three Ids gives the copy a new container with
            // three new nodes carrying the same three values. A list with zero entries is not
            // copied at all.
            if (MarketsIds.HasValue && MarketsIds.Value.ChildNodesCount > 0)
            {
                model.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode node in MarketsIds.Value)
                {
                    // A new Int64ValueNode is created for each Id, so the copy's list shares no
                    // nodes with the source.
                    model.MarketsIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }

            // Portal Ids follow the same rule as market Ids: they are skipped when absent or
            // empty, and otherwise copied Id by Id into a fresh container.
            if (PortalsIds.HasValue && PortalsIds.Value.ChildNodesCount > 0)
            {
                model.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode node in PortalsIds.Value)
                {
                    model.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }

            model.DocumentType.Value = DocumentType.Value;
            model.CompanyType.Value = CompanyType.Value;           
            model.AllCountries.Value = AllCountries.Value;

            // The source Id is copied before any child rows are added, so the add handlers stamp
            // them with it.
            model.Id.Value = Id.Value;

            // Each row model is cloned by its own Clone with the same markAsNew flag and then
            // wrapped in a new row node, so the copy shares no row models with the source.
            if (ForeignCountries.HasValue && ForeignCountries.Value.ChildNodesCount > 0)
            {
                model.ForeignCountries.Value = new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>();
                foreach (AdministrativeDocumentTemplateCountryModelValueNode node in ForeignCountries.Value)
                {
                    // Adding to the copy goes through the copy's collection, whose handler stamps
                    // each row with the copy's Id as it is at this point, already copied from the
                    // source.
                    model.ForeignCountries.Value.AddChildNode(new AdministrativeDocumentTemplateCountryModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // Document relation Ids are handled like the portal list: skipped when
            // absent or empty, otherwise each Id is copied into a new node.
            if (DocumentRelationIds.HasValue && DocumentRelationIds.Value.ChildNodesCount > 0)
            {
                model.DocumentRelationIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode node in DocumentRelationIds.Value)
                {
                    model.DocumentRelationIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }

            // Parameter templates follow the same steps as foreign countries. They are skipped
            // when absent or empty, and otherwise each row model is cloned with markAsNew and
            // wrapped in a new node.
            if (ParameterTemplates.HasValue && ParameterTemplates.Value.ChildNodesCount > 0)
            {
                model.ParameterTemplates.Value = new NodeBase<ParameterTemplateModelValueNode>();
                foreach (ParameterTemplateModelValueNode node in ParameterTemplates.Value)
                {
                    // The copy's add handler stamps each cloned row with the copy's Id at this
                    // moment, which has already been set from the source.
                    model.ParameterTemplates.Value.AddChildNode(new ParameterTemplateModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // The remaining scalar values are copied after the child rows, because nothing in the
            // row handlers depends on them.
            model.AdministrativeDossierTemplateId.Value = AdministrativeDossierTemplateId.Value;           
            model.FamilyId.Value = FamilyId.Value;           

            // At this point the copy carries the source's Id and activation state. Only the
            // markAsNew branch below changes the Id.
            model.Id.Value = Id.Value;           
            model.ActivationState.Value = ActivationState.Value;           
            model.Code.Value = Code.Value;
            
            // When markAsNew is set, the copy is flagged as new through MarkNew and receives a
            // generated Id. When it is false, the copy keeps the source's identity, as Clone()
            // relies on.
            if (markAsNew)
            {
                model.MarkNew();
                // This replaces the Id node itself rather than its Value, and it runs after all
                // copying, so it overrides the Id copied from the source above.
                model.Id = GenerateRandomId();
            }

            return model;
        }
    
        #endregion //ValueNodeBase - overrides

    }
}
