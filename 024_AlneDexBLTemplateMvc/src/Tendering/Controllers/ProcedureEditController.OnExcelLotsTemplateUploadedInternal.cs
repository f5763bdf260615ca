/*
 * Runs the import of lots from an uploaded Excel file into the current procedure request, and also
 * handles lot base-price edits and builds a client-side lot removal call. OnLotsImportModeSelected
 * renders a single-file upload popup whose callback is OnExcelLotsTemplateUploaded. That callback
 * starts the import on the tendering support service and redirects to Update. While the import
 * runs, a script injected by InitializeRequestUnderImportLotsMessageElement, or re-emitted by
 * ValidateIfImportLotsHasTerminated itself, calls ValidateIfImportLotsHasTerminated every 5000 ms
 * until the service reports the import has ended. Every step reads the request identifier from
 * this.Model.CurrentRequest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using System.Collections;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Mvc.Authentication;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using System.Net.Http;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Upload callback: writes its output straight to the response through an HtmlTextWriter,
        /// which is why it returns an EmptyResult.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnExcelLotsTemplateUploadedInternal()
        {
            // The popup model is read back under the popup model key; if it is not a
            // DocumentAlternateUploadModel, nothing is written and no message is added.
            var model = base.GetModelInstance<MVCInstanceModelBase>(OnExcelLotsTemplateUploadedPopupModelKey);

            if (model is Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel)
            {
                var uploadModel = model as Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel;

                // When no documents were uploaded, the method returns silently without calling the
                // service.
                if (uploadModel.Documents.HasValue)
                {
                    StartRequestLotsImportResponseMessage resp = null;
                    using (var client = new TenderingSupportServiceClient())
                    {
                        // Only the first uploaded document's FileId is sent, and CumulativeImport
                        // is true only when the selected import mode is MERGE; any other mode
                        // sends false.
                        resp = client.StartRequestLotsImport(new StartRequestLotsImportRequestMessage(CurrentUserContext) { RequestUniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value,
                            FileId = uploadModel.Documents.Value.First().Value.FileId.Value, CumulativeImport = this.Model.SelectedImportMultipleLotsMode.Value.Value == ImportMultipleLotsModeDataContract.MERGE});
                    }

                    // A null response and an unsuccessful one are treated alike and produce the
                    // import error message in the panel.
                    if (resp != null &&
                        resp.Success)
                    {
                        using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                        {
                            // Redirecting to Update with DocUniqueIdentifier reloads the request
                            // page, where the under-import panel starts polling.
                            this.WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "Update", new Dictionary<string, object>()
                        {
                            { "DocUniqueIdentifier", this.Model.CurrentRequest.Value.UniqueIdentifier.Value }
                        });
                        }
                    }
                    else
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, MarketplaceSentences.TenderingSupportMessages.RequestImportLotsImportError.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Polling endpoint. It either ends the wait with a message and a redirect, or writes a
        /// script that schedules the next poll.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ValidateIfImportLotsHasTerminatedInternal()
        {
            CheckIfImportLotsHasEndedResponseMessage resp = null;
            using (var client = new TenderingSupportServiceClient())
            {
                resp = client.CheckIfImportLotsHasEnded(new CheckIfImportLotsHasEndedRequestMessage(CurrentUserContext) { RequestUniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value });
            }

            // Termination is required before the success flag is consulted; ImportSucess then
            // chooses between the info message and the error message.
            if (resp != null &&
                resp.ImportTerminated)
            {
                if (resp.ImportSucess)
                    Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info, Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsImportSucess.Value });
                else
                    Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsImportError.Value });

                // The redirect follows the message so the Update page shows the outcome for the
                // same request.
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "Update", new Dictionary<string, object>()
                {
                    { "DocUniqueIdentifier", this.Model.CurrentRequest.Value.UniqueIdentifier.Value }
                });
                }
            }
            else
            {
                // Import still running: the script calls this same action again after 5000 ms, but
                // only while window.disableAutoRefresh is false on the page.
                StringBuilder sb = new StringBuilder();

                using (TextWriter writer = new StringWriter(sb))
                {
                    writer.WriteLine("<script type=\"text/javascript\">");
                    writer.WriteLine("setTimeout(function () {");
                    writer.WriteLine("if (window.disableAutoRefresh == false) {");
                    writer.Write("getAction(");
                    // The URL points back to ValidateIfImportLotsHasTerminated on this controller
                    // and model key, which keeps the poll chain going until termination.
                    MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "ValidateIfImportLotsHasTerminated");
                    writer.Write(", false);");
                    writer.Write("}}, 5000);");
                    writer.WriteLine("</script>");

                    writer.Flush();
                }

                // The buffered script is written to the response in one piece.
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.Write(sb.ToString());
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the upload popup after the user picks an import mode. The callback controller
        /// depends on the perspective.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnLotsImportModeSelectedInternal()
        {
            // In the AmendmentRequest perspective the callback goes to
            // ChangeRequestSettingsForAmendmentSupport; otherwise it goes back to ProcedureEdit.
            string controllerName = "ProcedureEdit";
            if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                controllerName = "ChangeRequestSettingsForAmendmentSupport";

            // The import-support modal flag is cleared before the upload popup is rendered.
            this.Model.IsImportLotsSupportModal.Value = false;

            MVCViewElementOpenPopupViewTrigger singleFileUploadTrigger = new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentAlternateUpload",
                ActionName = "SingleFileUploader",
                PopupWidth = 700,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                   new MVCViewArgument(){
                     // StorageType "Temp" is passed to the uploader, so the file the import later
                     // reads by FileId is stored under that storage type.
                     Name = "StorageType",
                     Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Temp")
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(ModelKey.Value, AreaName, controllerName, "OnExcelLotsTemplateUploaded", true, true),
                WrapWithScriptTags = true
            };

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The trigger is rendered with no parent element and an empty id;
                // WrapWithScriptTags makes the output a ready script block.
                singleFileUploadTrigger.Render(null, writer, "");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds the same polling script to the under-import panel, so polling starts as soon as the
        /// page renders. The script text repeats the one in
        /// ValidateIfImportLotsHasTerminatedInternal, so any change to the interval or the
        /// condition must be made in both places.
        /// </summary>
        public override void InitializeRequestUnderImportLotsMessageElement()
        {
            // The base initialization runs first so that the panel element exists before a child
            // is added to it.
            base.InitializeRequestUnderImportLotsMessageElement();
            StringBuilder sb = new StringBuilder();

            using (TextWriter writer = new StringWriter(sb))
            {
                writer.WriteLine("<script type=\"text/javascript\">");
                writer.WriteLine("setTimeout(function () {");
                writer.WriteLine("if (window.disableAutoRefresh == false) {");
                writer.Write("getAction(");
                MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "ValidateIfImportLotsHasTerminated");
                writer.Write(", false);");
                writer.Write("}}, 5000);");
                writer.WriteLine("</script>");

                writer.Flush();
            }

            MVCViewLiteralElement literalElement = new MVCViewLiteralElement(null)
            {
                Id = "literal",
                Content = sb.ToString()
            };

            // The script travels as a literal child element with the fixed id "literal".
            this._divRequestUnderImportLotsPanel.ChildElements.Add(literalElement);
        }

        /// <summary>
        /// Applies a base price typed into the lots tree to the matching lot and saves it.
        /// </summary>
        protected override ActionResult OnLotBasePriceUpdatedInternal()
        {
            // A null new price leaves everything unchanged.
            if ((this.OnLotBasePriceUpdatedNewInputLotBasePrice != null))
            {
                MVCViewFlatTreeData lotsTreeData = (MVCViewFlatTreeData)this.GetElementData(LOTS_TREE_DATA_KEY);

                Fenlalio.CommonLibrary.Collections.CustomList<MVCViewFlatTreeRowData> treeRows = lotsTreeData.TreeData.AllChildRows;
                // The edited row is found by comparing each row's Id with the posted row id. When
                // no row matches, FirstOrDefault gives null and nothing is saved.
                IEnumerable<MVCViewFlatTreeRowData> lotsBeforeChange = treeRows.Where(m => m.Id.Equals(OnLotBasePriceUpdatedFlatTreeRowDataId));

                MVCViewFlatTreeRowData lot = lotsBeforeChange.FirstOrDefault();

                if (lot != null)
                {
                    LotModel lotModel = lot.RowCreator.GetTag() as LotModel;
                    // The lot is reloaded by the id taken from the row's tag, so the save starts
                    // from the stored lot rather than from the tag object.
                    Model.EditingLot.Value = LotModel.GetById(lotModel.Id.Value.Value);
                    // A category is loaded only for a positive id; a missing, null or zero id
                    // gives an empty CategorizationModel instead.
                    if (Model.EditingLot.Value.CategoryId.HasValue &&
                        Model.EditingLot.Value.CategoryId.Value != null &&
                        Model.EditingLot.Value.CategoryId.Value.Value > 0)
                    {
                        Model.EditingLotCategory.Value = CategorizationModel.GetById(Model.EditingLot.Value.CategoryId.Value.Value);
                    }
                    else {
                        Model.EditingLotCategory.Value = new CategorizationModel();
                    }
                   
                    // EditingLot and EditingLotCategory are filled before
                    // UpdateProcedureRequestLot is called, and ClearLotsModelObjects runs only
                    // after the save.
                    Model.EditingLot.Value.BasePrice.Value = (decimal?)this.OnLotBasePriceUpdatedNewInputLotBasePrice;

                    this.UpdateProcedureRequestLot();
                    ClearLotsModelObjects(this.Model);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the JavaScript call ProcedureRequestEngine.removeLots(modelKey, keys) as an item
        /// the caller can emit.
        /// </summary>
        private MVCViewJavaScriptItem CreateRemoveLotsAction(List<string> removedLotKeys)
        {
            // Keys are joined into a quoted array literal; for example "a" and "b" give ['a','b'],
            // and an empty list gives [''].
            string lotModelKeysListCode = string.Format("['{0}']", string.Join("','", removedLotKeys));

            MVCViewArgument modelKeyArg = new MVCViewArgument();
            // The first argument is the PROCEDURE_REQUEST model key wrapped in single quotes, so
            // it reaches the script as a string literal.
            modelKeyArg.Value = new JavaScriptArgumentValue() { Value = string.Format("'{0}'", Model.GetModelKey(DataSheetTypeDataContract.PROCEDURE_REQUEST)) };

            MVCViewArgument lotsListArg = new MVCViewArgument();
            lotsListArg.Value = new JavaScriptArgumentValue() { Value = lotModelKeysListCode };

            // Arguments are added in the order the script method receives them: model key first,
            // then the key array.
            ExecuteStaticMethodItem jsStepSkipCall = new ExecuteStaticMethodItem();
            jsStepSkipCall.MethodName = "ProcedureRequestEngine.removeLots";
            jsStepSkipCall.Arguments.Add(modelKeyArg);
            jsStepSkipCall.Arguments.Add(lotsListArg);

            return jsStepSkipCall;
        }
    }
}
