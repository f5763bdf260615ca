/*
 * Adjusts the buyer work area after the generated controller builds it: it hides empty timeline
 * headers, adds return-context arguments to amendment edit links, relabels the create button, and
 * builds the public contract notice URL. After the base model fill, it translates amendment state
 * labels. It also re-renders parts of the page: RefreshFullDetailInternal reloads the model
 * through CallInitTransactionToFillModel, rebuilds every element and writes each main region and
 * widget again. RefreshDossierStateElement, used by CheckRequestCreationStateInternal, repeats the
 * reload but renders only the dossier state span. Element initializers override base versions and
 * change the base result rather than replacing it.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.CommonBusiness.Mvc.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.EventArgs;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the mvc context BuyerWorkAreaController
    /// </summary>
    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// This method corresponds to the function DecodeHtmlDescription
        /// </summary>
        protected override StringValueWrapper DecodeHtmlDescription(object obj)
        {
            // A null argument skips all formatting and returns null; the caller gets no markup.
            if (obj != null)
            {
                StringValueNode selectedObject = obj as StringValueNode;

                StringValueNode shortLabelFormatted = ("<p title=\"" + selectedObject) + "\">" + selectedObject;
                shortLabelFormatted = shortLabelFormatted + "</p>";

                if (shortLabelFormatted.HasValue)
                {
                    // Decoding before encoding keeps already-encoded text from being encoded
                    // twice. For example, "a &amp; b" decodes to "a & b" and encodes back to "a
                    // &amp; b", while a raw "a < b" becomes "a &lt; b". The same encoded text
                    // fills both the title attribute and the paragraph body.
                    string description = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(selectedObject.Value));
                    return new StringValueWrapper("<p title=\"" + description + "\">" + description + "</p>");
                }
            }

            return null;
        }

        #region InitializeElement Methods

        /// <summary>
        /// This method initializes the '_spnHorizontalTimelineHeaderText'.
        /// </summary>
        public override void InitializeHorizontalTimelineHeaderTextElement()
        {
            base.InitializeHorizontalTimelineHeaderTextElement();

            // The header text is hidden in three cases: no timeline, a timeline without an item
            // list, or a list with zero items. Otherwise the visibility set by the base
            // initializer stands.
            if (!this.Model.CurrentHorizontalTimeline.HasValue || !this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.HasValue
                || this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.Count() == 0)
            {
                this._spnHorizontalTimelineHeaderText.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// This method initializes the '_lnkHorizontalTimelineHeaderSeeCompleteLink'.
        /// </summary>
        public override void InitializeHorizontalTimelineHeaderSeeCompleteLinkElement()
        {
            base.InitializeHorizontalTimelineHeaderSeeCompleteLinkElement();

            // The same three empty-timeline checks as the header text, so the "see complete" link
            // and the header are shown or hidden together.
            if (!this.Model.CurrentHorizontalTimeline.HasValue || !this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.HasValue
                || this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.Count() == 0)
            {
                this._lnkHorizontalTimelineHeaderSeeCompleteLink.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// This method initializes the '_lnkAmendmentsListAmendmentsListElementsRow1Cell1EditLink'.
        /// </summary>
        public override MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(MVCViewElement parent, GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLink link = base.InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(parent, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);

            // Single throws unless the base link has exactly one click trigger, and the cast
            // expects that trigger to be a redirect.
            MVCViewElementRedirectToActionTrigger redirectTrigger = (MVCViewElementRedirectToActionTrigger)link.OnClick.Single();
            // Arguments are added only when no argument with that name exists, compared without
            // regard to case. Values the base already set are kept, and repeated initialization
            // never adds duplicates.
            if (!redirectTrigger.Arguments.Any(trig => trig.Name.Equals("prevCtxUrl", StringComparison.InvariantCultureIgnoreCase)))
            {
                redirectTrigger.Arguments.Add(new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl });
            }
            if (!redirectTrigger.Arguments.Any(trig => trig.Name.Equals("prevCtxLbl", StringComparison.InvariantCultureIgnoreCase)))
            {
                redirectTrigger.Arguments.Add(new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName });
            }

            return link;
        }

        /// <summary>
        /// This method initializes the '_btnCreateRequestButton'.
        /// </summary>
        public override void InitializeCreateRequestButtonElement()
        {
            base.InitializeCreateRequestButtonElement();

            // When a request is already selected, the button leads to editing it, so its text and
            // help text switch to the edit label.
            if (this._btnCreateRequestButton != null && this.Model.SelectedRequest.HasValue)
            {
                this._btnCreateRequestButton.Text = TenderingMessages.EditProcedureWorkAreaButton;
                this._btnCreateRequestButton.HelpText = TenderingMessages.EditProcedureWorkAreaButton;
            }
        }

        /// <summary>
        /// This method initializes the '_spnPublicContractNoticeLink'.
        /// </summary>
        public override void InitializePublicContractNoticeLinkElement()
        {
            base.InitializePublicContractNoticeLinkElement();

            // A null visibility flag, or a false one, or a missing ContractNoticeUID leaves the
            // text from the base initializer in place.
            if (this._spnPublicContractNoticeLink != null && this.Model.IsPublicContractNoticeLinkAreaVisible.HasValue)
            {
                if (this.Model.IsPublicContractNoticeLinkAreaVisible.Value == true && this.Model.ContractNoticeUID.HasValue)
                {
                    // ContractNoticeUID only gates the link; the target page is chosen by the
                    // current PPI identifier, opened as from the public area and not as a modal.
                    var triggerArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument() {
                            Name = "PPI",
                            Value = new StringValueWrapper(this.Model.CurrentPPI.Value.UniqueIdentifier.Value)
                        },
                        new MVCViewArgument() {
                            Name = "isFromPublicArea",
                            Value = new BooleanValueWrapper(true)
                        },
                        new MVCViewArgument() {
                            Name = "isModal",
                            Value = new BooleanValueWrapper(false)
                        }
                        });

                    // The URL points into the publications application rather than this one, so
                    // its base path is resolved from that application's name.
                    this._spnPublicContractNoticeLink.Text = new StringValueWrapper(MVCHelper.CreateFullUrl(
                        UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.MVC_Publications),
                        null,
                        "Tendering",
                        "ContractNoticePhases",
                        "View",
                        triggerArguments
                        ));
                }
            }
        }

        #endregion InitializeElement Methods

        protected override void FillModel(InitBuyerWorkAreaModelResponseMessage resp)
        {
            // Both lists start as empty nodes before the base fill runs, so each fill begins from
            // empty lists.
            this.Model.RepliesList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();
            this.Model.EventsWidgetSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessEventModelValueNode>();


            base.FillModel(resp);

            if (this.Model.AmendmentsList is not null && this.Model.AmendmentsList.HasValue && this.Model.AmendmentsList.Value.HasChildNodes)
            {
                foreach (var item in this.Model.AmendmentsList.Value.ChildNodes)
                {
                    // The label is looked up by a screen code built from catalog, document and
                    // state. For catalog "C", document "D" and state "Open" the code is
                    // "ProcedureProfile_C_D_State_Open". If no translation exists, the raw state
                    // text is shown.
                    item.Value.StateLabel.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = $"ProcedureProfile_{this.Model.CurrentPPI.Value.CatalogName.Value}_{item.Value.ProfileDocUniqueName.Value}_State_{item.Value.State.Value}",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.EntryForm,
                        DefaultValue = new StringValueWrapper(item.Value.State.Value)
                    }.Value; ;
                }

            }
        }
        /// <summary>
        /// Prints the selected request to a pdf file
        /// </summary>
        protected override System.Web.Mvc.ActionResult PrintPDFInternal()
        {
            // Dots in the identifier become underscores, so "R.2024.7" gives the file name
            // "R_2024_7.pdf".
            string fName = Model.SelectedRequestUniqueIdentifier.Value.Replace(".", "_") + ".pdf";
            return PrintRequestToFile(fName, Model.RequestReference.Value);
        }

        protected override ActionResult RefreshFullDetailInternal()
        {
            // Lists are reset before the model is reloaded for the current dossier and request,
            // and every element is then rebuilt from that fresh model.
            ResetLists();

            
            CallInitTransactionToFillModel(this.Model.BuyerDossierUniqueIdentifier,this.Model.SelectedRequestUniqueIdentifier);

            this.InitializeElements();

            this.InitializeToolBarDivElement();

            // The context URL is updated before rendering, so return links built in the rendered
            // regions point at the refreshed state.
            UpdateCurrentContextUrl();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {


                // Regions are written in this order. The e-auction widget refreshes itself between
                // the timeline and the top-right area, while the writer is still open.
                this._divToolBarDiv.Render(writer);
                this._divWorkAreaMainInfoContainerDiv.Render(writer);
                this._divWorkAreaTimelineContainerDiv.Render(writer);
                this.RefreshEAuctionWidget();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.Render(writer);

                this._frmWidgetsForm.Render(writer);
                this._divApprovalArea.Render(writer);



            }
            // These widgets refresh after the writer is disposed; each one handles its own output.
            this.RefreshInterestedWidget();
            this.RefreshClarificationsWidget();
            this.RefreshErrorsAndOmissionsWidget();
            this.RefreshSupplierDocumentsdWidget();
            this.RefreshMessagesWidget();

            return new EmptyResult();
        }
        private void ClearWidgetModels()
        {
            // Drops the widgets form and its table and repeater elements, together with the
            // message and clarification widget model keys.
            this._frmWidgetsForm = null;
            this._frmWidgetsFormTblTableWidgets = null;
            this._frmWidgetsFormTblTableWidgetsRptWidgets = null;
            this.Model.MessageBuyerWidgetModelKey.Value = null;
            this.Model.ClarificationsWidgetModelKey.Value = null;



        }

        
        private void RefreshDossierStateElement()
        {

            // The request list is cleared before the reload, so the dossier state is computed from
            // freshly loaded requests.
            this.Model.ProceduresRequests.Value = null;
            this.CallInitTransactionToFillModel(this.Model.BuyerDossierUniqueIdentifier.Value, this.Model.SelectedRequestUniqueIdentifier);
            // Only the dossier state span is re-initialized and rendered; the rest of the page
            // stays as it is.
            this.InitializeDossierMainInformationDossierStateElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                ((MVCViewElement)this._spnDossierMainInformationDossierState).Render(writer);
            }
        }

        
        private void RefreshEAuctionWidget()
        {
            // Nothing is refreshed when the auction widget or its included controller is absent.
            // Otherwise the widget receives the selected request and whether grid actions are
            // allowed.
            if (this.AuctionWidget is not null && this.AuctionWidget.IncludedController is not null)
            {
                this.AuctionWidget.IncludedController.RefreshWidget(this.Model.SelectedRequestUniqueIdentifier.Value, this.Model.IsGridActionsAvailable.Value);
            }

        } 
        

    }
}
