/*
 * Handles three view events of the award edit page. When the objections warning panel is
 * initialized, a script is added to it that calls the CheckIfDueDateForObjectionsFinished action
 * once after five seconds, if auto refresh is not disabled. Closing the contract attachments and
 * comments popup updates each awarded supplier's attachment count and buyer comments, then redraws
 * the page elements. Confirming basket items confirms them for the stored contract identifier and
 * then reloads the awarded lot; both popup actions return an empty result.
 */
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Country;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Hosting;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated
    {
        #region On Event Actions

        #region On Initialize Row Warnig Due Date For Objections Row Warnig Due Date For Objections Cell1 Objections Warnig Panel Element

        public override void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelElement()
        {
            // The generated base initialization runs first, so the literal below is added to a
            // panel that already exists.
            base.InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelElement();

            var sbLiteral = new StringBuilder();
            using (var tw = new StringWriter(sbLiteral))
            {
                tw.WriteLine("<script type=\"text/javascript\">");
                tw.WriteLine("setTimeout(function () {");
                // The check is a loose comparison with false, so an undefined flag is not equal to
                // false and the call is skipped.
                tw.WriteLine("if (window.disableAutoRefresh == false) {");
                tw.Write("getAction(");

                // Writes the action URL, built from the model key, area and controller, as the
                // first argument of getAction.
                MVCHelper.WriteUrl(tw, ModelKey.Value, AreaName, ControllerName, "CheckIfDueDateForObjectionsFinished");
                tw.Write(", false);");
                tw.Write("}");
                tw.Write("}, ");
                // setTimeout runs the call once, 5000 ms after the script loads; it does not
                // repeat.
                tw.Write("5000);");
                tw.WriteLine("</script>");
                tw.Flush();
            }
            // The content is emitted as raw markup, which is how the script tags reach the page.
            var literalControl = new MVCViewLiteralElement() { Id = "literal", Content = sbLiteral.ToString() };

            _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel.ChildElements.Add(literalControl);
        }
        #endregion


        #region On Popup Contract Attachments Comments Close Popup Contract Attachments Comments Close View Element Internal

        protected override ActionResult OnPopupContractAttachmentsCommentsCloseInternal()
        {
            //implement here the popup internal action logic, please do not change the method name or return type

            if (Model.CurrentAward.Value.SupplierReports.HasValue)
            {
                // Supplier reports are re-filled using the award's unique identifier, and the
                // result replaces the stored reports.
                Model.CurrentAward.Value.SupplierReports.Value = FillAwardedSupplierFields(Model.CurrentAward.Value.SupplierReports.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);

                // The list is cleared before the reports are added, so it mirrors the reports
                // without keeping stale or duplicate entries.
                Model.CurrentAwardedSuppliers.Value.ClearChildNodes();
                Model.CurrentAwardedSuppliers.Value.AddChildNodes(Model.CurrentAward.Value.SupplierReports.Value);
                // The flag is true only when there is at least one report; an empty report
                // collection sets it to false.
                Model.HasAwardSupplierReports.Value = Model.CurrentAward.Value.SupplierReports.HasValue && Model.CurrentAward.Value.SupplierReports.Value.ChildNodesCount > 0;

                //fill contract attachments and comments
                FillCurrentAwardedSuppliersContractsFields();
            }
            else if (Model.CurrentAwardedSuppliers.HasValue)
            {
                // This branch runs only when the award has no supplier reports, so it refreshes
                // the suppliers already listed instead of rebuilding them.
                foreach (var currentAwardedSupplier in Model.CurrentAwardedSuppliers.Value)
                {

                    // A separate service client is created and disposed for each supplier, so
                    // there is one service call per awarded supplier.
                    using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcurementContractAttachmentsAndCommentsRequestMessage(this.CurrentUserContext);
                        request.ProcurementContractUniqueidentifier = currentAwardedSupplier.Value.ContractUniqueIdentifier.Value;
                        var response = serviceClient.GetProcurementContractAttachmentsAndComments(request);

                        // A null response leaves that supplier's previous attachment count and
                        // comments unchanged.
                        if (response != null)
                        {
                            currentAwardedSupplier.Value.NumberOfAttachments.Value = response.AttachmentsValue;
                            currentAwardedSupplier.Value.BuyerSideContractComents.Value = response.CommentValue;
                        }
                    }
                }
            }
            // Page elements are refreshed in every case, including when neither branch ran.
            base.RefresPageElements();
            return new EmptyResult();
        }

        #endregion


        #region On Confirm Basket Items Confirm Basket Items Popup Window View Element Internal

        protected override ActionResult ConfirmBasketItemsInternal()
        {
            //implement here the popup internal action logic, please do not change the method name or return type
            ConfirmBasketItems(ConfirmBasketItemsContractUniqueIdentifier);
            // The lot is refreshed after confirmation, so the redrawn lot shows the confirmed
            // items.
            RefreshAwardedLot(Model.LotId);
            return new EmptyResult();
        }
        #endregion

        #endregion
    }
}
