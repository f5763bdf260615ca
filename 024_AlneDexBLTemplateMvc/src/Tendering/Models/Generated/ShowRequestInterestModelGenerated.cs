/*
 * Provides the abstract base for the request-interest model and its helper types. It follows the
 * same pattern as ShowInterestModel in this document but has no SendToBuyer or MessageType node.
 * That leaves eight children: four strings (feedback answer, notice identifier, dossier
 * identifier, message), two booleans (opportunity access, feedback message), a related-state node
 * and step metadata. The constructor creates and registers these children and attaches a
 * ShowRequestInterestModelValidator. IsDirty combines their dirty flags with the base flag.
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
    public abstract class ShowRequestInterestModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The getter turns null into ShowInterest and stores it. Passing null to the constructor
        /// therefore has the same effect as passing ShowInterest once the property has been read.
        /// </summary>
        private ShowRequestInterestInitActionEnum? _initAction;
        public ShowRequestInterestInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ShowRequestInterestInitActionEnum.ShowInterest;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// A null value is reported as Default but never stored, so the field stays null until the
        /// setter or the constructor supplies a value.
        /// </summary>
        private ShowRequestInterestPerspectiveEnum? _enumCurrentPerspective = null;
        public ShowRequestInterestPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return ShowRequestInterestPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The getter is virtual and the setter protected, so only the class hierarchy can replace
        /// this node. The same holds for every child property below.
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

        /// <summary>
        /// This child uses the same related-state node type as the matching property in
        /// ShowInterestModel, so code that reads one model's state can read the other's.
        /// </summary>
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
        /// IsDirty lists exactly the eight child fields created in the constructor. A child added
        /// to the constructor must also be added here, or changes to it will not make the model
        /// dirty. Each field must be non-null when this runs.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _supplierFeedbackAnswer.IsDirty ||
                    _contractNoticeUniqueIdentifier.IsDirty ||
                    _opportunityDossierInterestState.IsDirty ||
                    _interestStepMetaData.IsDirty ||
                    _interestDossierUniqueIdentifier.IsDirty ||
                    _message.IsDirty ||
                    _hasOpportunityAccess.IsDirty ||
                    _sendFeedbackMessage.IsDirty;
            }
        }

        /// <summary>
        /// The nullable arguments are stored as given. The defaults for a null value come from the
        /// property getters, not from this constructor.
        /// </summary>
        public ShowRequestInterestModelGenerated(ShowRequestInterestInitActionEnum? initAction, ShowRequestInterestPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "ShowRequestInterestModel",
                Owner = this
            };

            // Every child is assigned through its virtual property and then registered with
            // AddChildNode. A node assigned later through a protected setter is not registered by
            // this class.
            SupplierFeedbackAnswer = new StringValueNode();
            AddChildNode(SupplierFeedbackAnswer);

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

            HasOpportunityAccess = new BooleanValueNode();
            AddChildNode(HasOpportunityAccess);

            SendFeedbackMessage = new BooleanValueNode();
            AddChildNode(SendFeedbackMessage);

            // The validator comes from the concrete class ShowRequestInterestModelValidator rather
            // than the abstract base below, so the model always gets an instantiable validator.
            Validator = new ShowRequestInterestModelValidator();
        }
    }

    [Serializable]
    public abstract class ShowRequestInterestModelValidatorGenerated : NodeValidator<ShowRequestInterestModel>
    {
        /// <summary>
        /// The parameter is unused and the result is always true, so validation of this model never
        /// fails here.
        /// </summary>
        protected override Boolean OnValidate(ShowRequestInterestModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Wraps a ShowRequestInterestModel as a value node. The parameterless constructor gives an
    /// empty wrapper, and the other wraps the given model.
    /// </summary>
    [Serializable]
    public abstract class ShowRequestInterestModelValueNodeGenerated : MVCModelValueNodeBase<ShowRequestInterestModel>
    {
        public ShowRequestInterestModelValueNodeGenerated() : base() { }
        public ShowRequestInterestModelValueNodeGenerated(ShowRequestInterestModel value) : base(value) { }
    }

    [Serializable]
    public abstract class ShowRequestInterestModelCollectionGenerated : NodeBase<ShowRequestInterestModel>
    {
    }

    [Serializable]
    public abstract class ShowRequestInterestModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ShowRequestInterestModelValueNode, ShowRequestInterestModel>
    {
    }
}
