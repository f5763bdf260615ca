/*
 * Defines a rule's entity model as a tree of value nodes, along with its base validator and node
 * and collection wrappers. The constructor creates each field node and registers it as a child, so
 * that dirtiness checks, validation and cloning can walk them. It attaches the validator last. The
 * parameter collection is wired so that adding a parameter stamps this model's Id into the
 * parameter's back-reference, and removing one clears it. Clone copies every field and clones each
 * parameter; it can then mark the copy new with a random Id, and it stamps parameters with the
 * final Id. OnValidate checks a required name and a parameter rule whose test a derived validator
 * supplies.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.FormatProviders;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Abstract base for the rule model: every field is a value node registered as a child, so
    /// shared base logic can see each field's value, dirtiness and validation messages.
    /// </summary>
    [Serializable]
    public abstract class TSARuleModelGenerated : MVCEntityModelBase
    {
        #region Properties Backing Fields

        private StringValueNode _name;
        private BooleanValueNode _relateToCompany;
        private Int64ValueNode _portalId;
        private Int64ValueNode _marketId;
        private Int64ValueNode _pPCatalogId;
        private Int64ValueNode _companyId;
        /// <summary>
        /// Unlike the other fields, this collection carries add and remove subscriptions that the
        /// setter moves whenever the instance is replaced.
        /// </summary>
        private TSARuleParameterModelValueNodeCollectionValueNode _tSARuleParameters;
        private BaseStateValueNode _activationState;

        #endregion // Properties Backing Fields

        #region Node Properties

        /// <summary>
        /// Gets the instance of TSARuleModel.Name, allows node tree manipulation.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.RelateToCompany, allows node tree manipulation.
        /// </summary>
        public virtual BooleanValueNode RelateToCompany
        {
            get { return _relateToCompany; }
            protected set
            {
                _relateToCompany = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.PortalId, allows node tree manipulation.
        /// </summary>
        public virtual Int64ValueNode PortalId
        {
            get { return _portalId; }
            protected set
            {
                _portalId = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.MarketId, allows node tree manipulation.
        /// </summary>
        public virtual Int64ValueNode MarketId
        {
            get { return _marketId; }
            protected set
            {
                _marketId = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.PPCatalogId, allows node tree manipulation.
        /// </summary>
        public virtual Int64ValueNode PPCatalogId
        {
            get { return _pPCatalogId; }
            protected set
            {
                _pPCatalogId = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.CompanyId, allows node tree manipulation.
        /// </summary>
        public virtual Int64ValueNode CompanyId
        {
            get { return _companyId; }
            protected set
            {
                _companyId = value;
            }
        }

        /// <summary>
        /// Gets the instance of TSARuleModel.TSARuleParameters, allows node tree manipulation.
        /// </summary>
        public virtual TSARuleParameterModelValueNodeCollectionValueNode TSARuleParameters
        {
            get { return _tSARuleParameters; }
            protected set
            {
                // Assigning the same collection again skips the handler swap, so its existing
                // single subscription stays as it is.
                if (!object.ReferenceEquals(_tSARuleParameters, value))
                {
                    // Unhooking the old collection stops it from writing this model's Id into
                    // parameters after it has been replaced.
                    if (_tSARuleParameters != null) //Event unhooking if a list was already created
                    {
                        _tSARuleParameters.AddedValueItem -= TSARuleParametersOnAddedValueItem;
                        _tSARuleParameters.RemovedValueItem -= TSARuleParametersOnRemovedValueItem;
                    }
                    _tSARuleParameters = value;
                    if (_tSARuleParameters != null) //Event hooking if a list was already created
                    {
                        _tSARuleParameters.AddedValueItem += TSARuleParametersOnAddedValueItem;
                        _tSARuleParameters.RemovedValueItem += TSARuleParametersOnRemovedValueItem;
                    }
                }
            }
        }

        #endregion // Node Properties

        #region Events

        private void TSARuleParametersOnRemovedValueItem(TSARuleParameterModelValueNode childNode)
        {
            // A detached parameter gets a null back-reference, so it no longer points to this
            // rule.
            childNode.Value.TSARuleTSARuleParametersId.Value = null;
        }

        private void TSARuleParametersOnAddedValueItem(TSARuleParameterModelValueNode childNode)
        {
            // The Id is read at the moment of adding. A parameter added while Id is unset gets
            // that unset value and keeps it until something restamps it, as Clone does.
            childNode.Value.TSARuleTSARuleParametersId.Value = this.Id.Value; //Sets the opposite ID, so its auto maintained
        }

        #endregion // Events
        #region Node Properties

        /// <summary>
        /// Gets the instance of TSARuleModel.ActivationState, allows node tree manipulation.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set
            {
                _activationState = value;
            }
        }

        #endregion // Node Properties

        #region Constructors

        public TSARuleModelGenerated()
            : base()
        {
            // Each node is created through its setter and then registered with AddChildNode. The
            // parameter setter therefore hooks its add and remove events before any parameter can
            // be added.
            Name = new StringValueNode();
            AddChildNode(Name);
            RelateToCompany = new BooleanValueNode();
            AddChildNode(RelateToCompany);
            PortalId = new Int64ValueNode();
            AddChildNode(PortalId);
            MarketId = new Int64ValueNode();
            AddChildNode(MarketId);
            PPCatalogId = new Int64ValueNode();
            AddChildNode(PPCatalogId);
            CompanyId = new Int64ValueNode();
            AddChildNode(CompanyId);
            TSARuleParameters = new TSARuleParameterModelValueNodeCollectionValueNode();
            AddChildNode(TSARuleParameters);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            // The validator is assigned after all child nodes exist, because its rules read Name
            // and TSARuleParameters.
            Validator = new TSARuleModelValidator();
        }

        #endregion // Constructors

        #region Validation

        /// <summary>
        /// Gets if this data model has any property modified.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // ORs the base state with each child node's own flag and stops at the first dirty
                // one. For example, changing only PortalId makes the whole model dirty.
                return base.IsDirty
                    || ((Name as INode).IsDirty)
                    || ((RelateToCompany as INode).IsDirty)
                    || ((PortalId as INode).IsDirty)
                    || ((MarketId as INode).IsDirty)
                    || ((PPCatalogId as INode).IsDirty)
                    || ((CompanyId as INode).IsDirty)
                    || ((TSARuleParameters as INode).IsDirty)
                    || ((ActivationState as INode).IsDirty)
                    ;
            }
        }

        #endregion // Validation

        #region Manipulation

        /// <summary>
        /// Creates a deep clone of this entity.
        /// </summary>
        public override object Clone()
        {
            // A plain clone keeps the source's Id and new or existing state, because markAsNew is
            // false.
            return Clone(false);
        }
        /// <summary>
        /// Creates a deep clone of this entity.
        /// </summary>
        public virtual TSARuleModel Clone(bool markAsNew)
        {
            // The constructor of the new model builds fresh child nodes, so only values are copied
            // below and no node instance is shared with the source.
            TSARuleModel result = new TSARuleModel();
            result.Name.Value = Name.Value;
            result.RelateToCompany.Value = RelateToCompany.Value;
            result.PortalId.Value = PortalId.Value;
            result.MarketId.Value = MarketId.Value;
            result.PPCatalogId.Value = PPCatalogId.Value;
            result.CompanyId.Value = CompanyId.Value;
            // When the source has no parameter value or an empty one, the clone keeps the empty
            // collection its constructor created.
            if (TSARuleParameters.HasValue && TSARuleParameters.Value.ChildNodesCount > 0)
            {
                result.TSARuleParameters.Value = new NodeBase<TSARuleParameterModelValueNode>();
                foreach (TSARuleParameterModelValueNode iterator in TSARuleParameters.Value)
                {
                    // Each parameter is deep-cloned with the same markAsNew flag and wrapped in a
                    // new node, so edits to the clone's parameters leave the source's untouched.
                    result.TSARuleParameters.Value.AddChildNode(new TSARuleParameterModelValueNode(iterator.Value.Clone(markAsNew)));
                }
            }
            // The Id is copied after the parameters are added. The add handler therefore stamped
            // the clone's unset Id onto each parameter, so they are restamped below.
            result.Id.Value = this.Id.Value;
            result.ActivationState.Value = ActivationState.Value;
            // With markAsNew the copied Id is replaced by a random one. For example, a source with
            // Id 42 yields parameters stamped 42 without the flag, and stamped with the random Id
            // with it.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            // This loop runs after every Id change, so each parameter's back-reference equals the
            // clone's final Id.
            if (result.TSARuleParameters.HasValue)
            {
                foreach (TSARuleParameterModelValueNode parameter in result.TSARuleParameters.Value)
                {
                    parameter.Value.TSARuleTSARuleParametersId.Value = result.Id.Value;
                }
            }
            return result;
        }

        #endregion // Manipulation
    }

    /// <summary>
    /// Base validator: OnValidate runs both rules rather than stopping at the first failure, so all
    /// messages are collected, and it returns false if either rule fails.
    /// </summary>
    [Serializable]
    public abstract class TSARuleModelValidatorGenerated : NodeValidator<TSARuleModel>
    {
        #region Validate

        /// <summary>
        /// Performs basic data validation of data model of TSARuleModel.
        /// </summary>
        protected override bool OnValidate(TSARuleModel node)
        {
            bool result = true;
            // A rule runs only when the validation context allows both the node and the named
            // rule. A rule it skips can't make the result false.
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "TSARuleName"))
            {
                // Here the name counts as missing only when the node has no value.
                if (!node.Name.HasValue)
                {
                    result = false;
                    IValueWrapper<string> messageVW = new StringValueWrapper("TSA Rule Name Required");
                    List<object> tempValues = new System.Collections.Generic.List<object>();
                    // Format values are gathered only when the wrapper is a
                    // StringFormatValueWrapper; otherwise tempValues stays empty and is passed on
                    // as is.
                    if (messageVW is StringFormatValueWrapper)
                    {
                        (messageVW as StringFormatValueWrapper).Values.ForEach(v =>
                        {
                            tempValues.Add(new
                            {
                                ValueKey = string.Empty,
                                Value = v.Value
                            });
                        });
                    }
                    // The same text is passed as both message arguments, along with a resource key
                    // that identifies this rule's message.
                    ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.CheckFailed, messageVW.Value, messageVW.Value, null, null, "Community.Tsaproxy.TSARule.ValidationMessages.Name.TSARuleName", tempValues);
                }
            }

            // The parameter test itself is the abstract TSARuleParamsIsValid, so its meaning
            // depends on the derived validator.
            if (NodeValidationContext.ShouldValidateNode(node.TSARuleParameters) && NodeValidationContext.ShouldValidateNodeRule(node.TSARuleParameters, "TSARuleParams"))
            {
                if (!TSARuleParamsIsValid(node.TSARuleParameters))
                {
                    result = false;
                    IValueWrapper<string> messageVW = new StringValueWrapper("At least one TSA Rule Parameter is Required");
                    List<object> tempValues = new System.Collections.Generic.List<object>();
                    if (messageVW is StringFormatValueWrapper)
                    {
                        (messageVW as StringFormatValueWrapper).Values.ForEach(v =>
                        {
                            tempValues.Add(new
                            {
                                ValueKey = string.Empty,
                                Value = v.Value
                            });
                        });
                    }
                    // A failure is tagged ValueInvalid here, whereas the missing name is tagged
                    // CheckFailed.
                    ValidationHelper.AddValidationErrorMessage(node.TSARuleParameters, ValidationMessagesTypeEnum.ValueInvalid, messageVW.Value, messageVW.Value, null, null, "Community.Tsaproxy.TSARule.ValidationMessages.TSARuleParameters.TSARuleParams", tempValues);
                }
            }
            return result;
        }

        #endregion // Validate

        /// <summary>
        /// Derived validators decide when the parameter collection node counts as valid; OnValidate
        /// passes it the model's TSARuleParameters node.
        /// </summary>
        protected abstract bool TSARuleParamsIsValid(INode node);
    }

    /// <summary>
    /// Wraps a rule model as a single value node so it can sit inside a node tree.
    /// </summary>
    [Serializable]
    public abstract class TSARuleModelValueNodeGenerated : MVCEntityModelValueNodeBase<TSARuleModel>
    {
        #region Constructors

        public TSARuleModelValueNodeGenerated()
            : base()
        {
        }

        public TSARuleModelValueNodeGenerated(TSARuleModel value)
            : base(value)
        {
        }

        #endregion // Constructors
    }

    /// <summary>
    /// Plain node collection whose children are rule models.
    /// </summary>
    [Serializable]
    public abstract class TSARuleModelCollectionGenerated : NodeBase<TSARuleModel>
    {
    }

    /// <summary>
    /// Collection value node holding rule model value nodes.
    /// </summary>
    [Serializable]
    public abstract class TSARuleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TSARuleModelValueNode, TSARuleModel>
    {
    }
}
