/*
 * Builds the per-row cells of an e-auction grid (a read-only end-date box, a state label and a
 * "being created" warning image), a script element for the e-auctions area, model defaults,
 * element cleanup and the RepliesBlock GET action of a controller. Every row element gets an id or
 * name ending in its row index, so each row's controls stay distinct on the page. The state label
 * and the warning image both read the row's ExternalId when rendered, so one of them takes the
 * place of the other. RepliesBlock stores its query arguments in _repliesBlock fields, turning
 * date strings into nullable dates. When model storage is enabled it then rebuilds the model
 * through a fixed chain of hooks before running the action body behind a before-action check.
 * CleanElements clears the cached element fields, which lets lazy initializers such as the
 * scroll-bar script build their elements again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Base;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Results;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Market;
using Fenlalio.CommonLibrary.Infrastructure;
using AlneDex.Services.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Common;
using System.Web.Configuration;
using System.Web.Routing;
using AlneDex.Mvc.Community.Base;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Creates the end-date box for one grid row. The row's item value is cast to the generated
        /// result-set model each time it is read. For row 3 both Id and Name become
        /// "dtmbEAuctionEndDate_3".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionEndDateElement(MVCViewElement eAuctionEndDateColumn, GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // One empty wrapper serves as both help text and title, so the box shows no tooltip.
            StringValueWrapper helpAndTooltipValue = new StringValueWrapper("");
            MVCViewDateTimeBox MVCViewDateTimeBox1 = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.dtmbEAuctionEndDate@");
            MVCViewDateTimeBox1.Controller = this;
            MVCViewDateTimeBox1.Id = string.Format("dtmbEAuctionEndDate_{0}",rowIdxEAuctions);
            MVCViewDateTimeBox1.Name = string.Format("dtmbEAuctionEndDate_{0}",rowIdxEAuctions);
            // The lambda reads EAuctionEndDate each time ValueNode is invoked, while the Value
            // assignment below reads it once, when the box is built.
            MVCViewDateTimeBox1.ValueNode = () => ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate;
            // Disabled, so the grid only displays the end date and never takes input for it.
            MVCViewDateTimeBox1.IsEnabled=false;
            MVCViewDateTimeBox1.ParentElement = eAuctionEndDateColumn;
            MVCViewDateTimeBox1.HelpText = helpAndTooltipValue;
            MVCViewDateTimeBox1.Title = helpAndTooltipValue;
            MVCViewDateTimeBox1.Value = ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate;
            MVCViewDateTimeBox1.Pattern = MVCViewDateBox.DatePattern.DayMonthYear;
            // The working-hours check runs once, here, under the key "item_EAuctionEndDate". Its
            // result is stored as a fixed boolean wrapper and is not recomputed later.
            MVCViewDateTimeBox1.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(MVCViewDateTimeBox1, "item_EAuctionEndDate"));
            // A node identifier is attached only when the row has a value, the end-date node
            // exists and that node is enabled. In every other case the node's NodeId is left as it
            // was.
            if (item.HasValue && ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate != null && ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate);
                // The "_txt_" infix keeps the node name apart from the box's own id. For row 3 it
                // is "dtmbEAuctionEndDate_txt_3", not "dtmbEAuctionEndDate_3".
                nodeIdentifier.Name = string.Format("dtmbEAuctionEndDate_txt_{0}", rowIdxEAuctions);
                ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionEndDate.NodeId = nodeIdentifier;
            }
            return MVCViewDateTimeBox1;
        }
        /// <summary>
        /// Creates the span that shows an auction's state label in one grid row, with the id
        /// "spnEAuctionstate_{row}".
        /// </summary>
        public virtual MVCViewSpan InitializeEAuctionstateElement(MVCViewElement eAuctionStateColumn, GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            MVCViewSpan MVCViewSpan1 = new MVCViewSpan((string)null);
            MVCViewSpan1.Controller = this;
            MVCViewSpan1.Id = string.Format("spnEAuctionstate_{0}", rowIdxEAuctions);
            // Visibility is a delegate, so it is evaluated at render time. The span shows only
            // when the row has both an EAuctionState and an ExternalId. If ExternalId is set but
            // the state is missing, neither this span nor the warning image is shown.
            MVCViewSpan1.IsVisible = new DelegateValueWrapper<bool?>(()=>(((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).EAuctionState.HasValue && ((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ExternalId.HasValue));
            MVCViewSpan1.ParentElement = eAuctionStateColumn;
            // The label text comes from GetEAuctionStateLabel. The result can be a plain or a
            // format wrapper, which decides whether the branch below runs.
            MVCViewSpan1.Text = GetEAuctionStateLabel(((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).StateLabel);
            // For a format wrapper, each format argument is copied into a data attribute as a pair
            // with an empty Label. An argument with no value becomes an empty string. For example,
            // arguments "Open" and an unset value give two pairs whose Values are "Open" and "".
            if (MVCViewSpan1.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper textWrapper = MVCViewSpan1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentence in textWrapper.Values)
                {
                    values.Add(new { Label= string.Empty, Value = (sentence.HasValue ? sentence.Value : string.Empty)});
                }
                // The list is serialized with the helper meant for HTML attributes, so the JSON
                // can sit inside the attribute value.
                MVCViewSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return MVCViewSpan1;
        }
        /// <summary>
        /// Creates a small warning icon for a grid row whose auction has no ExternalId yet. It
        /// shares the state column with the state span.
        /// </summary>
        public virtual MVCViewImage InitializeWarningNoStateElement(MVCViewElement eAuctionStateColumn, GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // The same fixed English text is used for help text and title, and it is repeated as
            // the Alt wrapper.
            StringValueWrapper helpAndTooltipValue = new StringValueWrapper("Auction is being created. Please wait...");
            MVCViewImage MVCViewImage1 = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.imgWarningNoState@Alt");
            MVCViewImage1.Controller = this;
            MVCViewImage1.Id = string.Format("imgWarningNoState_{0}", rowIdxEAuctions);
            MVCViewImage1.CssClass = "PaddingRight10";
            // This is the inverse of part of the state span's condition: the icon shows exactly
            // when ExternalId has no value.
            MVCViewImage1.IsVisible = new DelegateValueWrapper<bool?>(()=>(!((GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ExternalId.HasValue));
            MVCViewImage1.Alt = new StringValueWrapper("Auction is being created. Please wait...");
            MVCViewImage1.ParentElement = eAuctionStateColumn;
            MVCViewImage1.HelpText = helpAndTooltipValue;
            MVCViewImage1.Title = helpAndTooltipValue;
            // The image path goes through GenerateContentUrl, so the icon is resolved against the
            // application's content location rather than used as a raw relative path.
            MVCViewImage1.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
            return MVCViewImage1;
        }
        /// <summary>
        /// Builds the e-auctions script only once. While _scrScrollBarDetailEAuctions holds an
        /// element, calls do nothing, until CleanElements sets the field back to null.
        /// </summary>
        public virtual void InitializeScrollBarDetailEAuctionsElement()
        {
            if (_scrScrollBarDetailEAuctions == null)
            {
                OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated instanceElementsController = this;
                MVCViewScript MVCViewScript1 = new MVCViewScript((string)null);
                MVCViewScript1.Controller = this;
                MVCViewScript1.Id = "scrScrollBarDetailEAuctions";
                // The parent is whatever _divEAuctionsContent holds at the moment of the call, so
                // the order in which the content elements are initialized decides where the script
                // is attached.
                MVCViewScript1.ParentElement = _divEAuctionsContent;
                // The script calls refreshScripts from a jQuery ready handler, so the page's
                // client-side scripts run again once the DOM is ready.
                MVCViewScript1.Text = new StringValueWrapper("jQuery('.grdEAuctions').ready(function () { refreshScripts(); }); ");
                instanceElementsController._scrScrollBarDetailEAuctions = MVCViewScript1;
            }
        }
        /// <summary>
        /// The base elements are built first, then the replies, sales-contracts and e-auctions
        /// content blocks in that order. The after-initialize hook runs last, so it can rely on
        /// every element already existing.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            //First the content elements will be initialized once.
            InitializeRepliesContentElement();
            InitializeSalesContractsContentElement();
            InitializeEAuctionsContentElement();
            //After initializing all elements :
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns null for every key and element. Overriding this method lets a derived controller
        /// supply placeholder text for the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal= null;
            
            var perspective = Model.CurrentPerspective;
            return retVal;
        }
        /// <summary>
        /// Returns null in every case. Overriding it lets a derived controller supply help text for
        /// a key under the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal=null;
            
            var perspective = Model.CurrentPerspective;
            return retVal;
        }
        /// <summary>
        /// Returns null in every case. Overriding it lets a derived controller supply a tooltip for
        /// a key under the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal=null;
            
            var perspective = Model.CurrentPerspective;
            return retVal;
        }
        /// <summary>
        /// Sets every cached element field of the replies, sales-contracts and e-auctions areas to
        /// null, so the next initialization pass builds fresh elements. This includes the
        /// scroll-bar script, whose initializer tests that field for null.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divRepliesContent = null;
            _divRepliesNoResultsDiv = null;
            _tblNoResultsCreateProcedureReplyTable = null;
            _trNoResultsCreateProcedureReplyMessageRow = null;
            _tdNoResultsCreateProcedureReplyMessageCell = null;
            _spnNoResultsCreateProcedureReplyMessageLabel = null;
            _trNoResultsCreateReplyButtonRow = null;
            _tdNoResultsCreateReplyButtonCell = null;
            _btnNoResultsCreateReply = null;
            _trNoResultsPurchaseCreditsMessageRow = null;
            _tdPurchaseCreditsMessageCell = null;
            _spnNoResultsPurchaseCreditsMessageLabel = null;
            _spnNoResultsRepliesCreditMessage_Space = null;
            _lnkNoResultsPurchaseCreditsLink = null;
            _divRepliesDiv = null;
            _divRepliesDivGridHeader = null;
            _divRepliesDivTitleLabel = null;
            _btnCreateProcedureReply = null;
            _spnRepliesDivTitleLabelSpan = null;
            _divRepliesCreditMessageDiv = null;
            _spnRepliesCreditMessageSpan = null;
            _spnRepliesCreditMessage_Space = null;
            _lnkPurchaseCreditsLink = null;
            _divSalesContractsContent = null;
            _spnTitleSalesContracts = null;
            _divEAuctionsContent = null;
            _spnTitleEAuctions = null;
            _divEAuctionsNoResultsDiv = null;
            _spnEAuctionsNoResults = null;
            _scrScrollBarDetailEAuctions = null;
        }
        /// <summary>
        /// Each default fills a model value only when it is unset, and a value that is already set
        /// is kept. For example, an unset NumberOfResultsToShow becomes 10, while a bound 25 stays
        /// 25.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.EAuctionsTotal.HasValue)
            {
                Model.EAuctionsTotal.Value = 0;
            }
            if (!Model.IsCreateReplyActionAvailable.HasValue)
            {
                Model.IsCreateReplyActionAvailable.Value = true;
            }
            if (!Model.TotalDecimalPlaces.HasValue)
            {
                // The explicit short cast matches the short-typed decimal-places value. The
                // default gives totals two decimal places.
                Model.TotalDecimalPlaces.Value = (short)2;
            }
            if (!Model.SalesContractsTotal.HasValue)
            {
                Model.SalesContractsTotal.Value = 0;
            }
            if (!Model.NumberOfResultsToShow.HasValue)
            {
                Model.NumberOfResultsToShow.Value = 10;
            }
        }
        protected override void InitializeModelAttributes()
        {
            //Default implementation does nothing.
        }
        /// <summary>
        /// The new model takes the controller's current init action and perspective, so it matches
        /// the request being handled.
        /// </summary>
        protected override OpportunityDossierWorkspaceSpecificAreaGridsModel CreateModel()
        {
            return new OpportunityDossierWorkspaceSpecificAreaGridsModel(this._currentInitAction, this._currentPerspective);
        }
        /// <summary>
        /// This GET action receives the replies-block state as individual query arguments,
        /// including search filters, sorting and folder selection.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RepliesBlock(string selectedRequestUniqueIdentifier, string opportunityDossierUniqueIdentifier, string pPI, string selectedContractNoticeUniqueIdentifier, string docCreateReplyUniqueName, bool? hasTotalFeedback, bool? isCreateReplyActionAvailable, string selectedAmendmentUniqueIdentifier, int? selectedContractNoticeCurrentVersion, string selectedContractNoticeOpeningRepliesDate, string findingInSelectedFolderCode, OpportunityDossierWorkspaceSortingDataContract? selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields, int? selectedFilter, string selectedFolderCode, string globalKeyword, string nameToSearch, string buyerToSearch, string procedureProfileToSearchUniqueName, string createDateFromToSearch, string createDateToToSearch, string replyDeadlineFromToSearch, string replyDeadlineToToSearch, string referenceToSearch, string locationToSearch, string viewedByUserList, string viewedByUserListJSON, OpportunityDossierStateDataContract? stateToSearch, string folderViewState, string descriptionToSearch, string repliedByUserList, string repliedByUserListJSON, OpportunityDossierStateDataContract? opportunityDossierBaseState)
        {
            this._repliesBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            this._repliesBlockOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            this._repliesBlockPPI = pPI;
            this._repliesBlockSelectedContractNoticeUniqueIdentifier = selectedContractNoticeUniqueIdentifier;
            this._repliesBlockDocCreateReplyUniqueName = docCreateReplyUniqueName;
            this._repliesBlockHasTotalFeedback = hasTotalFeedback;
            this._repliesBlockIsCreateReplyActionAvailable = isCreateReplyActionAvailable;
            this._repliesBlockSelectedAmendmentUniqueIdentifier = selectedAmendmentUniqueIdentifier;
            this._repliesBlockSelectedContractNoticeCurrentVersion = selectedContractNoticeCurrentVersion;
            DateTime repliesBlockSelectedContractNoticeOpeningRepliesDate;
            // DateTime.TryParse uses the current culture and returns false for null or text it
            // cannot parse. In those cases the field is set to null instead of the request
            // failing. The same pattern is used for the four search dates below.
            if (DateTime.TryParse(selectedContractNoticeOpeningRepliesDate, out repliesBlockSelectedContractNoticeOpeningRepliesDate))
            {
                this._repliesBlockSelectedContractNoticeOpeningRepliesDate = repliesBlockSelectedContractNoticeOpeningRepliesDate;
            }
            else
            {
                this._repliesBlockSelectedContractNoticeOpeningRepliesDate = null;
            }
            this._repliesBlockFindingInSelectedFolderCode = findingInSelectedFolderCode;
            this._repliesBlockSelectedSort = selectedSort;
            this._repliesBlockShowAdvancedSearch = showAdvancedSearch;
            this._repliesBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            this._repliesBlockSelectedFilter = selectedFilter;
            this._repliesBlockSelectedFolderCode = selectedFolderCode;
            this._repliesBlockGlobalKeyword = globalKeyword;
            this._repliesBlockNameToSearch = nameToSearch;
            this._repliesBlockBuyerToSearch = buyerToSearch;
            this._repliesBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            DateTime repliesBlockCreateDateFromToSearch;
            if (DateTime.TryParse(createDateFromToSearch, out repliesBlockCreateDateFromToSearch))
            {
                this._repliesBlockCreateDateFromToSearch = repliesBlockCreateDateFromToSearch;
            }
            else
            {
                this._repliesBlockCreateDateFromToSearch = null;
            }
            DateTime repliesBlockCreateDateToToSearch;
            if (DateTime.TryParse(createDateToToSearch, out repliesBlockCreateDateToToSearch))
            {
                this._repliesBlockCreateDateToToSearch = repliesBlockCreateDateToToSearch;
            }
            else
            {
                this._repliesBlockCreateDateToToSearch = null;
            }
            DateTime repliesBlockReplyDeadlineFromToSearch;
            if (DateTime.TryParse(replyDeadlineFromToSearch, out repliesBlockReplyDeadlineFromToSearch))
            {
                this._repliesBlockReplyDeadlineFromToSearch = repliesBlockReplyDeadlineFromToSearch;
            }
            else
            {
                this._repliesBlockReplyDeadlineFromToSearch = null;
            }
            DateTime repliesBlockReplyDeadlineToToSearch;
            if (DateTime.TryParse(replyDeadlineToToSearch, out repliesBlockReplyDeadlineToToSearch))
            {
                this._repliesBlockReplyDeadlineToToSearch = repliesBlockReplyDeadlineToToSearch;
            }
            else
            {
                this._repliesBlockReplyDeadlineToToSearch = null;
            }
            this._repliesBlockReferenceToSearch = referenceToSearch;
            this._repliesBlockLocationToSearch = locationToSearch;
            this._repliesBlockViewedByUserList = viewedByUserList;
            this._repliesBlockViewedByUserListJSON = viewedByUserListJSON;
            this._repliesBlockStateToSearch = stateToSearch;
            this._repliesBlockFolderViewState = folderViewState;
            this._repliesBlockDescriptionToSearch = descriptionToSearch;
            this._repliesBlockRepliedByUserList = repliedByUserList;
            this._repliesBlockRepliedByUserListJSON = repliedByUserListJSON;
            this._repliesBlockOpportunityDossierBaseState = opportunityDossierBaseState;
            // When model storage is enabled, a brand-new model replaces the current one. Then, in
            // order, the instantiation hooks run, attributes are set up, the stored arguments are
            // applied, defaults fill the gaps left unset and the context URL is updated. Defaults
            // come after the arguments so they never overwrite a value that was passed in.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null current perspective is cast to the perspective enum value 0. Otherwise
                // its integer value is cast to the enum.
                this.Model = new OpportunityDossierWorkspaceSpecificAreaGridsModel(OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock, ((OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum)(_currentPerspective != null ? (int)_currentPerspective : 0)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessRepliesBlockBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // The action body runs only if the "RepliesBlock" before-action meta-action succeeds.
            // Otherwise a failure message is added and the view is rendered again.
            return this.ExecuteBeforeActionMetaAction("RepliesBlock") ? this.RepliesBlockInternal() : AddExecuteBeforeActionFailedMessageAndReRenderView("RepliesBlock");
        }
    }
}
