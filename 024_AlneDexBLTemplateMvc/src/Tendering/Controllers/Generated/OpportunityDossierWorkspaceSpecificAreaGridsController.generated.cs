using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
	    #region Constants
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "OpportunityDossierWorkspaceSpecificAreaGrids";

        private const string VIEW_NAME = "OpportunityDossierWorkspaceSpecificAreaGrids";

        #endregion
        #region Const Nested Class AreaNames
        #endregion
        #region Const Nested Class ControllerNames
        #endregion
        #region Const Nested Class ViewNames
        #endregion
        #region Fields
        
        private OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum? _currentPerspective;
        
        private OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Represents the backing store for the DivRepliesContent property.
        /// </summary>
        protected MVCViewDiv _divRepliesContent;
        /// <summary>
        /// Represents the backing store for the DivRepliesNoResultsDiv property.
        /// </summary>
        protected MVCViewDiv _divRepliesNoResultsDiv;
        /// <summary>
        /// Represents the backing store for the TblNoResultsCreateProcedureReplyTable property.
        /// </summary>
        protected MVCViewTable _tblNoResultsCreateProcedureReplyTable;
        /// <summary>
        /// Represents the backing store for the TrNoResultsCreateProcedureReplyMessageRow property.
        /// </summary>
        protected MVCViewTableRow _trNoResultsCreateProcedureReplyMessageRow;
        /// <summary>
        /// Represents the backing store for the TdNoResultsCreateProcedureReplyMessageCell property.
        /// </summary>
        protected MVCViewTableCell _tdNoResultsCreateProcedureReplyMessageCell;
        /// <summary>
        /// Represents the backing store for the SpnNoResultsCreateProcedureReplyMessageLabel property.
        /// </summary>
        protected MVCViewSpan _spnNoResultsCreateProcedureReplyMessageLabel;
        /// <summary>
        /// Represents the backing store for the TrNoResultsCreateReplyButtonRow property.
        /// </summary>
        protected MVCViewTableRow _trNoResultsCreateReplyButtonRow;
        /// <summary>
        /// Represents the backing store for the TdNoResultsCreateReplyButtonCell property.
        /// </summary>
        protected MVCViewTableCell _tdNoResultsCreateReplyButtonCell;
        /// <summary>
        /// Represents the backing store for the BtnNoResultsCreateReply property.
        /// </summary>
        protected MVCViewButton _btnNoResultsCreateReply;
        /// <summary>
        /// Represents the backing store for the TrNoResultsPurchaseCreditsMessageRow property.
        /// </summary>
        protected MVCViewTableRow _trNoResultsPurchaseCreditsMessageRow;
        /// <summary>
        /// Represents the backing store for the TdPurchaseCreditsMessageCell property.
        /// </summary>
        protected MVCViewTableCell _tdPurchaseCreditsMessageCell;
        /// <summary>
        /// Represents the backing store for the SpnNoResultsPurchaseCreditsMessageLabel property.
        /// </summary>
        protected MVCViewSpan _spnNoResultsPurchaseCreditsMessageLabel;
        /// <summary>
        /// Represents the backing store for the SpnNoResultsRepliesCreditMessage_Space property.
        /// </summary>
        protected MVCViewSpan _spnNoResultsRepliesCreditMessage_Space;
        /// <summary>
        /// Represents the backing store for the LnkNoResultsPurchaseCreditsLink property.
        /// </summary>
        protected MVCViewLink _lnkNoResultsPurchaseCreditsLink;
        /// <summary>
        /// Represents the backing store for the DivRepliesDiv property.
        /// </summary>
        protected MVCViewDiv _divRepliesDiv;
        /// <summary>
        /// Represents the backing store for the DivRepliesDivGridHeader property.
        /// </summary>
        protected MVCViewDiv _divRepliesDivGridHeader;
        /// <summary>
        /// Represents the backing store for the DivRepliesDivTitleLabel property.
        /// </summary>
        protected MVCViewDiv _divRepliesDivTitleLabel;
        /// <summary>
        /// Represents the backing store for the BtnCreateProcedureReply property.
        /// </summary>
        protected MVCViewButton _btnCreateProcedureReply;
        /// <summary>
        /// Represents the backing store for the SpnRepliesDivTitleLabelSpan property.
        /// </summary>
        protected MVCViewSpan _spnRepliesDivTitleLabelSpan;
        /// <summary>
        /// Represents the backing store for the GrdReplies property.
        /// </summary>
        protected MVCViewGrid _grdReplies;
        /// <summary>
        /// Represents the backing store for the DivRepliesCreditMessageDiv property.
        /// </summary>
        protected MVCViewDiv _divRepliesCreditMessageDiv;
        /// <summary>
        /// Represents the backing store for the SpnRepliesCreditMessageSpan property.
        /// </summary>
        protected MVCViewSpan _spnRepliesCreditMessageSpan;
        /// <summary>
        /// Represents the backing store for the SpnRepliesCreditMessage_Space property.
        /// </summary>
        protected MVCViewSpan _spnRepliesCreditMessage_Space;
        /// <summary>
        /// Represents the backing store for the LnkPurchaseCreditsLink property.
        /// </summary>
        protected MVCViewLink _lnkPurchaseCreditsLink;
        /// <summary>
        /// Represents the backing store for the DivSalesContractsContent property.
        /// </summary>
        protected MVCViewDiv _divSalesContractsContent;
        /// <summary>
        /// Represents the backing store for the SpnTitleSalesContracts property.
        /// </summary>
        protected MVCViewSpan _spnTitleSalesContracts;
        /// <summary>
        /// Represents the backing store for the GrdSalesContracts property.
        /// </summary>
        protected MVCViewGrid _grdSalesContracts;
        /// <summary>
        /// Represents the backing store for the DivEAuctionsContent property.
        /// </summary>
        protected MVCViewDiv _divEAuctionsContent;
        /// <summary>
        /// Represents the backing store for the SpnTitleEAuctions property.
        /// </summary>
        protected MVCViewSpan _spnTitleEAuctions;
        /// <summary>
        /// Represents the backing store for the DivEAuctionsNoResultsDiv property.
        /// </summary>
        protected MVCViewDiv _divEAuctionsNoResultsDiv;
        /// <summary>
        /// Represents the backing store for the SpnEAuctionsNoResults property.
        /// </summary>
        protected MVCViewSpan _spnEAuctionsNoResults;
        /// <summary>
        /// Represents the backing store for the GrdEAuctions property.
        /// </summary>
        protected MVCViewGrid _grdEAuctions;
        /// <summary>
        /// Represents the backing store for the ScrScrollBarDetailEAuctions property.
        /// </summary>
        protected MVCViewScript _scrScrollBarDetailEAuctions;
        
        private String _repliesBlockSelectedRequestUniqueIdentifier;
        private String _repliesBlockOpportunityDossierUniqueIdentifier;
        private String _repliesBlockPPI;
        private String _repliesBlockSelectedContractNoticeUniqueIdentifier;
        private String _repliesBlockDocCreateReplyUniqueName;
        private Boolean? _repliesBlockHasTotalFeedback;
        private Boolean? _repliesBlockIsCreateReplyActionAvailable;
        private String _repliesBlockSelectedAmendmentUniqueIdentifier;
        private Int32? _repliesBlockSelectedContractNoticeCurrentVersion;
        private DateTime? _repliesBlockSelectedContractNoticeOpeningRepliesDate;
        private String _repliesBlockFindingInSelectedFolderCode;
        private OpportunityDossierWorkspaceSortingDataContract? _repliesBlockSelectedSort;
        private Boolean? _repliesBlockShowAdvancedSearch;
        private Boolean? _repliesBlockShowAdvancedSearchFields;
        private Int32? _repliesBlockSelectedFilter;
        private String _repliesBlockSelectedFolderCode;
        private String _repliesBlockGlobalKeyword;
        private String _repliesBlockNameToSearch;
        private String _repliesBlockBuyerToSearch;
        private String _repliesBlockProcedureProfileToSearchUniqueName;
        private DateTime? _repliesBlockCreateDateFromToSearch;
        private DateTime? _repliesBlockCreateDateToToSearch;
        private DateTime? _repliesBlockReplyDeadlineFromToSearch;
        private DateTime? _repliesBlockReplyDeadlineToToSearch;
        private String _repliesBlockReferenceToSearch;
        private String _repliesBlockLocationToSearch;
        private String _repliesBlockViewedByUserList;
        private String _repliesBlockViewedByUserListJSON;
        private OpportunityDossierStateDataContract? _repliesBlockStateToSearch;
        private String _repliesBlockFolderViewState;
        private String _repliesBlockDescriptionToSearch;
        private String _repliesBlockRepliedByUserList;
        private String _repliesBlockRepliedByUserListJSON;
        private OpportunityDossierStateDataContract? _repliesBlockOpportunityDossierBaseState;
        private String _salesContractsBlockRequestUniqueIdentifier;
        private String _salesContractsBlockOpportunityDossierUniqueIdentifier;
        private String _salesContractsBlockPPI;
        private String _salesContractsBlockSelectedContractNoticeUniqueIdentifier;
        private String _salesContractsBlockSelectedRequestUniqueIdentifier;
        private String _salesContractsBlockDocCreateReplyUniqueName;
        private String _salesContractsBlockFindingInSelectedFolderCode;
        private OpportunityDossierWorkspaceSortingDataContract? _salesContractsBlockSelectedSort;
        private Boolean? _salesContractsBlockShowAdvancedSearch;
        private Boolean? _salesContractsBlockShowAdvancedSearchFields;
        private Int32? _salesContractsBlockSelectedFilter;
        private String _salesContractsBlockSelectedFolderCode;
        private String _salesContractsBlockGlobalKeyword;
        private String _salesContractsBlockNameToSearch;
        private String _salesContractsBlockBuyerToSearch;
        private String _salesContractsBlockProcedureProfileToSearchUniqueName;
        private DateTime? _salesContractsBlockCreateDateFromToSearch;
        private DateTime? _salesContractsBlockCreateDateToToSearch;
        private DateTime? _salesContractsBlockReplyDeadlineFromToSearch;
        private DateTime? _salesContractsBlockReplyDeadlineToToSearch;
        private String _salesContractsBlockReferenceToSearch;
        private String _salesContractsBlockLocationToSearch;
        private String _salesContractsBlockViewedByUserList;
        private String _salesContractsBlockViewedByUserListJSON;
        private OpportunityDossierStateDataContract? _salesContractsBlockStateToSearch;
        private String _salesContractsBlockFolderViewState;
        private String _salesContractsBlockDescriptionToSearch;
        private String _salesContractsBlockRepliedByUserList;
        private String _salesContractsBlockRepliedByUserListJSON;
        private String _eAuctionInvitationsBlockOpportunityDossierUniqueIdentifier;
        private String _eAuctionInvitationsBlockFindingInSelectedFolderCode;
        private OpportunityDossierWorkspaceSortingDataContract? _eAuctionInvitationsBlockSelectedSort;
        private Boolean? _eAuctionInvitationsBlockShowAdvancedSearch;
        private Boolean? _eAuctionInvitationsBlockShowAdvancedSearchFields;
        private Int32? _eAuctionInvitationsBlockSelectedFilter;
        private String _eAuctionInvitationsBlockSelectedFolderCode;
        private String _eAuctionInvitationsBlockGlobalKeyword;
        private String _eAuctionInvitationsBlockNameToSearch;
        private String _eAuctionInvitationsBlockBuyerToSearch;
        private String _eAuctionInvitationsBlockProcedureProfileToSearchUniqueName;
        private DateTime? _eAuctionInvitationsBlockCreateDateFromToSearch;
        private DateTime? _eAuctionInvitationsBlockCreateDateToToSearch;
        private DateTime? _eAuctionInvitationsBlockReplyDeadlineFromToSearch;
        private DateTime? _eAuctionInvitationsBlockReplyDeadlineToToSearch;
        private String _eAuctionInvitationsBlockReferenceToSearch;
        private String _eAuctionInvitationsBlockLocationToSearch;
        private String _eAuctionInvitationsBlockViewedByUserList;
        private String _eAuctionInvitationsBlockViewedByUserListJSON;
        private OpportunityDossierStateDataContract? _eAuctionInvitationsBlockStateToSearch;
        private String _eAuctionInvitationsBlockFolderViewState;
        private String _eAuctionInvitationsBlockDescriptionToSearch;
        private String _eAuctionInvitationsBlockRepliedByUserList;
        private String _eAuctionInvitationsBlockRepliedByUserListJSON;
        private String _redirectToProcedureReplyDocUniqueIdentifier;
        private String _redirectToProcedureReplyPPI;
        private String _redirectToProcedureReplyInNewWindowDocUniqueIdentifier;
        private String _redirectToSalesContractDocUniqueIdentifier;
        private String _redirectToSalesContractInNewWindowDocUniqueIdentifier;
        private String _redirectToEAuctionMarket;
        private String _redirectToEAuctionExternalId;
        private String _redirectToEAuctionInNewWindowMarket;
        private String _redirectToEAuctionInNewWindowExternalId;
        private String _redirectToSalesContractProcedureReplydocUniqueIdentifier;
        private String _redirectToSalesContractProcedureReplyPPI;
        
        private List<string> availableScreenCodes;
        
        #endregion
        #region Constructors

        #endregion
        #region Properties
        /// <summary>
        /// Gets the name of the release this controller belongs to.
        /// </summary>
        /// <value>
        /// The name of the release this controller belongs to.
        /// </value>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids"; }
        }

        /// <summary>
        /// Gets or sets the block "Replies". The request unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected request unique identifier.
        /// </value>
        public String RepliesBlockSelectedRequestUniqueIdentifier
        {
            get { return _repliesBlockSelectedRequestUniqueIdentifier; }
            set { _repliesBlockSelectedRequestUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The opportunity dossier unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block opportunity dossier unique identifier.
        /// </value>
        public String RepliesBlockOpportunityDossierUniqueIdentifier
        {
            get { return _repliesBlockOpportunityDossierUniqueIdentifier; }
            set { _repliesBlockOpportunityDossierUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The P p i.
        /// </summary>
        /// <value>
        /// Stores the value for the block p p i.
        /// </value>
        public String RepliesBlockPPI
        {
            get { return _repliesBlockPPI; }
            set { _repliesBlockPPI = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The selected contract notice unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected contract notice unique identifier.
        /// </value>
        public String RepliesBlockSelectedContractNoticeUniqueIdentifier
        {
            get { return _repliesBlockSelectedContractNoticeUniqueIdentifier; }
            set { _repliesBlockSelectedContractNoticeUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The doc create reply unique name.
        /// </summary>
        /// <value>
        /// Stores the value for the block doc create reply unique name.
        /// </value>
        public String RepliesBlockDocCreateReplyUniqueName
        {
            get { return _repliesBlockDocCreateReplyUniqueName; }
            set { _repliesBlockDocCreateReplyUniqueName = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The has total feedback.
        /// </summary>
        /// <value>
        /// Stores the value for the block has total feedback.
        /// </value>
        public Boolean? RepliesBlockHasTotalFeedback
        {
            get { return _repliesBlockHasTotalFeedback; }
            set { _repliesBlockHasTotalFeedback = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The is create reply action available.
        /// </summary>
        /// <value>
        /// Stores the value for the block is create reply action available.
        /// </value>
        public Boolean? RepliesBlockIsCreateReplyActionAvailable
        {
            get { return _repliesBlockIsCreateReplyActionAvailable; }
            set { _repliesBlockIsCreateReplyActionAvailable = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The selected amendment unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected amendment unique identifier.
        /// </value>
        public String RepliesBlockSelectedAmendmentUniqueIdentifier
        {
            get { return _repliesBlockSelectedAmendmentUniqueIdentifier; }
            set { _repliesBlockSelectedAmendmentUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The selected contract notice current version.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected contract notice current version.
        /// </value>
        public Int32? RepliesBlockSelectedContractNoticeCurrentVersion
        {
            get { return _repliesBlockSelectedContractNoticeCurrentVersion; }
            set { _repliesBlockSelectedContractNoticeCurrentVersion = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Replies". The selected contract notice opening replies date.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected contract notice opening replies date.
        /// </value>
        public DateTime? RepliesBlockSelectedContractNoticeOpeningRepliesDate
        {
            get { return _repliesBlockSelectedContractNoticeOpeningRepliesDate; }
            set { _repliesBlockSelectedContractNoticeOpeningRepliesDate = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The request unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block request unique identifier.
        /// </value>
        public String SalesContractsBlockRequestUniqueIdentifier
        {
            get { return _salesContractsBlockRequestUniqueIdentifier; }
            set { _salesContractsBlockRequestUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The opportunity dossier unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block opportunity dossier unique identifier.
        /// </value>
        public String SalesContractsBlockOpportunityDossierUniqueIdentifier
        {
            get { return _salesContractsBlockOpportunityDossierUniqueIdentifier; }
            set { _salesContractsBlockOpportunityDossierUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The P p i.
        /// </summary>
        /// <value>
        /// Stores the value for the block p p i.
        /// </value>
        public String SalesContractsBlockPPI
        {
            get { return _salesContractsBlockPPI; }
            set { _salesContractsBlockPPI = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The selected contract notice unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected contract notice unique identifier.
        /// </value>
        public String SalesContractsBlockSelectedContractNoticeUniqueIdentifier
        {
            get { return _salesContractsBlockSelectedContractNoticeUniqueIdentifier; }
            set { _salesContractsBlockSelectedContractNoticeUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The selected request unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block selected request unique identifier.
        /// </value>
        public String SalesContractsBlockSelectedRequestUniqueIdentifier
        {
            get { return _salesContractsBlockSelectedRequestUniqueIdentifier; }
            set { _salesContractsBlockSelectedRequestUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "Sales Contracts". The doc create reply unique name.
        /// </summary>
        /// <value>
        /// Stores the value for the block doc create reply unique name.
        /// </value>
        public String SalesContractsBlockDocCreateReplyUniqueName
        {
            get { return _salesContractsBlockDocCreateReplyUniqueName; }
            set { _salesContractsBlockDocCreateReplyUniqueName = value; }
        }
        
        /// <summary>
        /// Gets or sets the block "EAuction Invitations". The opportunity dossier unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the block opportunity dossier unique identifier.
        /// </value>
        public String EAuctionInvitationsBlockOpportunityDossierUniqueIdentifier
        {
            get { return _eAuctionInvitationsBlockOpportunityDossierUniqueIdentifier; }
            set { _eAuctionInvitationsBlockOpportunityDossierUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToProcedureReply". The DOC unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the doc unique identifier.
        /// </value>
        public String RedirectToProcedureReplyDocUniqueIdentifier
        {
            get { return _redirectToProcedureReplyDocUniqueIdentifier; }
            set { _redirectToProcedureReplyDocUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToProcedureReply". The P p i.
        /// </summary>
        /// <value>
        /// Stores the value for the p p i.
        /// </value>
        public String RedirectToProcedureReplyPPI
        {
            get { return _redirectToProcedureReplyPPI; }
            set { _redirectToProcedureReplyPPI = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToProcedureReplyInNewWindow". The DOC unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the doc unique identifier.
        /// </value>
        public String RedirectToProcedureReplyInNewWindowDocUniqueIdentifier
        {
            get { return _redirectToProcedureReplyInNewWindowDocUniqueIdentifier; }
            set { _redirectToProcedureReplyInNewWindowDocUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToSalesContract". The DOC unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the doc unique identifier.
        /// </value>
        public String RedirectToSalesContractDocUniqueIdentifier
        {
            get { return _redirectToSalesContractDocUniqueIdentifier; }
            set { _redirectToSalesContractDocUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToSalesContractInNewWindow". The DOC unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the doc unique identifier.
        /// </value>
        public String RedirectToSalesContractInNewWindowDocUniqueIdentifier
        {
            get { return _redirectToSalesContractInNewWindowDocUniqueIdentifier; }
            set { _redirectToSalesContractInNewWindowDocUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToEAuction". The market.
        /// </summary>
        /// <value>
        /// Stores the value for the market.
        /// </value>
        public String RedirectToEAuctionMarket
        {
            get { return _redirectToEAuctionMarket; }
            set { _redirectToEAuctionMarket = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToEAuction". The external id.
        /// </summary>
        /// <value>
        /// Stores the value for the external id.
        /// </value>
        public String RedirectToEAuctionExternalId
        {
            get { return _redirectToEAuctionExternalId; }
            set { _redirectToEAuctionExternalId = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToEAuctionInNewWindow". The market.
        /// </summary>
        /// <value>
        /// Stores the value for the market.
        /// </value>
        public String RedirectToEAuctionInNewWindowMarket
        {
            get { return _redirectToEAuctionInNewWindowMarket; }
            set { _redirectToEAuctionInNewWindowMarket = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToEAuctionInNewWindow". The external id.
        /// </summary>
        /// <value>
        /// Stores the value for the external id.
        /// </value>
        public String RedirectToEAuctionInNewWindowExternalId
        {
            get { return _redirectToEAuctionInNewWindowExternalId; }
            set { _redirectToEAuctionInNewWindowExternalId = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToSalesContractProcedureReply". The DOC unique identifier.
        /// </summary>
        /// <value>
        /// Stores the value for the doc unique identifier.
        /// </value>
        public String RedirectToSalesContractProcedureReplydocUniqueIdentifier
        {
            get { return _redirectToSalesContractProcedureReplydocUniqueIdentifier; }
            set { _redirectToSalesContractProcedureReplydocUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Gets or sets the redirection information for the widget over the element "VoidRedirectToSalesContractProcedureReply". The P p i.
        /// </summary>
        /// <value>
        /// Stores the value for the p p i.
        /// </value>
        public String RedirectToSalesContractProcedureReplyPPI
        {
            get { return _redirectToSalesContractProcedureReplyPPI; }
            set { _redirectToSalesContractProcedureReplyPPI = value; }
        }
        
        /// <summary>
        /// Gets the available screen codes, creating an empty list on first use.
        /// </summary>
        /// <returns>Available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }

            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Disables the default action execution security validation and returns true.
        /// </summary>
        /// <returns>
        /// Returns true.
        /// </returns>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion
        #region Public Methods

        /// <summary>
	    /// Generated initialization method for 'divReplies'.
	    /// </summary>
        public virtual void InitializeRepliesContentElement()
        {
            if (_divRepliesContent != null)
            {
                return;
            }
            //
            // Instantiations
            //
            _divRepliesContent = new MVCViewDiv(); 

            //
            // Properties
            //
            _divRepliesContent.Controller = this;
            _divRepliesContent.Id = "divReplies";
            _divRepliesContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //
            // Child trees
            //
            
			this.InitializeRepliesNoResultsDivElement();
			_divRepliesContent.ChildElements.Add(_divRepliesNoResultsDiv);

			this.InitializeRepliesDivElement();
			_divRepliesContent.ChildElements.Add(_divRepliesDiv);
            //
            // Registration on ViewData
            //
			base.ViewData["divReplies"] = _divRepliesContent;
        }

        /// <summary>
	    /// Generated initialization method for 'divRepliesNoResultsDiv'.
	    /// </summary>
        public virtual void InitializeRepliesNoResultsDivElement()
        {
            if (_divRepliesNoResultsDiv != null)
            {
                return;
            }
            //
            // Instantiations
            //
            _divRepliesNoResultsDiv = new MVCViewDiv(); 

            //
            // Properties
            //
            _divRepliesNoResultsDiv.Controller = this;
            _divRepliesNoResultsDiv.Id = "divRepliesNoResultsDiv";
            _divRepliesNoResultsDiv.CssClass = "WorkspaceDetailGridNoResults";
            _divRepliesNoResultsDiv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!Model.Replies.HasValue || Model.Replies.Value.ChildNodesCount == 0) && Model.IsCreateReplyActionAvailable.Value.Value.Equals(true) && !Model.OpportunityDossierBaseState.Value.Equals(OpportunityDossierStateDataContract.AppealPhase) && !Model.OpportunityDossierBaseState.Value.Equals(OpportunityDossierStateDataContract.ClarificationsPhase));
            _divRepliesNoResultsDiv.ParentElement = _divRepliesContent;
            this._divRepliesNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //
            // Child trees
            //
            
			this.InitializeNoResultsCreateProcedureReplyTableElement();
			_divRepliesNoResultsDiv.ChildElements.Add(_tblNoResultsCreateProcedureReplyTable);
        }
        #endregion
        #region Protected Methods
        #endregion
        #region Nested Items
        #endregion
        #region Widget Item Templates
        #endregion
    }
}
