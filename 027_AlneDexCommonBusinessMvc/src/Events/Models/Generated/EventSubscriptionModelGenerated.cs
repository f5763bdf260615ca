/*
 * Holds the data of an event subscription as a tree of value nodes, one child node per field. The
 * nodes include text, dates, enumerated settings, a task template and several child collections.
 * The constructor creates every node, assigns it through its property and registers it as a child,
 * so the collection and task-template setters can attach their handlers. Those handlers keep a
 * back-reference id on each child model equal to this model's Id while the child belongs here, and
 * clear it when the child leaves. IsDirty combines the dirty flags of all nodes, and Clone copies
 * every value into a new EventSubscriptionModel, deep-cloning child models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// Represents event subscription model
    /// </summary>
    [Serializable]
    public abstract class EventSubscriptionModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each field holds a node object, not a raw value, and the node's Value carries the data;
        /// IsDirty dereferences every one of these fields, so none may be null once construction
        /// has finished.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _beginDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventCatalog;
        private EventSubscriptionJobTypeValueNode _jobType;
        /// <summary>
        /// The collection fields below are paired with handlers that write this model's Id into
        /// each child, so they must only be replaced through their property setters, which move the
        /// handler subscriptions.
        /// </summary>
        private RecipientOwnerModelValueNodeCollectionValueNode _recipients;
        private EventSubscriptionMarketItemModelValueNodeCollectionValueNode _markets;
        private CustomRecipientOwnerModelValueNodeCollectionValueNode _customRecipients;
        private DateEventConfigurationModelValueNodeCollectionValueNode _dateEventConfigurations;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageSubject;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBody;
        private ParametersEvaluationModeValueNode _parametersEvaluationMode;
        private Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNode _mailPriority;
        /// <summary>
        /// Unlike the collections, this single-node field tracks changes of its whole Value through
        /// TypedValueChanged rather than add and remove events.
        /// </summary>
        private UserTaskEventTemplateModelValueNode _taskTemplate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _closeTaskUID;
        private EventOwnerModelValueNodeCollectionValueNode _owners;
        private EventSubscriptionParameterModelValueNodeCollectionValueNode _parameters;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _relatedToObjectKey;
        private EventSubscriptionAttachmentModelValueNodeCollectionValueNode _attachments;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _senderEmailAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _certificateThumbprint;
        private EmailEventTypeValueNode _emailEventType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _emailContentId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isEventAdmin;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Simple nodes like this have a protected setter, so only this class or a derived one can
        /// swap the node; outside code changes the data through Name.Value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode BeginDate
        {
            get { return _beginDate; }
            protected set { _beginDate = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set { _endDate = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventCatalog
        {
            get { return _eventCatalog; }
            protected set { _eventCatalog = value; }
        }
        public virtual EventSubscriptionJobTypeValueNode JobType
        {
            get { return _jobType; }
            protected set { _jobType = value; }
        }
        //RecipientsId property is connected to this collection, DON'T use Recipients.Value = directly!!!
        public virtual RecipientOwnerModelValueNodeCollectionValueNode Recipients
        {
            get { return _recipients; }
            protected set
            {
                // Assigning the node already held is a no-op, which also keeps the handlers from
                // being subscribed twice to the same collection.
                if (_recipients == value)
                    return;
                // Unsubscribing from the old collection first means a collection dropped from this
                // model no longer rewrites ids of its items when they are later added or removed.
                if (_recipients != null)
                {
                    _recipients.AddedValueItem -= RecipientsOnAddedValueItem;
                    _recipients.RemovedValueItem -= RecipientsOnRemovedValueItem;
                }

                _recipients = value;
                // Assigning null leaves the model with no subscriptions, but IsDirty would then
                // throw on _recipients, so null is only valid as a passing state.
                if (_recipients != null)
                {
                    _recipients.AddedValueItem += RecipientsOnAddedValueItem;
                    _recipients.RemovedValueItem += RecipientsOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// When a recipient leaves the collection its back-reference is cleared to an empty long?,
        /// so the child no longer points at this subscription.
        /// </summary>
        private void RecipientsOnRemovedValueItem(RecipientOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionRecipientsId.Value = new long?();
        }
        /// <summary>
        /// The id written is whatever this.Id.Value holds at the moment of the add; for example,
        /// with Id.Value 42 the added recipient gets EventSubscriptionRecipientsId 42, and a later
        /// change of Id is not pushed to children already present.
        /// </summary>
        private void RecipientsOnAddedValueItem(RecipientOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionRecipientsId.Value = this.Id.Value;
        }
        //MarketsId property is connected to this collection, DON'T use Markets.Value = directly!!!
        public virtual EventSubscriptionMarketItemModelValueNodeCollectionValueNode Markets
        {
            get { return _markets; }
            // Same swap pattern as Recipients: skip when unchanged, detach from the old
            // collection, attach to the new one.
            protected set
            {
                if (_markets == value)
                    return;
                if (_markets != null)
                {
                    _markets.AddedValueItem -= MarketsOnAddedValueItem;
                    _markets.RemovedValueItem -= MarketsOnRemovedValueItem;
                }

                _markets = value;
                if (_markets != null)
                {
                    _markets.AddedValueItem += MarketsOnAddedValueItem;
                    _markets.RemovedValueItem += MarketsOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// Removing a market item sets its EventSubscriptionMarketsId back to null.
        /// </summary>
        private void MarketsOnRemovedValueItem(EventSubscriptionMarketItemModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionMarketsId.Value = new long?();
        }
        /// <summary>
        /// An added market item copies this model's current Id.Value, which may itself be null if
        /// the model has no id yet.
        /// </summary>
        private void MarketsOnAddedValueItem(EventSubscriptionMarketItemModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionMarketsId.Value = this.Id.Value;
        }
        //CustomRecipientsId property is connected to this collection, DON'T use CustomRecipients.Value = directly!!!
        public virtual CustomRecipientOwnerModelValueNodeCollectionValueNode CustomRecipients
        {
            get { return _customRecipients; }
            // Keeps exactly one pair of handlers on whichever CustomRecipients collection is
            // current.
            protected set
            {
                if (_customRecipients == value)
                    return;
                if (_customRecipients != null)
                {
                    _customRecipients.AddedValueItem -= CustomRecipientsOnAddedValueItem;
                    _customRecipients.RemovedValueItem -= CustomRecipientsOnRemovedValueItem;
                }

                _customRecipients = value;
                if (_customRecipients != null)
                {
                    _customRecipients.AddedValueItem += CustomRecipientsOnAddedValueItem;
                    _customRecipients.RemovedValueItem += CustomRecipientsOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// Clears the custom recipient's link to this subscription when it is removed.
        /// </summary>
        private void CustomRecipientsOnRemovedValueItem(CustomRecipientOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionCustomRecipientsId.Value = new long?();
        }
        /// <summary>
        /// Links a newly added custom recipient to this subscription by copying Id.Value into
        /// EventSubscriptionCustomRecipientsId.
        /// </summary>
        private void CustomRecipientsOnAddedValueItem(CustomRecipientOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionCustomRecipientsId.Value = this.Id.Value;
        }
        //DateEventConfigurationsId property is connected to this collection, DON'T use DateEventConfigurations.Value = directly!!!
        public virtual DateEventConfigurationModelValueNodeCollectionValueNode DateEventConfigurations
        {
            get { return _dateEventConfigurations; }
            // Identical subscription handling to the other collections, applied to the date event
            // configurations.
            protected set
            {
                if (_dateEventConfigurations == value)
                    return;
                if (_dateEventConfigurations != null)
                {
                    _dateEventConfigurations.AddedValueItem -= DateEventConfigurationsOnAddedValueItem;
                    _dateEventConfigurations.RemovedValueItem -= DateEventConfigurationsOnRemovedValueItem;
                }

                _dateEventConfigurations = value;
                if (_dateEventConfigurations != null)
                {
                    _dateEventConfigurations.AddedValueItem += DateEventConfigurationsOnAddedValueItem;
                    _dateEventConfigurations.RemovedValueItem += DateEventConfigurationsOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// A configuration removed from the collection loses its
        /// EventSubscriptionDateEventConfigurationsId value.
        /// </summary>
        private void DateEventConfigurationsOnRemovedValueItem(DateEventConfigurationModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionDateEventConfigurationsId.Value = new long?();
        }
        /// <summary>
        /// A configuration added to the collection takes this model's Id.Value as its
        /// EventSubscriptionDateEventConfigurationsId.
        /// </summary>
        private void DateEventConfigurationsOnAddedValueItem(DateEventConfigurationModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionDateEventConfigurationsId.Value = this.Id.Value;
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageSubject
        {
            get { return _messageSubject; }
            protected set { _messageSubject = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageBody
        {
            get { return _messageBody; }
            protected set { _messageBody = value; }
        }
        public virtual ParametersEvaluationModeValueNode ParametersEvaluationMode
        {
            get { return _parametersEvaluationMode; }
            protected set { _parametersEvaluationMode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNode MailPriority
        {
            get { return _mailPriority; }
            protected set { _mailPriority = value; }
        }
        //TaskTemplateId property is connected to this valueNode, DON'T use TaskTemplate.Value = directly!!!
        public virtual UserTaskEventTemplateModelValueNode TaskTemplate
        {
            get { return _taskTemplate; }
            // The handler is attached only when the incoming node has no Value at the time of
            // assignment, and detached from the outgoing node only when that node's Value is null
            // at that time.
            protected set
            {
                if (_taskTemplate == value)
                    return;
                if (_taskTemplate != null)
                {
                    // If the old node's Value is set when it is replaced, this condition is false
                    // and no unsubscribe is attempted.
                    if (_taskTemplate.Value == null)
                        _taskTemplate.TypedValueChanged -= _taskTemplate_TypedValueChanged;
                }

                _taskTemplate = value;
                if (_taskTemplate != null)
                {
                    if (_taskTemplate.Value == null)
                        _taskTemplate.TypedValueChanged += _taskTemplate_TypedValueChanged;
                }
            }
        }

        /// <summary>
        /// Runs when the task template's model is replaced, moving the back-reference from the old
        /// model to the new one in that order.
        /// </summary>
        private void _taskTemplate_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<UserTaskEventTemplateModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
        {
            // The outgoing template model is unlinked first, so a model swapped out no longer
            // claims this subscription.
            if (args.OldValue != null)
            {
                args.OldValue.EventSubscriptionTaskTemplateId.Value = null;
            }
            // The incoming model is linked to this.Id.Value; when the value is set to null only
            // the unlink step above runs.
            if (args.NewValue != null)
            {
                args.NewValue.EventSubscriptionTaskTemplateId.Value = this.Id.Value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CloseTaskUID
        {
            get { return _closeTaskUID; }
            protected set { _closeTaskUID = value; }
        }
        //OwnersId property is connected to this collection, DON'T use Owners.Value = directly!!!
        public virtual EventOwnerModelValueNodeCollectionValueNode Owners
        {
            get { return _owners; }
            // Owners uses the same handler swapping as the other collections, so replacing the
            // node through this setter moves the id maintenance with it.
            protected set
            {
                if (_owners == value)
                    return;
                if (_owners != null)
                {
                    _owners.AddedValueItem -= OwnersOnAddedValueItem;
                    _owners.RemovedValueItem -= OwnersOnRemovedValueItem;
                }

                _owners = value;
                if (_owners != null)
                {
                    _owners.AddedValueItem += OwnersOnAddedValueItem;
                    _owners.RemovedValueItem += OwnersOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// Removing an owner nulls its EventSubscriptionOwnersId.
        /// </summary>
        private void OwnersOnRemovedValueItem(EventOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionOwnersId.Value = new long?();
        }
        /// <summary>
        /// Adding an owner stamps it with this model's Id.Value at that moment.
        /// </summary>
        private void OwnersOnAddedValueItem(EventOwnerModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionOwnersId.Value = this.Id.Value;
        }
        //ParametersId property is connected to this collection, DON'T use Parameters.Value = directly!!!
        public virtual EventSubscriptionParameterModelValueNodeCollectionValueNode Parameters
        {
            get { return _parameters; }
            // Parameters follow the same subscription rules; skipping on an identical value
            // prevents duplicate handlers.
            protected set
            {
                if (_parameters == value)
                    return;
                if (_parameters != null)
                {
                    _parameters.AddedValueItem -= ParametersOnAddedValueItem;
                    _parameters.RemovedValueItem -= ParametersOnRemovedValueItem;
                }

                _parameters = value;
                if (_parameters != null)
                {
                    _parameters.AddedValueItem += ParametersOnAddedValueItem;
                    _parameters.RemovedValueItem += ParametersOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// A removed parameter is detached by setting EventSubscriptionParametersId to null.
        /// </summary>
        private void ParametersOnRemovedValueItem(EventSubscriptionParameterModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionParametersId.Value = new long?();
        }
        /// <summary>
        /// An added parameter receives this model's Id.Value as EventSubscriptionParametersId.
        /// </summary>
        private void ParametersOnAddedValueItem(EventSubscriptionParameterModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionParametersId.Value = this.Id.Value;
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RelatedToObjectKey
        {
            get { return _relatedToObjectKey; }
            protected set { _relatedToObjectKey = value; }
        }
        //AttachmentsId property is connected to this collection, DON'T use Attachments.Value = directly!!!
        public virtual EventSubscriptionAttachmentModelValueNodeCollectionValueNode Attachments
        {
            get { return _attachments; }
            // Attachments are wired the same way, so each attachment's back-reference follows its
            // membership in this collection.
            protected set
            {
                if (_attachments == value)
                    return;
                if (_attachments != null)
                {
                    _attachments.AddedValueItem -= AttachmentsOnAddedValueItem;
                    _attachments.RemovedValueItem -= AttachmentsOnRemovedValueItem;
                }

                _attachments = value;
                if (_attachments != null)
                {
                    _attachments.AddedValueItem += AttachmentsOnAddedValueItem;
                    _attachments.RemovedValueItem += AttachmentsOnRemovedValueItem;
                }
            }
        }
        /// <summary>
        /// Removing an attachment clears its EventSubscriptionAttachmentsId.
        /// </summary>
        private void AttachmentsOnRemovedValueItem(EventSubscriptionAttachmentModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionAttachmentsId.Value = new long?();
        }
        /// <summary>
        /// Adding an attachment copies this model's current Id.Value into it.
        /// </summary>
        private void AttachmentsOnAddedValueItem(EventSubscriptionAttachmentModelValueNode childNode)
        {
            childNode.Value.EventSubscriptionAttachmentsId.Value = this.Id.Value;
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SenderEmailAddress
        {
            get { return _senderEmailAddress; }
            protected set { _senderEmailAddress = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CertificateThumbprint
        {
            get { return _certificateThumbprint; }
            protected set { _certificateThumbprint = value; }
        }
        public virtual EmailEventTypeValueNode EmailEventType
        {
            get { return _emailEventType; }
            protected set { _emailEventType = value; }
        }
        /// <summary>
        /// A 64-bit integer node; Clone copies its Value as-is.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EmailContentId
        {
            get { return _emailContentId; }
            protected set { _emailContentId = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsEventAdmin
        {
            get { return _isEventAdmin; }
            protected set { _isEventAdmin = value; }
        }
        /// <summary>
        /// Activation state uses a shared base-state node type from the common library.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        /// <summary>
        /// Reports unsaved changes if the base part or any single field node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits, so evaluation stops at the first dirty node; it
                // reads every field, so a null field reached before a dirty one throws
                // NullReferenceException.
                return base.IsDirty || this._name.IsDirty || this._code.IsDirty || this._description.IsDirty || this._beginDate.IsDirty || this._endDate.IsDirty || this._eventCatalog.IsDirty || this._jobType.IsDirty || this._recipients.IsDirty || this._markets.IsDirty || this._customRecipients.IsDirty || this._dateEventConfigurations.IsDirty || this._messageSubject.IsDirty || this._messageBody.IsDirty || this._parametersEvaluationMode.IsDirty || this._mailPriority.IsDirty || this._taskTemplate.IsDirty || this._closeTaskUID.IsDirty || this._owners.IsDirty || this._parameters.IsDirty || this._relatedToObjectKey.IsDirty || this._attachments.IsDirty || this._senderEmailAddress.IsDirty || this._certificateThumbprint.IsDirty || this._emailEventType.IsDirty || this._emailContentId.IsDirty || this._isEventAdmin.IsDirty || this._activationState.IsDirty || this._uniqueIdentifier.IsDirty;
            }
        }
        /// <summary>
        /// Construction order matters: each node is assigned through its property before
        /// AddChildNode, so collection and task-template handlers are in place as soon as the node
        /// exists; the property setters are virtual, so a derived override runs here before the
        /// derived constructor body.
        /// </summary>
        public EventSubscriptionModelGenerated()
            : base()
        {
            // Each node is created empty and then added as a child, which is how the tree sees the
            // field.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);

            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);

            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);

            this.BeginDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.BeginDate);

            this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.EndDate);

            this.EventCatalog = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EventCatalog);

            this.JobType = new EventSubscriptionJobTypeValueNode();
            this.AddChildNode(this.JobType);

            // Going through the Recipients property rather than the field runs the setter that
            // subscribes RecipientsOnAddedValueItem and RecipientsOnRemovedValueItem.
            this.Recipients = new RecipientOwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Recipients);

            this.Markets = new EventSubscriptionMarketItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Markets);

            this.CustomRecipients = new CustomRecipientOwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomRecipients);

            this.DateEventConfigurations = new DateEventConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DateEventConfigurations);

            this.MessageSubject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MessageSubject);

            this.MessageBody = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MessageBody);

            this.ParametersEvaluationMode = new ParametersEvaluationModeValueNode();
            this.AddChildNode(this.ParametersEvaluationMode);

            this.MailPriority = new Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNode();
            this.AddChildNode(this.MailPriority);

            // The task template node goes through its setter, which subscribes TypedValueChanged
            // only if this new node's Value is null.
            this.TaskTemplate = new UserTaskEventTemplateModelValueNode();
            this.AddChildNode(this.TaskTemplate);

            this.CloseTaskUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CloseTaskUID);

            this.Owners = new EventOwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Owners);

            this.Parameters = new EventSubscriptionParameterModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Parameters);

            this.RelatedToObjectKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RelatedToObjectKey);

            this.Attachments = new EventSubscriptionAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Attachments);

            this.SenderEmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SenderEmailAddress);

            this.CertificateThumbprint = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CertificateThumbprint);

            this.EmailEventType = new EmailEventTypeValueNode();
            this.AddChildNode(this.EmailEventType);

            this.EmailContentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EmailContentId);

            this.IsEventAdmin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsEventAdmin);

            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);

            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);

            // The validator is set last, after all nodes it may inspect exist.
            Validator = new EventSubscriptionModelValidator();
        }
        /// <summary>
        /// The object-typed Clone copies without marking the result new, so the copy keeps the same
        /// Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Builds a fresh EventSubscriptionModel, whose own constructor supplies empty nodes, then
        /// copies values into those nodes field by field; child models are cloned with the same
        /// markAsNew flag, so marking applies through the whole tree.
        /// </summary>
        public virtual EventSubscriptionModel Clone(bool markAsNew)
        {
            // The copy is the concrete derived type even when called on a further subclass, so
            // fields added by a subclass are not copied here.
            EventSubscriptionModel cloned = new EventSubscriptionModel();
            cloned.Name.Value = this.Name.Value;
            cloned.Code.Value = this.Code.Value;
            cloned.Description.Value = this.Description.Value;
            cloned.BeginDate.Value = this.BeginDate.Value;
            cloned.EndDate.Value = this.EndDate.Value;
            cloned.EventCatalog.Value = this.EventCatalog.Value;
            cloned.JobType.Value = this.JobType.Value;
            // A collection is copied only when it has a value and at least one child; for zero
            // children the clone keeps the empty collection node its constructor made.
            if (this.Recipients.HasValue && this.Recipients.Value.ChildNodesCount > 0)
            {
                // A new container node is created for the copy so the clone never shares the
                // source's collection object.
                cloned.Recipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecipientOwnerModelValueNode>();
                foreach (var item in this.Recipients.Value)
                {
                    // Each item is deep-cloned and wrapped in a new value node; for example, three
                    // recipients give a container with three new nodes, each around a separate
                    // cloned model.
                    cloned.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (this.Markets.HasValue && this.Markets.Value.ChildNodesCount > 0)
            {
                cloned.Markets.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionMarketItemModelValueNode>();
                foreach (var item in this.Markets.Value)
                {
                    cloned.Markets.Value.AddChildNode(new EventSubscriptionMarketItemModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (this.CustomRecipients.HasValue && this.CustomRecipients.Value.ChildNodesCount > 0)
            {
                cloned.CustomRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode>();
                foreach (var item in this.CustomRecipients.Value)
                {
                    cloned.CustomRecipients.Value.AddChildNode(new CustomRecipientOwnerModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (this.DateEventConfigurations.HasValue && this.DateEventConfigurations.Value.ChildNodesCount > 0)
            {
                cloned.DateEventConfigurations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DateEventConfigurationModelValueNode>();
                foreach (var item in this.DateEventConfigurations.Value)
                {
                    cloned.DateEventConfigurations.Value.AddChildNode(new DateEventConfigurationModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            cloned.MessageSubject.Value = this.MessageSubject.Value;
            cloned.MessageBody.Value = this.MessageBody.Value;
            cloned.ParametersEvaluationMode.Value = this.ParametersEvaluationMode.Value;
            cloned.MailPriority.Value = this.MailPriority.Value;
            // The task template model is cloned when present, otherwise the clone's template value
            // is set to null.
            cloned.TaskTemplate.Value = this.TaskTemplate.HasValue ? this.TaskTemplate.Value.Clone(markAsNew) : null;
            cloned.CloseTaskUID.Value = this.CloseTaskUID.Value;
            if (this.Owners.HasValue && this.Owners.Value.ChildNodesCount > 0)
            {
                cloned.Owners.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventOwnerModelValueNode>();
                foreach (var item in this.Owners.Value)
                {
                    cloned.Owners.Value.AddChildNode(new EventOwnerModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (this.Parameters.HasValue && this.Parameters.Value.ChildNodesCount > 0)
            {
                cloned.Parameters.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionParameterModelValueNode>();
                foreach (var item in this.Parameters.Value)
                {
                    cloned.Parameters.Value.AddChildNode(new EventSubscriptionParameterModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            cloned.RelatedToObjectKey.Value = this.RelatedToObjectKey.Value;
            if (this.Attachments.HasValue && this.Attachments.Value.ChildNodesCount > 0)
            {
                cloned.Attachments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentModelValueNode>();
                foreach (var item in this.Attachments.Value)
                {
                    cloned.Attachments.Value.AddChildNode(new EventSubscriptionAttachmentModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            cloned.SenderEmailAddress.Value = this.SenderEmailAddress.Value;
            cloned.CertificateThumbprint.Value = this.CertificateThumbprint.Value;
            cloned.EmailEventType.Value = this.EmailEventType.Value;
            cloned.EmailContentId.Value = this.EmailContentId.Value;
            cloned.IsEventAdmin.Value = this.IsEventAdmin.Value;
            // Id.Value is copied after all collections have been filled, and is kept as the
            // source's id unless markAsNew replaces it below; a source with Id 42 and markAsNew
            // false gives a clone with Id 42.
            cloned.Id.Value = this.Id.Value;
            cloned.ActivationState.Value = this.ActivationState.Value;
            cloned.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            // With markAsNew the clone is flagged through MarkNew and receives a new Id, so it is
            // not mistaken for the stored original.
            if (markAsNew)
            {
                cloned.MarkNew();
                // This assigns a whole new node to Id, replacing the node whose Value was copied
                // above, rather than setting Id.Value.
                cloned.Id = GenerateRandomId();
            }
            // The caller owns the returned copy; no node in it is the same object as a node of
            // this model.
            return cloned;
        }
    }
}
