using System;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Common.Authorization;

using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Common;

using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Public model for OpportunityWorkArea model code generated partial instantition. Please don't modify this class as it will be overridden during next CodeGen perform.
    /// If you need to modify/override any of the model methods/properties please do so in 'extended' class (that will be generated one time only).
    /// </summary>
    [Serializable]
    public abstract class OpportunityWorkAreaModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Falls back to Index when no action was given, and stores that default so every later
        /// read returns the same value.
        /// </summary>
        public OpportunityWorkAreaInitActionEnum InitAction
        {
            get
            {
                // A null passed to the constructor lands here, so the Index default also covers
                // callers that pass null on purpose.
                if (!_initAction.HasValue)
                {
                    _initAction = OpportunityWorkAreaInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective is not stored. Each read returns Default until
        /// a value is set.
        /// </summary>
        public OpportunityWorkAreaPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null from the constructor or the setter maps to Default on every read.
                if (!_enumCurrentPerspective.HasValue)
                    return OpportunityWorkAreaPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Gets the current step.
        /// </summary>
        /// <value>
        /// The current step.
        /// </value>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep;  }
            // The protected setters only replace the backing field. They do not call AddChildNode,
            // so a node assigned after construction is not attached to the tree by this code.
            protected set { _currentStep = value; }
        }

        /// <summary>
        /// Gets the current contract notice.
        /// </summary>
        /// <value>
        /// The current contract notice.
        /// </value>
        public virtual ContractNoticeRefModelValueNode CurrentContractNotice
        {
            get { return _currentContractNotice;  }
            protected set { _currentContractNotice = value; }
        }

        /// <summary>
        /// Gets the request cancelation company name.
        /// </summary>
        /// <value>
        /// The request cancelation company name.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestCancelationCompanyName
        {
            get { return _requestCancelationCompanyName;  }
            protected set { _requestCancelationCompanyName = value; }
        }

        /// <summary>
        /// Gets the request cancelation date.
        /// </summary>
        /// <value>
        /// The request cancelation date.
        /// </value>
        public virtual DateTimeValueNode RequestCancelationDate
        {
            get { return _requestCancelationDate;  }
            protected set { _requestCancelationDate = value; }
        }

        /// <summary>
        /// Gets the contract notice closed for replies.
        /// </summary>
        /// <value>
        /// The contract notice closed for replies.
        /// </value>
        public virtual BooleanValueNode ContractNoticeClosedForReplies
        {
            get { return _contractNoticeClosedForReplies;  }
            protected set { _contractNoticeClosedForReplies = value; }
        }

        /// <summary>
        /// Gets the request reference.
        /// </summary>
        /// <value>
        /// The request reference.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference
        {
            get { return _requestReference;  }
            protected set { _requestReference = value; }
        }

        /// <summary>
        /// Gets the current dossier.
        /// </summary>
        /// <value>
        /// The current dossier.
        /// </value>
        public virtual OpportunityDossierModelValueNode CurrentDossier
        {
            get { return _currentDossier;  }
            protected set { _currentDossier = value; }
        }

        /// <summary>
        /// Gets the buyer dossier unique identifier.
        /// </summary>
        /// <value>
        /// The buyer dossier unique identifier.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier;  }
            protected set { _buyerDossierUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets the selected contract notice.
        /// </summary>
        /// <value>
        /// The selected contract notice.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedContractNotice
        {
            get { return _selectedContractNotice;  }
            protected set { _selectedContractNotice = value; }
        }

        /// <summary>
        /// Gets the allow create reply.
        /// </summary>
        /// <value>
        /// The allow create reply.
        /// </value>
        public virtual BooleanValueNode AllowCreateReply
        {
            get { return _allowCreateReply;  }
            protected set { _allowCreateReply = value; }
        }

        /// <summary>
        /// Gets the current ppi.
        /// </summary>
        /// <value>
        /// The current ppi.
        /// </value>
        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI
        {
            get { return _currentPPI;  }
            protected set { _currentPPI = value; }
        }

        /// <summary>
        /// Gets the time zone code.
        /// </summary>
        /// <value>
        /// The time zone code.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneCode
        {
            get { return _timeZoneCode;  }
            protected set { _timeZoneCode = value; }
        }

        /// <summary>
        /// Gets the contract notices full.
        /// </summary>
        /// <value>
        /// The contract notices full.
        /// </value>
        public virtual ContractNoticeModelValueNodeCollectionValueNode ContractNoticesFull
        {
            get { return _contractNoticesFull;  }
            protected set { _contractNoticesFull = value; }
        }

        /// <summary>
        /// Gets the contract notices.
        /// </summary>
        /// <value>
        /// The contract notices.
        /// </value>
        public virtual ContractNoticeRefModelValueNodeCollectionValueNode ContractNotices
        {
            get { return _contractNotices;  }
            protected set { _contractNotices = value; }
        }

        /// <summary>
        /// Gets the current contract notice by unique identifier.
        /// </summary>
        /// <value>
        /// The current contract notice by unique identifier.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentContractNoticeByUniqueIdentifier
        {
            get { return _currentContractNoticeByUniqueIdentifier;  }
            protected set { _currentContractNoticeByUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets the is starred.
        /// </summary>
        /// <value>
        /// The is starred.
        /// </value>
        public virtual BooleanValueNode IsStarred
        {
            get { return _isStarred;  }
            protected set { _isStarred = value; }
        }

        /// <summary>
        /// Gets the number of phases.
        /// </summary>
        /// <value>
        /// The number of phases.
        /// </value>
        public virtual Int32ValueNode NumberOfPhases
        {
            get { return _numberOfPhases;  }
            protected set { _numberOfPhases = value; }
        }

        /// <summary>
        /// Gets the opportunity dossier state.
        /// </summary>
        /// <value>
        /// The opportunity dossier state.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpportunityDossierState
        {
            get { return _opportunityDossierState;  }
            protected set { _opportunityDossierState = value; }
        }

        /// <summary>
        /// Gets the can un confirm interest.
        /// </summary>
        /// <value>
        /// The can un confirm interest.
        /// </value>
        public virtual BooleanValueNode CanUnConfirmInterest
        {
            get { return _canUnConfirmInterest;  }
            protected set { _canUnConfirmInterest = value; }
        }

        /// <summary>
        /// Gets the can confirm interest.
        /// </summary>
        /// <value>
        /// The can confirm interest.
        /// </value>
        public virtual BooleanValueNode CanConfirmInterest
        {
            get { return _canConfirmInterest;  }
            protected set { _canConfirmInterest = value; }
        }

        /// <summary>
        /// Gets the has submitted replies.
        /// </summary>
        /// <value>
        /// The has submitted replies.
        /// </value>
        public virtual BooleanValueNode HasSubmittedReplies
        {
            get { return _hasSubmittedReplies;  }
            protected set { _hasSubmittedReplies = value; }
        }

        /// <summary>
        /// Gets the number of contract notices.
        /// </summary>
        /// <value>
        /// The number of contract notices.
        /// </value>
        public virtual Int32ValueNode NumberOfContractNotices
        {
            get { return _numberOfContractNotices;  }
            protected set { _numberOfContractNotices = value; }
        }

        /// <summary>
        /// Gets the type of opportunity.
        /// </summary>
        /// <value>
        /// The type of opportunity.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TypeOfOpportunity
        {
            get { return _typeOfOpportunity;  }
            protected set { _typeOfOpportunity = value; }
        }

        /// <summary>
        /// Gets the check timestamp balance.
        /// </summary>
        /// <value>
        /// The check timestamp balance.
        /// </value>
        public virtual BooleanValueNode CheckTimestampBalance
        {
            get { return _checkTimestampBalance;  }
            protected set { _checkTimestampBalance = value; }
        }

        /// <summary>
        /// Gets the market.
        /// </summary>
        /// <value>
        /// The market.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market
        {
            get { return _market;  }
            protected set { _market = value; }
        }

        /// <summary>
        /// Gets the reply list.
        /// </summary>
        /// <value>
        /// The reply list.
        /// </value>
        public virtual OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode ReplyList
        {
            get { return _replyList;  }
            protected set { _replyList = value; }
        }

        /// <summary>
        /// Gets the replies due date.
        /// </summary>
        /// <value>
        /// The replies due date.
        /// </value>
        public virtual DateTimeValueNode RepliesDueDate
        {
            get { return _repliesDueDate;  }
            protected set { _repliesDueDate = value; }
        }

        /// <summary>
        /// Gets the request publishing date.
        /// </summary>
        /// <value>
        /// The request publishing date.
        /// </value>
        public virtual DateTimeValueNode RequestPublishingDate
        {
            get { return _requestPublishingDate;  }
            protected set { _requestPublishingDate = value; }
        }

        /// <summary>
        /// Gets the opening date.
        /// </summary>
        /// <value>
        /// The opening date.
        /// </value>
        public virtual DateTimeValueNode OpeningDate
        {
            get { return _openingDate;  }
            protected set { _openingDate = value; }
        }

        /// <summary>
        /// Gets the deadline to show interest.
        /// </summary>
        /// <value>
        /// The deadline to show interest.
        /// </value>
        public virtual DateTimeValueNode DeadlineToShowInterest
        {
            get { return _deadlineToShowInterest;  }
            protected set { _deadlineToShowInterest = value; }
        }

        /// <summary>
        /// Gets the has negotiation notice.
        /// </summary>
        /// <value>
        /// The has negotiation notice.
        /// </value>
        public virtual BooleanValueNode HasNegotiationNotice
        {
            get { return _hasNegotiationNotice;  }
            protected set { _hasNegotiationNotice = value; }
        }

        /// <summary>
        /// Gets the has negotiation auction.
        /// </summary>
        /// <value>
        /// The has negotiation auction.
        /// </value>
        public virtual BooleanValueNode HasNegotiationAuction
        {
            get { return _hasNegotiationAuction;  }
            protected set { _hasNegotiationAuction = value; }
        }

        /// <summary>
        /// Gets the is create clarification available.
        /// </summary>
        /// <value>
        /// The is create clarification available.
        /// </value>
        public virtual BooleanValueNode IsCreateClarificationAvailable
        {
            get { return _isCreateClarificationAvailable;  }
            protected set { _isCreateClarificationAvailable = value; }
        }

        /// <summary>
        /// Gets the is create errors and omissions available.
        /// </summary>
        /// <value>
        /// The is create errors and omissions available.
        /// </value>
        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable
        {
            get { return _isCreateErrorsAndOmissionsAvailable;  }
            protected set { _isCreateErrorsAndOmissionsAvailable = value; }
        }

        /// <summary>
        /// Gets the has access to contract notice.
        /// </summary>
        /// <value>
        /// The has access to contract notice.
        /// </value>
        public virtual BooleanValueNode HasAccessToContractNotice
        {
            get { return _hasAccessToContractNotice;  }
            protected set { _hasAccessToContractNotice = value; }
        }

        /// <summary>
        /// Gets the clarifications due date.
        /// </summary>
        /// <value>
        /// The clarifications due date.
        /// </value>
        public virtual DateTimeValueNode ClarificationsDueDate
        {
            get { return _clarificationsDueDate;  }
            protected set { _clarificationsDueDate = value; }
        }

        /// <summary>
        /// Gets the errors and omissions due date.
        /// </summary>
        /// <value>
        /// The errors and omissions due date.
        /// </value>
        public virtual DateTimeValueNode ErrorsAndOmissionsDueDate
        {
            get { return _errorsAndOmissionsDueDate;  }
            protected set { _errorsAndOmissionsDueDate = value; }
        }

        /// <summary>
        /// Gets the objections due date.
        /// </summary>
        /// <value>
        /// The objections due date.
        /// </value>
        public virtual DateTimeValueNode ObjectionsDueDate
        {
            get { return _objectionsDueDate;  }
            protected set { _objectionsDueDate = value; }
        }

        /// <summary>
        /// Gets the has access to manage team.
        /// </summary>
        /// <value>
        /// The has access to manage team.
        /// </value>
        public virtual BooleanValueNode HasAccessToManageTeam
        {
            get { return _hasAccessToManageTeam;  }
            protected set { _hasAccessToManageTeam = value; }
        }

        /// <summary>
        /// Gets the can change team.
        /// </summary>
        /// <value>
        /// The can change team.
        /// </value>
        public virtual BooleanValueNode CanChangeTeam
        {
            get { return _canChangeTeam;  }
            protected set { _canChangeTeam = value; }
        }

        /// <summary>
        /// Gets the is delivery panel available.
        /// </summary>
        /// <value>
        /// The is delivery panel available.
        /// </value>
        public virtual BooleanValueNode IsDeliveryPanelAvailable
        {
            get { return _isDeliveryPanelAvailable;  }
            protected set { _isDeliveryPanelAvailable = value; }
        }

        /// <summary>
        /// Gets the is create reply action available.
        /// </summary>
        /// <value>
        /// The is create reply action available.
        /// </value>
        public virtual BooleanValueNode IsCreateReplyActionAvailable
        {
            get { return _isCreateReplyActionAvailable;  }
            protected set { _isCreateReplyActionAvailable = value; }
        }

        /// <summary>
        /// Gets the originator company.
        /// </summary>
        /// <value>
        /// The originator company.
        /// </value>
        public virtual CompanyRefModelValueNode OriginatorCompany
        {
            get { return _originatorCompany;  }
            protected set { _originatorCompany = value; }
        }

        /// <summary>
        /// Gets the available companies.
        /// </summary>
        /// <value>
        /// The available companies.
        /// </value>
        public virtual CompanyRefModelValueNodeCollectionValueNode AvailableCompanies
        {
            get { return _availableCompanies;  }
            protected set { _availableCompanies = value; }
        }

        /// <summary>
        /// Gets the filtered companies.
        /// </summary>
        /// <value>
        /// The filtered companies.
        /// </value>
        public virtual CompanyRefModelValueNodeCollectionValueNode FilteredCompanies
        {
            get { return _filteredCompanies;  }
            protected set { _filteredCompanies = value; }
        }

        /// <summary>
        /// Gets the has other reply managing authorities.
        /// </summary>
        /// <value>
        /// The has other reply managing authorities.
        /// </value>
        public virtual BooleanValueNode HasOtherReplyManagingAuthorities
        {
            get { return _hasOtherReplyManagingAuthorities;  }
            protected set { _hasOtherReplyManagingAuthorities = value; }
        }

        /// <summary>
        /// Gets the buyer company name.
        /// </summary>
        /// <value>
        /// The buyer company name.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerCompanyName
        {
            get { return _buyerCompanyName;  }
            protected set { _buyerCompanyName = value; }
        }

        /// <summary>
        /// Gets the buyer company logo.
        /// </summary>
        /// <value>
        /// The buyer company logo.
        /// </value>
        public virtual BooleanValueNode BuyerCompanyLogo
        {
            get { return _buyerCompanyLogo;  }
            protected set { _buyerCompanyLogo = value; }
        }

        /// <summary>
        /// Gets the buyer company code.
        /// </summary>
        /// <value>
        /// The buyer company code.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerCompanyCode
        {
            get { return _buyerCompanyCode;  }
            protected set { _buyerCompanyCode = value; }
        }

        /// <summary>
        /// Gets the business operation name.
        /// </summary>
        /// <value>
        /// The business operation name.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName
        {
            get { return _businessOperationName;  }
            protected set { _businessOperationName = value; }
        }

        /// <summary>
        /// Gets the operation address.
        /// </summary>
        /// <value>
        /// The operation address.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OperationAddress
        {
            get { return _operationAddress;  }
            protected set { _operationAddress = value; }
        }

        /// <summary>
        /// Gets the operation country code.
        /// </summary>
        /// <value>
        /// The operation country code.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OperationCountryCode
        {
            get { return _operationCountryCode;  }
            protected set { _operationCountryCode = value; }
        }

        /// <summary>
        /// Gets the main category.
        /// </summary>
        /// <value>
        /// The main category.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategory
        {
            get { return _mainCategory;  }
            protected set { _mainCategory = value; }
        }

        /// <summary>
        /// Gets the task approval model key.
        /// </summary>
        /// <value>
        /// The task approval model key.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get { return _taskApprovalModelKey;  }
            protected set { _taskApprovalModelKey = value; }
        }

        /// <summary>
        /// Gets the current horizontal timeline.
        /// </summary>
        /// <value>
        /// The current horizontal timeline.
        /// </value>
        public virtual HorizontalTimelineModelValueNode CurrentHorizontalTimeline
        {
            get { return _currentHorizontalTimeline;  }
            protected set { _currentHorizontalTimeline = value; }
        }

        /// <summary>
        /// Gets the is full timeline available.
        /// </summary>
        /// <value>
        /// The is full timeline available.
        /// </value>
        public virtual BooleanValueNode IsFullTimelineAvailable
        {
            get { return _isFullTimelineAvailable;  }
            protected set { _isFullTimelineAvailable = value; }
        }

        /// <summary>
        /// Gets the selected amendment unique identifier.
        /// </summary>
        /// <value>
        /// The selected amendment unique identifier.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedAmendmentUniqueIdentifier
        {
            get { return _selectedAmendmentUniqueIdentifier;  }
            protected set { _selectedAmendmentUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets the selected amendment date.
        /// </summary>
        /// <value>
        /// The selected amendment date.
        /// </value>
        public virtual DateTimeValueNode SelectedAmendmentDate
        {
            get { return _selectedAmendmentDate;  }
            protected set { _selectedAmendmentDate = value; }
        }

        /// <summary>
        /// Gets the is countdown available.
        /// </summary>
        /// <value>
        /// The is countdown available.
        /// </value>
        public virtual BooleanValueNode IsCountdownAvailable
        {
            get { return _isCountdownAvailable;  }
            protected set { _isCountdownAvailable = value; }
        }

        /// <summary>
        /// Gets the no access to opportunity dossier.
        /// </summary>
        /// <value>
        /// The no access to opportunity dossier.
        /// </value>
        public virtual BooleanValueNode NoAccessToOpportunityDossier
        {
            get { return _noAccessToOpportunityDossier;  }
            protected set { _noAccessToOpportunityDossier = value; }
        }

        /// <summary>
        /// Gets the certificate required.
        /// </summary>
        /// <value>
        /// The certificate required.
        /// </value>
        public virtual BooleanValueNode CertificateRequired
        {
            get { return _certificateRequired;  }
            protected set { _certificateRequired = value; }
        }

        /// <summary>
        /// Gets the task states.
        /// </summary>
        /// <value>
        /// The task states.
        /// </value>
        public virtual UserTaskStateValueNodeCollection TaskStates
        {
            get { return _taskStates;  }
            protected set { _taskStates = value; }
        }

        /// <summary>
        /// Gets the show team alert.
        /// </summary>
        /// <value>
        /// The show team alert.
        /// </value>
        public virtual BooleanValueNode ShowTeamAlert
        {
            get { return _showTeamAlert;  }
            protected set { _showTeamAlert = value; }
        }

        /// <summary>
        /// Gets the using teams.
        /// </summary>
        /// <value>
        /// The using teams.
        /// </value>
        public virtual BooleanValueNode UsingTeams
        {
            get { return _usingTeams;  }
            protected set { _usingTeams = value; }
        }

        /// <summary>
        /// Gets the avaiable teams.
        /// </summary>
        /// <value>
        /// The avaiable teams.
        /// </value>
        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
        {
            get { return _avaiableTeams;  }
            protected set { _avaiableTeams = value; }
        }

        /// <summary>
        /// Gets the users.
        /// </summary>
        /// <value>
        /// The users.
        /// </value>
        public virtual UserRefModelValueNodeCollectionValueNode Users
        {
            get { return _users;  }
            protected set { _users = value; }
        }

        /// <summary>
        /// Gets the companies.
        /// </summary>
        /// <value>
        /// The companies.
        /// </value>
        public virtual CompanyRefModelValueNodeCollectionValueNode Companies
        {
            get { return _companies;  }
            protected set { _companies = value; }
        }

        /// <summary>
        /// Gets the company user codes.
        /// </summary>
        /// <value>
        /// The company user codes.
        /// </value>
        public virtual StringValueNodeCollection CompanyUserCodes
        {
            get { return _companyUserCodes;  }
            protected set { _companyUserCodes = value; }
        }

        /// <summary>
        /// Gets the b us.
        /// </summary>
        /// <value>
        /// The b us.
        /// </value>
        public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
        {
            get { return _bUs;  }
            protected set { _bUs = value; }
        }

        /// <summary>
        /// Gets the avaiable users groups.
        /// </summary>
        /// <value>
        /// The avaiable users groups.
        /// </value>
        public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
        {
            get { return _avaiableUsersGroups;  }
            protected set { _avaiableUsersGroups = value; }
        }

        /// <summary>
        /// Gets the current context URL.
        /// </summary>
        /// <value>
        /// The current context URL.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentContextUrl
        {
            get { return _currentContextUrl;  }
            protected set { _currentContextUrl = value; }
        }

        /// <summary>
        /// Gets the current company code.
        /// </summary>
        /// <value>
        /// The current company code.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentCompanyCode
        {
            get { return _currentCompanyCode;  }
            protected set { _currentCompanyCode = value; }
        }

        /// <summary>
        /// Gets the detail box title.
        /// </summary>
        /// <value>
        /// The detail box title.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DetailBoxTitle
        {
            get { return _detailBoxTitle;  }
            protected set { _detailBoxTitle = value; }
        }

        /// <summary>
        /// Gets the show interested modal title.
        /// </summary>
        /// <value>
        /// The show interested modal title.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ShowInterestedModalTitle
        {
            get { return _showInterestedModalTitle;  }
            protected set { _showInterestedModalTitle = value; }
        }

        /// <summary>
        /// Gets the request amendment modal title.
        /// </summary>
        /// <value>
        /// The request amendment modal title.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestAmendmentModalTitle
        {
            get { return _requestAmendmentModalTitle;  }
            protected set { _requestAmendmentModalTitle = value; }
        }

        /// <summary>
        /// Gets the is register to reply available.
        /// </summary>
        /// <value>
        /// The is register to reply available.
        /// </value>
        public virtual BooleanValueNode IsRegisterToReplyAvailable
        {
            get { return _isRegisterToReplyAvailable;  }
            protected set { _isRegisterToReplyAvailable = value; }
        }

        /// <summary>
        /// Gets the interested state label title.
        /// </summary>
        /// <value>
        /// The interested state label title.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestedStateLabelTitle
        {
            get { return _interestedStateLabelTitle;  }
            protected set { _interestedStateLabelTitle = value; }
        }

        /// <summary>
        /// Gets the limit replies to small companies.
        /// </summary>
        /// <value>
        /// The limit replies to small companies.
        /// </value>
        public virtual BooleanValueNode LimitRepliesToSmallCompanies
        {
            get { return _limitRepliesToSmallCompanies;  }
            protected set { _limitRepliesToSmallCompanies = value; }
        }

        /// <summary>
        /// Gets the is small company.
        /// </summary>
        /// <value>
        /// The is small company.
        /// </value>
        public virtual BooleanValueNode IsSmallCompany
        {
            get { return _isSmallCompany;  }
            protected set { _isSmallCompany = value; }
        }

        /// <summary>
        /// Gets the limit replies to small companies alt text.
        /// </summary>
        /// <value>
        /// The limit replies to small companies alt text.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LimitRepliesToSmallCompaniesAltText
        {
            get { return _limitRepliesToSmallCompaniesAltText;  }
            protected set { _limitRepliesToSmallCompaniesAltText = value; }
        }

        /// <summary>
        /// Gets the buy access to opportunity.
        /// </summary>
        /// <value>
        /// The buy access to opportunity.
        /// </value>
        public virtual BooleanValueNode BuyAccessToOpportunity
        {
            get { return _buyAccessToOpportunity;  }
            protected set { _buyAccessToOpportunity = value; }
        }

        /// <summary>
        /// Gets the opportunity available points.
        /// </summary>
        /// <value>
        /// The opportunity available points.
        /// </value>
        public virtual Int32ValueNode OpportunityAvailablePoints
        {
            get { return _opportunityAvailablePoints;  }
            protected set { _opportunityAvailablePoints = value; }
        }

        /// <summary>
        /// Gets the opportunity point per use.
        /// </summary>
        /// <value>
        /// The opportunity point per use.
        /// </value>
        public virtual Int32ValueNode OpportunityPointPerUse
        {
            get { return _opportunityPointPerUse;  }
            protected set { _opportunityPointPerUse = value; }
        }

        /// <summary>
        /// Gets the can only read contract notice.
        /// </summary>
        /// <value>
        /// The can only read contract notice.
        /// </value>
        public virtual BooleanValueNode CanOnlyReadContractNotice
        {
            get { return _canOnlyReadContractNotice;  }
            protected set { _canOnlyReadContractNotice = value; }
        }

        /// <summary>
        /// Gets the count down date.
        /// </summary>
        /// <value>
        /// The count down date.
        /// </value>
        public virtual DateTimeValueNode CountDownDate
        {
            get { return _countDownDate;  }
            protected set { _countDownDate = value; }
        }

        /// <summary>
        /// Gets the is e auction invitations widget available.
        /// </summary>
        /// <value>
        /// The is e auction invitations widget available.
        /// </value>
        public virtual BooleanValueNode IsEAuctionInvitationsWidgetAvailable
        {
            get { return _isEAuctionInvitationsWidgetAvailable;  }
            protected set { _isEAuctionInvitationsWidgetAvailable = value; }
        }

        /// <summary>
        /// Gets the is public contract notice link area visible.
        /// </summary>
        /// <value>
        /// The is public contract notice link area visible.
        /// </value>
        public virtual BooleanValueNode IsPublicContractNoticeLinkAreaVisible
        {
            get { return _isPublicContractNoticeLinkAreaVisible;  }
            protected set { _isPublicContractNoticeLinkAreaVisible = value; }
        }

        /// <summary>
        /// Gets the is public contract notice link visible.
        /// </summary>
        /// <value>
        /// The is public contract notice link visible.
        /// </value>
        public virtual BooleanValueNode IsPublicContractNoticeLinkVisible
        {
            get { return _isPublicContractNoticeLinkVisible;  }
            protected set { _isPublicContractNoticeLinkVisible = value; }
        }

        /// <summary>
        /// Gets the contract notice UID.
        /// </summary>
        /// <value>
        /// The contract notice UID.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractNoticeUID
        {
            get { return _contractNoticeUID;  }
            protected set { _contractNoticeUID = value; }
        }

        /// <summary>
        /// Gets the is company or company group approved.
        /// </summary>
        /// <value>
        /// The is company or company group approved.
        /// </value>
        public virtual BooleanValueNode IsCompanyOrCompanyGroupApproved
        {
            get { return _isCompanyOrCompanyGroupApproved;  }
            protected set { _isCompanyOrCompanyGroupApproved = value; }
        }

        /// <summary>
        /// Gets the messages widget model key.
        /// </summary>
        /// <value>
        /// The messages widget model key.
        /// </value>
        public virtual StringValueNodeCollection MessagesWidgetModelKey
        {
            get { return _messagesWidgetModelKey;  }
            protected set { _messagesWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the opportunity documents widget model key.
        /// </summary>
        /// <value>
        /// The opportunity documents widget model key.
        /// </value>
        public virtual StringValueNodeCollection OpportunityDocumentsWidgetModelKey
        {
            get { return _opportunityDocumentsWidgetModelKey;  }
            protected set { _opportunityDocumentsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the negotiation notices widget model key.
        /// </summary>
        /// <value>
        /// The negotiation notices widget model key.
        /// </value>
        public virtual StringValueNodeCollection NegotiationNoticesWidgetModelKey
        {
            get { return _negotiationNoticesWidgetModelKey;  }
            protected set { _negotiationNoticesWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the receipts widget model key.
        /// </summary>
        /// <value>
        /// The receipts widget model key.
        /// </value>
        public virtual StringValueNodeCollection ReceiptsWidgetModelKey
        {
            get { return _receiptsWidgetModelKey;  }
            protected set { _receiptsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the repliers list widget model key.
        /// </summary>
        /// <value>
        /// The repliers list widget model key.
        /// </value>
        public virtual StringValueNodeCollection RepliersListWidgetModelKey
        {
            get { return _repliersListWidgetModelKey;  }
            protected set { _repliersListWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the announcements widget model key.
        /// </summary>
        /// <value>
        /// The announcements widget model key.
        /// </value>
        public virtual StringValueNodeCollection AnnouncementsWidgetModelKey
        {
            get { return _announcementsWidgetModelKey;  }
            protected set { _announcementsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the clarifications widget model key.
        /// </summary>
        /// <value>
        /// The clarifications widget model key.
        /// </value>
        public virtual StringValueNodeCollection ClarificationsWidgetModelKey
        {
            get { return _clarificationsWidgetModelKey;  }
            protected set { _clarificationsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the errors and omissions widget model key.
        /// </summary>
        /// <value>
        /// The errors and omissions widget model key.
        /// </value>
        public virtual StringValueNodeCollection ErrorsAndOmissionsWidgetModelKey
        {
            get { return _errorsAndOmissionsWidgetModelKey;  }
            protected set { _errorsAndOmissionsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the objections widget model key.
        /// </summary>
        /// <value>
        /// The objections widget model key.
        /// </value>
        public virtual StringValueNodeCollection ObjectionsWidgetModelKey
        {
            get { return _objectionsWidgetModelKey;  }
            protected set { _objectionsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the tasks widget model key.
        /// </summary>
        /// <value>
        /// The tasks widget model key.
        /// </value>
        public virtual StringValueNodeCollection TasksWidgetModelKey
        {
            get { return _tasksWidgetModelKey;  }
            protected set { _tasksWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the procedure workflow view model key.
        /// </summary>
        /// <value>
        /// The procedure workflow view model key.
        /// </value>
        public virtual StringValueNodeCollection ProcedureWorkflowViewModelKey
        {
            get { return _procedureWorkflowViewModelKey;  }
            protected set { _procedureWorkflowViewModelKey = value; }
        }

        /// <summary>
        /// Gets the events widget model key.
        /// </summary>
        /// <value>
        /// The events widget model key.
        /// </value>
        public virtual StringValueNodeCollection EventsWidgetModelKey
        {
            get { return _eventsWidgetModelKey;  }
            protected set { _eventsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets the paid documents widget model key.
        /// </summary>
        /// <value>
        /// The paid documents widget model key.
        /// </value>
        public virtual StringValueNodeCollection PaidDocumentsWidgetModelKey
        {
            get { return _paidDocumentsWidgetModelKey;  }
            protected set { _paidDocumentsWidgetModelKey = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            // This is true when the base model or any one child node reports a change. The ||
            // chain stops at the first dirty node, so the nodes after it are not asked.
            get
            {
                // Every backing field is dereferenced here, so each one must be non-null. The
                // constructor assigns all of them. A subclass that sets one to null through a
                // protected setter makes this getter throw. A node added to the model must also be
                // added to this chain, or its changes will not be reported.
                return base.IsDirty ||
                    this._currentStep.IsDirty ||
                    this._currentContractNotice.IsDirty ||
                    this._requestCancelationCompanyName.IsDirty ||
                    this._requestCancelationDate.IsDirty ||
                    this._contractNoticeClosedForReplies.IsDirty ||
                    this._requestReference.IsDirty ||
                    this._currentDossier.IsDirty ||
                    this._buyerDossierUniqueIdentifier.IsDirty ||
                    this._selectedContractNotice.IsDirty ||
                    this._allowCreateReply.IsDirty ||
                    this._currentPPI.IsDirty ||
                    this._timeZoneCode.IsDirty ||
                    this._contractNoticesFull.IsDirty ||
                    this._contractNotices.IsDirty ||
                    this._currentContractNoticeByUniqueIdentifier.IsDirty ||
                    this._isStarred.IsDirty ||
                    this._numberOfPhases.IsDirty ||
                    this._opportunityDossierState.IsDirty ||
                    this._canUnConfirmInterest.IsDirty ||
                    this._canConfirmInterest.IsDirty ||
                    this._hasSubmittedReplies.IsDirty ||
                    this._numberOfContractNotices.IsDirty ||
                    this._typeOfOpportunity.IsDirty ||
                    this._checkTimestampBalance.IsDirty ||
                    this._market.IsDirty ||
                    this._replyList.IsDirty ||
                    this._repliesDueDate.IsDirty ||
                    this._requestPublishingDate.IsDirty ||
                    this._openingDate.IsDirty ||
                    this._deadlineToShowInterest.IsDirty ||
                    this._hasNegotiationNotice.IsDirty ||
                    this._hasNegotiationAuction.IsDirty ||
                    this._isCreateClarificationAvailable.IsDirty ||
                    this._isCreateErrorsAndOmissionsAvailable.IsDirty ||
                    this._hasAccessToContractNotice.IsDirty ||
                    this._clarificationsDueDate.IsDirty ||
                    this._errorsAndOmissionsDueDate.IsDirty ||
                    this._objectionsDueDate.IsDirty ||
                    this._hasAccessToManageTeam.IsDirty ||
                    this._canChangeTeam.IsDirty ||
                    this._isDeliveryPanelAvailable.IsDirty ||
                    this._isCreateReplyActionAvailable.IsDirty ||
                    this._originatorCompany.IsDirty ||
                    this._availableCompanies.IsDirty ||
                    this._filteredCompanies.IsDirty ||
                    this._hasOtherReplyManagingAuthorities.IsDirty ||
                    this._buyerCompanyName.IsDirty ||
                    this._buyerCompanyLogo.IsDirty ||
                    this._buyerCompanyCode.IsDirty ||
                    this._businessOperationName.IsDirty ||
                    this._operationAddress.IsDirty ||
                    this._operationCountryCode.IsDirty ||
                    this._mainCategory.IsDirty ||
                    this._taskApprovalModelKey.IsDirty ||
                    this._currentHorizontalTimeline.IsDirty ||
                    this._isFullTimelineAvailable.IsDirty ||
                    this._selectedAmendmentUniqueIdentifier.IsDirty ||
                    this._selectedAmendmentDate.IsDirty ||
                    this._isCountdownAvailable.IsDirty ||
                    this._noAccessToOpportunityDossier.IsDirty ||
                    this._certificateRequired.IsDirty ||
                    this._taskStates.IsDirty ||
                    this._showTeamAlert.IsDirty ||
                    this._usingTeams.IsDirty ||
                    this._avaiableTeams.IsDirty ||
                    this._users.IsDirty ||
                    this._companies.IsDirty ||
                    this._companyUserCodes.IsDirty ||
                    this._bUs.IsDirty ||
                    this._avaiableUsersGroups.IsDirty ||
                    this._currentContextUrl.IsDirty ||
                    this._currentCompanyCode.IsDirty ||
                    this._detailBoxTitle.IsDirty ||
                    this._showInterestedModalTitle.IsDirty ||
                    this._requestAmendmentModalTitle.IsDirty ||
                    this._isRegisterToReplyAvailable.IsDirty ||
                    this._interestedStateLabelTitle.IsDirty ||
                    this._limitRepliesToSmallCompanies.IsDirty ||
                    this._isSmallCompany.IsDirty ||
                    this._limitRepliesToSmallCompaniesAltText.IsDirty ||
                    this._buyAccessToOpportunity.IsDirty ||
                    this._opportunityAvailablePoints.IsDirty ||
                    this._opportunityPointPerUse.IsDirty ||
                    this._canOnlyReadContractNotice.IsDirty ||
                    this._countDownDate.IsDirty ||
                    this._isEAuctionInvitationsWidgetAvailable.IsDirty ||
                    this._isPublicContractNoticeLinkAreaVisible.IsDirty ||
                    this._isPublicContractNoticeLinkVisible.IsDirty ||
                    this._contractNoticeUID.IsDirty ||
                    this._isCompanyOrCompanyGroupApproved.IsDirty ||
                    this._messagesWidgetModelKey.IsDirty ||
                    this._opportunityDocumentsWidgetModelKey.IsDirty ||
                    this._negotiationNoticesWidgetModelKey.IsDirty ||
                    this._receiptsWidgetModelKey.IsDirty ||
                    this._repliersListWidgetModelKey.IsDirty ||
                    this._announcementsWidgetModelKey.IsDirty ||
                    this._clarificationsWidgetModelKey.IsDirty ||
                    this._errorsAndOmissionsWidgetModelKey.IsDirty ||
                    this._objectionsWidgetModelKey.IsDirty ||
                    this._tasksWidgetModelKey.IsDirty ||
                    this._procedureWorkflowViewModelKey.IsDirty ||
                    this._eventsWidgetModelKey.IsDirty ||
                    this._paidDocumentsWidgetModelKey.IsDirty;
            }
        }

        #endregion Properties

        #region Private fields

        /// <summary>
        /// This is nullable so the getter can tell "never set" apart from a chosen action and apply
        /// the Index default.
        /// </summary>
        private OpportunityWorkAreaInitActionEnum? _initAction;
        private StepMetaDataModelValueNode _currentStep;
        private ContractNoticeRefModelValueNode _currentContractNotice;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestCancelationCompanyName;
        private DateTimeValueNode _requestCancelationDate;
        private BooleanValueNode _contractNoticeClosedForReplies;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        private OpportunityDossierModelValueNode _currentDossier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedContractNotice;
        private BooleanValueNode _allowCreateReply;
        private ProcedureProfileInstanceModelValueNode _currentPPI;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneCode;
        private ContractNoticeModelValueNodeCollectionValueNode _contractNoticesFull;
        private ContractNoticeRefModelValueNodeCollectionValueNode _contractNotices;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentContractNoticeByUniqueIdentifier;
        private BooleanValueNode _isStarred;
        private Int32ValueNode _numberOfPhases;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _opportunityDossierState;
        private BooleanValueNode _canUnConfirmInterest;
        private BooleanValueNode _canConfirmInterest;
        private BooleanValueNode _hasSubmittedReplies;
        private Int32ValueNode _numberOfContractNotices;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _typeOfOpportunity;
        private BooleanValueNode _checkTimestampBalance;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
        private OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode _replyList;
        private DateTimeValueNode _repliesDueDate;
        private DateTimeValueNode _requestPublishingDate;
        private DateTimeValueNode _openingDate;
        private DateTimeValueNode _deadlineToShowInterest;
        private BooleanValueNode _hasNegotiationNotice;
        private BooleanValueNode _hasNegotiationAuction;
        private BooleanValueNode _isCreateClarificationAvailable;
        private BooleanValueNode _isCreateErrorsAndOmissionsAvailable;
        private BooleanValueNode _hasAccessToContractNotice;
        private DateTimeValueNode _clarificationsDueDate;
        private DateTimeValueNode _errorsAndOmissionsDueDate;
        private DateTimeValueNode _objectionsDueDate;
        private BooleanValueNode _hasAccessToManageTeam;
        private BooleanValueNode _canChangeTeam;
        private BooleanValueNode _isDeliveryPanelAvailable;
        private BooleanValueNode _isCreateReplyActionAvailable;
        private CompanyRefModelValueNode _originatorCompany;
        private CompanyRefModelValueNodeCollectionValueNode _availableCompanies;
        private CompanyRefModelValueNodeCollectionValueNode _filteredCompanies;
        private BooleanValueNode _hasOtherReplyManagingAuthorities;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerCompanyName;
        private BooleanValueNode _buyerCompanyLogo;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _operationAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _operationCountryCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategory;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;
        private HorizontalTimelineModelValueNode _currentHorizontalTimeline;
        private BooleanValueNode _isFullTimelineAvailable;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedAmendmentUniqueIdentifier;
        private DateTimeValueNode _selectedAmendmentDate;
        private BooleanValueNode _isCountdownAvailable;
        private BooleanValueNode _noAccessToOpportunityDossier;
        private BooleanValueNode _certificateRequired;
        private UserTaskStateValueNodeCollection _taskStates;
        private BooleanValueNode _showTeamAlert;
        private BooleanValueNode _usingTeams;
        private ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
        private UserRefModelValueNodeCollectionValueNode _users;
        private CompanyRefModelValueNodeCollectionValueNode _companies;
        private StringValueNodeCollection _companyUserCodes;
        private GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
        private UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentContextUrl;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _detailBoxTitle;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _showInterestedModalTitle;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestAmendmentModalTitle;
        private BooleanValueNode _isRegisterToReplyAvailable;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestedStateLabelTitle;
        private BooleanValueNode _limitRepliesToSmallCompanies;
        private BooleanValueNode _isSmallCompany;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _limitRepliesToSmallCompaniesAltText;
        private BooleanValueNode _buyAccessToOpportunity;
        private Int32ValueNode _opportunityAvailablePoints;
        private Int32ValueNode _opportunityPointPerUse;
        private BooleanValueNode _canOnlyReadContractNotice;
        private DateTimeValueNode _countDownDate;
        private BooleanValueNode _isEAuctionInvitationsWidgetAvailable;
        private BooleanValueNode _isPublicContractNoticeLinkAreaVisible;
        private BooleanValueNode _isPublicContractNoticeLinkVisible;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractNoticeUID;
        private BooleanValueNode _isCompanyOrCompanyGroupApproved;
        private StringValueNodeCollection _messagesWidgetModelKey;
        private StringValueNodeCollection _opportunityDocumentsWidgetModelKey;
        private StringValueNodeCollection _negotiationNoticesWidgetModelKey;
        private StringValueNodeCollection _receiptsWidgetModelKey;
        private StringValueNodeCollection _repliersListWidgetModelKey;
        private StringValueNodeCollection _announcementsWidgetModelKey;
        private StringValueNodeCollection _clarificationsWidgetModelKey;
        private StringValueNodeCollection _errorsAndOmissionsWidgetModelKey;
        private StringValueNodeCollection _objectionsWidgetModelKey;
        private StringValueNodeCollection _tasksWidgetModelKey;
        private StringValueNodeCollection _procedureWorkflowViewModelKey;
        private StringValueNodeCollection _eventsWidgetModelKey;
        private StringValueNodeCollection _paidDocumentsWidgetModelKey;
        /// <summary>
        /// This is nullable so that a missing perspective reads as Default without being stored.
        /// </summary>
        private OpportunityWorkAreaPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion Private fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityWorkAreaModelGenerated" /> class.
        /// </summary>
        /// <param name="initAction">The initialize action.</param>
        /// <param name="initPerspective">The initialize perspective.</param>
        public OpportunityWorkAreaModelGenerated(OpportunityWorkAreaInitActionEnum? initAction, OpportunityWorkAreaPerspectiveEnum? initPerspective)
        {
            // Both values may be null. The properties above turn null into Index and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node identifier is set before any child is added, so the children are attached
            // to a model that already has its name and owner.
            this.NodeId = new NodeIdentifier()
            {
                Name = "OpportunityWorkAreaModel",
                Owner = this
            };

            #region Value node initialization
            
            // Each node is created and then added right away. This way every property is non-null
            // once the constructor ends, which IsDirty depends on. The order of the AddChildNode
            // calls sets the order of the children under this model.
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);

            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);

            RequestCancelationCompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestCancelationCompanyName);

            RequestCancelationDate = new DateTimeValueNode();
            this.AddChildNode(RequestCancelationDate);

            ContractNoticeClosedForReplies = new BooleanValueNode();
            this.AddChildNode(ContractNoticeClosedForReplies);

            RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestReference);

            // CurrentDossier is created empty here. FillRequiredModelAttributes only marks its
            // fields as required once it has a value.
            CurrentDossier = new OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentDossier);

            BuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);

            SelectedContractNotice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedContractNotice);

            AllowCreateReply = new BooleanValueNode();
            this.AddChildNode(AllowCreateReply);

            CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);

            TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TimeZoneCode);

            ContractNoticesFull = new ContractNoticeModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNoticesFull);

            ContractNotices = new ContractNoticeRefModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNotices);

            CurrentContractNoticeByUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentContractNoticeByUniqueIdentifier);

            IsStarred = new BooleanValueNode();
            this.AddChildNode(IsStarred);

            NumberOfPhases = new Int32ValueNode();
            this.AddChildNode(NumberOfPhases);

            OpportunityDossierState = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OpportunityDossierState);

            CanUnConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanUnConfirmInterest);

            CanConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanConfirmInterest);

            HasSubmittedReplies = new BooleanValueNode();
            this.AddChildNode(HasSubmittedReplies);

            NumberOfContractNotices = new Int32ValueNode();
            this.AddChildNode(NumberOfContractNotices);

            TypeOfOpportunity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TypeOfOpportunity);

            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);

            Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Market);

            ReplyList = new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyList);

            RepliesDueDate = new DateTimeValueNode();
            this.AddChildNode(RepliesDueDate);

            RequestPublishingDate = new DateTimeValueNode();
            this.AddChildNode(RequestPublishingDate);

            OpeningDate = new DateTimeValueNode();
            this.AddChildNode(OpeningDate);

            DeadlineToShowInterest = new DateTimeValueNode();
            this.AddChildNode(DeadlineToShowInterest);

            HasNegotiationNotice = new BooleanValueNode();
            this.AddChildNode(HasNegotiationNotice);

            HasNegotiationAuction = new BooleanValueNode();
            this.AddChildNode(HasNegotiationAuction);

            IsCreateClarificationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);

            IsCreateErrorsAndOmissionsAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateErrorsAndOmissionsAvailable);

            HasAccessToContractNotice = new BooleanValueNode();
            this.AddChildNode(HasAccessToContractNotice);

            ClarificationsDueDate = new DateTimeValueNode();
            this.AddChildNode(ClarificationsDueDate);

            ErrorsAndOmissionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ErrorsAndOmissionsDueDate);

            ObjectionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ObjectionsDueDate);

            HasAccessToManageTeam = new BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);

            CanChangeTeam = new BooleanValueNode();
            this.AddChildNode(CanChangeTeam);

            IsDeliveryPanelAvailable = new BooleanValueNode();
            this.AddChildNode(IsDeliveryPanelAvailable);

            IsCreateReplyActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateReplyActionAvailable);

            OriginatorCompany = new CompanyRefModelValueNode();
            this.AddChildNode(OriginatorCompany);

            AvailableCompanies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableCompanies);

            FilteredCompanies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredCompanies);

            HasOtherReplyManagingAuthorities = new BooleanValueNode();
            this.AddChildNode(HasOtherReplyManagingAuthorities);

            BuyerCompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerCompanyName);

            BuyerCompanyLogo = new BooleanValueNode();
            this.AddChildNode(BuyerCompanyLogo);

            BuyerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerCompanyCode);

            BusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BusinessOperationName);

            OperationAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OperationAddress);

            OperationCountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OperationCountryCode);

            MainCategory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MainCategory);

            TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);

            CurrentHorizontalTimeline = new HorizontalTimelineModelValueNode();
            this.AddChildNode(CurrentHorizontalTimeline);

            IsFullTimelineAvailable = new BooleanValueNode();
            this.AddChildNode(IsFullTimelineAvailable);

            SelectedAmendmentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedAmendmentUniqueIdentifier);

            SelectedAmendmentDate = new DateTimeValueNode();
            this.AddChildNode(SelectedAmendmentDate);

            IsCountdownAvailable = new BooleanValueNode();
            this.AddChildNode(IsCountdownAvailable);

            NoAccessToOpportunityDossier = new BooleanValueNode();
            this.AddChildNode(NoAccessToOpportunityDossier);

            CertificateRequired = new BooleanValueNode();
            this.AddChildNode(CertificateRequired);

            TaskStates = new UserTaskStateValueNodeCollection();
            this.AddChildNode(TaskStates);

            ShowTeamAlert = new BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);

            UsingTeams = new BooleanValueNode();
            this.AddChildNode(UsingTeams);

            AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableTeams);

            Users = new UserRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Users);

            Companies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Companies);

            CompanyUserCodes = new StringValueNodeCollection();
            this.AddChildNode(CompanyUserCodes);

            BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BUs);

            AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableUsersGroups);

            CurrentContextUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentContextUrl);

            CurrentCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentCompanyCode);

            DetailBoxTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DetailBoxTitle);

            ShowInterestedModalTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ShowInterestedModalTitle);

            RequestAmendmentModalTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestAmendmentModalTitle);

            IsRegisterToReplyAvailable = new BooleanValueNode();
            this.AddChildNode(IsRegisterToReplyAvailable);

            InterestedStateLabelTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(InterestedStateLabelTitle);

            LimitRepliesToSmallCompanies = new BooleanValueNode();
            this.AddChildNode(LimitRepliesToSmallCompanies);

            IsSmallCompany = new BooleanValueNode();
            this.AddChildNode(IsSmallCompany);

            LimitRepliesToSmallCompaniesAltText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(LimitRepliesToSmallCompaniesAltText);

            BuyAccessToOpportunity = new BooleanValueNode();
            this.AddChildNode(BuyAccessToOpportunity);

            OpportunityAvailablePoints = new Int32ValueNode();
            this.AddChildNode(OpportunityAvailablePoints);

            OpportunityPointPerUse = new Int32ValueNode();
            this.AddChildNode(OpportunityPointPerUse);

            CanOnlyReadContractNotice = new BooleanValueNode();
            this.AddChildNode(CanOnlyReadContractNotice);

            CountDownDate = new DateTimeValueNode();
            this.AddChildNode(CountDownDate);

            IsEAuctionInvitationsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsEAuctionInvitationsWidgetAvailable);

            IsPublicContractNoticeLinkAreaVisible = new BooleanValueNode();
            this.AddChildNode(IsPublicContractNoticeLinkAreaVisible);

            IsPublicContractNoticeLinkVisible = new BooleanValueNode();
            this.AddChildNode(IsPublicContractNoticeLinkVisible);

            ContractNoticeUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContractNoticeUID);

            IsCompanyOrCompanyGroupApproved = new BooleanValueNode();
            this.AddChildNode(IsCompanyOrCompanyGroupApproved);

            MessagesWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(MessagesWidgetModelKey);

            OpportunityDocumentsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(OpportunityDocumentsWidgetModelKey);

            NegotiationNoticesWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(NegotiationNoticesWidgetModelKey);

            ReceiptsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(ReceiptsWidgetModelKey);

            RepliersListWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(RepliersListWidgetModelKey);

            AnnouncementsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(AnnouncementsWidgetModelKey);

            ClarificationsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(ClarificationsWidgetModelKey);

            ErrorsAndOmissionsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(ErrorsAndOmissionsWidgetModelKey);

            ObjectionsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(ObjectionsWidgetModelKey);

            TasksWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(TasksWidgetModelKey);

            ProcedureWorkflowViewModelKey = new StringValueNodeCollection();
            this.AddChildNode(ProcedureWorkflowViewModelKey);

            EventsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(EventsWidgetModelKey);

            PaidDocumentsWidgetModelKey = new StringValueNodeCollection();
            this.AddChildNode(PaidDocumentsWidgetModelKey);

            #endregion Value node initialization

           // The validator is assigned last, after all child nodes exist, so it never sees a model
           // that is only partly built.
           this.Validator = new OpportunityWorkAreaModelValidator();
        }

        #endregion Constructors

        #region FillRequiredModelAttributes

        /// <summary>
        /// This marks the dossier's Reference and Name as required. When CurrentDossier has no
        /// value, nothing is marked and no exception is raised.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // This guard is needed because CurrentDossier.Value is dereferenced below. Without a
            // value there are no Reference or Name nodes to mark.
            if (CurrentDossier.HasValue)
            {
                #region Property 'Reference' guard for if 'CurrentDossier' has value.

                // The flag is a delegate that always returns true, so the field stays required
                // whenever the attribute is read later.
                CurrentDossier.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);

                #endregion
            }

            // The second check repeats the first one. Reference and Name are marked under the same
            // condition, so either both are required or neither is.
            if (CurrentDossier.HasValue)
            {
                #region Property 'Name' guard for if 'CurrentDossier' has value.

                // As with Reference, this attribute is replaced on each call, so calling the
                // method again gives the same result.
                CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);

                #endregion
            }
        }

        #endregion FillRequiredModelAttributes
    }
}
