/*
 * Handles amendment-settings work for a change-request controller, with the view model in
 * base.Model as the state every method reads or writes. GetUsePriceListValues reads a visibility
 * flag from the current request step, and the base-price AJAX handler uses it to decide whether to
 * render the price-list-values row before queuing a script item for the price rows. Other handlers
 * render the sample-submission rows, forward lot JSON on save and number a placeholder lot. A
 * private routine sends the amendment's decimal settings to the data-sheet service, copies the
 * returned version and prices back into the model, then refreshes the price display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ApplicationManagement;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Base;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Finds the current request step's property named
        /// "Model_CurrentAmendment_UsePriceListValues" and returns its Visible flag, unwrapping
        /// each nullable layer in turn; any missing step, property or flag value falls through to
        /// true, so the row counts as usable unless a step explicitly hides it.
        /// </summary>
        public bool GetUsePriceListValues()
        {
            // The step must be non-null and carry a value before its Properties can be read.
            if (base.Model.CurrentRequestStep != null && base.Model.CurrentRequestStep.HasValue)
            {
                if (base.Model.CurrentRequestStep.Value.Properties.Value.Where(o=>o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")) != null)
                {
                    // FirstOrDefault gives null when no property has that name; every later check
                    // reruns the same query, so with duplicate names only the first match counts.
                    if (base.Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")).FirstOrDefault() != null)
                    {
                        if (base.Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")).FirstOrDefault().HasValue)
                        {
                            if (base.Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")).FirstOrDefault().Value.Visible.HasValue)
                            {
                                if (base.Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")).FirstOrDefault().Value.Visible.Value.HasValue)
                                {
                                    // For example, a property whose Visible holds false returns
                                    // false here, while one with Visible unset skips this return
                                    // and yields true.
                                    return ((bool)base.Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_UsePriceListValues")).FirstOrDefault().Value.Visible.Value);
                                }
                            }
                        }
                    }

                }                
            }
            // Reached whenever any link in the chain is absent.
            return true;
        }


        protected override ActionResult OnDefineBasePriceChangedInternal()
        {
            // A null DefineBasePrice counts as false, so the row is not built and the script item
            // receives false.
            bool priceDefined = base.Model.CurrentAmendment.Value.DefineBasePrice.GetValueOrDefault();
            if (GetUsePriceListValues())
            {
                // The row is built and written only when a price is now defined and this
                // controller instance has not yet created the row, so it is never initialized
                // twice.
                if (priceDefined && _trUsePriceListValuesRow == null)
                {
                    this.InitializeUsePriceListValuesRowElement();
                    using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
                        this._trUsePriceListValuesRow.Render(htw);
                }
            }


            // Selector list for the base-price, base-price-with-VAT and price-list-values rows,
            // passed to the helper together with the defined flag.
            string rowsCSS = "#trBasePriceRow,#trBasePriceWithVATRow,#trUsePriceListValuesRow";
            MVCViewJavaScriptItem item = ProcedureRequestHelper.GetDefinePriceChangedMethodItem(priceDefined, rowsCSS);

            // The flag is cleared before the script item is queued on this response.
            this.RenderCommonAjaxElements = false;
            this.AddJavaScriptActionItem(item);

            // Lot-level base prices are toggled after the amendment-level rows are handled.
            this.ToggleLotsBasePrice();

            // All output goes through the writer and the queued script, so the action result is
            // empty.
            return new EmptyResult();
        }

        protected override ActionResult RequireSubmissionOfSamplesChangedInternal(FormCollection frmData)
        {
            // Both row elements are initialized before the writer opens; the order of the WriteRow
            // calls below fixes the order of the rows in the output.
            this.InitializeWhenWillSampleSubmissionBeRequiredRowElement();
            this.InitializeSampleSubmissionNotesRowElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                this.WriteRow(htw, this._trWhenWillSampleSubmissionBeRequiredRow);
                this.WriteRow(htw, this._trSampleSubmissionNotesRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Forwards only the lot JSON to a save and reports true whatever the inputs are.
        /// </summary>
        public bool SaveViewModel(string JSONBusinessItemValues, string JSONPriceListLineValues, string JSONEvaluationData, string JSONLotValues)
        {
            if (!string.IsNullOrEmpty(JSONBusinessItemValues) || !string.IsNullOrEmpty(JSONPriceListLineValues))
            {
                short? priceDecimalPlaces = base.Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;
                short? totalsDecimalPlaces = base.Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value;
            }

            // An empty or null lot string skips the lot save.
            if (!string.IsNullOrEmpty(JSONLotValues))
            {
                this.SaveLotsViewModel(JSONLotValues);
            }
            return true;
        }

        /// <summary>
        /// Builds a reset request from the model's sheet id, owner id, sheet identifier, sheet
        /// type, both decimal-place settings and the amendment identifier, calls the data-sheet
        /// service, and applies the returned version number, base price and lot base prices to the
        /// model.
        /// </summary>
        private void ResetProcedureRequestDecimalConfiguration()
        {
            DataSheetResetProcedureRequestDecimalConfigurationResponseMessage decimalConfiguration = null;
            using (var client = new DataSheetServiceClient())
            {
                DataSheetResetProcedureRequestDecimalConfigurationRequestMessage message = new DataSheetResetProcedureRequestDecimalConfigurationRequestMessage(this.CurrentUserContext);

                message.SheetId = base.Model.CurrentRequestData.Value.Id.Value;
                message.SheetOwnerId = base.Model.CurrentRequest.Value.Id.Value;
                message.SheetIdentifier = base.Model.CurrentRequestData.Value.UniqueIdentifier.Value;
                message.SheetType = base.Model.DataSheetType.Value;
                message.TotalsDecimalPlaces = base.Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value;
                message.IntermediumDecimalPlaces = base.Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;
                message.RequestAmendmentIdentifier = base.Model.AmendmentUniqueIdentifier.Value;
                // Requests from the amendment-request perspective are marked as Amendment; every
                // other perspective is sent as Original.
                message.SheetDocumentType = base.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest ? DataSheetDocumentTypeDataContract.Amendment :
                                                                                                                             DataSheetDocumentTypeDataContract.Original;
                // The call runs inside the using block, so the client is disposed once the
                // response is held.
                decimalConfiguration = client.DataSheetResetProcedureRequestDecimalConfiguration(message);
            }
            // A null response leaves the model unchanged, but the format, math-model and price
            // refresh steps below still run.
            if (decimalConfiguration != null)
            {
                // Keeps the amendment's version number in step with the sheet owner version the
                // service returned.
                base.Model.CurrentAmendment.Value.VersionNumber.Value = decimalConfiguration.SheetOwnerVersionNumber;
                base.Model.CurrentAmendment.Value.BasePrice.Value = decimalConfiguration.BasePrice;
                this.SetLotBasePriceValues(decimalConfiguration.Lots);
            }
            this.UpdateProcedureFormatSettings();
            this.AppendProcedureRequestUpdateMathModelAction();
            this.RefreshPriceElements();
        }


        /// <summary>
        /// Runs the base initialization first, then overwrites the placeholder's text with the next
        /// lot order number.
        /// </summary>
        public override void InitializeDummyLotOrderNumberElement()
        {
            base.InitializeDummyLotOrderNumberElement();
            // An empty node is created when none exists, so ChildNodesCount can be read and counts
            // zero.
            if (base.Model.CurrentAmendmentLots.Value == null)
            {
                base.Model.CurrentAmendmentLots.Value = new NodeBase<LotModelValueNode>();
            }
            // The number is one past the current child count: with three lots the text is "4", and
            // with none it is "1".
            this._spnDummyLotOrderNumber.Text = new StringValueWrapper(System.Convert.ToString(base.Model.CurrentAmendmentLots.Value.ChildNodesCount + 1));
        }
    }
}
