/*
 * Builds, on demand, the view elements for part of a financial settings amendment form: a date box
 * for the compliance end date, a validation cell, and the civil liability row with its label cell.
 * Each initializer creates its element only while the backing field is null, then registers it
 * with AddViewElementInstance, so repeated calls do nothing. Parent elements are read from fields
 * when an element is built, so a container must be assigned before its children are created. The
 * row initializer drives this order for its three cells.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Web;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Controllers;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// Represents a base class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeRequestSettingsForAmendmentController"/> instances
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Initializes the ComplianceOtherEndDateAmendmentBox element
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateAmendmentBoxElement()
		{
			// The null check makes this initializer run once; later calls keep the existing box
			// and do not register it again.
			if (_dtmbComplianceOtherEndDateAmendmentBox == null)
			{
				// One wrapper instance is shared by HelpText and Title.
				StringValueWrapper emptyString = new StringValueWrapper("");
				// IsVisible is a delegate and is evaluated each time it is read, while IsEnabled
				// is computed once here. Because && binds tighter than ?:, the box is enabled only
				// when ComplianceOther is true, FinancialSettingsEditable holds true, and
				// AdvancedContractManagementExpired has a value that is false. For example, with
				// all three set and expired false the result is true, but if expired is true or
				// has no value the result is false. ParentElement takes whatever the field cell
				// field holds at this moment.
				_dtmbComplianceOtherEndDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceOtherEndDateAmendmentBox")
{
	Controller = this, 
	Id = "dtmbComplianceOtherEndDateAmendmentBox", 
	Name = "dtmbComplianceOtherEndDateAmendmentBox", 
	ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate,
	IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value),
	IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false, 
	ParentElement = _tdComplianceOtherEndDateAmendmentFieldCell, 
	HelpText = emptyString, 
	Title = emptyString, 
	Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate,
	TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode};
				// The label field is read now, so it links only if that label was already created.
				_dtmbComplianceOtherEndDateAmendmentBox.AssociatedLabel = _lblComplianceOtherEndDateAmendmentLabel;
				// The key names the model path with underscores, and the result is fixed into a
				// BooleanValueWrapper at initialization.
				_dtmbComplianceOtherEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceOtherEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceOtherEndDate"));
				// Each link of the model path is checked before NodeId is set, and a disabled date
				// node gets no identifier.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsEnabled)
				{
					var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate);
					// The "_txt" suffix is added to the box name to name the node.
					identifier.Name = "dtmbComplianceOtherEndDateAmendmentBox_txt";
					identifier.Label = new StringValueWrapper("Warranty End Date");
					// The sentence code points at the label element's code rather than the box's
					// own code.
					identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceOtherEndDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate.NodeId = identifier;
				}
				// The box is registered under its short name without the "dtmb" prefix.
				base.AddViewElementInstance("ComplianceOtherEndDateAmendmentBox", _dtmbComplianceOtherEndDateAmendmentBox);
			}
		}
		/// <summary>
		/// Initializes the ComplianceOtherValueAmendmentRow_tdCell3 element
		/// </summary>
		public virtual void InitializeComplianceOtherValueAmendmentRowCell3Element()
		{
			if (_trComplianceOtherValueAmendmentRowTdCell3 == null)
			{
				// The third row cell only carries the "Validation" CSS class and has no children.
				_trComplianceOtherValueAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
{
	Controller = this, 
	Id = "trComplianceOtherValueAmendmentRow_tdCell3", 
	CssClass = "Validation", 
	ParentElement = _trComplianceOtherValueAmendmentRow};
				base.AddViewElementInstance("ComplianceOtherValueAmendmentRowCell3", _trComplianceOtherValueAmendmentRowTdCell3);
			}
		}
		/// <summary>
		/// Initializes the CivilLiabilityAmendmentRow element
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentRowElement()
		{
			if (_trCivilLiabilityAmendmentRow == null)
			{
				// The row field is assigned before its cells are built, so each cell's
				// ParentElement reads a non-null row. Visibility follows the Warranties flag, not
				// a civil liability flag.
				_trCivilLiabilityAmendmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
{
	Controller = this, 
	Id = "trCivilLiabilityAmendmentRow", 
	IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value), 
	ParentElement = _tblFinancialSettingsAmendmentTable};
				// The collection must exist before the Add calls below.
				_trCivilLiabilityAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell is initialized and then added, so the cell order is label, field, then
				// validation cell.
				InitializeCivilLiabilityAmendmentLabelCellElement();
				_trCivilLiabilityAmendmentRow.Cells.Add(_tdCivilLiabilityAmendmentLabelCell);
				InitializeCivilLiabilityAmendmentFieldCellElement();
				_trCivilLiabilityAmendmentRow.Cells.Add(_tdCivilLiabilityAmendmentFieldCell);
				InitializeCivilLiabilityAmendmentRowCell3Element();
				_trCivilLiabilityAmendmentRow.Cells.Add(_trCivilLiabilityAmendmentRowTdCell3);
				// The row is registered only after all three cells have been added to it.
				base.AddViewElementInstance("CivilLiabilityAmendmentRow", _trCivilLiabilityAmendmentRow);
			}
		}
		/// <summary>
		/// Initializes the CivilLiabilityAmendmentLabelCell element
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentLabelCellElement()
		{
			if (_tdCivilLiabilityAmendmentLabelCell == null)
			{
				// ChildElements is created in the initializer so the label can be added right
				// after.
				_tdCivilLiabilityAmendmentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
{
	Controller = this, 
	Id = "tdCivilLiabilityAmendmentLabelCell", 
	CssClass = "Label", 
	ParentElement = _trCivilLiabilityAmendmentRow, 
	ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
				// The label is built after the cell field is set, so it can find this cell as its
				// parent.
				InitializeCivilLiabilityAmendmentLabelElement();
				_tdCivilLiabilityAmendmentLabelCell.ChildElements.Add(_lblCivilLiabilityAmendmentLabel);
				// The cell is registered with its child already in place.
				base.AddViewElementInstance("CivilLiabilityAmendmentLabelCell", _tdCivilLiabilityAmendmentLabelCell);
			}
		}
	}
}
