/*
 * Removes planned acquisitions from the annual purchasing plan being edited, using the App
 * service, either all at once or only those selected. ConfirmRemoveAquision chooses the path from
 * Model.SelectAllAcq. The bulk path requests an asynchronous delete and writes a script that
 * blocks the page and later polls CheckIfDeleteAllAppNaHasFinished with the returned request id.
 * The selective path deletes the chosen ids in one call, clears the selection, re-initializes the
 * grid, header, context menu and budget elements, and renders them. Errors from either call are
 * shown in the message panel.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.App;
using System.Configuration;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {
        private void DeleteAllAnnualPurchasingPlanNa()
        {
            DeleteAllAcquisitonsNeedsRequestMessage request = new DeleteAllAcquisitonsNeedsRequestMessage(this.CurrentUserContext);

            // Limits the bulk delete to the plan currently loaded in the model, and asks for the
            // All type.
            request.AppId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
            request.Type = TypeLOVDataContract.All;

            DeleteAllAcquisitonsNeedsResponseMessage response = new DeleteAllAcquisitonsNeedsResponseMessage();

            using (AppServiceClient serviceClient = new AppServiceClient())
            {
                response = serviceClient.DeleteAllAcquisitonsNeeds(request);
            }

            // A zero AsyncRequestId counts as failure even when ErrorMessage is empty, so the
            // panel can then receive an empty error text.
            if ((response.AsyncRequestId == 0) || !String.IsNullOrEmpty(response.ErrorMessage))
            {
                AddMessageToPanel(MessageType.Error, response.ErrorMessage);
            }
            else
            {
                Int64 asyncRequestId = response.AsyncRequestId;
                StringBuilder scriptCode = new StringBuilder();

                using (HtmlTextWriter output = CreateHtmlTextWriter())
                {
                    Dictionary<string, object> checkAsyncRequestAdditionalParams = new Dictionary<string, object>();

                    checkAsyncRequestAdditionalParams.Add("AsyncRequestId", asyncRequestId);

                    // The blocking overlay shows the Deleting sentence until the polling script
                    // reports completion.
                    scriptCode.Append("<script language=\"javascript\">BlockMessageWithImage('" + BusinessLineSentences.AnnualPurchasingPlanMessages.Deleting.Value + "', true);");
                    // The delay comes from the UploadWaitTime app setting, used as the setTimeout
                    // argument in milliseconds; with 2000 the first check runs two seconds after
                    // the page receives the script. The check URL carries AsyncRequestId so the
                    // server can look up the queued delete.
                    scriptCode.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfDeleteAllAppNaHasFinished", false, true, checkAsyncRequestAdditionalParams) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                    scriptCode.Append("</script>");

                    // The script reaches the response through the writer from
                    // CreateHtmlTextWriter, which is disposed when the using block ends.
                    output.Write(scriptCode);
                }
            }
        }

        protected void ConfirmRemoveAquision()
        {
            // A null SelectAllAcq is treated like false, so the selected items are deleted one by
            // one.
            if (Model.SelectAllAcq.HasValue && Model.SelectAllAcq.Value == true)
            {
                DeleteAllAnnualPurchasingPlanNa();
            }
            else
            {
                AnnualPurchasingPlanNADeleteRequestMessage request = new AnnualPurchasingPlanNADeleteRequestMessage(this.CurrentUserContext);
                AnnualPurchasingPlanNADeleteResponseMessage response = null;

                using (AppServiceClient client = new AppServiceClient())
                {
                    CustomListDataContract<Int64> listNAToDelete = new CustomListDataContract<Int64>();

                    // Each selected node's id is copied into the request list; with an empty
                    // selection, an empty list is sent.
                    foreach (Int64ValueNode selectedAcquistion in Model.SelectedAcquistions.Value.ToList())
                    {
                        listNAToDelete.Add(selectedAcquistion.Value.Value);
                    }

                    request.ListNAToDelete = listNAToDelete;
                    request.AnnualPurchasingPlanAPPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;

                    response = client.AnnualPurchasingPlanNADelete(request);
                }

                // Success means a response exists and ErrorCode is exactly the empty string; a
                // null ErrorCode matches neither branch, so nothing is shown.
                if ((response != null) && (response.ErrorCode == ""))
                {
                    UpdatePAAGlobalValue();
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, BusinessLineSentences.AnnualPurchasingPlanMessages.AcquisitionRemoved.Value);
                    // An empty node replaces the selection so removed ids do not stay selected.
                    this.Model.SelectedAcquistions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                    InitializePlannedAcquisitionsContextMenuElement();
                    // The search flag is set before the grid element is re-initialized on the next
                    // line.
                    this.Model.ExecuteAcquisitionsSearch.Value = true;
                    InitializeTempAcqGridElement();
                    InitializeGridAcquisitionsHeaderTitleSpanElement();
                    InitializeBudgetGlobalValueElement();

                    // All four refreshed elements are written, in this order, into one writer.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _grdTempAcqGrid.Render(writer);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
                        _cmPlannedAcquisitionsContextMenu.Render(writer);
                        _cbxBudgetGlobalValue.Render(writer);
                    }
                }
                else if (!String.IsNullOrEmpty(response.ErrorCode))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, response.ErrorCode);
                }
            }

        }
    }
}
