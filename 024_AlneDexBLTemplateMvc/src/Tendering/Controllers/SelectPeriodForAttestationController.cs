/*
 * Runs a modal dialog for choosing attestation periods by overriding hooks of its generated base
 * controller. SavePeriodsInternal splits the pipe-separated years from the ad hoc rows, checks
 * each against the chosen time measurement and year fraction, and rebuilds PeriodList from the
 * ones it accepts. Any rejected entry clears that list, posts a warning and keeps the dialog open.
 * SaveInternal and CancelInternal close the modal through the opener callback, SaveInternal only
 * once PeriodList has entries. The repeater hooks show the add image only on the last row, hide
 * the delete image there and attach numeric formatting to each year box.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    #region Using Directives

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.Messages;

    #endregion

	public class SelectPeriodForAttestationController : SelectPeriodForAttestationControllerGenerated {

	#region Value Node UI Element methods

		protected override ActionResult SavePeriodsInternal(FormCollection frmData)
        {
            // Counts entries rejected by the checks below; its final value chooses the warning
            // text and whether the dialog stays open.
            int validInputsNo = 0;
            int valueInput = 0;
            bool validPeriod = true;

            string[] strPeriodList = new string[0];

            // Empty segments are dropped, so "2020||2021|" yields two entries, 2020 and 2021.
            if (Model.AdhocPeriodList.Value != null)
                strPeriodList = Model.AdhocPeriodList.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            // With no years entered, the save is refused with a warning and EmptyResult leaves the
            // modal open.
            if (strPeriodList == null || strPeriodList.Length == 0)
            {
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SelectPeriodForAttestationSaveValidationError.Value);
                return new EmptyResult();
            }

            // PeriodList is rebuilt from scratch on each save, so earlier entries are replaced
            // rather than added to.
            Model.PeriodList.Value = new NodeBase<RequestAttestationPeriodModelValueNode>();
            RequestAttestationPeriodModel model;
            foreach (string strPeriod in strPeriodList)
            {
                validPeriod = true;

                // Convert.ToInt32 throws FormatException on text that is not an integer; a parsed
                // 0 counts as invalid.
                valueInput = Convert.ToInt32(strPeriod);

                if (valueInput == 0)
                    validPeriod = false;

                // A year fraction is required only when the time measurement is something other
                // than none, attestationDate and contractInitiationDate.
                if (Model.TimeMeasurement.Value.Value != TimeMeasurementDataContract.none && Model.TimeMeasurement.Value.Value != TimeMeasurementDataContract.attestationDate)
                {
                    if (Model.TimeMeasurement.Value.Value != TimeMeasurementDataContract.contractInitiationDate && !Model.FilledYearFraction.HasValue)
                        validPeriod = false;
                }

                if (validPeriod)
                {
                    model = new RequestAttestationPeriodModel();

                    // Each accepted period gets a freshly generated random id.
                    model.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    model.Year.Value = valueInput;
                    model.YearFraction.Value = Model.FilledYearFraction.Value;
                    Model.PeriodList.Value.AddChildNode(new RequestAttestationPeriodModelValueNode(model));

                    Model.FilledYear.Value = null;
                    Model.FilledYearFraction.Value = null;
                }
                else
                    validInputsNo++;
            }

            // Exactly one rejected entry gives the single-period warning; two or more give the
            // multiple-periods warning.
            if (validInputsNo == 1)
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SelectPeriodForAttestationAddPeriodValidationError.Value);
            else if (validInputsNo > 1)
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SelectPeriodForAttestationAddPeriodValidationMultiplePeriodsError.Value);

            // On any rejection the partially built PeriodList is discarded, so the opener never
            // gets a mix of accepted and rejected years.
            if (validInputsNo > 0)
            {
                Model.PeriodList.Value = new NodeBase<RequestAttestationPeriodModelValueNode>();
                return new EmptyResult();
            }

            return CloseModalAndCallOpenerCallBackAction();
        }

		protected override ActionResult CancelInternal() {
            // Cancellation is flagged on the model before the modal closes through the same
            // callback a successful save uses.
            Model.Cancel.Value = true;
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SaveInternal()
        {
            // Saving closes the dialog only when PeriodList exists and holds at least one period;
            // otherwise a warning is shown and the modal stays open.
            if (Model.PeriodList.HasValue && Model.PeriodList.Value.ChildNodesCount > 0)
                return CloseModalAndCallOpenerCallBackAction();

            AddMessageToPanel(MessageType.Warning, TenderingMessages.SelectPeriodForAttestationSaveValidationError.Value);
            return new EmptyResult();
        }
        public override MVCViewImage InitializeAdhocAddImgElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
        {
            MVCViewImage result = base.InitializeAdhocAddImgElement(parent, item, rowIdxRepeaterAdhocPeriod);

            // With three rows, indexes 0 to 2, only row 2 satisfies 2 + 1 == 3, so only the last
            // row keeps its add image.
            if (rowIdxRepeaterAdhocPeriod + 1 != Model.AdhocPeriodRepeater.Value.ChildNodesCount)
                result.Display = MVCViewElementDisplay.None;

            return result;
        }
        public override MVCViewImage InitializeAdhocDeleteImgElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
        {
            MVCViewImage result = base.InitializeAdhocDeleteImgElement(parent, item, rowIdxRepeaterAdhocPeriod);

            // This is the reverse of the add image: rows 0 and 1 of three keep their delete image
            // and the last row does not.
            if (rowIdxRepeaterAdhocPeriod + 1 >= Model.AdhocPeriodRepeater.Value.ChildNodesCount)
                result.Display = MVCViewElementDisplay.None;

            return result;
        }
        public override MVCViewScript InitializeNumericValidationElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
        {
            MVCViewScript result = base.InitializeNumericValidationElement(parent, item, rowIdxRepeaterAdhocPeriod);

            // Applies autoNumeric to the year box of this row, with no thousands separator, a
            // comma as decimal mark, no decimals and a maximum of 9999; doubled braces escape
            // string.Format.
            result.Text = new StringValueWrapper(string.Format(@"$(""#txtYear_{0}"").autoNumeric({{ aSep: """", aDec: "","", mDec: ""0"", vMax: ""9999"" }});", rowIdxRepeaterAdhocPeriod));

            return result;
        }

	#endregion

	#region Controller methods  

		#region Refresh UI element

		/// <summary>
		/// Rebuilds the main container element and renders it through the writer from
		/// CreateHtmlTextWriter, then returns EmptyResult so no view is rendered on top.
		/// </summary>
		private ActionResult Refresh() {
	        InitializeMainContainerElement();
	        using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
	            _divMainContainer.Render(htmlWriter);
	        }
	        return new EmptyResult();
	    }

		#endregion

		#endregion

	}
}
