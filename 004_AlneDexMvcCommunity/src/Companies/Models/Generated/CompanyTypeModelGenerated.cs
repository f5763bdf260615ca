using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated 
{
    /// <summary>
    /// Class used to represent the business model for the backend entity CompanyTypeDataContract.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeModelGenerated : MVCEntityModelBase  {
        #region Fields

        #region Child nodes

        /// <summary>
        /// Backing field for the Reference model property.
        /// </summary>
        private StringValueNode _reference;
        
        /// <summary>
        /// Backing field for the Name model property.
        /// </summary>
        private MultiLanguageStringValueNode _name;
        
        /// <summary>
        /// Backing field for the Description model property.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        
        /// <summary>
        /// Backing field for the WantToDOsIds model property.
        /// </summary>
        private AggregationListValueNode _wantToDOsIds;
        
        /// <summary>
        /// Backing field for the ScopesIds model property.
        /// </summary>
        private AggregationListValueNode _scopesIds;
        
        /// <summary>
        /// Backing field for the MarketsIds model property.
        /// </summary>
        private AggregationListValueNode _marketsIds;
        
        /// <summary>
        /// Backing field for the PortalsIds model property.
        /// </summary>
        private AggregationListValueNode _portalsIds;
        
        /// <summary>
        /// Backing field for the CompanyTypeProfileId model property.
        /// </summary>
        private Int64ValueNode _companyTypeProfileId;
        
        /// <summary>
        /// Backing field for the FillAllowedCompanies model property.
        /// </summary>
        private BooleanValueNode _fillAllowedCompanies;
        
        /// <summary>
        /// Backing field for the AllowedCountriesIds model property.
        /// </summary>
        private AggregationListValueNode _allowedCountriesIds;
        
        /// <summary>
        /// Backing field for the NotAllowedCountriesIds model property.
        /// </summary>
        private AggregationListValueNode _notAllowedCountriesIds;
        
        /// <summary>
        /// Backing field for the ActivationState model property.
        /// </summary>
        private BaseStateValueNode _activationState;
        
        /// <summary>
        /// Backing field for the DefaultLanguage model property.
        /// </summary>
        private StringValueNode _defaultLanguage;
        
        #endregion //Child nodes
        
        #endregion //Fields
        
        #region Properties

        /// <summary>
        /// Represents the reference model property
        /// <para>
        /// Note: This property is likely to be a primitive property. But it could be a reference to a backend entity type like ReferenceData, WantToDO, Scope or whatever. You will need to check that yourself if and when you need to.
        /// </para>
        /// <para>
        /// Note: This property is an essential property of the model used to build up unique keys or DTO's.
        /// </para>
        /// </summary>
        public virtual StringValueNode Reference { get { return _reference; } protected set { _reference = value; } }

        /// <summary>
        /// Represents the name model property
        /// <para>
        /// Note: This property is likely to be a primitive property. But it could be a reference to a backend entity type like ReferenceData, WantToDO, Scope or whatever. You will need to check that yourself if and when you need to.
        /// </para>
        /// </summary>
        public virtual MultiLanguageStringValueNode Name { get { return _name; } protected set { _name = value; } }

        /// <summary>
        /// Represents the description model property
        /// <para>
        /// Note: This property is likely to be a primitive property. But it could be a reference to a backend entity type like ReferenceData, WantToDO, Scope or whatever. You will need to check that yourself if and when you need to.
        /// </para>
        /// </summary>
        public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }

        /// <summary>
        /// Represents the wantToDOsIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is WantToDOId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is WantToDos.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is WantToDO).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode WantToDOsIds { get { return _wantToDOsIds; } protected set { _wantToDOsIds = value; } }

        /// <summary>
        /// Represents the scopesIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is ScopeId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is Scopes.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is Scope).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode ScopesIds { get { return _scopesIds; } protected set { _scopesIds = value; } }

        /// <summary>
        /// Represents the marketsIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is MarketId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is Markets.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is Market).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode MarketsIds { get { return _marketsIds; } protected set { _marketsIds = value; } }

        /// <summary>
        /// Represents the portalsIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is CVPortalId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is Portals.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is CVPortal).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode PortalsIds { get { return _portalsIds; } protected set { _portalsIds = value; } }

        /// <summary>
        /// Represents the companyTypeProfileId model property
        /// <para>
        /// Note: This property is likely a reference id property to another entity and specifically  here the id for the backend entity EntityClass
        /// </para>
        /// </summary>
        public virtual Int64ValueNode CompanyTypeProfileId { get { return _companyTypeProfileId; } protected set { _companyTypeProfileId = value; } }

        /// <summary>
        /// Represents the fillAllowedCompanies model property
        /// <para>
        /// Note: This property is likely a primitive property. But it could be a reference to a backend entity type like ReferenceData, WantToDO, Scope or whatever. You will need to check that yourself if and when you need to.
        /// </para>
        /// </summary>
        public virtual BooleanValueNode FillAllowedCompanies { get { return _fillAllowedCompanies; } protected set { _fillAllowedCompanies = value; } }

        /// <summary>
        /// Represents the allowedCountriesIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is CVPortalCountryConfigId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is AllowedCountries.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is CVPortalCountryConfig).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode AllowedCountriesIds { get { return _allowedCountriesIds; } protected set { _allowedCountriesIds = value; } }

        /// <summary>
        /// Represents the notAllowedCountriesIds model property
        /// <para>
        /// Note: Do not set the value of an agregation id property directly. This takes place on the DataContract level when the model is initialized.
        /// This is because there is no need for all the data to be exported. Only the ids and thus the diferent remote calls are saved.
        /// This is even more important when we are talking a OneToManyRelationship as EF returns you one entity after the other none the less
        /// the data serialized is just one part of the equasion		
        /// </para>
        /// <para>
        /// Note: This property is likely an agregation id property. The backend type it probably referenced is CVPortalCountryConfigId.
        /// This type of property does not have a separate node of its own but instead is represented by the getter and setter field representative which here is NotAllowedCountries.
        /// In it we store the database entity representing this agregation (the table/jointable storing the id of the actual CompanyType and its pair, that is CVPortalCountryConfig).
        /// </para>
        /// </summary>
        public virtual AggregationListValueNode NotAllowedCountriesIds { get { return _notAllowedCountriesIds; } protected set { _notAllowedCountriesIds = value; } }

        /// <summary>
        /// Represents the activationState model property
        /// </summary>
        public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }

        /// <summary>
        /// Represents the defaultLanguage model property
        /// <para>
        /// Note: This property is likely a primitive property. But it could be a reference to a backend entity type like ReferenceData, WantToDO, Scope or whatever. You will need to check that yourself if and when you need to.
        /// </para>
        /// </summary>
        public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }
        #endregion //Properties

        #region nodeBase

        /// <summary>
        /// Gets a value indicating whether the node has been modified since creation or last persistance, in the context of the data tree.
        /// This check is done recursivly by itself and its children
        ///
        /// This property is generated.
        /// </summary>
        public override bool IsDirty
        {
            // This getter reads fields that only the constructor initialises. A subclass that
            // reassigns a property through its protected setter must not leave it null.
            get
            {
                // The check uses short-circuit OR, so it returns as soon as the base or any child
                // reports a change. Every backing field is read without a null test, which relies
                // on the constructor having assigned all thirteen nodes. A new child node added to
                // this model must also be added to this chain, or its changes will not be
                // reported.
                return base.IsDirty ||
                    _reference.IsDirty ||
                    _name.IsDirty ||
                    _description.IsDirty ||
                    _wantToDOsIds.IsDirty ||
                    _scopesIds.IsDirty ||
                    _marketsIds.IsDirty ||
                    _portalsIds.IsDirty ||
                    _companyTypeProfileId.IsDirty ||
                    _fillAllowedCompanies.IsDirty ||
                    _allowedCountriesIds.IsDirty ||
                    _notAllowedCountriesIds.IsDirty ||
                    _activationState.IsDirty ||
                    _defaultLanguage.IsDirty;
            }
        }


        #endregion //nodeBase

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the CompanyType model and all it's model properties.
        ///
        /// This Constructor is generated.
        /// </summary>
        public CompanyTypeModelGenerated()
            : base() 
        {
            // Each node is created and then passed to AddChildNode, which ties it into the data
            // tree owned by this model. The assignment must come before AddChildNode, because the
            // call passes the property value.
            Reference = new StringValueNode();
            AddChildNode(Reference);

            // Name and Description use multilingual nodes, so Clone copies their whole Value in
            // one step rather than language by language.
            Name = new MultiLanguageStringValueNode();
            AddChildNode(Name);

            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);

            WantToDOsIds = new AggregationListValueNode();
            AddChildNode(WantToDOsIds);

            ScopesIds = new AggregationListValueNode();
            AddChildNode(ScopesIds);

            MarketsIds = new AggregationListValueNode();
            AddChildNode(MarketsIds);

            PortalsIds = new AggregationListValueNode();
            AddChildNode(PortalsIds);

            // CompanyTypeProfileId holds a 64-bit id node. Clone copies its Value directly, so the
            // clone refers to the same profile as the source, whether or not it is marked as new.
            CompanyTypeProfileId = new Int64ValueNode();
            AddChildNode(CompanyTypeProfileId);

            FillAllowedCompanies = new BooleanValueNode();
            AddChildNode(FillAllowedCompanies);

            AllowedCountriesIds = new AggregationListValueNode();
            AddChildNode(AllowedCountriesIds);

            NotAllowedCountriesIds = new AggregationListValueNode();
            AddChildNode(NotAllowedCountriesIds);

            // ActivationState follows the same create-then-register order as the other nodes, only
            // written on one line.
            ActivationState = new BaseStateValueNode(); AddChildNode(ActivationState);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            // The validator is assigned last, after all child nodes exist, so it is in place by
            // the time the constructor returns.
            Validator = new CompanyTypeModelValidator();
        }


        #endregion //Constructors

        #region implementations

        /// <summary>
        /// Clones the current <see cref="CompanyTypeModel"/> and converts it to current type.
        /// It will clone the current model with all the nodes
        ///
        /// This method is generated
        /// </summary>
        /// <returns>Cloned <see cref="CompanyTypeModel"/> instance as object type</returns>
        public override object Clone()
        {
            // Cloning through the object-returning override never marks the copy as new. The
            // result keeps the source Id, so saving it targets the same record as the source.
            return Clone(false);

        }

        /// <summary>
        /// Clones the current <see cref="CompanyTypeModel"/> and converts it to current type.
        /// It will clone the current model with all the nodes
        ///
        /// Should usually be called with markAsNew = true.
        /// For more information regarding the markAsNew parameter kindly see MVCEntityModelBase.MarkNew
        /// This method is generated
        /// </summary>
        /// <param name="markAsNew">Used for marking the current <see cref="CompanyTypeModel"/> clone
        /// and all of its child nodes.</param>
        /// <returns>Cloned <see cref="CompanyTypeModel"/> instance</returns>
        public virtual CompanyTypeModel Clone(bool markAsNew)
        {

            // The result is created with the CompanyTypeModel constructor, so every child node
            // already exists and is registered. Each line below therefore only sets a Value and
            // never needs to create a node.
            CompanyTypeModel result = new CompanyTypeModel();
            // Scalar and multilingual nodes are copied through Value assignment on the clone's own
            // nodes. The source and clone nodes stay separate objects even where the assigned
            // value may be shared.
            result.Reference.Value = Reference.Value;
            result.Name.Value = Name.Value;
            result.Description.Value = Description.Value;
            // An aggregation list is copied only when it has a value and at least one child.
            // Otherwise the clone keeps the freshly constructed node from its constructor, so an
            // empty source list and a source list with no value both give the same result in the
            // clone. The clone gets a new NodeBase container, and each item's value is copied
            // into a new node, so the two models share no item nodes. The same
            // pattern is repeated for each aggregation list below.
            if (WantToDOsIds.HasValue && WantToDOsIds.Value.ChildNodesCount > 0)
            {
                // A new container is created before the loop, so the clone's list is never the
                // same NodeBase instance as the source's list.
                result.WantToDOsIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in WantToDOsIds.Value) { result.WantToDOsIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // Same rule as for WantToDOsIds. The list is copied only when it has a value and at
            // least one child.
            if (ScopesIds.HasValue && ScopesIds.Value.ChildNodesCount > 0)
            {
                result.ScopesIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in ScopesIds.Value) { result.ScopesIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // Same rule as for WantToDOsIds. The list is copied only when it has a value and at
            // least one child.
            if (MarketsIds.HasValue && MarketsIds.Value.ChildNodesCount > 0)
            {
                result.MarketsIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in MarketsIds.Value) { result.MarketsIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // Same rule as for WantToDOsIds. The list is copied only when it has a value and at
            // least one child.
            if (PortalsIds.HasValue && PortalsIds.Value.ChildNodesCount > 0)
            {
                result.PortalsIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in PortalsIds.Value) { result.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // The profile id and flag are copied as plain values. Their position among the list
            // copies has no bearing on the result.
            result.CompanyTypeProfileId.Value = CompanyTypeProfileId.Value;
            result.FillAllowedCompanies.Value = FillAllowedCompanies.Value;
            // Same rule as the other aggregation lists. An empty or valueless list is left at the
            // clone's constructed default.
            if (AllowedCountriesIds.HasValue && AllowedCountriesIds.Value.ChildNodesCount > 0)
            {
                result.AllowedCountriesIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in AllowedCountriesIds.Value) { result.AllowedCountriesIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // Same rule as the other aggregation lists. An empty or valueless list is left at the
            // clone's constructed default.
            if (NotAllowedCountriesIds.HasValue && NotAllowedCountriesIds.Value.ChildNodesCount > 0)
            {
                result.NotAllowedCountriesIds.Value = new NodeBase<Int64ValueNode>(); foreach (var item in NotAllowedCountriesIds.Value) { result.NotAllowedCountriesIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value }); }
            }

            // The source Id is copied unconditionally here. When markAsNew is true it is
            // overwritten by the generated Id further down.
            result.Id.Value = Id.Value;
            // ActivationState and DefaultLanguage are copied after Id, and markAsNew does not
            // touch them. A clone marked as new keeps the source's activation state and default
            // language.
            result.ActivationState.Value = ActivationState.Value;
            result.DefaultLanguage.Value = DefaultLanguage.Value;

            if (markAsNew)
            {
                // MarkNew flags the clone and its child nodes as a new record, as the summary
                // describes. It runs only on request, so the parameterless Clone returns a copy
                // that still stands for the same stored record.
                result.MarkNew();
                // The Id is replaced after MarkNew has run, so the clone always ends up with the
                // generated Id whatever MarkNew does to the node. The Id copied from the source a
                // few lines above survives only when markAsNew is false.
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;

        }
		#endregion //implementations

    }

}
