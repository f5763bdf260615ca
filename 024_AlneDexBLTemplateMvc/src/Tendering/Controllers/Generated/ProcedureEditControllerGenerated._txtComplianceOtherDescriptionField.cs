/*
 * Builds three view elements of the compliance "other" row in the procedure edit form: a cell
 * spanning three columns, the description text box inside it, and a third cell with the
 * "Validation" CSS class. Each initializer runs only while its field is null, then stores the
 * element and registers it through AddViewElementInstance under a key. The field cell calls the
 * text box initializer before adding the box as its child. The text box takes its value,
 * visibility and enabled state from Model.CurrentRequest financial settings.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>BusinessLine.Tendering.ProcedureEdit</summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Stays null until InitializeComplianceOtherDescriptionFieldElement assigns it, so its
		/// null check also tells whether the text box has been built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtComplianceOtherDescriptionField;
		/// <summary>Initializes <see cref="_tdComplianceOtherFieldCell" /> element.</summary>
		public virtual void InitializeComplianceOtherFieldCellElement()
		{
			// The null guard makes repeated calls do nothing, so the cell and its child are built
			// once per controller instance.
			if (_tdComplianceOtherFieldCell == null)
			{
				ProcedureEditControllerGenerated p = this;
				// Element MVCViewTableCell (tdComplianceOtherFieldCell)
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdComplianceOtherFieldCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tdComplianceOtherFieldCell1.Controller = this;
				tdComplianceOtherFieldCell1.Id = "tdComplianceOtherFieldCell";
				// Reads _trComplianceOtherRow as it is now, so the parent stays null if the row
				// has not been built yet.
				tdComplianceOtherFieldCell1.ParentElement = _trComplianceOtherRow;
				tdComplianceOtherFieldCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				p._tdComplianceOtherFieldCell = tdComplianceOtherFieldCell1;
				_tdComplianceOtherFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeComplianceOtherDescriptionFieldElement();
				_tdComplianceOtherFieldCell.ChildElements.Add(_txtComplianceOtherDescriptionField);
				_tdComplianceOtherFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				AddViewElementInstance("ComplianceOtherFieldCell", _tdComplianceOtherFieldCell);
			}
		}
		/// <summary>Initializes <see cref="_txtComplianceOtherDescriptionField" /> element.</summary>
		public virtual void InitializeComplianceOtherDescriptionFieldElement()
		{
			if (_txtComplianceOtherDescriptionField == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ProcedureEditControllerGenerated p = this;
				// Element MVCViewTextBox (txtComplianceOtherDescriptionField)
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtComplianceOtherDescriptionField1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceOtherDescriptionField");
				txtComplianceOtherDescriptionField1.Controller = this;
				txtComplianceOtherDescriptionField1.Id = "txtComplianceOtherDescriptionField";
				txtComplianceOtherDescriptionField1.Name = "txtComplianceOtherDescriptionField";
				txtComplianceOtherDescriptionField1.ValueNode = () => { return Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription; };
				// Visibility is re-evaluated through the delegate. It is true only when
				// ComplianceOther has a value whose inner value is true. Null or false hides the
				// box.
				txtComplianceOtherDescriptionField1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value; });
				// && binds tighter than ?:, so this is (IsEnabled && Expired.HasValue) ? !Expired
				// : false. For example, enabled with expired false gives true, and an unknown
				// expiry gives false. It is computed once, at initialization.
				txtComplianceOtherDescriptionField1.IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false;
				txtComplianceOtherDescriptionField1.ParentElement = _tdComplianceOtherFieldCell;
				txtComplianceOtherDescriptionField1.HelpText = stringWrapper;
				txtComplianceOtherDescriptionField1.Title = stringWrapper;
				txtComplianceOtherDescriptionField1.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription;
				// Input is limited to 300 characters.
				txtComplianceOtherDescriptionField1.MaxLength = 300;
				p._txtComplianceOtherDescriptionField = txtComplianceOtherDescriptionField1;
				// EnabledIn
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue
					&& !object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription, null)
					&& Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription.IsEnabled)
				{
					// The identifier links the model's description node to this text box by name.
					// It is set only when the request, settings and description exist and the
					// description is enabled.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription);
					mvcId.Name = "txtComplianceOtherDescriptionField";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherDescription.NodeId = mvcId;
				}
				// The registration key drops the "txt" prefix used by the element Id.
				AddViewElementInstance("ComplianceOtherDescriptionField", _txtComplianceOtherDescriptionField);
			}
		}
		/// <summary>Initializes <see cref="_trComplianceOtherRowTdCell3" /> element.</summary>
		public virtual void InitializeComplianceOtherRowCell3Element()
		{
			if (_trComplianceOtherRowTdCell3 == null)
			{
				ProcedureEditControllerGenerated p = this;
				// Element MVCViewTableCell (trComplianceOtherRow_tdCell3)
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trComplianceOtherRow_tdCell31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				trComplianceOtherRow_tdCell31.Controller = this;
				trComplianceOtherRow_tdCell31.Id = "trComplianceOtherRow_tdCell3";
				// This cell gets only the "Validation" class and a parent. No children are added
				// here.
				trComplianceOtherRow_tdCell31.CssClass = "Validation";
				trComplianceOtherRow_tdCell31.ParentElement = _trComplianceOtherRow;
				p._trComplianceOtherRowTdCell3 = trComplianceOtherRow_tdCell31;
				AddViewElementInstance("ComplianceOtherRowCell3", _trComplianceOtherRowTdCell3);
			}
		}
	}
}
#pragma warning restore 1591
