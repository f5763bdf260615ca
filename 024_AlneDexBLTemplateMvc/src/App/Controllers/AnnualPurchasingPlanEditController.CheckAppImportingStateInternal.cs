/*
 * Polls the app service for the progress of background jobs on the current annual purchasing plan,
 * and builds the plan's Excel options menu. CheckAppImportingStateInternal sends the plan id and
 * async request id from the model. When the job is done, it stores the returned version and state
 * and writes a redirect to the Update action; otherwise it appends the remaining time to the
 * importing span and renders the auto-refresh element. CheckIfImportHasFinishedInternal turns the
 * outcome XML of a finished import or export into panel and validation messages and runs the
 * matching after-save step, or else writes a script that polls the same action again. Both pollers
 * write through a writer from CreateHtmlTextWriter and return an EmptyResult, while the menu
 * method adds only the links whose actions the model flags as available.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Marketplace.App;
using Newtonsoft.Json;
using System.Text;

using System.Xml;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Configuration;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {


        protected override ActionResult CheckAppImportingStateInternal()
        {
            CheckIfAppNAImportingHasFinishedRequestMessage request = new CheckIfAppNAImportingHasFinishedRequestMessage(CurrentUserContext);
            CheckIfAppNAImportingHasFinishedResponseMessage response = new CheckIfAppNAImportingHasFinishedResponseMessage();

            using (AppServiceClient client = new AppServiceClient())
            {
                // The plan id and the async request id are unwrapped from their nullable model
                // wrappers, so both must be set on the model before this action is polled.
                request.AppId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                request.AsyncRequestId = Model.AsyncRequestId.Value.Value;
                response = client.CheckIfAppNAImportingHasFinished(request);
            }
            // The finished flag is copied to the model on both outcomes, not only when the job is
            // done.
            Model.HasAppImportingFinished.Value = response.hasFinished;

            if (response.hasFinished)
            {
                StringBuilder sb = new StringBuilder();
                // The version number and state returned by the service overwrite the model's
                // copies, so the model matches the server before the redirect is written.
                Model.CurrentAnnualPurchasingPlan.Value.VersionNumber.Value = response.VersionNumber;
                Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value = response.CurrentState;
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // The redirect to Update carries the plan id and a ComesFromImport flag of true.
                parameters.Add("Id", Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value);
                parameters.Add("ComesFromImport", true);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", parameters, false);
            }
            else
            {
                // When there is no async request or its feedback is empty, nothing is written and
                // the response body stays empty.
                if (response.AsyncRequest != null && !string.IsNullOrEmpty(response.AsyncRequest.FeedbackData))
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.LoadXml(response.AsyncRequest.FeedbackData);
                    // The remaining time is shown only when the feedback XML has a TimeToFinish
                    // element under FeedbackData.
                    if (xdoc["FeedbackData"]["TimeToFinish"] != null)
                    {
                        string timeToFinish = xdoc["FeedbackData"]["TimeToFinish"].InnerXml;
                        _arfAppImportingAutoRefresh.OnAutoRefresh = false;
                        string htmlPrevElementText = _spnSpanImportingApp.Text.Value;
                        // Format puts the old span text first and the time in brackets after it:
                        // "Importing" with a time of "00:02" becomes "Importing (00:02)".
                        _spnSpanImportingApp.Text = new StringValueWrapper(string.Format("{1} ({0})", timeToFinish, htmlPrevElementText));
                        // The auto-refresh element is rendered only after its OnAutoRefresh flag
                        // is cleared and the span text is updated.
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                            _arfAppImportingAutoRefresh.Render(writer);
                    }
                }
            }

            return new EmptyResult();
        }
        #region Excel
        protected override ActionResult CheckIfImportHasFinishedInternal()
        {
            CheckIfImportExportAPPHasFinishedRequestMessage request = new CheckIfImportExportAPPHasFinishedRequestMessage(CurrentUserContext);
            CheckIfImportExportAPPHasFinishedResponseMessage response = new CheckIfImportExportAPPHasFinishedResponseMessage();

            using (AppServiceClient client = new AppServiceClient())
            {
                // The same async request id is reused in the re-poll URL below, so every scheduled
                // poll asks about the same job.
                request.AsyncRequestId = CheckIfImportHasFinishedAsyncRequestId.Value;
                response = client.CheckIfImportExportAPPHasFinished(request);
            }
            StringBuilder sb = new StringBuilder();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (response.hasFinished)
                {
                    XmlDocument xdoc = new XmlDocument();
                    // A finished job's FeedbackData must hold ErrorMessages, SuccessMessage and
                    // WarningMessage elements; InnerXml keeps any markup inside them.
                    xdoc.LoadXml(response.AsyncRequest.FeedbackData);
                    var errorMessages = xdoc["FeedbackData"]["ErrorMessages"].InnerXml;
                    var successMessage = xdoc["FeedbackData"]["SuccessMessage"].InnerXml;
                    var warningMessage = xdoc["FeedbackData"]["WarningMessage"].InnerXml;

                    if (!string.IsNullOrEmpty(errorMessages))
                    {
                        // On the error path, the warning text goes to the message panel and each
                        // error becomes a validation message on the current plan.
                        AddMessageToPanel(MessageType.Warning, warningMessage);
                        // Errors are separated by semicolons, and empty pieces are dropped:
                        // "A;;B;" yields the two errors "A" and "B".
                        string[] errors = errorMessages.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string error in errors)
                        {
                            Model.CurrentAnnualPurchasingPlan.AddValidationMessage(new MVCViewMessage
                            {
                                MessageType = MessageType.Error,
                                Text = error
                            }
                                );
                        }

                        // This guard matters for input such as ";" alone, which is not empty but
                        // splits into no errors, so hasImportErrors is left unchanged.
                        if (errors.Length > 0)
                        {
                            Model.hasImportErrors.Value = true;
                        }
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Success, successMessage);
                    }

                    XmlDocument xdocContent = new XmlDocument();
                    xdocContent.LoadXml(response.AsyncRequest.ContentData);
                    var entityType = xdocContent["ContentData"]["EntityType"].InnerXml;
                    // The comparison is exact and case-sensitive, so only "Needs" runs the need
                    // step; any other entity type, including "Acquisitions", runs the acquisition
                    // step.
                    if (entityType.Equals("Needs"))
                    {
                        AfterSaveNeedInternal();
                    }
                    else
                    {
                        AfterSaveAcquisitionInternal();
                    }

                    // The panel is initialized and rendered only after the messages and the
                    // after-save step, so its output comes after them.
                    InitializeMessagesPanel();
                    _messagesPanel.Render(writer);

                    // The emitted script calls $.unblockUI(), which releases a page block raised
                    // by the jQuery BlockUI plugin.
                    writer.Write("<script language=\"javascript\">$.unblockUI();</script>");
                }
                else
                {
                    // While the job runs, the script asks WaitForActionToComplete to call this
                    // same action again with the same async request id.
                    Dictionary<string, object> parameters = new Dictionary<string, object> { { "AsyncRequestId", CheckIfImportHasFinishedAsyncRequestId.Value } };
                    // The delay is the UploadWaitTime app setting, used as setTimeout
                    // milliseconds; a value of 3000 re-polls after three seconds.
                    sb.Append("<script language=\"javascript\">setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfImportHasFinished", false, true, parameters, true) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                    sb.Append("</script>");
                    writer.Write(sb.ToString());
                }
            }
            return new EmptyResult();
        }
        #endregion
        #region Context Menu
        public override void InitializePlannedAcquisitionsExcelContextMenuElement()
        {
            // Each flag is true only when its wrapper is non-null, has a value and that value is
            // true; any missing level counts as false.
            bool hasExportAvailable = Model.PPCActionExportAcquisitionsAvailable != null ? Model.PPCActionExportAcquisitionsAvailable.HasValue ? Model.PPCActionExportAcquisitionsAvailable.Value.Value ? true : false : false : false;
            bool hasImportActionAvailable = Model.PPCActionImportAcquisitionsAvailable != null ? Model.PPCActionImportAcquisitionsAvailable.HasValue ? Model.PPCActionImportAcquisitionsAvailable.Value.Value ? true : false : false : false;
            // When neither action is available, the base menu is never built, so the menu field
            // keeps whatever it held before.
            if (hasExportAvailable || hasImportActionAvailable)
            {
                // The base method builds the menu first; the styling below then overrides it, and
                // clearing Links leaves only the links added here.
                base.InitializePlannedAcquisitionsExcelContextMenuElement();

                if (_cmPlannedAcquisitionsExcelContextMenu != null)
                {
                    _cmPlannedAcquisitionsExcelContextMenu.ButtonTitle = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ExcelOptionsMenuTitle;
                    _cmPlannedAcquisitionsExcelContextMenu.CssClass = "ContextMenu ContextMenuRightAligned";
                    _cmPlannedAcquisitionsExcelContextMenu.MenuButtonCssClass = "ContextMenuButton_2";
                    _cmPlannedAcquisitionsExcelContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_2";
                    _cmPlannedAcquisitionsExcelContextMenu.Links.Clear();

                    if (hasExportAvailable)
                    {
                        MVCViewLink lnkExportAcquisitions = new MVCViewLink();
                        lnkExportAcquisitions.Id = "exportAcquistionsLink";
                        lnkExportAcquisitions.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ExportAcquisitionsOption;
                        lnkExportAcquisitions.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            ActionName = "ExportAcquisitionsExcelTemplate",
                            UseAjax = true,
                            Method = System.Web.Mvc.HttpVerbs.Post
                        });

                        // Each link is paired with its service action key before being added, and
                        // the same pattern repeats for the CSV and header exports.
                        GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.ExportAcquisitionsExcelTemplate" }, lnkExportAcquisitions);
                        _cmPlannedAcquisitionsExcelContextMenu.Links.Add(lnkExportAcquisitions);

                        MVCViewLink lnkExportCSVAcquisitions = new MVCViewLink();
                        lnkExportCSVAcquisitions.Id = "exportCSVAcquistionsLink";
                        lnkExportCSVAcquisitions.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ExportCSVAcquisitionsOption;
                        lnkExportCSVAcquisitions.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            ActionName = "ExportAcquisitionsCSVTemplate",
                            UseAjax = true,
                            Method = System.Web.Mvc.HttpVerbs.Post
                        });

                        GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.ExportAcquisitionsCSVTemplate" }, lnkExportCSVAcquisitions);
                        _cmPlannedAcquisitionsExcelContextMenu.Links.Add(lnkExportCSVAcquisitions);

                        MVCViewLink lnkExportHeaderAcquisitions = new MVCViewLink();
                        // This Id differs from the CSV export link's Id, so each link carries its
                        // own element id.
                        lnkExportHeaderAcquisitions.Id = "exportHeaderAcquistionsLink";
                        lnkExportHeaderAcquisitions.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ExportHeaderAcquisitionsOption;
                        lnkExportHeaderAcquisitions.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            ActionName = "ExportAcquisitionsHeader",
                            UseAjax = true,
                            Method = System.Web.Mvc.HttpVerbs.Post
                        });

                        GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.ExportAcquisitionsHeader" }, lnkExportHeaderAcquisitions);
                        _cmPlannedAcquisitionsExcelContextMenu.Links.Add(lnkExportHeaderAcquisitions);
                    }

                    if (hasImportActionAvailable)
                    {
                        MVCViewLink lnkImportAcquisitions = new MVCViewLink();
                        lnkImportAcquisitions.Id = "importAcquisitionsLink";
                        lnkImportAcquisitions.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ImportAcquisitionsOption;
                        Dictionary<string, object> importExcelFileToTempStorageParameters = new Dictionary<string, object>();
                        // These values travel on the callback URL that the upload popup calls,
                        // tying the uploaded file to this plan, its contact details and the
                        // Acquisitions entity type.
                        importExcelFileToTempStorageParameters.Add("AppId", Model.CurrentAnnualPurchasingPlan.Value.Id);
                        importExcelFileToTempStorageParameters.Add("ContactName", Model.CurrentAnnualPurchasingPlan.Value.ContactName);
                        importExcelFileToTempStorageParameters.Add("ContactEmail", Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
                        importExcelFileToTempStorageParameters.Add("ContactPhone", Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
                        importExcelFileToTempStorageParameters.Add("EntityType", new StringValueWrapper("Acquisitions"));
                        // The import opens an upload popup in the Documents area that stores files
                        // with StorageType Temp and then calls back to ImportExcelFile.
                        lnkImportAcquisitions.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                        {
                            AreaName = "Documents",
                            ControllerName = "DocumentAlternateUpload",
                            ActionName = "MultiInclude",
                            PopupWidth = 750,
                            PopupHeight = 550,
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new MVCViewArgumentCollection
                                (
                                    new MVCViewArgument("StorageType", new StringValueWrapper("Temp"))
                                ),
                            CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "ImportExcelFile", false, false, importExcelFileToTempStorageParameters)
                        });

                        GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.ImportExcelFile" }, lnkImportAcquisitions);
                        _cmPlannedAcquisitionsExcelContextMenu.Links.Add(lnkImportAcquisitions);
                    }
                }
            }
        }
        #endregion
    }
}
