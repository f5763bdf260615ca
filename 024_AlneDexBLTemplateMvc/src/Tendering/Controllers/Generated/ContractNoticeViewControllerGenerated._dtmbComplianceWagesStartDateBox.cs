/*
 * Builds, on demand, the view elements for the compliance-wages part of the contract notice view's
 * financial settings table. Each Initialize method creates its element only while the backing
 * field is still null, so repeated calls return the same cached instance. Container initializers
 * call the initializer of each child or cell just before adding it, which keeps every added field
 * non-null. Elements link upward through ParentElement and downward through ChildElements or
 * Cells, and the date box and the row's visibility read their state from
 * Model.CurrentNotice.Value.FinancialSettings.Value.
 */
using System.Web;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Managers;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Actions.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Contracting.Models;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Translator;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// MVC view controller for the "ContractNoticeView" model. This class provides element caching and
	/// the initializations of the view elements.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

		#region Attributes
		/// <summary>
		/// Stays null until InitializeComplianceWagesStartDateBoxElement runs; the null check in
		/// that method is what marks the box as already built.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbComplianceWagesStartDateBox;
		/// <summary>
		/// Each cell field is filled by its own initializer and then added to
		/// _trComplianceWagesValueRow in a fixed order.
		/// </summary>
		protected MVCViewTableCell _trComplianceWagesValueRowTdEmptyCell1;
		protected MVCViewTableCell _tdComplianceWagesEndDateLabelCell;
		protected MVCViewTableCell _tdComplianceWagesEndDateFieldCell;
		protected MVCViewTableCell _trComplianceWagesValueRowTdCell3;
		#endregion
		#region Methods
		/// <summary>
		/// Builds the start-date field cell once, with no-wrap styling, and places the date box as
		/// its only child.
		/// </summary>
		public virtual void InitializeComplianceWagesStartDateFieldCellElement() {
			if (_tdComplianceWagesStartDateFieldCell == null) {
				_tdComplianceWagesStartDateFieldCell = new MVCViewTableCell((string)null) {
					Controller = this,
					Id = "tdComplianceWagesStartDateFieldCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceWagesPercentageRow
				};
				// The collection has to exist before the Add two lines below, because a new cell
				// has no ChildElements yet.
				_tdComplianceWagesStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call has to come before the Add; on the first build the box field is still
				// null, and without the call a null child would be added.
				InitializeComplianceWagesStartDateBoxElement();
				_tdComplianceWagesStartDateFieldCell.ChildElements.Add(_dtmbComplianceWagesStartDateBox);
			}
		}

		/// <summary>
		/// Builds the read-only start-date box once, bound to the ComplianceWagesStartDate node of
		/// the current notice's financial settings.
		/// </summary>
		public virtual void InitializeComplianceWagesStartDateBoxElement() {
			if (_dtmbComplianceWagesStartDateBox == null) {
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper sentence_txt = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model node each time it is invoked,
				// while Value is read once here. Both cast CurrentNotice.Value to
				// ContractNoticeModel and FinancialSettings.Value to
				// ContractNoticeViewFinancialSettingsModel, so any other runtime type throws
				// InvalidCastException.
				MVCViewDateTimeBox dtmbelement = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceWagesStartDateBox") {
					Controller = this,
					Id = "dtmbComplianceWagesStartDateBox",
					Name = "dtmbComplianceWagesStartDateBox",
					ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceWagesStartDate,
					IsEnabled = false,
					ParentElement = _tdComplianceWagesStartDateFieldCell,
					HelpText = sentence_txt,
					Title = sentence_txt,
					Value = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceWagesStartDate
				};
				// The box is stored in the field before the later steps, so ValidateWorkingHours
				// below receives the cached instance.
				_dtmbComplianceWagesStartDateBox = dtmbelement;
				// Whatever _lblComplianceWagesStartDateLabel holds at this moment is stored. If
				// the label's initializer has not run yet, the link is null.
				_dtmbComplianceWagesStartDateBox.AssociatedLabel = _lblComplianceWagesStartDateLabel;
				// ValidateWorkingHours is evaluated once now, and its result is frozen in a
				// BooleanValueWrapper. The string passed names the model path of the bound
				// property.
				_dtmbComplianceWagesStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours( _dtmbComplianceWagesStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWagesStartDate"));
				// The && chain short-circuits left to right, so each later dereference runs only
				// after CurrentNotice, FinancialSettings and the date node have been checked. A
				// node id is attached only when the date node exists and IsEnabled equals true.
				if (Model.CurrentNotice.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value.ComplianceWagesStartDate != null && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value.ComplianceWagesStartDate.IsEnabled == true) {
					// The identifier wraps the model node itself and is written back onto that
					// node's NodeId. Its name adds a "_txt" suffix to the box name, and its label
					// sentence code is the start-date label's code rather than the box's code.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value.ComplianceWagesStartDate);
					nodeId.Name = "dtmbComplianceWagesStartDateBox_txt";
					nodeId.Label = new StringValueWrapper("Warranty Start Date");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceWagesStartDateLabel");
					((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value.ComplianceWagesStartDate.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Builds the third cell of the percentage row once, with the "Validation" CSS class and no
		/// child elements.
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRowCell3Element() {
			if (_trComplianceWagesPercentageRowTdCell3 == null) {
				_trComplianceWagesPercentageRowTdCell3 = new MVCViewTableCell((string)null) {
					Controller = this,
					Id = "trComplianceWagesPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWagesPercentageRow
				};
			}
		}
		/// <summary>
		/// Builds the compliance-wages value row once, under the financial settings table, and
		/// fills its six cells.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRowElement() {
			if (_trComplianceWagesValueRow == null) {
				// IsVisible is a delegate, so visibility is recomputed from the model whenever it
				// is read. The row shows only when Warranties, Compliance and ComplianceWages all
				// have values that are true, and WarrantiesByLotsGroupsStages is either unset or
				// false. For example, if the first three are true and WarrantiesByLotsGroupsStages
				// is true, the row is hidden; if that last flag is unset, the row shows.
				_trComplianceWagesValueRow = new MVCViewTableRow((string)null) {
					Controller = this,
					Id = "trComplianceWagesValueRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties != null && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties.Value.Value && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance != null && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance.Value.Value && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceWages.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceWages != null && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceWages.Value.Value && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).WarrantiesByLotsGroupsStages.HasValue ? !((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)Model.CurrentNotice.Value).FinancialSettings.Value).WarrantiesByLotsGroupsStages.Value.Value : true)),
				ParentElement = _tblFinancialSettingsTable,
				Cells = new MVCViewTableCellCollection()
			};
			// Each cell is initialized right before it is added, and the order of the Add calls
			// sets the column order: empty label cell, radio-button cell, value field, end-date
			// label, end-date field, validation cell.
			InitializeComplianceWagesValueRowEmptyCell1Element();
			_trComplianceWagesValueRow.Cells.Add(_trComplianceWagesValueRowTdEmptyCell1);
			InitializeComplianceWagesValueRBCellElement();
			_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesValueRBCell);
			InitializeComplianceWagesValueFieldCellElement();
			_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesValueFieldCell);
			InitializeComplianceWagesEndDateLabelCellElement();
			_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesEndDateLabelCell);
			InitializeComplianceWagesEndDateFieldCellElement();
			_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesEndDateFieldCell);
			InitializeComplianceWagesValueRowCell3Element();
			_trComplianceWagesValueRow.Cells.Add(_trComplianceWagesValueRowTdCell3);
			}
		}
		/// <summary>
		/// The first column stays empty but takes the "Label" CSS class, which keeps it aligned
		/// with the label column of the other rows.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRowEmptyCell1Element() {
			if (_trComplianceWagesValueRowTdEmptyCell1 == null) {
				_trComplianceWagesValueRowTdEmptyCell1 = new MVCViewTableCell((string)null) {
					Controller = this,
					Id = "trComplianceWagesValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceWagesValueRow
				};
			}
		}
		/// <summary>
		/// Builds the radio-button cell once and gives it a single div child.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRBCellElement() {
			if (_tdComplianceWagesValueRBCell == null) {
				_tdComplianceWagesValueRBCell = new MVCViewTableCell((string)null) {
					Controller = this,
					Id = "tdComplianceWagesValueRBCell",
					ParentElement = _trComplianceWagesValueRow
				};
				// The child collection is created first so that the Add below has a target.
				_tdComplianceWagesValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div has to be initialized before the Add, or a null child would be added on
				// the first build.
				InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement();
				_tdComplianceWagesValueRBCell.ChildElements.Add(_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv);
			}
		}
		#endregion
	}
}
