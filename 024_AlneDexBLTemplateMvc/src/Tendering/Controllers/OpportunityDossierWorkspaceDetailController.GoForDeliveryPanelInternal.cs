/*
 * Serves several actions and setup steps of the opportunity workspace detail page: opening the
 * delivery panel as a modal dialog, building the URL of this page with its search state, turning a
 * stored HTML description into a paragraph, taking the answer of the interest dialog, refreshing
 * the detail area and setting the pin image text. Each action writes its reply as script or markup
 * through CreateHtmlTextWriter and then returns EmptyResult, so what was written is the whole
 * response. InitializeElements stores the page URL in CurrentContextUrl, and the delivery panel
 * sends that value on as PrevCtxUrl so the dialog can lead back here.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ReferenceData.MVC.Client.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common.Authentication;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The Tendering Pane Detail Controller.
    /// </summary>
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        /// <summary>
        /// Go for delivery panel
        /// </summary>
        /// <returns>Returns the action result</returns>
        protected override ActionResult GoForDeliveryPanelInternal()
        {
            // The model is saved before the dialog opens, as the message action does before it
            // leaves the page.
            saveModelinQueryString();

            // The opportunity identifier picks the panel's content, and the previous page label
            // and URL let the panel offer a way back.
            MVCViewElementOpenPageInModalDialogBoxTrigger item = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "DeliveryPanel",
                ModalDialogId = "OpportunityWorksapceDetailDeliveryPanelModalId",
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                ActionName = "Index",

                Title = BusinessLineSentences.TenderingMessages.DeliveryPanelModalTitle.Value,

                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = new StringValueWrapper(Model.CurrentOpportunity.Value.UniqueIdentifier.Value) },
                new MVCViewArgument() { Name = "PrevCtxLbl", Value = new StringValueWrapper(Model.CurrentPageName.Value) },
                new MVCViewArgument() { Name = "PrevCtxUrl", Value = new StringValueWrapper(CurrentContextUrl.Value) },
            })
            };

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // This trigger does not set WrapWithScriptTags, unlike the interest dialogs, so
                // the script tags are written by hand around it.
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">");
                // The trigger renders with no container element, straight into the writer.
                item.Render(null, writer);
                writer.Write("</script>");
            }

            // The script written above is the reply, so no view is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Initialize elements
        /// </summary>
        public override void InitializeElements()
        {
            // Keeps only the path and a trailing question mark, so "/Tendering/X/Index?a=1"
            // becomes "/Tendering/X/Index?" and old query values are dropped before the search
            // state is added again.
            CurrentContextUrl.Value = Model.CurrentUrl.Value.Split('?')[0] + '?';
            // The base URL and every current search, filter, sort and folder field go to
            // OpportunityDossierUrlBuilder, and its result replaces the base value.
            CurrentContextUrl.Value = MVCHelper.OpportunityDossierUrlBuilder(CurrentContextUrl.Value,
                Model.GlobalKeyword.Value,
                Model.NameToSearch.Value,
                Model.ReferenceToSearch.Value,
                Model.DescriptionToSearch.Value,
                Model.ProcedureProfileToSearchUniqueName.Value,
                Model.LocationToSearch.Value,
                (string)Model.FindingInSelectedFolderCode,
                Model.BuyerToSearch.Value,
                Model.ReplyDeadlineFromToSearch.Value,
                Model.ReplyDeadlineToToSearch.Value,
                Model.CreateDateFromToSearch.Value,
                Model.CreateDateToToSearch.Value,
                Model.StateToSearch.Value.HasValue ? Model.StateToSearch.Value.ToString() : null,
                Model.ViewedByUserList.Value,
                Model.RepliedByUserList.Value,
                Model.SelectedFilter.Value,
                Model.SelectedSort.Value,
                Model.ShowAdvancedSearch.Value,
                Model.ShowAdvancedSearchFields.Value,
                (string)Model.SelectedFolderCode,
                (string)Model.FindingInSelectedFolderCode,
                Model.OpportunityDossierUniqueIdentifier.Value);

            // The base class runs after CurrentContextUrl is set.
            base.InitializeElements();
        }

        /// <summary>
        /// Decode HTML description
        /// </summary>
        /// <param name="arg0">Argument</param>
        /// <returns>Returns the decoded string</returns>
        protected override StringValueWrapper DecodeHtmlDescription(Object arg0)
        {
            // A null argument gives a null result.
            if (arg0 != null)
            {
                StringValueNode text = arg0 as StringValueNode;

                // The stored text is decoded first and encoded again, so markup already in it is
                // shown as text and not run.
                string plainText = HttpUtility.HtmlDecode((string)text);
                // The same plain text fills the title attribute and the body, so "a &amp; b"
                // becomes a paragraph whose tooltip and text both read "a & b".
                text = "<p title=\"" + HttpUtility.HtmlAttributeEncode(plainText) + "\">" + HttpUtility.HtmlEncode(plainText);
                text = (string)text + "</p>";

                if (text.HasValue)
                {
                    return new StringValueWrapper(text.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the interest setting callback call
        /// </summary>
        /// <returns>Returns the action result</returns>
        protected override ActionResult HandleShowInterestCallbackInternal()
        {
            // The dialog's answer is read back from the model stored under the callback key; with
            // no model, nothing is written and the reply is empty.
            ShowInterestModel showInterestModel = GetModelInstance<ShowInterestModel>(HandleShowInterestCallbackPopupModelKey);

            if (showInterestModel != null)
            {
                // The new interest state is copied onto the opportunity before the message and
                // redirect are written.
                Model.CurrentOpportunity.Value.InterestState.Value = showInterestModel.OpportunityDossierInterestState.Value;

                if (showInterestModel.Message.HasValue &&
                    !String.IsNullOrEmpty(showInterestModel.Message.Value))
                {
                    // With no message type given, the message is shown as Info.
                    Fenlalio.CommonLibrary.Messages.MessageType type = showInterestModel.MessageType.HasValue && showInterestModel.MessageType.Value.HasValue ? (Fenlalio.CommonLibrary.Messages.MessageType)showInterestModel.MessageType.Value.Value : Fenlalio.CommonLibrary.Messages.MessageType.Info;
                    Messages.Add(new MVCViewMessage() { Text = showInterestModel.Message.Value, MessageType = type });
                }

                // RedirectToStep runs only when both the step metadata and the dossier identifier
                // exist.
                if (showInterestModel.InterestStepMetaData.Value != null &&
                    !String.IsNullOrEmpty(showInterestModel.InterestDossierUniqueIdentifier.Value))
                {
                    RedirectToStep(showInterestModel.InterestStepMetaData.Value, showInterestModel.InterestDossierUniqueIdentifier.Value);
                }

                // The redirect to the workspace index is written whether or not a step redirect
                // ran above.
                Dictionary<string, object> getLinewArguments = new Dictionary<string, object>();
                getLinewArguments.Add("DocUniqueIdentifier", Model.CurrentOpportunity.Value.UniqueIdentifier.Value);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    //Write redirect action
                    WriteRedirectToAction(writer, "Tendering", "OpportunityDossierWorkspace", "Index", getLinewArguments);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Refresh full detail internal
        /// </summary>
        /// <returns>Returns the action result</returns>
        protected override ActionResult RefreshFullDetailInternal()
        {
            // Reloads the model from the two refresh identifiers before any element is rebuilt.
            CallInitTransactionToFillModel(RefreshFullDetailOpportunityDossierUniqueIdentifier, RefreshFullDetailContractNoticeUniqueIdentifier);
            InitializeRenderElementElement();
            InitializeCertificateRequiredDivElement();
            // Both the stored key and the field are cleared, so InitializeRepliesWidgetElement
            // builds the replies widget again for the refreshed model and LoadModel then fills it.
            Model.RepliesWidgetModelKey.Value = null;
            _incRepliesWidget = null;

            InitializeRepliesWidgetElement();
            _incRepliesWidget.ModelCreator.LoadModel(_incRepliesWidget);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The three parts go into one response in this order: render element, certificate
                // notice, replies widget.
                _divRenderElement.Render(writer);
                _divCertificateRequiredDiv.Render(writer);
                _incRepliesWidget.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the commonareabottom line 1 of the view state
        /// </summary>
        public override void InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_PinElement()
        {
            // The base setup runs first, and its Alt and Title are then replaced below.
            base.InitializeCommonAreaBottom_Line_1_OpportunityDossierNotInterest_PinElement();

            // Only RelatedPPIIsInterested gets the interest text; any other state, or no state,
            // gets the not-interested text.
            if (Model.CurrentOpportunity.Value.InterestState.HasValue &&
                Model.CurrentOpportunity.Value.InterestState.Value.Value.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.RelatedPPIIsInterested))
            {
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Alt = new StringValueWrapper(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceInterest.Value);
                // Title takes the same value as Alt, so the tooltip and the alternative text
                // always match.
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Title = _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Alt;
            }
            else
            {
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Alt = new StringValueWrapper(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNotInterest.Value);
                _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Title = _imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin.Alt;
            }

        }
    }
}
