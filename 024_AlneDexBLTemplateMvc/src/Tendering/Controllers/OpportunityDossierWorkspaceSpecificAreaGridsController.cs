/*
 * Customizes the grids of an opportunity dossier workspace. The replies, sales contracts and
 * e-auction block actions each follow the same steps: set AvoidInitializingElements, run the base
 * block, copy the block's incoming values into Model, fetch rows through a service client, then
 * initialize that block's content div and render it to an HTML writer before returning an
 * EmptyResult. The per-row Initialize overrides read Model data filled earlier in the same
 * request, such as AmendmentReplies, SalesContractsReplies, HasTotalFeedback and PointPerUse, to
 * set text, CSS classes, visibility and click targets. CreateReply and the same-window redirects
 * call saveModelinQueryString first, so CurrentContextUrl carries the workspace search state to
 * the target page; the new-window redirects skip that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The Initialize and block overrides call their base implementation first and then only adjust
    /// the returned element or the Model. The redirect overrides build their targets on their own,
    /// without calling the base.
    /// </summary>
    public class OpportunityDossierWorkspaceSpecificAreaGridsController: OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated
    {
        #region No results messages

        public override void InitializeNoResultsCreateProcedureReplyMessageLabelElement()
        {
            base.InitializeNoResultsCreateProcedureReplyMessageLabelElement();
            // Replaces the base text with the shared create-reply sentence. Nothing is formatted
            // into it.
            _spnNoResultsCreateProcedureReplyMessageLabel.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.CreateProcedureReplyWorkspaceDetailLbl.Value);
        }

        public override void InitializeNoResultsPurchaseCreditsMessageLabelElement()
        {
            base.InitializeNoResultsPurchaseCreditsMessageLabelElement();
            // Formats the credit cost into the sentence's placeholder. For example, a PointPerUse
            // of 5 turns {0} into 5. RepliesBlockInternal fills Model.PointPerUse from the credit
            // lookup before it initializes the content.
            _spnNoResultsPurchaseCreditsMessageLabel.Text = new StringValueWrapper(string.Format(BusinessLineSentences.TenderingMessages.PurchaseCreditsWorkspaceDetailLbl.Value, Model.PointPerUse.Value));
        }

        public override void InitializeRepliesCreditMessageDivElement()
        {
            base.InitializeRepliesCreditMessageDivElement();
            // Uses the same sentence and the same PointPerUse value as the no-results purchase
            // label, so both show identical text.
            _spnRepliesCreditMessageSpan.Text = new StringValueWrapper(string.Format(BusinessLineSentences.TenderingMessages.PurchaseCreditsWorkspaceDetailLbl.Value, Model.PointPerUse.Value));
        }

        #endregion
        
        #region Replies

        /// <summary>
        /// Sets the buyer feedback cell of a reply row to the translated buyer state. This happens
        /// only when three conditions hold: the session has total feedback active,
        /// Model.HasTotalFeedback is true, and the buyer state is Awarded or AwardPending. In every
        /// other case the element built by the base is returned unchanged.
        /// </summary>
        public override MVCViewSpan InitializeReplyBuyerFeedbackSpanElement(MVCViewElement replyBuyerFeedbackColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            // The base text stays unless all checks below pass. For an Awarded row, the sentence
            // key looked up is CommonBusiness.Events.BuyerState.Awarded in the Status scope, built
            // by appending the enum name to the prefix.
            var element = base.InitializeReplyBuyerFeedbackSpanElement(replyBuyerFeedbackColColumn, item, rowIdxReplies);

            // if total is inactive hide the labels
            if (!CurrentUserContext.SessionResourceProvider.TotalFeedbackIsActive)
                return element;

            // if does not have total feedback hide the labels
            if(Model.HasTotalFeedback == null || Model.HasTotalFeedback.Value != true)
                return element;

            // set string to null, so that we run always through translator
            IValueWrapper<string> valueWrapper = null;


            // if buyer state is awarded or award pending, will try to get translation of state
            if (item.Value.BuyerState.Value == BuyerStateDataContract.Awarded || item.Value.BuyerState.Value == BuyerStateDataContract.AwardPending)
            {
                // will get translation based on state 
                valueWrapper = new StringValueWrapper(TranslatorManager.GetSentenceValue("CommonBusiness.Events.BuyerState." + item.Value.BuyerState.Value.ToString(), SentenceTypeDataContract.Status));

                // apply technical feddback letter
                element.Text = valueWrapper;
            }

            // A null HasTotalFeedback counts the same as false, so that row keeps the base text.
            return element;
        }

        /// <summary>
        /// Title companion of the feedback cell, guarded by the same three conditions. Instead of a
        /// translated state, it shows a fixed title sentence and switches the cell to the
        /// left-aligned italic style.
        /// </summary>
        public override MVCViewSpan InitializeReplyBuyerFeedbackTitleSpanElement(MVCViewElement replyBuyerFeedbackColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            var element = base.InitializeReplyBuyerFeedbackTitleSpanElement(replyBuyerFeedbackColColumn, item, rowIdxReplies);

            // if total is inactive hide the labels
            if (!CurrentUserContext.SessionResourceProvider.TotalFeedbackIsActive)
                return element;

            // if does not have total feedback hide the labels
            if (Model.HasTotalFeedback == null || Model.HasTotalFeedback.Value != true)
                return element;

            // set string to null, so that we run always through translator
            IValueWrapper<string> valueWrapper = null;


            // show legend if buyer state is Awarded or AwardPending
            if ( item.Value.BuyerState.Value == BuyerStateDataContract.Awarded || item.Value.BuyerState.Value.Equals(BuyerStateDataContract.AwardPending))
            {
                valueWrapper = new StringValueWrapper(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceDetailBuyerFeedbackTitle.Value);
                element.Text = valueWrapper;
                // This is the same italic class that InitializeReplyStateElement gives to Created
                // replies.
                element.CssClass = "WorkspaceRepliesGridColumnLeftItalic";     


            }

            return element;
        }

        /// <summary>
        /// Chooses the state cell style from the reply's base state: Created gets italic, Awarded
        /// gets bold, and any other state gets normal. Only the CSS class changes; the base text is
        /// kept.
        /// </summary>
        public override MVCViewSpan InitializeReplyStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            var element = base.InitializeReplyStateElement(parent, item, rowIdxReplies);
            if (item.Value.BaseState.Value == ReplyStateDataContract.Created)
            {
                element.CssClass = "WorkspaceRepliesGridColumnLeftItalic";
            }
            else if (item.Value.BaseState.Value.Equals(ReplyStateDataContract.Awarded))
            {
                element.CssClass = "WorkspaceRepliesGridColumnLeftBold";
            }
            else
            {
                element.CssClass = "WorkspaceRepliesGridColumnLeftNormal";
            }
            return element;
        }

        /// <summary>
        /// Renders the replies block, and the order of steps matters. The incoming identifiers are
        /// copied into Model before GetReplies, because GetReplies only calls the service when they
        /// have values. The amendment list is built from the loaded replies before the content is
        /// initialized, because InitializeAmendmentElement reads it.
        /// </summary>
        protected override ActionResult RepliesBlockInternal()
        {
            // Raised before the base block runs; the elements are initialized explicitly further
            // down, once Model is complete.
            AvoidInitializingElements = true;
            base.RepliesBlockInternal();

            Model.OpportunityDossierUniqueIdentifier.Value = RepliesBlockOpportunityDossierUniqueIdentifier;
            Model.SelectedRequestUniqueIdentifier.Value = RepliesBlockSelectedRequestUniqueIdentifier;
            Model.DocCreateReplyUniqueName.Value = RepliesBlockDocCreateReplyUniqueName;

            // Looks up the credit details tied to the reply submit action key. Balance becomes
            // AvailablePoints, and Credit becomes PointPerUse, which the credit message labels
            // format into their text.
            var creditInfo = CreditManagementHelper.GetCreditDetailsByAction(this, "ViewAction.BusinessLine.BusinessLine.Tendering.DeliveryPanel.Reply.Submit");
            Model.AvailablePoints.Value = creditInfo.Balance;
            Model.PointPerUse.Value = creditInfo.Credit;
            // The feedback overrides check this value on every reply row.
            Model.HasTotalFeedback.Value = RepliesBlockHasTotalFeedback;

            // Runs only after the dossier and request identifiers are set above, since GetReplies
            // reads them from Model.
            GetReplies();

            // These values are copied after the replies are loaded; the amendment loop below reads
            // the contract notice version and opening date.
            Model.PPI.Value = RepliesBlockPPI;
            Model.SelectedContractNoticeUniqueIdentifier.Value = RepliesBlockSelectedContractNoticeUniqueIdentifier;
            Model.SelectedContractNoticeCurrentVersion.Value = RepliesBlockSelectedContractNoticeCurrentVersion;
            Model.SelectedContractNoticeOpeningRepliesDate.Value = RepliesBlockSelectedContractNoticeOpeningRepliesDate;

            // Lists the replies that can still be amended. A reply qualifies when it was made
            // against an older contract notice version, the replies opening date is unset or still
            // in the future (compared in UTC), and the reply is not Awarded. Example: current
            // version 3, a reply on version 2, opening tomorrow, state Created is listed; the same
            // reply in state Awarded is not.
            if (Model.Replies.HasValue && Model.Replies.Value != null && Model.Replies.ChildNodesCount > 0)
            {
                // A new collection is created on each call, so the list holds only this request's
                // replies.
                Model.AmendmentReplies.Value = new NodeBase<StringValueNode>();
                foreach (var teste1 in Model.Replies.Value)
                {
                    if (Model.SelectedContractNoticeCurrentVersion.Value > teste1.ContractNoticeVersion.Value)
                    {
                        if ((!Model.SelectedContractNoticeOpeningRepliesDate.HasValue
                            || Model.SelectedContractNoticeOpeningRepliesDate.Value == null
                            || DateTime.UtcNow < Model.SelectedContractNoticeOpeningRepliesDate.Value)
                            && teste1.BaseState.Value != ReplyStateDataContract.Awarded)
                        {
                            // Only the reply's unique identifier is stored;
                            // InitializeAmendmentElement matches rows against this value.
                            Model.AmendmentReplies.Value.AddChildNode(new StringValueNode(teste1.UniqueIdentifier));
                        }
                    }
                }
            }



            // Copied before the content is initialized so the elements built next see the final
            // Model.
            Model.IsCreateReplyActionAvailable.Value = RepliesBlockIsCreateReplyActionAvailable;
            Model.SelectedAmendmentUniqueIdentifier.Value = RepliesBlockSelectedAmendmentUniqueIdentifier;

            // The content tree is built only now, with Model filled. Its markup goes out through
            // the writer, not through the returned result.
            InitializeRepliesContentElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divRepliesContent.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Loads up to NumberOfResultsToShow replies for the dossier and the selected request.
        /// Nothing happens if the dossier, count or request value is missing. When the service
        /// returns no rows, Model.Replies and TotalDecimalPlaces keep their earlier values.
        /// </summary>
        private void GetReplies()
        {
            if (Model.OpportunityDossierUniqueIdentifier.HasValue && Model.NumberOfResultsToShow.HasValue && Model.SelectedRequestUniqueIdentifier.HasValue)
            {
                // The client is disposed when the using block ends, after the response has been
                // read.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new GetProcedureReplyByOpportunityDossierRequestMessage(CurrentUserContext)
                    {
                        OpportunityDossierUniqueIdentifier = Model.OpportunityDossierUniqueIdentifier.Value,
                        NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value,
                        RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier
                    };

                    var response = client.GetProcedureReplyByOpportunityDossier(request);
                    if (response.ReplysResult != null && response.ReplysResult.Count > 0)
                    {
                        // The adapter gets the current Replies value as its target together with
                        // the service rows; TotalDecimalPlaces is taken from the same response.
                        Model.Replies.Value = TenderingModelsAdapter.Transform(Model.Replies.Value, response.ReplysResult);
                        Model.TotalDecimalPlaces.Value = response.TotalDecimalPlaces;
                    }
                }
            }
        }


        #endregion

        #region SalesContracts

        /// <summary>
        /// Renders the sales contracts block for the selected request. It loads the contracts,
        /// derives the total and currency from them and translates each state. It then fetches, in
        /// one call, the replies the contracts point to, so that the reply reference links can show
        /// their references.
        /// </summary>
        protected override ActionResult SalesContractsBlockInternal()
        {
            AvoidInitializingElements = true;
            base.SalesContractsBlockInternal();

            Model.SelectedRequestUniqueIdentifier.Value = SalesContractsBlockSelectedRequestUniqueIdentifier;
            Model.DocCreateReplyUniqueName.Value = SalesContractsBlockDocCreateReplyUniqueName;

            // With no selected request, no service call is made and the block renders from
            // whatever Model already holds.
            if (Model.SelectedRequestUniqueIdentifier.Value != null)
            {
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var requestSalesContracts = new GetSalesContractsByRequestUniqueIdentifierRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier.Value,
                        CompanyCode = CurrentUserContext.CurrentCompanyCode,
                        OpportunityDossierUniqueIdentifier = Model.OpportunityDossierUniqueIdentifier
                    };

                    var responseSalesContracts = client.GetSalesContractsByRequestUniqueIdentifier(requestSalesContracts);
                    if(responseSalesContracts.SalesContracts != null && responseSalesContracts.SalesContracts.Count > 0)
                    {
                        Model.SalesContracts.Value = TenderingModelsAdapter.Transform(Model.SalesContracts.Value, responseSalesContracts.SalesContracts);
                        // The total is the number of contracts returned.
                        Model.SalesContractsTotal.Value = responseSalesContracts.SalesContracts.Count;
                        // The currency comes from the first contract alone. The list is known to
                        // be non-empty here because of the Count check above.
                        Model.CurrencyCode.Value = Model.SalesContracts.Value.ElementAt(0).Value.SalesContractCurrencyCode.Value;


                        // Gathers every contract's reply identifier into one request, so the
                        // replies are fetched in a single call rather than one call per row.
                        var requestReplies = new GetProcedureReplyByUniqueIdentifierRequestMessage(CurrentUserContext)
                        {
                            UniqueIdentifiers = new CustomListDataContract<string>()
                        };
                        foreach (var salesContract in Model.SalesContracts.Value)
                        {
                            requestReplies.UniqueIdentifiers.Add(salesContract.Value.ReplyUniqueIdentifier);
                            // Replaces the raw state with its translation. The screen code joins
                            // the profile name, the contract's profile document unique name and
                            // the state. For example, profile P, document D and state Executed
                            // give ProcedureProfile_P_D_State_Executed, looked up in the
                            // ReferenceData scope. The fallback is the State node's ToString.
                            salesContract.Value.State.Value = new TranslatorValueWrapper() { ScreenCode = string.Format("ProcedureProfile_{0}_{1}_State_{2}", responseSalesContracts.ProfileName, salesContract.Value.ProfileDocUniqueName.Value, salesContract.Value.State.Value), ScopeCode = SentenceTypeDataContract.ReferenceData, DefaultValue = new StringValueWrapper(salesContract.Value.State.ToString()) }.Value;
                        }
                        var responseReplies = client.GetProcedureReplyByUniqueIdentifier(requestReplies);
                        if(responseReplies.ReplysResult != null && responseReplies.ReplysResult.Count > 0)
                        {
                            // The two reply reference link overrides search this collection by
                            // unique identifier.
                            Model.SalesContractsReplies.Value = TenderingModelsAdapter.Transform(Model.SalesContractsReplies.Value, responseReplies.ReplysResult);
                        }
                    }
                }
            }


            // Initialized after all service data is in Model, then rendered to the writer.
            InitializeSalesContractsContentElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divSalesContractsContent.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Highlights the value box of contracts whose base state is Executed or Rejected by
        /// replacing its class list with NumbericBox and BackgroundColorPriceValue. Other states
        /// keep the base class, and a null or empty item is left unchanged.
        /// </summary>
        public override MvcViewCurrencyBox InitializeSalesContractValueElement(MVCViewElement parent, SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            var element = base.InitializeSalesContractValueElement(parent, item, rowIdxSalesContracts);
            if (item != null && item.HasValue)
            {
                if (item.Value.BaseState.Value == SalesContractStateDataContract.Executed
                    || item.Value.BaseState.Value == SalesContractStateDataContract.Rejected)
                {
                    element.CssClass = "NumbericBox BackgroundColorPriceValue";
                }
            }
            return element;
        }

        /// <summary>
        /// Replaces the last-modified-by label with the By sentence, a space and the user's display
        /// name, looked up by user code through the users service. One service call is made for
        /// each row that has a code.
        /// </summary>
        public override MVCViewSpan InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            var label = base.InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement(parent, item, rowIdxReplies);

            if(item.Value.LastUserCodeModified.HasValue)
            {
                var userCode = item.Value.LastUserCodeModified.Value;
                using (var client = new UsersServiceClient())
                {
                    var request = new GetUserNamesByCodesRequestMessage(CurrentUserContext);
                    request.QueryParameters = new GetUserNamesByCodesQueryParametersDataContract();
                    // The request carries a single code, the one from this row.
                    request.QueryParameters.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(new List<string>() { userCode });

                    var response = client.GetUserNamesByCodes(request);
                    if(response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                        // Only the first result is used. When the service finds no user, the label
                        // keeps its base text.
                        label.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.By.Value + " " + response.QueryResult.First().DisplayName);
                    }
                }
            }
            return label;
        }

        /// <summary>
        /// Turns the reply reference cell into a link to the contract's reply. The link text is the
        /// reply's Reference. A click calls RedirectToSalesContractProcedureReply on this
        /// controller by Ajax GET, passing the reply's unique identifier and PPI and including the
        /// model key. Rows with no reply identifier, or an empty SalesContractsReplies, keep the
        /// base link.
        /// </summary>
        public override MVCViewLink InitializeSalesContractReplyReferenceLinkElement(MVCViewElement salesContractReplyReferenceColumn, SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            var element = base.InitializeSalesContractReplyReferenceLinkElement(salesContractReplyReferenceColumn, item, rowIdxSalesContracts);
            if(item.Value.ReplyUniqueIdentifier.HasValue && item.Value.ReplyUniqueIdentifier != null
                && Model.SalesContractsReplies.HasValue && Model.SalesContractsReplies.ChildNodesCount > 0)
            {
                // The reply is matched by the identifier stored on the contract.
                // SalesContractsReplies was fetched using these same contracts' identifiers in
                // SalesContractsBlockInternal.
                var salesContractReply = Model.SalesContractsReplies.Value.First(o => o.Value.UniqueIdentifier == item.Value.ReplyUniqueIdentifier.Value);
                if (salesContractReply.HasValue && salesContractReply != null)
                {
                    element.Text = new StringValueWrapper(salesContractReply.Value.Reference.Value);
                    // Binding the link to this controller lets the trigger below resolve its
                    // action.
                    element.Controller = this;
                    var argument = new MVCViewElementCallActionTrigger() {
                        AreaName="Tendering",
						ControllerName="OpportunityDossierWorkspaceSpecificAreaGrids",
						ActionName="RedirectToSalesContractProcedureReply",
                        UseAjax=true,
                        IncludeModelKey= true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // The argument names become the parameter names the target action
                                // receives.
                                Name="docUniqueIdentifier",
                                Value=new StringValueWrapper(salesContractReply.Value.UniqueIdentifier)
                            },
                            new MVCViewArgument()
                            {
                                Name="PPI",
                                Value=new StringValueWrapper(salesContractReply.Value.PPI)
                            }
                        }
                    };
                    // Added to the existing click triggers rather than replacing them.
                    element.OnClick.Add(argument);
                }

            }

            return element;
        }

        /// <summary>
        /// Second link in the same cell that opens the reply in a new window. Rather than a click
        /// trigger, its Href points at this controller's RedirectToProcedureReplyInNewWindow action
        /// with DocUniqueIdentifier. It applies the same row and reply checks as the same-window
        /// link.
        /// </summary>
        public override MVCViewLink InitializeSalesContractReplyReferenceLinkNewTabElement(MVCViewElement salesContractReplyReferenceColumn, SalesContractModelValueNode item, int rowIdxSalesContracts)
        {
            var element = base.InitializeSalesContractReplyReferenceLinkNewTabElement(salesContractReplyReferenceColumn, item, rowIdxSalesContracts);
            if (item.Value.ReplyUniqueIdentifier.HasValue && item.Value.ReplyUniqueIdentifier != null
                && Model.SalesContractsReplies.HasValue && Model.SalesContractsReplies.ChildNodesCount > 0)
            {
                var salesContractReply = Model.SalesContractsReplies.Value.First(o => o.Value.UniqueIdentifier == item.Value.ReplyUniqueIdentifier.Value);
                if (salesContractReply.HasValue && salesContractReply != null)
                {
                    element.Controller = this;
                    // A delegate wrapper that always yields true, so the link always opens a new
                    // window.
                    element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
                    var args = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name="DocUniqueIdentifier",
                            Value=new StringValueWrapper(salesContractReply.Value.UniqueIdentifier)
                        }
                    };
                    // Built as a plain URL to this controller's action in the Tendering area, with
                    // the argument collection as its query.
                    element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Tendering", "OpportunityDossierWorkspaceSpecificAreaGrids", "RedirectToProcedureReplyInNewWindow", args, false, null));
                }
            }

            return element;
        }

        /// <summary>
        /// Same-window redirect to the View action of ProcedureReplyEdit for a contract's reply.
        /// saveModelinQueryString runs first, so prevCtxUrl carries the workspace search state;
        /// prevCtxLbl carries the current page name.
        /// </summary>
        protected override ActionResult RedirectToSalesContractProcedureReplyInternal()
        {
            saveModelinQueryString();

            var parameters = new Dictionary<string, object>();
            parameters.Add("docUniqueIdentifier", RedirectToSalesContractProcedureReplydocUniqueIdentifier);
            parameters.Add("prevCtxUrl", CurrentContextUrl.Value);
            parameters.Add("prevCtxLbl", Model.CurrentPageName);

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "View", parameters, false);
            }

            return new EmptyResult();
        }

        #endregion

        #region Amendment page

        /// <summary>
        /// Hidden by default, and shown only when this row's reply identifier is in
        /// Model.AmendmentReplies. Example: if AmendmentReplies holds A and B, only rows A and B
        /// show the element. An empty or unset list leaves every row hidden.
        /// </summary>
        public override MVCViewSpan InitializeAmendmentElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            var element = base.InitializeAmendmentElement(parent, item, rowIdxReplies);
            element.IsVisible = new BooleanValueWrapper(false);

            if (Model.AmendmentReplies.HasValue && Model.AmendmentReplies.Value.ChildNodesCount > 0)
            {
                if (Model.AmendmentReplies.Value.Exists(o => o.Value == item.Value.UniqueIdentifier))
                {
                    element.IsVisible = new BooleanValueWrapper(true);
                }
            }

            return element;
        }

        #endregion

        #region EAuctions

        /// <summary>
        /// Renders the e-auction invitations block. Unlike the replies block, it calls the service
        /// without checking the identifiers first. EAuctionsTotal is set from the response even
        /// when no invitations come back.
        /// </summary>
        protected override ActionResult EAuctionInvitationsBlockInternal()
        {
            AvoidInitializingElements = true;
            base.EAuctionInvitationsBlockInternal();

            using (var client = new EauctionsServiceClient())
            {
                var request = new GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext)
                {
                    OpportunityDossierUniqueIdentifier = EAuctionInvitationsBlockOpportunityDossierUniqueIdentifier,
                    NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value
                };

                var response = client.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail(request);

                if(response.EAuctionInvitations != null && response.EAuctionInvitations.Count > 0)
                {
                    Model.EAuctions.Value = EauctionsModelsAdapter.Transform(Model.EAuctions.Value, response.EAuctionInvitations);
                }
                // The total comes from the service rather than from the rows received, so it can
                // differ from the number shown.
                Model.EAuctionsTotal.Value = response.EAuctionsTotal;
                
            }

            // Initialized after the rows and total are in Model, then rendered to the writer.
            InitializeEAuctionsContentElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divEAuctionsContent.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a Status-scope translation for an e-auction state. For a state Open, the key is
        /// Marketplace.Tendering.EAuctionStates.Open, with Open as the fallback text. A null state
        /// gives a null label.
        /// </summary>
        protected override TranslatorValueWrapper GetEAuctionStateLabel(object arg0)
        {
            TranslatorValueWrapper label = null;
            if (arg0 != null)
            {
                var state = arg0.ToString();
                label = new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.EAuctionStates." + state, ScopeCode = SentenceTypeDataContract.Status, DefaultValue = new StringValueWrapper(state) };
            }

            return label;
        }

        #endregion


        #region Redirect To Controller Actions
        /// <summary>
        /// Same-window redirect to the View action of ProcedureReplyEdit. It passes the reply
        /// identifier and the return context saved just before.
        /// </summary>
        protected override ActionResult RedirectToProcedureReplyInternal()
        {
            saveModelinQueryString();

            var parameters = new Dictionary<string, object>();
            parameters.Add("docUniqueIdentifier", RedirectToProcedureReplyDocUniqueIdentifier);
            parameters.Add("prevCtxUrl", CurrentContextUrl.Value);
            parameters.Add("prevCtxLbl", Model.CurrentPageName);

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "View", parameters, false);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// New-window variant: it saves no return context and targets the Update action of
        /// ProcedureReplyEdit instead of View.
        /// </summary>
        protected override ActionResult RedirectToProcedureReplyInNewWindowInternal()
        {
            var arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    Name="docUniqueIdentifier",
                    Value=new StringValueWrapper(RedirectToProcedureReplyInNewWindowDocUniqueIdentifier)
                }
            };

            using (var writer = CreateHtmlTextWriter())
            {
                var url = MVCHelper.CreateUrl("Tendering", "ProcedureReplyEdit", "Update", arguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Redirect to the View action of SalesContractEdit. The document identifier and return
        /// context are passed as view arguments rather than a dictionary, and the return context is
        /// saved first.
        /// </summary>
        protected override ActionResult RedirectToSalesContractInternal()
        {
            saveModelinQueryString();
            var arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    Name="docUniqueIdentifier",
                    Value=new StringValueWrapper(RedirectToSalesContractDocUniqueIdentifier)
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = new StringValueWrapper(CurrentContextUrl.Value)
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                }
            };

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "ContractsManagement", "Tendering", "SalesContractEdit", "View", arguments, false);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Builds the URL from the screen link of ContractsManagement.Tendering.SalesContractEdit,
        /// View action, in the MarketplaceTendering application. It then appends the argument query
        /// string and redirects in a new window without saving the return context.
        /// </summary>
        protected override ActionResult RedirectToSalesContractInNewWindowInternal()
        {
            var arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    Name="docUniqueIdentifier",
                    Value=new StringValueWrapper(RedirectToSalesContractInNewWindowDocUniqueIdentifier)
                }
            };
            using (var writer = CreateHtmlTextWriter())
            {
                var url = new System.Text.StringBuilder();
                // The format joins the three names with dots, giving
                // ContractsManagement.Tendering.SalesContractEdit.
                url.Append(GetScreenLink(string.Format("{0}.{1}.{2}", "ContractsManagement", "Tendering", "SalesContractEdit"), "View", ApplicationNamesEnum.MarketplaceTendering));
                url.Append(arguments.CreateUrlArguments());
                WriteRedirectToUrl(writer, url.ToString(), true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the AuctionsIntegration Index page under the Tendering application base path. It
        /// passes the user's language code, the market, the auction's external id, and a true flag
        /// marking that the request comes from the dossier workspace.
        /// </summary>
        protected override ActionResult RedirectToEAuctionInNewWindowInternal()
        {
            var arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    Name="LanguageCode",
                    Value=new StringValueWrapper(CurrentUserContext.GetLanguageCode())
                },
                new MVCViewArgument()
                {
                    Name="MarketCode",
                    Value=new StringValueWrapper(RedirectToEAuctionInNewWindowMarket)
                },
                new MVCViewArgument()
                {
                    Name="AuctionId",
                    Value=new StringValueWrapper(RedirectToEAuctionInNewWindowExternalId)
                },
                new MVCViewArgument()
                {
                    Name="IsFromOpportunityDossierWorkspace",
                    Value=new BooleanValueWrapper(true)
                }
            };

            using (var writer = CreateHtmlTextWriter())
            {
                var url = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Tendering), string.Empty, "TenderingSupport", "AuctionsIntegration", "Index", arguments);
                WriteRedirectToUrl(writer, url, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds exactly the same URL as the new-window variant and also writes it with true; the
        /// only difference is that saveModelinQueryString runs first.
        /// </summary>
        protected override ActionResult RedirectToEAuctionInternal()
        {
            saveModelinQueryString();
            var arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    Name="LanguageCode",
                    Value=new StringValueWrapper(CurrentUserContext.GetLanguageCode())
                },
                new MVCViewArgument()
                {
                    Name="MarketCode",
                    Value=new StringValueWrapper(RedirectToEAuctionMarket)
                },
                new MVCViewArgument()
                {
                    Name="AuctionId",
                    Value=new StringValueWrapper(RedirectToEAuctionExternalId)
                },
                new MVCViewArgument()
                {
                    Name="IsFromOpportunityDossierWorkspace",
                    Value=new BooleanValueWrapper(true)
                }
            };

            using (var writer = CreateHtmlTextWriter())
            {
                var url = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Tendering), string.Empty, "TenderingSupport", "AuctionsIntegration", "Index", arguments);
                WriteRedirectToUrl(writer, url, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens or creates a reply, then redirects to its step, in one of three cases. With no
        /// PPI, an error message is added and no redirect happens. With a selected contract notice
        /// and a non-empty PPI, the service returns the reply identifier and the redirect carries
        /// context parameters. Otherwise, for example with no notice or an empty PPI, a reply is
        /// created from scratch and the redirect carries no extra parameters.
        /// </summary>
        protected override ActionResult CreateReplyInternal()
        {
            // Runs before any branch so that CurrentContextUrl, sent as prevCtxUrl below, already
            // holds the search state.
            saveModelinQueryString();
            if (Model.PPI.Value == null)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value);
            }
            else if (!string.IsNullOrEmpty(Model.SelectedContractNoticeUniqueIdentifier.Value) && !string.IsNullOrEmpty(Model.PPI.Value))
            {
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new GetProcedureReplyIdentifierRequestMessage(CurrentUserContext)
                    {
                        DocUniqueName = Model.DocCreateReplyUniqueName.Value,
                        PPI = Model.PPI.Value
                    };

                    var response = client.GetProcedureReplyIdentifier(request);
                    // The step the service returns in DorviFen is adapted into the step metadata
                    // used to build the target URL.
                    StepMetaDataModel step = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(MessageType.Information, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // Val carries the created identifier as Base64 of its ASCII bytes; for
                    // example, ABC becomes QUJD.
                    var bytes = System.Text.Encoding.ASCII.GetBytes(response.CreatedReplyUniqueIdentifier);
                    var context = Convert.ToBase64String(bytes);
                    var parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", response.CreatedReplyUniqueIdentifier);
                    parameters.Add("Val", context);
                    parameters.Add("ODUnique", Model.OpportunityDossierUniqueIdentifier.Value);
                    parameters.Add("PRUnique", Model.SelectedRequestUniqueIdentifier.Value);


                    parameters.Add("prevCtxUrl", CurrentContextUrl.Value);
                    parameters.Add("prevCtxLbl", Model.CurrentPageName);

                    // Previous context values are added only for keys not yet present. Since
                    // prevCtxUrl and prevCtxLbl were added just above, the current context always
                    // wins.
                    if(Model.PreviousContextUrl != null && Model.PreviousContextLabel != null)
                    {
                        if(Model.PreviousContextUrl.HasValue || Model.PreviousContextLabel.HasValue)
                        {
                            if (Model.PreviousContextUrl.HasValue && !parameters.ContainsKey("prevCtxUrl")) {
                                parameters.Add("prevCtxUrl", Model.PreviousContextUrl.Value);
                            }
                            if (Model.PreviousContextLabel.HasValue && !parameters.ContainsKey("prevCtxLbl")) {
                                parameters.Add("prevCtxLbl", Model.PreviousContextLabel.Value);
                            }
                        }
                    }

                    RedirectToCreateReply(step, response.CreatedReplyUniqueIdentifier, parameters);
                    
                }
            }
            else
            {
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new CreateProcedureReplyFromScratchRequestMessage(CurrentUserContext)
                    {
                        DocUniqueName = Model.DocCreateReplyUniqueName.Value,
                        PPI = Model.PPI.Value,
                        OpportunityDossierUniqueIdentifier = Model.OpportunityDossierUniqueIdentifier.Value
                    };

                    var response = client.CreateProcedureReplyFromScratch(request);
                    StepMetaDataModel step = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(MessageType.Information, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyScratchSuccess.Value, response.CreatedReplyUniqueIdentifier));
                    // No parameters are passed in the from-scratch case; only the step and the new
                    // identifier build the URL.
                    RedirectToCreateReply(step, response.CreatedReplyUniqueIdentifier, null);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Redirects to the step of the created reply.
        /// </summary>
        /// <param name="stepMetaData">The step meta data.</param>
        /// <param name="CreatedReplyUniqueIndentifier">The created reply unique identifier.</param>
        /// <param name="args">The arguments.</param>
        private void RedirectToCreateReply(StepMetaDataModel stepMetaData, string CreatedReplyUniqueIndentifier, Dictionary<string, object> args)
        {
            // If GetStepUrl yields a null or empty URL, nothing is written, and the calling action
            // still returns its EmptyResult.
            string url = ProcedureProfileRuntime.GetStepUrl(stepMetaData, CreatedReplyUniqueIndentifier, args);
            if (!string.IsNullOrEmpty(url))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, url, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds CurrentContextUrl as the current page URL cut at the first question mark,
        /// followed by a question mark. For example, /x/Workspace?a=1 becomes /x/Workspace? before
        /// the builder runs. OpportunityDossierUrlBuilder then appends the workspace's search,
        /// filter, sort, folder and dossier values, so a target page can link back to the same
        /// search.
        /// </summary>
        private void saveModelinQueryString()
        {
            CurrentContextUrl.Value = Model.CurrentUrl.Value.Split('?')[0] + "?";
            // A StateToSearch with no value is passed as null; otherwise its ToString text is
            // passed.
            CurrentContextUrl.Value = CurrentContextUrl.Value.OpportunityDossierUrlBuilder(Model.GlobalKeyword.Value, Model.NameToSearch.Value, Model.ReferenceToSearch.Value, Model.DescriptionToSearch.Value, Model.ProcedureProfileToSearchUniqueName.Value, Model.LocationToSearch.Value, Model.FindingInSelectedFolderCode, Model.BuyerToSearch.Value, Model.ReplyDeadlineFromToSearch.Value, Model.ReplyDeadlineToToSearch.Value, Model.CreateDateFromToSearch.Value, Model.CreateDateToToSearch.Value, Model.StateToSearch.Value.HasValue ? Model.StateToSearch.Value.ToString() : null, Model.ViewedByUserList.Value, Model.RepliedByUserList.Value, Model.SelectedFilter.Value, Model.SelectedSort.Value,
            Model.ShowAdvancedSearch.Value, Model.ShowAdvancedSearchFields.Value, Model.SelectedFolderCode, Model.FindingInSelectedFolderCode, Model.OpportunityDossierUniqueIdentifier.Value);
        }

        #endregion
    }
}
