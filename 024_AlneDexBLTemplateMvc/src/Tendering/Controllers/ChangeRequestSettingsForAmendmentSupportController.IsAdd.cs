/*
 * Customizes the generated amendment-settings controller for a change request. It builds the flat
 * tree that lists the current amendment's lots with name, base price, minimum price, small-company
 * and option cells, and it handles the asynchronous actions of the financial-settings section.
 * Each action handler re-initializes the affected row elements, writes them with a writer from
 * CreateHtmlTextWriter, and returns an EmptyResult. The lots tree depends on a per-instance flag
 * that decides whether the built tree is stored in the model. Handlers that change model values do
 * so before re-initializing rows, so the rows render the updated state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDown;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Util;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase;







namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController: ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{
		/// <summary>
		/// Starts false for each controller instance. The first call of
		/// InitializeLotsListTreeElement only sets it to true; only later calls on the same
		/// instance store the tree under "LotsList".
		/// </summary>
		private Boolean IsAdd;

        public override void InitializeLotsListTreeElement()
        {
            base.InitializeLotsListTreeElement();
            this.ToggleLotsBasePrice();
            // Clears any CSS class the base initialization gave the tree element.
            this._fltLotsListTree.CssClass = "";
            // Lots are editable only when the amendment defines lots and is not in the "Approved"
            // state; the `is true` pattern yields false when the value is null.
            bool isEditable = Model.CurrentAmendment.Value.DefineLots.Value is true && Model.CurrentAmendment.Value.State.Value != "Approved";
            MVCViewFlatTreeData flatTree = null;
            flatTree = new MVCViewFlatTreeData();
            flatTree.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
            flatTree.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;
            // Rows are added only when every level of the LotsEnabled wrapper is present and true
            // and the amendment has at least one lot; otherwise the tree keeps its context cells
            // but has no rows.
            if (this.Model.LotsEnabled.HasValue && this.Model.LotsEnabled.Value.HasValue && this.Model.LotsEnabled.Value.Value && this.Model.CurrentAmendmentLots.HasValue && this.Model.CurrentAmendmentLots.Value.ChildNodesCount > 0)
            {
                foreach (var _lot in this.Model.CurrentAmendmentLots.Value.ChildNodes)
                {
                    // One row creator per lot, tagged with that lot's model; base price editing
                    // follows the same isEditable rule as the rest of the tree.
                    LotModelBaseRowCreator _baselot = new LotModelBaseRowCreator();
                    _baselot.ShowCheckBox = BooleanValueWrapper.FALSE;
                    _baselot.EditableBasePrice = isEditable;
                    _baselot.Tag = _lot.Value;
                    // The null check comes before `is true`, so a missing wrapper means the limit
                    // is off for the row.
                    _baselot.LimitRepliesToSmallCompaniesByLot = Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot != null && Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value is true;
                    flatTree.AddItem(_baselot);
                }
            }
            LotNameCellCreator ctxntcellname = new LotNameCellCreator();
            // The name cell is read-only when viewing the procedure or when lots are not editable;
            // for example, an Approved amendment opened in an edit perspective still shows names
            // in view mode.
            if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure || isEditable == false)
            {
                ctxntcellname.IsInViewMode = true;
            }
            else
            {
                ctxntcellname.IsInViewMode = false;
            }
            ctxntcellname.Editable = isEditable;
            flatTree.AddContextCell(ctxntcellname);
            LotBasePriceCellCreator ctxntcellbase = new LotBasePriceCellCreator();
            // The base price cell takes its flags from the amendment, while the minimum price cell
            // below reads DefineMinimumPrice from the current request.
            ctxntcellbase.ShowPriceBoundariesPerLot = Model.CurrentAmendment.Value.PriceBoundariesPerLot;
            ctxntcellbase.BasePriceTranslatorKey = Model.BasePriceTranslatorKey.Value;
            ctxntcellbase.UsePriceListValues = Model.CurrentAmendment.Value.UsePriceListValues;
            ctxntcellbase.DecimalPlaces = Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;
            flatTree.AddContextCell(ctxntcellbase);
            LotMinimumPriceCellCreator ctxntcellminprice = new LotMinimumPriceCellCreator();
            ctxntcellminprice.ShowPriceBoundariesPerLot = Model.CurrentRequest.Value.DefineMinimumPrice;
            if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure || isEditable == false)
            {
                ctxntcellminprice.Editable = false;
            }
            else
            {
                // In edit mode the minimum price stays locked while the request is in
                // "InEditionAfterPublish" or "InEditionAfterClosedForReplies"; any other state
                // allows editing.
                ctxntcellminprice.Editable = !(Model.CurrentRequest.Value.State.Value == "InEditionAfterPublish" || Model.CurrentRequest.Value.State.Value == "InEditionAfterClosedForReplies");
            }
            ctxntcellminprice.DecimalPlaces = Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;
            flatTree.AddContextCell(ctxntcellminprice);
            LotLimitSmallCompaniesCellCreator ctxntcelllimitsmallcompanies = new LotLimitSmallCompaniesCellCreator();
            ctxntcelllimitsmallcompanies.IsEnabled = isEditable;
            flatTree.AddContextCell(ctxntcelllimitsmallcompanies);
            // The options column exists only in an editable tree, so editable and read-only trees
            // have different column sets.
            if (isEditable)
            {
                LotOptionsCellCreator ctxntcelloptions = new LotOptionsCellCreator();
                flatTree.AddContextCell(ctxntcelloptions);
            }
            if (IsAdd)
            {
                Model.AddElementData("LotsList", flatTree);
            }
            else
            {
                IsAdd = true;
            }
            // The data key is set on every call, including the first, when this method has stored
            // nothing under it.
            this._fltLotsListTree.DataKey = "LotsList";
        }

        protected override ActionResult OnPriceBoundariesPerLotChangedInternal()
        {
            // Only re-runs the base price toggle; no markup is written in the response.
            this.ToggleLotsBasePrice();
            return new EmptyResult();
        }

        protected override ActionResult RepaymentPlanAmendmentUploadInternal()
        {
            // The popup model is either an alternate upload model or a plain uploader model; the
            // type check picks which document list to read.
            var _m = this.GetModelInstance(this.RepaymentPlanAmendmentUploadPopupModelKey);

            this.Model.FinancialSettingsDoc.Value = new DocumentModel();

            DocumentModel _doc = null;

            if (_m is DocumentAlternateUploadModel)
            {
                // Takes the first document of the alternate model; First throws when the list is
                // empty.
                _doc = ((_m as DocumentAlternateUploadModel).Documents.Value).First().Value;
            }
            else
            {
                _doc = (_m as DocumentUploaderModel).DocumentList.Value.FirstOrDefault().Value;
            }

            this.Model.FinancialSettingsDoc.Value = _doc;
            // Links the uploaded document to the amendment by copying its Id into RepaymentPlanId.
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.RepaymentPlanId.Value = this.Model.FinancialSettingsDoc.Value.Id.Value;

            this.AddMessageToPanel(MessageType.SUCCESS, this.BuildGenericSuccessMessage("Global.Actions.PreliminaryReport", "Preliminary Report"));

            // The row is re-initialized after the Id is set, so it renders the newly linked
            // document.
            this.InitializeRepaymentPlanAmendmentRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trRepaymentPlanAmendmentRow);
            }

            return new EmptyResult();
        }

        public override void InitializeFinancialSettingsAmendmentElement()
        {
            base.InitializeFinancialSettingsAmendmentElement();
            if (this.Model.CurrentRequest != null && this.Model.CurrentRequest.Value != null)
            {
                // Hides the financial-settings fieldset unless the request has a present wrapper
                // with a value for advance payments, warranties or proof of deposit. HasValue
                // counts a false value as set: with AdvancePayments null-valued, Warranties absent
                // and ProofOfDeposit false, the fieldset stays visible. If CurrentRequest is
                // missing, the base visibility is kept.
                if (!(this.Model.CurrentRequest.Value.FinancialSettings != null &&
                    this.Model.CurrentRequest.Value.FinancialSettings.Value != null &&
                    (this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments != null &&
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.HasValue ||
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null &&
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.HasValue ||
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit != null &&
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit.Value.HasValue)))
                {
                    this._fdsFinancialSettingsAmendment.IsVisible = new BooleanValueWrapper(false);
                }
            }
        }

        protected override ActionResult AdvancePaymentsChangedInternal(FormCollection frmData)
        {
            // All six dependent rows are re-initialized first, then written in the same order into
            // one writer.
            this.InitializeAdvancePaymentsPercentageAmendmentRowElement();
            this.InitializeRepaymentPlanAmendmentRowElement();
            this.InitializeAdvancePayIndependentPropertyAmendmentRowElement();
            this.InitializeAdvancePayBankAccountAmendmentRowElement();
            this.InitializeAdvancePayOtherAmendmentRowElement();
            this.InitializeAmortizationPlanRowElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trAdvancePaymentsPercentageAmendmentRow);
                this.WriteRow(writer, this._trRepaymentPlanAmendmentRow);
                this.WriteRow(writer, this._trAdvancePayIndependentPropertyAmendmentRow);
                this.WriteRow(writer, this._trAdvancePayBankAccountAmendmentRow);
                this.WriteRow(writer, this._trAdvancePayOtherAmendmentRow);
                this.WriteRow(writer, this._trAmortizationPlanRow);
            }

            return new EmptyResult();
        }
        protected override ActionResult DefinePaymentPlanChangedInternal(FormCollection frmData)
        {
            // Changing the payment plan resets AdvancePayments to false before the dependent rows
            // are rebuilt, so they render as for no advance payments.
            this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value = false;
            // The nested handler writes the dependent rows with its own writer; its EmptyResult is
            // discarded.
            AdvancePaymentsChangedInternal(frmData);
            // The advance-payments row itself is rebuilt after the reset, so it shows the false
            // value.
            this.InitializeAdvancePaymentsAmendmentRowElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trAdvancePaymentsAmendmentRow);
            }
            return new EmptyResult();
        }
        protected override ActionResult AdvancePayIndependentPropertyChangedInternal(FormCollection frmData)
        {
            // Only the bank account and other rows are rebuilt when the independent-property
            // choice changes.
            this.InitializeAdvancePayBankAccountAmendmentRowElement();
            this.InitializeAdvancePayOtherAmendmentRowElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trAdvancePayBankAccountAmendmentRow);
                this.WriteRow(writer, this._trAdvancePayOtherAmendmentRow);
            }
            return new EmptyResult();
        }
        protected override ActionResult AdvancePayBankAccountChangedInternal(FormCollection frmData)
        {

            // Returns an empty result without re-rendering any row.
            return new EmptyResult();
        }

        protected override ActionResult AdvancePayOtherCheckChangedInternal(FormCollection frmData)
        {
            // Only the "other" row is rebuilt and written for this checkbox.
            this.InitializeAdvancePayOtherAmendmentRowElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trAdvancePayOtherAmendmentRow);
            }
            return new EmptyResult();
        }
	}
}
