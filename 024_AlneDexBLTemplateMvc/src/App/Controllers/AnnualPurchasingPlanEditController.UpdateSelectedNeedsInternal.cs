/*
 * Drives three steps of the annual purchasing plan edit page: toggling one need's selection,
 * rebuilding and rendering the page, and building the import validation dialog.
 * UpdateSelectedNeedsInternal keeps selection either as an include list (SelectedNeeds) or, when
 * select-all is on, as an exclude list (ExcludedNeeds), and returns no markup. UpdateInternal
 * initializes the model, puts import warnings, errors or success into the message panel, and
 * builds the validation dialog when split error messages exist. If a request for the current plan
 * is still in progress, it also emits a script that blocks the page and polls
 * CheckIfPublishAppHasFinished.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.App.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.App;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using static AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Represents the annual purchasing plan edit controller
    /// </summary>
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {

        /// <summary>
        /// Toggles the need identified by UpdateSelectedNeedsId; that id must have a value, since
        /// its Value is read whenever a node is added.
        /// </summary>
        protected override ActionResult UpdateSelectedNeedsInternal()
        {
            // With select-all on, every need counts as selected except those in ExcludedNeeds, so
            // unchecking adds the id there and checking removes it.
            if (Model.SelectAllNeed.HasValue && Model.SelectAllNeed.Value == true)
            {
                // Creates an empty list when none exists, so the lookup and add below have a
                // target.
                if (Model.ExcludedNeeds == null || Model.ExcludedNeeds.Value == null)
                    Model.ExcludedNeeds.Value = new NodeBase<Int64ValueNode>();

                // Holds the existing node for this id, or null if the id is not listed.
                var value = Model.ExcludedNeeds.Value.FirstOrDefault(o => o.Value == this.UpdateSelectedNeedsId);
                // False means the need was unchecked; for example, with select-all on, unchecking
                // id 7 adds 7 to the exclusions and checking it again removes it.
                if (this.UpdateSelectedNeedsValue == false)
                {
                    // Adding only when absent keeps each id at most once in the exclusions.
                    if (value == null)
                        Model.ExcludedNeeds.Value.AddChildNode(new Int64ValueNode(this.UpdateSelectedNeedsId.Value));
                }
                else if (value != null)
                    Model.ExcludedNeeds.Value.RemoveChildNode(value);
            }
            else
            {
                // Without select-all, SelectedNeeds is an include list and the call is a plain
                // toggle that ignores UpdateSelectedNeedsValue: a present id is removed, an absent
                // one added.
                if (Model.SelectedNeeds == null || Model.SelectedNeeds.Value == null)
                    Model.SelectedNeeds.Value = new NodeBase<Int64ValueNode>();

                var value = Model.SelectedNeeds.Value.FirstOrDefault(o => o.Value == this.UpdateSelectedNeedsId);
                if (value == null)
                    Model.SelectedNeeds.Value.AddChildNode(new Int64ValueNode(this.UpdateSelectedNeedsId.Value));
                else
                    Model.SelectedNeeds.Value.RemoveChildNode(value);
            }

            // Only model state changes, so no content goes back to the client.
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the page after a postback, optionally skipping element setup and view rendering
        /// through AvoidInitializingElements and AvoidRender.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            InitModel();

            if (AvoidInitializingElements == false)
            {
                InitializeElements();

                using (TextWriter textWriter = CreateHtmlTextWriter())
                {
                    // Add any import messages
                    if (Model.ImportWarningMessage.Value is string && Model.ImportWarningMessage.Value != "")
                        AddMessageToPanel(MessageType.Information, Model.ImportWarningMessage.Value);

                    // Errors and success are exclusive: the success message appears only when no
                    // import errors are flagged.
                    if (Model.hasImportErrors != null && Model.hasImportErrors.Value == true)
                    {
                        if (Model.ImportErrorMessages.Value is string && Model.ImportErrorMessages.Value != "")
                        {
                            // Error messages arrive as one semicolon-separated string; "Row 2
                            // invalid;;Row 5 missing;" yields two entries because empty entries
                            // are dropped.
                            var errorMessages = ((string)Model.ImportErrorMessages.Value).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            // The list is replaced rather than appended to, so messages from an
                            // earlier import do not pile up.
                            Model.ImportingValidationListErrors.Value = new NodeBase<StringValueNode>();

                            foreach (var message in errorMessages)
                                Model.ImportingValidationListErrors.Value.AddChildNode(new StringValueNode(message));

                            // A string made only of semicolons yields no entries, and then no
                            // dialog is built.
                            if (Model.ImportingValidationListErrors.Value.ChildNodesCount > 0)
                                InitializeImportingValidationDialogElement();
                        }
                    }
                    else
                    {
                        if(!string.IsNullOrEmpty((string)Model.ImportSuccessMessage))
                            AddMessageToPanel(MessageType.Success, (string)Model.ImportSuccessMessage);
                    }
                }
            }

            // With AvoidRender set, no view is produced at all.
            if (!AvoidRender)
            {
                // Only a saved plan with an id can have an async request to look up.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Id.HasValue)
                {
                    GetAsyncRequestByEntityIdentifierRequestMessage getRequestMsg = new GetAsyncRequestByEntityIdentifierRequestMessage(this.CurrentUserContext);
                    getRequestMsg.EntityIdentifier = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;

                    GetAsyncRequestByEntityIdentifierResponseMessage getRequestResponse = new GetAsyncRequestByEntityIdentifierResponseMessage();

                    using (var client = new CommonServiceClient())
                        getRequestResponse = client.GetAsyncRequestByEntityIdentifier(getRequestMsg);

                    // Only the InProgress state blocks the page; a missing request or any other
                    // state renders the page normally.
                    if (getRequestResponse.QueryResult != null && getRequestResponse.QueryResult.State == AsyncRequestStateDataContract.InProgress)
                    {
                        Dictionary<string, object> additionalParameters = new Dictionary<string, object>();
                        // The request id travels in the polling URL so the check action can find
                        // the same request.
                        additionalParameters.Add("AsyncRequestId", getRequestResponse.QueryResult.Id);

                        StringBuilder sb = new StringBuilder();
                        sb.Append("BlockMessageWithImage('" + BusinessLineSentences.AnnualPurchasingPlanMessages.Publishing.Value + "', true);");
                        // The polling delay comes from the UploadWaitTime app setting and is
                        // inserted into the script as is.
                        sb.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfPublishAppHasFinished", false, true, additionalParameters) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                        _scrRenderScript.Text = new StringValueWrapper(sb.ToString());
                    }
                }

                return View(ViewName, Model);
            }
            else
                return new EmptyResult();
        }

        /// <summary>
        /// Builds the modal that lists import validation errors, with a confirm button in its
        /// actions area and the content table as its body.
        /// </summary>
        public override void InitializeImportingValidationDialogElement()
        {
            this._mdboxImportingValidationDialog = new MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxImportingValidationDialog");
            this._mdboxImportingValidationDialog.Controller = this;
            this._mdboxImportingValidationDialog.Id = "mdboxImportingValidationDialog";
            this._mdboxImportingValidationDialog.CssClass = "bModal FenlalioModalDialogBox";
            this._mdboxImportingValidationDialog.HelpText = new StringValueWrapper("");
            this._mdboxImportingValidationDialog.Title = new StringValueWrapper("");
            this._mdboxImportingValidationDialog.DialogTitle = new StringValueWrapper("Confirmation Message");
            this._mdboxImportingValidationDialog.AddTitle = BooleanValueWrapper.TRUE;
            this._mdboxImportingValidationDialog.AddTitleCloseButton = BooleanValueWrapper.TRUE;
            this._mdboxImportingValidationDialog.AddActionsArea = BooleanValueWrapper.TRUE;
            this._mdboxImportingValidationDialog.AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
            // AutoOpen follows hasImportErrors; the cast needs a non-null value, which holds when
            // called from UpdateInternal because that path has already checked the flag is true.
            this._mdboxImportingValidationDialog.AutoOpen = new BooleanValueWrapper((Boolean)Model.hasImportErrors.Value);
            this._mdboxImportingValidationDialog.ScrollBar = BooleanValueWrapper.FALSE;
            this._mdboxImportingValidationDialog.EscClose = BooleanValueWrapper.TRUE;
            this._mdboxImportingValidationDialog.ModalClose = BooleanValueWrapper.FALSE;
            this._mdboxImportingValidationDialog.DialogHeight = new IntValueWrapper(300);
            this._mdboxImportingValidationDialog.DialogWidth = new IntValueWrapper(600);

            this._mdboxImportingValidationDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
            // The confirm button field must be initialized before it is added, or a null element
            // would be placed in the actions area.
            InitializeImportingValidationListConfirmDialogModalElement();
            this._mdboxImportingValidationDialog.ActionsAreaElements.Add(_btnImportingValidationListConfirmDialogModal);

            this._mdboxImportingValidationDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The content table is built here; it is expected to show the messages collected in
            // ImportingValidationListErrors.
            InitializeImportingModalContentTableElement();
            this._mdboxImportingValidationDialog.ChildElements.Add(_tblImportingModalContentTable);
            // The dialog markup starts hidden through an inline style.
            this._mdboxImportingValidationDialog.Attributes["Style"] = "display:none";

            // The dialog is exposed both through ViewData and through the view element registry,
            // so the view can reach it either way.
            ViewData["mdboxImportingValidationDialog"] = _mdboxImportingValidationDialog;

            AddViewElementInstance("ImportingValidationDialog", (IMVCViewElement)_mdboxImportingValidationDialog);
        }
    }
}
