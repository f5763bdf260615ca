/*
 * Adjusts the view elements that a generated base controller builds for an amendment settings
 * page; each override calls its base initializer first and only then changes the element or the
 * model. Several field inputs have their enabled state passed through DisableIfOnOpeningPhase, and
 * a red required marker is added when the seriousness-percentage check is set. The BPIN grid gets
 * checkboxes ticked from the model's selected items, and a per-row consult link whose onClick
 * targets a per-row popup div, so the two builders must keep the same row-indexed id format.
 * Initialization also writes back into the model, setting BPINTableIsVisible and removing the
 * investment expense type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{    
	public partial class ChangeRequestSettingsForAmendmentSupportController : Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        public override void InitializeSeriousnessPercentageAmendmentFieldCellElement()
        {
            base.InitializeSeriousnessPercentageAmendmentFieldCellElement();
			// SeriousnessPercentageCheck is a wrapper whose value is itself a bool?, so both
			// levels must hold a value before the inner flag is read.
			if (Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue)
			{
				var hastSeriousnessPercentageCheck = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value;
				// Only an explicit true adds the marker; an unset outer or inner value, or false,
				// leaves the cell unchanged.
				if (hastSeriousnessPercentageCheck.HasValue && hastSeriousnessPercentageCheck.Value == true)
				{
					// The text is raw HTML for a red asterisk, and the id is prefixed with the
					// cell's id so each cell gets its own marker id.
					var requiredSpan = new MVCViewSpan
					{
						Id = "customSpanRequired_" + _tdSeriousnessPercentageAmendmentFieldCell.Id,
						Text = new StringValueWrapper(" <font style=\"color:red\">*</font>"),
					};
					// The span goes after whatever children the base initializer already placed in
					// the cell.
					_tdSeriousnessPercentageAmendmentFieldCell.ChildElements.Add(requiredSpan);
				}
			}
        }

        public override void InitializeAllowVisitsToThePlaceOfWorkFieldElement()
        {
            base.InitializeAllowVisitsToThePlaceOfWorkFieldElement();
			// Whatever enabled state the base computed is handed to DisableIfOnOpeningPhase and
			// replaced by its result; the overrides below repeat this for the other fields.
			_rdbgAllowVisitsToThePlaceOfWorkField.IsEnabled = DisableIfOnOpeningPhase(_rdbgAllowVisitsToThePlaceOfWorkField.IsEnabled);
        }

        public override void InitializeDueDateForVisitsFieldElement()
        {
            base.InitializeDueDateForVisitsFieldElement();
			_dtmbDueDateForVisitsField.IsEnabled = DisableIfOnOpeningPhase(_dtmbDueDateForVisitsField.IsEnabled);
        }

        public override void InitializeAdditionalInformationFieldElement()
        {
            base.InitializeAdditionalInformationFieldElement();
			_txaAdditionalInformationField.IsEnabled = DisableIfOnOpeningPhase(_txaAdditionalInformationField.IsEnabled);
        }

        public override void InitializeEditAdvancedSettingsFieldElement()
        {
            base.InitializeEditAdvancedSettingsFieldElement();
			_rdbgEditAdvancedSettingsField.IsEnabled = DisableIfOnOpeningPhase(_rdbgEditAdvancedSettingsField.IsEnabled);
        }

        public override void InitializeIntermediumDecimalPlacesP2GenElement()
        {
            base.InitializeIntermediumDecimalPlacesP2GenElement();
			// The decimal-place selects follow the same pattern, so their enabled state depends on
			// the same opening-phase check.
			_selIntermediumDecimalPlacesP2Gen.IsEnabled = DisableIfOnOpeningPhase(_selIntermediumDecimalPlacesP2Gen.IsEnabled);
        }

        public override void InitializeTotalsDecimalPlacesP2GenElement()
        {
            base.InitializeTotalsDecimalPlacesP2GenElement();
			_selTotalsDecimalPlacesP2Gen.IsEnabled = DisableIfOnOpeningPhase(_selTotalsDecimalPlacesP2Gen.IsEnabled);
        }

        public override void InitializeRequireSubmissionOfSamplesFieldElement()
        {
            base.InitializeRequireSubmissionOfSamplesFieldElement();
			_rdbgRequireSubmissionOfSamplesField.IsEnabled = DisableIfOnOpeningPhase(_rdbgRequireSubmissionOfSamplesField.IsEnabled);
        }

        public override void InitializeWhenWillSampleSubmissionBeRequiredFieldElement()
        {
            base.InitializeWhenWillSampleSubmissionBeRequiredFieldElement();
			_rdbgWhenWillSampleSubmissionBeRequiredField.IsEnabled = DisableIfOnOpeningPhase(_rdbgWhenWillSampleSubmissionBeRequiredField.IsEnabled);
        }

        public override void InitializeSampleSubmissionNotesFieldElement()
        {
            base.InitializeSampleSubmissionNotesFieldElement();
			_txaSampleSubmissionNotesField.IsEnabled = DisableIfOnOpeningPhase(_txaSampleSubmissionNotesField.IsEnabled);
        }

        // customizes to fix problem with hide and show the elements
        public override void InitializeBPINTableRowElement()
        {
            base.InitializeBPINTableRowElement();

            // IsVisible is a wrapper around bool?, so the row counts as visible only when the row
            // exists and both levels hold true.
            if (_trBPINTableRow != null && _trBPINTableRow.IsVisible.HasValue &&
                _trBPINTableRow.IsVisible.Value.HasValue && _trBPINTableRow.IsVisible.Value.Value)
            {
                // The early return keeps the false assignment below from running. A null row or
                // any unset visibility value falls through to false.
                Model.BPINTableIsVisible.Value = true;
                return;
            }
            Model.BPINTableIsVisible.Value = false;
        }

        // customizes to have the checkboxes checked or not using javascript
        public override MVCViewCheckBox InitializeBPINCheckboxElement(MVCViewElement BPINSelectionColColumn, BPINItemModelValueNode item, int rowIdxBPINsGrid)
        {
            var checkbox = base.InitializeBPINCheckboxElement(BPINSelectionColColumn, item, rowIdxBPINsGrid);
            // The base checkbox is only ever changed from unchecked to checked; it is never
            // unchecked here.
            return UpdatedCheckbox(checkbox, item);
        }

        private MVCViewCheckBox UpdatedCheckbox(MVCViewCheckBox checkbox, BPINItemModelValueNode item)
        {
            // The guards cover a missing wrapper and a null list. A match is any selected entry
            // whose value equals this item's Id.
            if (Model.SelectedBPINItems != null && Model.SelectedBPINItems.Value != null
                && Model.SelectedBPINItems.Value.FirstOrDefault(o => o.Value == item.Value.Id.Value) != null)
            {
                checkbox.IsChecked = true;
            }
            return checkbox;
        }

        // customizes to fix problem with the listing, removes the fixed height of the modal
        public override void InitializeBPINConsultModalElement()
        {
            base.InitializeBPINConsultModalElement();
            // Runs after the base call so the value it set is the one that gets cleared, which
            // leaves the modal without a fixed height.
            _mdboxBPINConsultModal.DialogHeight.Value = null;
        }

        // customizes to open info in a modal and fix the position of the modal
        public override MVCViewLink InitializeBpinConsultLinkElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // One empty wrapper serves as both help text and title.
            var spaceEmpty = new StringValueWrapper("");

            // The link is built here in full and the base version is never called. Its id carries
            // the row index so each grid row gets a distinct link.
            var lnkBpinConsultLink = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkBpinConsultLink@")
            {
                Controller = this,
                Id = String.Format("lnkBpinConsultLink_{0}", rowIdxBPINGrid),
                CssClass = "pull-left AnchorLabel",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsOnPrintMode.Value.Value == true && item.Value.State.Value == StateDataContract.INVALID),
                ParentElement = bPINValidationColColumn,
                HelpText = spaceEmpty,
                Title = spaceEmpty,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("Consult {0}"),
                    Values = new CustomList<IValueWrapper<string>>  {new StringValueWrapper("+") },
                },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Text was just assigned a StringFormatValueWrapper, so this branch runs every time.
            if (lnkBpinConsultLink.Text is StringFormatValueWrapper)
            {
                // The sentence values hold one entry with an empty value and the same "+" text
                // used by the format, and they are serialized into the data-sentencevalues
                // attribute.
                var sentenceValues = new List<object>
                {
                    new
                    {
                       value = string.Empty,
                       text = new StringValueWrapper("+").HasValue == true ? new StringValueWrapper("+").Value.ToString() : string.Empty
                    }
                };

                lnkBpinConsultLink.Attributes["data-sentencevalues"] =
                JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // For row 3 the handler becomes
            // showBPINDetails('divBPINDetailsViewPopup_3','lnkBpinConsultLink_3'); the first id
            // must match the one built in InitializeBPINDetailsViewPopupElement.
            lnkBpinConsultLink.AddAttributes[new StringValueWrapper("onClick")] = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("javascript:showBPINDetails('{0}','{1}')"),
                Values = new CustomList<IValueWrapper<string>>
                {
new StringValueWrapper(String.Format("divBPINDetailsViewPopup_{0}", rowIdxBPINGrid)), new StringValueNode(lnkBpinConsultLink.Id)
                }
            };

            return lnkBpinConsultLink;
        }

        // customizes the BPI details modal info div
        public override MVCViewDiv InitializeBPINDetailsViewPopupElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // This id follows the same "divBPINDetailsViewPopup_{row}" format that the consult
            // link's onClick targets.
            var divBPINDetailsViewPopup = new MVCViewDiv
            {
                Controller = this,
                ParentElement = bPINValidationColColumn,
                Id = String.Format("divBPINDetailsViewPopup_{0}", rowIdxBPINGrid),
                CssClass = "PublicViewDetailModal",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            var divBPINInfo = InitializeBPINModalDivElement(divBPINDetailsViewPopup, item, rowIdxBPINGrid);
            divBPINDetailsViewPopup.ChildElements.Add(divBPINInfo);

            // Reads the inner div's style attribute. The width is the text between "width: " and
            // the first "px", so a style of "width: 600px;..." gives "600".
            var attribute = divBPINInfo.AddAttributes.FirstOrDefault(attr => attr.Key.Value == "style").Value.Value;
            var firstIndex = attribute.IndexOf("width: ") + ("width: ").Length;
            var lastIndex = attribute.IndexOf("px");
            var width = attribute.Substring(firstIndex, lastIndex - firstIndex);
            var widthValue = 750;
            // When the parse fails, int.TryParse sets widthValue to 0, so the 750 does not survive
            // and the margin comes out as 50px.
            int.TryParse(width, out widthValue);

            // The outer div is hidden and has zero size, and its left margin is the negated width
            // plus 50; a width of 600 gives margin-left: -550px.
            divBPINDetailsViewPopup.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(
                        String.Format(@"width: 0px;height: 0px;display: none;position: sticky;top: 0;padding: auto;margin-top: 0px;margin-left: {0}px;",
                        ((widthValue * (-1)) + 50)));
            return divBPINDetailsViewPopup;
        }

        public override void InitializeExpenseTypeSelectElement()
        {
            base.InitializeExpenseTypeSelectElement();
            // Contains is checked first so that First below is only reached when an investment
            // entry exists.
            if(Model.SIIFExpenseTypes != null && Model.SIIFExpenseTypes.HasValue
                && Model.SIIFExpenseTypes.Value.Count() > 0 && Model.SIIFExpenseTypes.Contains(ExpenseTypeEnumDataContract.INVESTMENT))
            {
                // Only the first matching child is removed from the model's expense-type list; any
                // further investment entries stay.
                Model.SIIFExpenseTypes.Value.RemoveChildNode(Model.SIIFExpenseTypes.Value.First(f => f.Value.Value == ExpenseTypeEnumDataContract.INVESTMENT));
            }
        }
    }
}
