/*
 * Defines the generated base of a portal entity model built as a tree of value nodes, together
 * with its validator, a single-value wrapper and two collection types. The constructor creates one
 * value node per property, registers each with AddChildNode and then attaches a validator. IsDirty
 * combines the base flag with the flag of every child node. The Marketplaces setter subscribes to
 * the collection's add and remove events so that each marketplace entry's PortalMarketplacesId
 * follows this portal's Id. Clone copies every value into a new PortalModel, rebuilds the two list
 * nodes, can mark the copy as new with a generated Id, and finally points the copied marketplace
 * entries at the copy's Id.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Model generated code for PortalModel
    /// </summary>
    [Serializable]
    public abstract class PortalModelGenerated : MVCEntityModelBase
    {
        #region Fields

        /// <summary>
        /// Each field is filled once in the constructor and registered as a child node. IsDirty
        /// reads every field without a null check, so each must stay non-null after construction,
        /// even though the protected setters would accept null.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _description;
        private Int64ValueNode _mandatorySkinId;
        private Int64ValueNode _defaultSkinId;
        private AggregationListValueNode _marketsIds;
        private MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaces;
        private BaseStateValueNode _state;
        private PortalTypeValueNode _type;
        private StringValueNode _mainCategorizationSystem;
        private StringValueNode _publicSearchCategorizationSystem;
        private StringValueNode _defaultCountryCode;
        private BooleanValueNode _hasDefaultCountryCode;
        private StringValueNode _code;

        #endregion

        #region Public properties

        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }

        /// <summary>
        /// id of skin that is played in mandatory mode. In back office this value will allways be sent to client
        /// </summary>
        public virtual Int64ValueNode MandatorySkinId
        {
            get
            {
                return _mandatorySkinId;
            }
            protected set
            {
                _mandatorySkinId = value;
            }
        }

        /// <summary>
        /// id of default skin that will be applied. This value will be send for estore if mandatory mode is turned off
        /// </summary>
        public virtual Int64ValueNode DefaultSkinId
        {
            get
            {
                return _defaultSkinId;
            }
            protected set
            {
                _defaultSkinId = value;
            }
        }

        /// <summary>
        /// List of Marketplace ids that this portal supports. In case of private, portl will have only 1 Marketplace
        /// </summary>
        public virtual AggregationListValueNode MarketsIds
        {
            get
            {
                return _marketsIds;
            }
            protected set
            {
                _marketsIds = value;
            }
        }

        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode Marketplaces
        {
            get
            {
                return _marketplaces;
            }
            protected set
            {
                // The reference check skips any re-wiring when the same collection instance is
                // assigned again.
                if(_marketplaces != value)
                {
                    // Detaching from the replaced collection stops it from writing this portal's
                    // Id into its entries after it is no longer this model's collection.
                    if(_marketplaces != null)
                    {
                        _marketplaces.AddedValueItem -= MarketplacesOnAddedValueItem;
                        _marketplaces.RemovedValueItem -= MarketplacesOnRemovedValueItem;
                    }

                    _marketplaces = value;

                    // Assigning null leaves no handlers attached, so later add or remove events
                    // have nothing to update.
                    if(_marketplaces != null)
                    {
                        _marketplaces.AddedValueItem += MarketplacesOnAddedValueItem;
                        _marketplaces.RemovedValueItem += MarketplacesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// A removed entry has its link back to the portal cleared, so a detached marketplace
        /// configuration carries no PortalMarketplacesId.
        /// </summary>
        private void MarketplacesOnRemovedValueItem(MarketplaceConfigurationModelValueNode childNode)
        {
            childNode.Value.PortalMarketplacesId.Value = null;
        }

        /// <summary>
        /// The Id is copied at the moment the entry is added, so a later change to Id does not
        /// reach entries added earlier. Clone rewrites all entries after it settles the copy's Id
        /// for that reason.
        /// </summary>
        private void MarketplacesOnAddedValueItem(MarketplaceConfigurationModelValueNode childNode)
        {
            childNode.Value.PortalMarketplacesId.Value = Id.Value;
        }

        public virtual BaseStateValueNode State
        {
            get {
                return _state;
            }
            protected set {
                _state = value;
            }
        }

        /// <summary>
        /// B2B or B2C
        /// </summary>
        public virtual PortalTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set {
                _type = value;
            }
        }

        /// <summary>
        /// Default 
        /// </summary>
        public virtual StringValueNode MainCategorizationSystem
        {
            get
            {
                return _mainCategorizationSystem;
            }
            protected set {
                _mainCategorizationSystem = value;
            }
        }

        public virtual StringValueNode PublicSearchCategorizationSystem
        {
            get
            {
                return _publicSearchCategorizationSystem;
            }
            protected set {
                _publicSearchCategorizationSystem = value;
            }
        }

        public virtual StringValueNode DefaultCountryCode
        {
            get
            {
                return _defaultCountryCode;
            }
            protected set {
                _defaultCountryCode = value;
            }
        }

        public virtual BooleanValueNode HasDefaultCountryCode
        {
            get
            {
                return _hasDefaultCountryCode;
            }
            protected set {
                _hasDefaultCountryCode = value;
            }
        }

        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set {
                _code = value;
            }
        }

        /// <summary>
        /// Returns true if this node or any child node has unsaved changes
        /// </summary>
        public override bool IsDirty {
            get {
                // The || chain short-circuits and returns true at the first dirty node, so the
                // later nodes are not read once one earlier node reports a change.
                return base.IsDirty
                    || _name.IsDirty
                    || _description.IsDirty
                    || _mandatorySkinId.IsDirty
                    || _defaultSkinId.IsDirty
                    || _marketsIds.IsDirty
                    || _marketplaces.IsDirty
                    || _state.IsDirty
                    || _type.IsDirty
                    || _mainCategorizationSystem.IsDirty
                    || _publicSearchCategorizationSystem.IsDirty
                    || _defaultCountryCode.IsDirty
                    || _hasDefaultCountryCode.IsDirty
                    || _code.IsDirty
                    ;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// The base constructor runs first. Then each child node is created and registered in the
        /// order of the properties.
        /// </summary>
        public PortalModelGenerated()
            : base()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            MandatorySkinId = new Int64ValueNode();
            AddChildNode(MandatorySkinId);
            DefaultSkinId = new Int64ValueNode();
            AddChildNode(DefaultSkinId);
            MarketsIds = new AggregationListValueNode();
            AddChildNode(MarketsIds);
            // The value is assigned through the property rather than the field, which is what
            // subscribes the add and remove handlers on the new collection.
            Marketplaces = new MarketplaceConfigurationModelValueNodeCollectionValueNode();
            AddChildNode(Marketplaces);
            State = new BaseStateValueNode();
            AddChildNode(State);
            Type = new PortalTypeValueNode();
            AddChildNode(Type);
            MainCategorizationSystem = new StringValueNode();
            AddChildNode(MainCategorizationSystem);
            PublicSearchCategorizationSystem = new StringValueNode();
            AddChildNode(PublicSearchCategorizationSystem);
            DefaultCountryCode = new StringValueNode();
            AddChildNode(DefaultCountryCode);
            HasDefaultCountryCode = new BooleanValueNode();
            AddChildNode(HasDefaultCountryCode);
            Code = new StringValueNode();
            AddChildNode(Code);
            // The validator is attached only after every child node exists.
            Validator = new PortalModelValidator();
        }
        #endregion

        #region Public methods

        /// <returns>Cloned node</returns>
        public override object Clone()
        {
            // This overload keeps the original Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <param name="markAsNew">Should cloned node be marked as "new"</param>
        /// <returns>Cloned node</returns>
        public virtual PortalModel Clone(bool markAsNew)
        {
            PortalModel clonedNode = new PortalModel();

            // Scalar values are carried over through their Value properties. The copy's value
            // nodes are its own instances created by its constructor.
            clonedNode.Name.Value = Name.Value;
            clonedNode.Description.Value = Description.Value;
            clonedNode.MandatorySkinId.Value = MandatorySkinId.Value;
            clonedNode.DefaultSkinId.Value = DefaultSkinId.Value;
            // An empty or valueless id list is left as the copy's default node. For example, ids 5
            // and 9 give the copy a fresh container holding two new Int64ValueNode children with 5
            // and 9.
            if(MarketsIds.HasValue && MarketsIds.Value.ChildNodesCount > 0)
            {
                clonedNode.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                foreach(var child in MarketsIds.Value)
                {
                   // Each id child node is copied into a new node, so the clone owns its own
                   // nodes. The marketplace entries below are cloned one by one as well.
                   var clonedIdNode = new Int64ValueNode();
                   clonedIdNode.Value = child.Value;
                   clonedNode.MarketsIds.Value.AddChildNode(clonedIdNode);
                }
            }
            // Each marketplace entry is copied through its own Clone, which receives markAsNew.
            // The result is wrapped in a new value node, so the copy and the original share no
            // wrapper nodes.
            if(Marketplaces.HasValue && Marketplaces.Value.ChildNodesCount > 0)
            {
                clonedNode.Marketplaces.Value = new NodeBase<MarketplaceConfigurationModelValueNode>();
                foreach(var child in Marketplaces.Value)
                {
                   clonedNode.Marketplaces.Value.AddChildNode(new MarketplaceConfigurationModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            clonedNode.State.Value = State.Value;
            clonedNode.Type.Value = Type.Value;
            clonedNode.MainCategorizationSystem.Value = MainCategorizationSystem.Value;
            clonedNode.PublicSearchCategorizationSystem.Value = PublicSearchCategorizationSystem.Value;
            clonedNode.DefaultCountryCode.Value = DefaultCountryCode.Value;
            clonedNode.HasDefaultCountryCode.Value = HasDefaultCountryCode.Value;
            // This copied Id is kept unless markAsNew replaces it below.
            clonedNode.Id.Value = Id.Value;
            clonedNode.Code.Value = Code.Value;

            // A new record is marked new and given a generated Id, which replaces the one copied
            // above. The marketplace entries are then pointed at the clone's final Id.
            if(markAsNew)
            {
                clonedNode.MarkNew();
                // The whole Id node is replaced rather than only its Value, using a node from
                // GenerateRandomId.
                clonedNode.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // This runs whether or not markAsNew is set, so entries always end up pointing at the
            // copy's final Id. For example, with original Id 42 and markAsNew set, entries that
            // held 42 now hold the newly generated Id.
            if(clonedNode.Marketplaces.HasValue)
            {
                foreach(var child in clonedNode.Marketplaces.Value)
                {
                    child.Value.PortalMarketplacesId.Value = clonedNode.Id.Value;
                }
            }

            return clonedNode;
        }

        #endregion
    }

    /// <summary>
    /// ModelValidator generated code for PortalModel
    /// </summary>
    [Serializable]
    public abstract class PortalModelValidatorGenerated : NodeValidator<PortalModel>
    {
        protected override bool OnValidate(PortalModel node)
        {
            // The method starts from valid and only ever lowers it. Every rule is still evaluated
            // after a failure, so one call can add several messages.
            bool valid = true;

            // A rule runs only when the validation context enables both the node and the named
            // rule. When it is disabled, a missing Code does not fail validation.
            if(NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode"))
            {
                if(!node.Code.HasValue)
                {
                    valid = false;                    
                    // The Code message is sent with only the node, a severity and a literal text,
                    // without the translation key the Name rule supplies.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(
                        node.Code, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Code");
                }
            }
            if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName"))
            {
                if(!node.Name.HasValue)
                {
                    valid = false;
                    // The Name failure message is built as a value wrapper so its text and any
                    // format values can be passed on together.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> errorMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Portal name is required.");
                    var errorMessageVars = new List<object>();
                    // Only a format wrapper contributes values. Each value becomes an anonymous
                    // pair with an empty Key, and otherwise the list stays empty.
                    if(errorMessage is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) errorMessage).Values.ForEach(v => errorMessageVars.Add(new {Key = string.Empty, Value = v.Value}));
                    }
                    // The text is passed twice, along with a dotted resource key and the collected
                    // values, so the helper has both a literal message and a key it can look up.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(
                        node.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, errorMessage.Value,
                        errorMessage.Value, null, null, "Community.Administration.Portal.ValidationMessages.Name.requiredName", errorMessageVars);

                }
            }
            // This is false if any enabled rule failed and true when every enabled rule passed or
            // none was enabled.
            return valid;
        }
    } 

    /// <summary>
    /// ValueNode generated code for PortalModel
    /// </summary>
    [Serializable]
    public abstract class PortalModelValueNodeGenerated : MVCEntityModelValueNodeBase<PortalModel>
    {
        /// <summary>
        /// There are two constructors: one creates an empty wrapper, and the other wraps an
        /// existing PortalModel by passing it to the base.
        /// </summary>
        public PortalModelValueNodeGenerated()
            : base() { }
        public PortalModelValueNodeGenerated(PortalModel value)
            : base(value) { }
    }

    /// <summary>
    /// Collection generated code for PortalModel
    /// </summary>
    [Serializable]
    public abstract class PortalModelCollectionGenerated : NodeBase<PortalModel>
    {
        
    }

    /// <summary>
    /// Value node collection generated code for PortalModel
    /// </summary>
    [Serializable]
    public abstract class PortalModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PortalModelValueNode, PortalModel>
    {
        
    }
}
