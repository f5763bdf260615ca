/*
 * Provides the abstract base for the show-interest model and its helper types. The constructor
 * builds a node tree of ten typed children and registers each one with AddChildNode. Four are
 * strings (feedback answer, notice identifier, dossier identifier, message), three are booleans
 * (send to buyer, opportunity access, feedback message), one is an Int32 message type, one is a
 * related-state node and one holds step metadata. It then attaches a ShowInterestModelValidator.
 * IsDirty combines the dirty flags of all ten children with the base flag. The value-node,
 * collection and wrapper-collection bases are completed by concrete classes in
 * ShowInterestModel.cs.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ShowInterestModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// This field stays null only until the first read. The getter stores ShowInterest as the
        /// default, so a model built with a null initAction reports ShowInterest and from then on
        /// holds it in the field.
        /// </summary>
        private ShowInterestInitActionEnum? _initAction;
        public ShowInterestInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ShowInterestInitActionEnum.ShowInterest;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Null means no perspective was given. The getter maps null to Default without storing it,
        /// so the field still tells an unset perspective apart from an explicit Default.
        /// </summary>
        private ShowInterestPerspectiveEnum? _enumCurrentPerspective = null;
        public ShowInterestPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return ShowInterestPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Like every child property here, the getter is virtual and the setter is protected.
        /// Callers outside the class hierarchy can read the node but cannot replace it.
        /// </summary>
        private StringValueNode _supplierFeedbackAnswer;
        public virtual StringValueNode SupplierFeedbackAnswer
        {
            get
            {
                return _supplierFeedbackAnswer;
            }
            protected set
            {
                _supplierFeedbackAnswer = value;
            }
        }

        private BooleanValueNode _sendToBuyer;
        public virtual BooleanValueNode SendToBuyer
        {
            get
            {
                return _sendToBuyer;
            }
            protected set
            {
                _sendToBuyer = value;
            }
        }

        private StringValueNode _contractNoticeUniqueIdentifier;
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            protected set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }

        private RelatedPPIStateValueNode _opportunityDossierInterestState;
        public virtual RelatedPPIStateValueNode OpportunityDossierInterestState
        {
            get
            {
                return _opportunityDossierInterestState;
            }
            protected set
            {
                _opportunityDossierInterestState = value;
            }
        }

        private StepMetaDataModelValueNode _interestStepMetaData;
        public virtual StepMetaDataModelValueNode InterestStepMetaData
        {
            get
            {
                return _interestStepMetaData;
            }
            protected set
            {
                _interestStepMetaData = value;
            }
        }

        private StringValueNode _interestDossierUniqueIdentifier;
        public virtual StringValueNode InterestDossierUniqueIdentifier
        {
            get
            {
                return _interestDossierUniqueIdentifier;
            }
            protected set
            {
                _interestDossierUniqueIdentifier = value;
            }
        }

        private StringValueNode _message;
        public virtual StringValueNode Message
        {
            get
            {
                return _message;
            }
            protected set
            {
                _message = value;
            }
        }

        /// <summary>
        /// The number is held as a plain Int32 node. This class does not check its range, and the
        /// validator below accepts any value.
        /// </summary>
        private Int32ValueNode _messageType;
        public virtual Int32ValueNode MessageType
        {
            get
            {
                return _messageType;
            }
            protected set
            {
                _messageType = value;
            }
        }

        private BooleanValueNode _hasOpportunityAccess;
        public virtual BooleanValueNode HasOpportunityAccess
        {
            get
            {
                return _hasOpportunityAccess;
            }
            protected set
            {
                _hasOpportunityAccess = value;
            }
        }

        private BooleanValueNode _sendFeedbackMessage;
        public virtual BooleanValueNode SendFeedbackMessage
        {
            get
            {
                return _sendFeedbackMessage;
            }
            protected set
            {
                _sendFeedbackMessage = value;
            }
        }

        /// <summary>
        /// The checks short-circuit in declaration order: the base flag first, then each child
        /// field, returning true at the first dirty one. Because the fields are read directly, all
        /// ten must be non-null. The constructor ensures this unless a subclass assigns null
        /// through a protected setter.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _supplierFeedbackAnswer.IsDirty ||
                    _sendToBuyer.IsDirty ||
                    _contractNoticeUniqueIdentifier.IsDirty ||
                    _opportunityDossierInterestState.IsDirty ||
                    _interestStepMetaData.IsDirty ||
                    _interestDossierUniqueIdentifier.IsDirty ||
                    _message.IsDirty ||
                    _messageType.IsDirty ||
                    _hasOpportunityAccess.IsDirty ||
                    _sendFeedbackMessage.IsDirty;
            }
        }

        /// <summary>
        /// Either argument may be null, which leaves the defaults to the InitAction and
        /// CurrentPerspective getters. Children are created and registered in the same order that
        /// IsDirty checks them.
        /// </summary>
        public ShowInterestModelGenerated(ShowInterestInitActionEnum? initAction, ShowInterestPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "ShowInterestModel",
                Owner = this
            };

            // Each assignment goes through the virtual property, so a subclass override would run
            // here, before the subclass constructor body. AddChildNode then receives whatever that
            // getter returns.
            SupplierFeedbackAnswer = new StringValueNode();
            AddChildNode(SupplierFeedbackAnswer);

            SendToBuyer = new BooleanValueNode();
            AddChildNode(SendToBuyer);

            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);

            OpportunityDossierInterestState = new RelatedPPIStateValueNode();
            AddChildNode(OpportunityDossierInterestState);

            InterestStepMetaData = new StepMetaDataModelValueNode();
            AddChildNode(InterestStepMetaData);

            InterestDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(InterestDossierUniqueIdentifier);

            Message = new StringValueNode();
            AddChildNode(Message);

            MessageType = new Int32ValueNode();
            AddChildNode(MessageType);

            HasOpportunityAccess = new BooleanValueNode();
            AddChildNode(HasOpportunityAccess);

            SendFeedbackMessage = new BooleanValueNode();
            AddChildNode(SendFeedbackMessage);

            // This attaches the concrete validator from ShowInterestModel.cs, which inherits its
            // only rule from the base class below.
            Validator = new ShowInterestModelValidator();
        }
    }

    [Serializable]
    public abstract class ShowInterestModelValidatorGenerated : NodeValidator<ShowInterestModel>
    {
        /// <summary>
        /// The method returns true without looking at node, so every ShowInterestModel passes
        /// unless a subclass overrides it.
        /// </summary>
        protected override Boolean OnValidate(ShowInterestModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Wraps a ShowInterestModel as a value node so it can sit inside another model's tree. Both
    /// constructors only forward to the base.
    /// </summary>
    [Serializable]
    public abstract class ShowInterestModelValueNodeGenerated : MVCModelValueNodeBase<ShowInterestModel>
    {
        public ShowInterestModelValueNodeGenerated() : base() { }
        public ShowInterestModelValueNodeGenerated(ShowInterestModel value) : base(value) { }
    }

    [Serializable]
    public abstract class ShowInterestModelCollectionGenerated : NodeBase<ShowInterestModel>
    {
    }

    /// <summary>
    /// The wrapper collection is typed on both the wrapper and the wrapped model, so every item is
    /// a ShowInterestModelValueNode holding a ShowInterestModel.
    /// </summary>
    [Serializable]
    public abstract class ShowInterestModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ShowInterestModelValueNode, ShowInterestModel>
    {
    }
}
