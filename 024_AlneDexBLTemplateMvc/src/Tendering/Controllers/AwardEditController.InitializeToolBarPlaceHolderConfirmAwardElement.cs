/*
 * Extends the generated award edit controller with award-specific toolbar, print, refresh and
 * modal behaviour. Each override or helper builds on base initialization, then adjusts the view
 * elements and Model it produced. Results are written straight to the response through HTML
 * writers, so each action returns an EmptyResult, apart from one branch of LoadTotalAwardInternal
 * that returns the result of LoadTotalAward. The classification flat tree's data is shared with
 * the tree element through element data stored under CLASSIFICATION_FLAT_TREE_DATA_KEY.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using System;
using System.IO;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        public override void InitializeToolBarPlaceHolderConfirmAwardElement()
        {
            // The base call builds the default confirm-award click triggers; they are replaced
            // below only when the SIIF validation fails, otherwise they stay as built.
            base.InitializeToolBarPlaceHolderConfirmAwardElement();
            // BudgetSettingsVisible is a wrapper holding a nullable bool, so the wrapper, its
            // HasValue and the bool itself are each checked before the service is called.
            if(Model.BudgetSettingsVisible != null)
            {
                if(Model.BudgetSettingsVisible.Value.HasValue)
                {
                    // The external check runs only when budget settings are shown, a current
                    // request exists and the current award carries SIIF integration data.
                    if(Model.BudgetSettingsVisible.Value.Value && Model.CurrentRequest != null && Model.CurrentRequest.Value != null && Model.CurrentAward.Value.SIIFIntegration != null && Model.CurrentAward.Value.SIIFIntegration.Value != null)
                    {
                        using (ExternalIntegrationServiceClient externalIntegrationService = new ExternalIntegrationServiceClient())
                        {
                            ValidateSIIFIntegrationOnPublishRequestMessage validateSIIFIntegrationOnPublishRequestMessage = new ValidateSIIFIntegrationOnPublishRequestMessage(CurrentUserContext);
                            // The price validated against SIIF is the award total from
                            // GetAwardTotalPrice, sent as the request base price.
                            validateSIIFIntegrationOnPublishRequestMessage.RequestBasePrice = GetAwardTotalPrice();
                            validateSIIFIntegrationOnPublishRequestMessage.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAward.Value.SIIFIntegration.Value);
                            ValidateSIIFIntegrationOnPublishResponseMessage validateSIIFIntegrationOnPublishResponseMessage = externalIntegrationService.ValidateSIIFIntegrationOnPublish(validateSIIFIntegrationOnPublishRequestMessage);
                            // A null response or a successful one leaves the base triggers
                            // untouched.
                            if (validateSIIFIntegrationOnPublishResponseMessage != null && !validateSIIFIntegrationOnPublishResponseMessage.Success)
                            {
                                // Clearing first removes the base triggers, so after the Add below
                                // the button has exactly one trigger, the one carrying the
                                // validation message.
                                this._tbToolBarPlaceHolderBtnConfirmAward.OnClick.Clear();
                                // Only the error codes "ItemsNotApproved" and
                                // "BasePriceLowerThanBalance" map to a text; for any other failing
                                // code the message stays null.
                                string message = null;
                                if(validateSIIFIntegrationOnPublishResponseMessage.ErrorMessage.Equals("ItemsNotApproved"))
                                {
                                    // The configured message text is used when set, otherwise its
                                    // default value; the same pattern is used for every message
                                    // below.
                                    message = TenderingMessages.AwardSIIFValidation1.HasValue ? TenderingMessages.AwardSIIFValidation1.Value : TenderingMessages.AwardSIIFValidation1.DefaultValue.Value;
                                }
                                else if(validateSIIFIntegrationOnPublishResponseMessage.ErrorMessage.Equals("BasePriceLowerThanBalance"))
                                {
                                    message = TenderingMessages.AwardSIIFValidation2.HasValue ? TenderingMessages.AwardSIIFValidation2.Value : TenderingMessages.AwardSIIFValidation2.DefaultValue.Value;
                                }
                                // The replacement trigger still posts to ConfirmAward through Ajax
                                // with the form blocked, but now carries the validation text as
                                // its confirmation message.
                                this._tbToolBarPlaceHolderBtnConfirmAward.OnClick.Add(new MVCViewElementPostBackTrigger()
                                {
                                    AreaName = this.AreaName,
                                    ControllerName = this.ControllerName,
                                    BypassFormSubmit = false, 
                                    ActionName = "ConfirmAward", 
                                    UseAjax = true, 
                                    BlockForm = true,
                                    ConfirmationMessage = new StringValueWrapper(message)
                                });
                            }
                        }
                    }
                }
            }
        }

        protected override ActionResult SelectionFlatTreePrintPDFInternal()
        {
            // Any stored tree data is dropped first so the data created below replaces it instead
            // of clashing under the same key.
            if (HasElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);
            }
            base.InitializeClassificationFlatTreeElement();
            CreateFlatTreeData(true);
            // The tree is registered under the same key the element then uses for both ContextKey
            // and DataKey, so the element reads this fresh data.
            Model.AddElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY, Model.ClassificationFlatTree);
            _fltClassificationFlatTree.ContextKey = CLASSIFICATION_FLAT_TREE_DATA_KEY;
            _fltClassificationFlatTree.DataKey = CLASSIFICATION_FLAT_TREE_DATA_KEY;
            // Print mode is set on the element before it is handed to the PDF helper.
            _fltClassificationFlatTree.ViewMode = MVCViewElementViewMode.Print;
            CustomList<MVCViewElement> elementsToRenderForPDF = new CustomList<MVCViewElement>();
            elementsToRenderForPDF.Add(_fltClassificationFlatTree);
            String pdfName = TenderingMessages.Award_Qualification_Document.HasValue ? TenderingMessages.Award_Qualification_Document.Value : TenderingMessages.Award_Qualification_Document.DefaultValue.Value;
            // A configured name such as "Award" becomes the file name "Award.pdf".
            string pdfFullName = pdfName + ".pdf";
            // Only the classification flat tree is rendered into the PDF; the helper returns a URL
            // that the response then redirects to.
            string url = PrintToPDFHelper.PrintToPDFArchiveURL(this, pdfFullName, elementsToRenderForPDF, "User");
            using (var output = CreateHtmlTextWriter())
            {
                WriteRedirectToUrl(output, url, true, false, false);
            }
            return new EmptyResult();
        }

        protected override ActionResult RefreshByCallBackActionInternal()
        {
            base.RefreshByCallBackActionInternal();
            // Saving happens after the base refresh, so the state the base call built is what gets
            // saved.
            Save(false, null, true);
            return new EmptyResult();
        }
        
        private void RefreshAwardedLot(string rowId)
        {
            // Saves first so the totals and tree rebuilt next reflect the lot just loaded.
            Save(false, null, false);
            InitializeTotalValueContainerElement();
            InitializeTotalValueInnerContainerElement();
            
            InitializeClassificationFlatTreeElement();
            MVCViewFlatTreeData flatTree = (MVCViewFlatTreeData)GetElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);
            // The whole tree is rendered into a local StringWriter whose text is thrown away; only
            // the side effects of rendering on the element remain before its rows are walked.
            using (TextWriter sw = new StringWriter())
            {
                using (var writer = new HtmlTextWriter(sw))
                {
                    _fltClassificationFlatTree.Render(writer);
                }
            }
            // Each row whose creator is an AwardLotRowCreator with a client id equal to rowId is
            // rendered again; if none matches, no row is written.
            foreach(var row in flatTree.AllChildRows)
            {
                if(row.RowCreator is AwardLotRowCreator && ((AwardLotRowCreator)row.RowCreator).FlatTreeRowClientId == rowId)
                {
                    row.RenderRow(this, true, false);
                }
            }
            // Both total containers are written to the response after the lot row.
            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                _divTotalValueContainer.Render(output);
                _divTotalValueInnerContainer.Render(output);
            }
        }

        protected override ActionResult LoadTotalAwardInternal()
        {     
            // Before anything is loaded, the service reports the company code under which the
            // award was created.
            ValidateCreateCompanyCodeOfAwardResponseMessage response = null;
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                ValidateCreateCompanyCodeOfAwardRequestMessage request = new ValidateCreateCompanyCodeOfAwardRequestMessage(base.CurrentUserContext);
                request.AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value;
                response = tenderingServiceClient.ValidateCreateCompanyCodeOfAward(request);
            }
            // When that code is known and differs from the user's current company, only a warning
            // is shown and no selection changes. A null response or null code skips this check.
            if(response != null && response.AwardCreateCompanyCOde != null && base.CurrentUserContext.CurrentCompanyCode != response.AwardCreateCompanyCOde)
            {
                AddMessageToPanel(MessageType.Warning, TenderingMessages.AwardCreateCompanyCodeDifferentThanCurrentCompany.Value);
                return new EmptyResult();
            }
            // Earlier selections for this reply and lot are removed, and defaults are restored,
            // before the total award is loaded.
            RemoveSelectionsAndRestoreDefaultValues(LoadTotalAwardReplyUniqueIdentifier, LoadTotalAwardLotIdentifier);
            ActionResult result = LoadTotalAward(LoadTotalAwardLotIdentifier, LoadTotalAwardReplyUniqueIdentifier);
            // The selection is completed only when there are no messages or all are Information.
            // One Warning or Error makes the method return LoadTotalAward's result without
            // confirming anything.
            if (Model.Messages == null || !Model.Messages.Any(inList => inList.MessageType != MessageType.Information))
            {
                // The full selection is recorded for the supplier, reply and lot. The basket is
                // then confirmed, and the lot row is refreshed by LoadTotalAwardLotId, which is
                // the row client id rather than the lot identifier.
                AwardHelper.AddFullSelectionItem(LoadTotalAwardReplyUniqueIdentifier, LoadTotalAwardSupplierCode, LoadTotalAwardLotIdentifier, Model.CurrentAnalysis.Value.Id.Value.Value, true, Model.SuppliersFullSelection.Value, CurrentUserContext);
                ConfirmBasketItems(null);
                RefreshAwardedLot(LoadTotalAwardLotId);
                return new EmptyResult();
            }
            return result;
        }

        private ActionResult OpenPartialAwardModalBasket(string modalDialogId, string lotIdentifier, string replyAnalysisUniqueIdentifier, string contractUniqueIdentifier, bool forceReadOnlyMode, string lotId)
        {
            // Opens the BillOfQuantitiesSupport Index view in a 1000 by 600 modal, with scroll
            // bars and no Esc close, passing the lot, reply, contract, read-only flag and lot id
            // as arguments.
            var openSupportView = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = modalDialogId,
                ControllerName = "BillOfQuantitiesSupport",
                AreaName = "Tendering",
                ActionName = "Index",
                ScrollBar = true,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                DialogWidth = 1000,
                DialogHeight = 600,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() { Name = "lotIdentifier", Value = new StringValueWrapper(lotIdentifier) },
                    new MVCViewArgument() { Name = "replyUniqueIdentifier", Value = new StringValueWrapper(replyAnalysisUniqueIdentifier) },
                    new MVCViewArgument() { Name = "contractUniqueIdentifier", Value = new StringValueWrapper(contractUniqueIdentifier) },
                    new MVCViewArgument() { Name = "forceReadOnlyMode", Value = new BooleanValueWrapper(forceReadOnlyMode) },
                    new MVCViewArgument() { Name = "lotId", Value = new StringValueWrapper(lotId) },
                }
            };

            // The bare button is only a host tied to this controller, so the trigger can render
            // itself outside any toolbar.
            var button = new MVCViewButton(null) { Controller = this };

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The trigger output is wrapped in a script element, so the response delivers it
                // as JavaScript that opens the modal.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                openSupportView.Render2(button, writer, "dummyEvent");
                writer.Write("</script>");
            }
            return new EmptyResult();
        }
  }
}
