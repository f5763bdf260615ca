/*
 * Builds, on first use, the view elements for two rows of a financial-settings amendment form. The
 * first row holds a field cell with a yes/no radio-button group bound to the amendment's
 * Seriousness node, plus an empty validation cell. The second row is for the seriousness
 * percentage and shows only while Warranties and Seriousness are both true. Each Initialize method
 * creates its element once, takes its parent from a field an earlier initializer set, builds and
 * attaches its children, and then registers the element by name through AddViewElementInstance.
 */
using System;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual  void InitializeSeriousnessAmendmentFieldCellElement()
		{
			// The null check makes the method idempotent, so a repeated call neither rebuilds the
			// cell nor registers it a second time.
			if (this._tdSeriousnessAmendmentFieldCell == null)
			{
				// ParentElement is read from _trSeriousnessAmendmentRow at this moment, so the row
				// must be initialized before this runs or the cell gets a null parent.
				this._tdSeriousnessAmendmentFieldCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdSeriousnessAmendmentFieldCell", CssClass = "Field", ParentElement = this._trSeriousnessAmendmentRow, ColumnSpan = ((IValueWrapper<Nullable<int>>)new IntValueWrapper (4))};
				this._tdSeriousnessAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer has to run before Add, because Add reads the field that
				// the initializer sets; if the group already exists, the existing instance is
				// attached.
				this.InitializeSeriousnessAmendmentFieldElement();
				this._tdSeriousnessAmendmentFieldCell.ChildElements.Add(this._rdbgSeriousnessAmendmentField);
				this._tdSeriousnessAmendmentFieldCell.ColumnSpan = ((IValueWrapper<Nullable<int>>)new IntValueWrapper (4));
				this.AddViewElementInstance("SeriousnessAmendmentFieldCell", this._tdSeriousnessAmendmentFieldCell);
			}
		}

		public virtual  void InitializeSeriousnessAmendmentFieldElement()
		{
			// A single empty wrapper is shared by HelpText and Title, so the group shows neither.
			string emptyText = string.Empty;
			StringValueWrapper emptyTextWrapper = new StringValueWrapper(emptyText);
			MVCViewRadioButtonGroup radioButtonGroup;
			if (this._rdbgSeriousnessAmendmentField == null)
			{
				// IsEnabled is evaluated once here, not through a delegate. For example,
				// Seriousness enabled with AdvancedContractManagementExpired false gives true, but
				// a null expiry gives false. ValueNode is a lambda, so the bound node is read only
				// when the value is needed. CurrentAmendment and FinancialSettings must already
				// have values, because they are dereferenced directly.
				radioButtonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSeriousnessAmendmentFieldFalseText")
					{
						Controller = this, Id = "rdbgSeriousnessAmendmentField", Name = "rdbgSeriousnessAmendmentField", ValueNode =  () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness, IsEnabled = ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.IsEnabled && this.Model.AdvancedContractManagementExpired.Value.HasValue) ? (!this.Model.AdvancedContractManagementExpired.Value.Value) : (false)), ParentElement = this._tdSeriousnessAmendmentFieldCell, HelpText = emptyTextWrapper, Title = emptyTextWrapper};
				this._rdbgSeriousnessAmendmentField = radioButtonGroup;
				this._rdbgSeriousnessAmendmentField.AssociatedLabel = this._lblSeriousnessAmendmentLabel;
				// Clicking an option posts the form by Ajax to the SeriousnessChanged action and
				// blocks the form while the request runs.
				this._rdbgSeriousnessAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SeriousnessChanged", UseAjax = true, BlockForm = true});
				// The creator builds one button for true and one for false from the Seriousness
				// node, labelled "Yes" and "No" with their own sentence codes.
				this._rdbgSeriousnessAmendmentField.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)new MVCViewRadioButtonBooleanCreator(this._rdbgSeriousnessAmendmentField, this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSeriousnessAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSeriousnessAmendmentFieldFalseText");
				// A node identifier is attached only when the amendment, its financial settings
				// and a non-null Seriousness node all exist and Seriousness is enabled.
				if (((this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue) && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness, null)) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.IsEnabled)
				{
					// The identifier gives the model node the control's name, a readable label and
					// the label's sentence code.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness);
					nodeIdentifier.Name = "rdbgSeriousnessAmendmentField";
					nodeIdentifier.Label = ((IValueWrapper<string>)new StringValueWrapper("Seriousness of the offer"));
					nodeIdentifier.SentenceCode = ((IValueWrapper<string>)new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSeriousnessAmendmentLabel"));
					this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.NodeId = nodeIdentifier;
				}
				// The base class gets the SeriousnessChanged service action key together with the
				// radio group it applies to.
				base.GetServiceActionConfiguration(new string[] {"ChangeRequestSettingsForAmendmentSupport.SeriousnessChanged"}, this._rdbgSeriousnessAmendmentField);
				this.AddViewElementInstance("SeriousnessAmendmentField", this._rdbgSeriousnessAmendmentField);
			}
		}

		public virtual  void InitializeSeriousnessAmendmentRowCell3Element()
		{
			if (this._trSeriousnessAmendmentRowTdCell3 == null)
			{
				// The validation cell starts without children and only takes its place as the
				// row's last column.
				this._trSeriousnessAmendmentRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this, Id = "trSeriousnessAmendmentRow_tdCell3", CssClass = "Validation", ParentElement = this._trSeriousnessAmendmentRow};
				this.AddViewElementInstance("SeriousnessAmendmentRowCell3", this._trSeriousnessAmendmentRowTdCell3);
			}
		}

		public virtual  void InitializeSeriousnessPercentageAmendmentRowElement()
		{
			if (this._trSeriousnessPercentageAmendmentRow == null)
			{
				// IsVisible wraps a delegate, so it is re-evaluated each time it is read and
				// follows model changes. For example, Warranties true with Seriousness false hides
				// the row, and a Warranties value without HasValue gives false without touching
				// Seriousness.
				this._trSeriousnessPercentageAmendmentRow = new MVCViewTableRow(null) {
					Controller = this, Id = "trSeriousnessPercentageAmendmentRow", IsVisible = new DelegateValueWrapper<Nullable<bool>>( () => {return ((((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties, null)) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value) && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness, null))) ? (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.Value.Value) : (false));}), ParentElement = this._tblFinancialSettingsAmendmentTable};
				// Cells are added in column order: empty label cell, radio-button cell, field
				// cell, validation cell. Each initializer runs just before its Add, because Add
				// reads the field that initializer sets.
				this._trSeriousnessPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
				this.InitializeSeriousnessPercentageAmendmentRowEmptyCell1Element();
				this._trSeriousnessPercentageAmendmentRow.Cells.Add(this._trSeriousnessPercentageAmendmentRowTdEmptyCell1);
				this.InitializeSeriousnessPercentageAmendmentRBCellElement();
				this._trSeriousnessPercentageAmendmentRow.Cells.Add(this._tdSeriousnessPercentageAmendmentRBCell);
				this.InitializeSeriousnessPercentageAmendmentFieldCellElement();
				this._trSeriousnessPercentageAmendmentRow.Cells.Add(this._tdSeriousnessPercentageAmendmentFieldCell);
				this.InitializeSeriousnessPercentageAmendmentRowCell3Element();
				this._trSeriousnessPercentageAmendmentRow.Cells.Add(this._trSeriousnessPercentageAmendmentRowTdCell3);
				// The row is registered only after its four cells are built, so each cell is
				// registered before the row.
				this.AddViewElementInstance("SeriousnessPercentageAmendmentRow", this._trSeriousnessPercentageAmendmentRow);
			}
		}

		public virtual  void InitializeSeriousnessPercentageAmendmentRowEmptyCell1Element()
		{
			if (this._trSeriousnessPercentageAmendmentRowTdEmptyCell1 == null)
			{
				// This cell carries the Label class but holds no content, and it fills the label
				// column of the percentage row.
				this._trSeriousnessPercentageAmendmentRowTdEmptyCell1 = new MVCViewTableCell(null) {
					Controller = this, Id = "trSeriousnessPercentageAmendmentRow_tdEmptyCell1", CssClass = "Label", ParentElement = this._trSeriousnessPercentageAmendmentRow};
				this.AddViewElementInstance("SeriousnessPercentageAmendmentRowEmptyCell1", this._trSeriousnessPercentageAmendmentRowTdEmptyCell1);
			}
		}

		public virtual  void InitializeSeriousnessPercentageAmendmentRBCellElement()
		{
			if (this._tdSeriousnessPercentageAmendmentRBCell == null)
			{
				// The cell has no CssClass, and its only child is the radio button built by the
				// nested initializer below.
				this._tdSeriousnessPercentageAmendmentRBCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdSeriousnessPercentageAmendmentRBCell", ParentElement = this._trSeriousnessPercentageAmendmentRow};
				this._tdSeriousnessPercentageAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSeriousnessPercentageAmendmentRBCellSeriousnessPercentageAmendmentRBElement();
				this._tdSeriousnessPercentageAmendmentRBCell.ChildElements.Add(this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB);
				this.AddViewElementInstance("SeriousnessPercentageAmendmentRBCell", this._tdSeriousnessPercentageAmendmentRBCell);
			}
		}
	}
}
