/*
 * Checks the SPGR integration items on the current request and re-renders their grid, and sets up
 * the countdown view element. Validation looks only at items whose integration state is OK. It
 * flags each of those items valid or invalid, then posts error or success messages to the panel.
 * The countdown falls back to a hidden, empty element when the request lacks a due date or time
 * zone.
 */
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using TenderingMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Newtonsoft.Json;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult ValidateSPGRIntegrationInformationInternal(FormCollection frmData)
        {
            // A missing or empty item list gives only the not-valid error, and no grid is
            // rendered.
            if (Model.CurrentRequest.Value.SPGRIntegration.Value.Items.HasValue && Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.Any())
            {
                var isOK = true;
                var isBalanceValid = true;

                // Items in any other state are skipped, so their IsValid flag keeps whatever value
                // it already had.
                foreach (var i in Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.Where(i => i.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.OK))
                {
                    // A missing or zero balance raises only the balance error. The continue skips
                    // the value-to-use check, so an item with Balance 0 and ValueToUse 5 is not
                    // counted against isOK.
                    if (!i.Value.Balance.HasValue || i.Value.Balance.Value == 0)
                    {
                        i.Value.IsValid.Value = false;
                        isBalanceValid = false;

                        continue;
                    }
                    else if (!i.Value.ValueToUse.HasValue || !i.Value.Balance.HasValue || i.Value.Balance.Value < i.Value.ValueToUse.Value)
                    {
                        // This branch catches a missing value to use or one above the balance.
                        // Balance 10 with ValueToUse 12 fails, while Balance 10 with ValueToUse 10
                        // passes.
                        i.Value.IsValid.Value = false;
                        isOK = false;

                        continue;
                    }

                    // Only an item with a nonzero balance at least equal to its value to use gets
                    // here.
                    i.Value.IsValid.Value = true;
                }

                // Both errors can be posted together, and the success message needs both flags to
                // be true.
                if (!isOK)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessage.SPGRItemValidation.Value);
                }

                if (!isBalanceValid)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessage.SPGRItemBalanceValidation.Value);
                }

                if (isOK)
                {
                    if (isBalanceValid)
                    {
                        AddMessageToPanel(MessageType.OK, TenderingMessage.SPGRInformationValid.Value);
                    }
                }

                // The grid is rebuilt after the IsValid flags are set, so the rendered rows show
                // the new results. The output goes through the writer, and the action itself
                // returns an empty result.
                InitializeSPGRCDPGridElement();

                using (var writer = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(writer);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingMessage.SPGRInformationNotValid.Value);
            }

            return new EmptyResult();
        }

        #region CountDown

        public override void InitializeCountDownElement()
        {
            // The base initialization runs only when the request has both a due date and a time
            // zone code.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value != null &&
                Model.CurrentRequest.Value.DueDateForReceivingReplies.HasValue &&
                Model.CurrentRequest.Value.TimeZoneCode.HasValue)
            {
                base.InitializeCountDownElement();
            }
            else
            {
                // The fallback registers a hidden countdown under the same id in ViewData and the
                // view elements, so the view still finds an element.
                _ctdCountDown = new MVCViewCountdown(null);
                _ctdCountDown.ValueNode = () => new DateTimeValueNode();
                _ctdCountDown.DaysText = Value.Str(string.Empty);
                _ctdCountDown.Id = "ctdCountdown";
                _ctdCountDown.IsVisible = new BooleanValueNode() { Value = false };
                _ctdCountDown.HoursText = Value.Str(string.Empty);
                _ctdCountDown.DaysText = Value.Str(string.Empty);
                _ctdCountDown.MinutesText = Value.Str(string.Empty);
                _ctdCountDown.SecondsText = Value.Str(string.Empty);
                _ctdCountDown.Controller = this;

                ViewData["ctdCountdown"] = _ctdCountDown;
                AddViewElementInstance("CountDown", _ctdCountDown);
            }
        }

        #endregion
    }
}
