/*
 * Builds the wages-compliance row of the financial settings table in the procedure edit view. The
 * row has three cells: a label cell holding a checkbox, a field cell holding a text label that
 * spans four columns, and a third cell. Control flows top-down: the row initializer creates the
 * row and then calls each cell initializer, and each cell initializer creates its own child
 * control. Each element registers itself by name through AddViewElementInstance. Every initializer
 * returns early once its field is set, so each element is built at most once per controller
 * instance whatever the call order.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Tendering AC - Edit Procedure View</summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
#region Declarations
		/// <summary>
		/// Backing fields for the row's elements; a null field means that element has not yet been
		/// built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWagesRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceWagesCB;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceWagesLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWagesRowTdCell3;
#endregion
	
		public virtual void InitializeComplianceWagesRowElement()
		{
			if (_trComplianceWagesRow != null)
				return;

			// Visibility is a delegate, so it is re-evaluated against the current model rather
			// than fixed here. The row shows only when Warranties and Compliance are both true,
			// ComplianceWages is visible, and either the perspective is UpdateProcedure or
			// ComplianceWages is already true. For example, outside UpdateProcedure with
			// ComplianceWages false, the row is hidden. The parent is whatever
			// _tblFinancialSettingsTable holds at this moment.
			_trComplianceWagesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "trComplianceWagesRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.CurrentRequest).Value.FinancialSettings).Value.Warranties.HasValue && ((Model.CurrentRequest).Value.FinancialSettings).Value.Warranties.Value.Value && ((Model.CurrentRequest).Value.FinancialSettings).Value.Compliance.HasValue && ((Model.CurrentRequest).Value.FinancialSettings).Value.Compliance.Value.Value && (object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) || !object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) && ((Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceWages.HasValue && ((Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceWages.Value.Value) && ((Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceWages.IsVisible), ParentElement = _tblFinancialSettingsTable};
			_trComplianceWagesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row field is assigned before this call so the cell can take it as its
			// ParentElement; calling a cell initializer first would leave that parent null.
			InitializeComplianceWagesLabelCellElement();
			_trComplianceWagesRow.Cells.Add(_tdComplianceWagesLabelCell);
			InitializeComplianceWagesFieldCellElement();
			_trComplianceWagesRow.Cells.Add(_tdComplianceWagesFieldCell);
			InitializeComplianceWagesRowCell3Element();
			_trComplianceWagesRow.Cells.Add(_trComplianceWagesRowTdCell3);
			AddViewElementInstance("ComplianceWagesRow", _trComplianceWagesRow);
		}

		/// <summary>
		/// Creates the label-styled cell, which holds the checkbox rather than text.
		/// </summary>
		public virtual void InitializeComplianceWagesLabelCellElement()
		{
			if (_tdComplianceWagesLabelCell != null)
				return;

			_tdComplianceWagesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "tdComplianceWagesLabelCell", CssClass = "Label", ParentElement = _trComplianceWagesRow};
			_tdComplianceWagesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell field is already set at this point, so the checkbox gets a non-null parent.
			InitializeComplianceWagesCBElement();
			_tdComplianceWagesLabelCell.ChildElements.Add(_chkComplianceWagesCB);
			AddViewElementInstance("ComplianceWagesLabelCell", _tdComplianceWagesLabelCell);
		}

		public virtual void InitializeComplianceWagesCBElement()
		{
			if (_chkComplianceWagesCB != null)
				return;
			var emptyString = new StringValueWrapper("");

			// IsEnabled parses as (ComplianceWages.IsEnabled && expiry flag has a value) ?
			// !expired : false, and it is computed once here rather than through a delegate. The
			// box is therefore enabled only when the node is enabled and
			// AdvancedContractManagementExpired is known to be false. The value binding, by
			// contrast, is a lambda read at use time.
			_chkComplianceWagesCB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceWagesCB"){Controller = this, Id = "chkComplianceWagesCB", Name = "chkComplianceWagesCB", ValueNode = () => ((Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceWages, IsEnabled = ((Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceWages.IsEnabled && (Model.AdvancedContractManagementExpired).Value.HasValue ? !((Model.AdvancedContractManagementExpired).Value.Value) : false, ParentElement = _tdComplianceWagesLabelCell, HelpText = emptyString, Title = emptyString};
			// Each click posts back by Ajax to ComplianceWagesChanged on this area and controller,
			// submitting the form and blocking it while the request runs.
			_chkComplianceWagesCB.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ComplianceWagesChanged", UseAjax = true, BlockForm = true });
			// Guards every level of the model chain before touching the node. The identifier named
			// after the checkbox is attached only when ComplianceWages exists and is enabled.
			if ((Model.CurrentRequest).HasValue && (Model.CurrentRequest).Value.FinancialSettings.HasValue && !object.ReferenceEquals((Model.CurrentRequest).Value.FinancialSettings.Value.ComplianceWages,null) && (Model.CurrentRequest).Value.FinancialSettings.Value.ComplianceWages.IsEnabled)
			{
				var visibilityRule = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Model.CurrentRequest).Value.FinancialSettings.Value.ComplianceWages);
				visibilityRule.Name = "chkComplianceWagesCB";
				(Model.CurrentRequest).Value.FinancialSettings.Value.ComplianceWages.NodeId = visibilityRule;
			}
			// Passes the service action key that matches the postback action, together with the
			// checkbox it applies to.
			GetServiceActionConfiguration(new string[] {"ProcedureEdit.ComplianceWagesChanged"}, _chkComplianceWagesCB);
			AddViewElementInstance("ComplianceWagesCB", _chkComplianceWagesCB);
		}

		/// <summary>
		/// Creates the field-styled cell that holds the descriptive text and spans four columns.
		/// </summary>
		public virtual void InitializeComplianceWagesFieldCellElement()
		{
			if (_tdComplianceWagesFieldCell != null)
				return;

			_tdComplianceWagesFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "tdComplianceWagesFieldCell", CssClass = "Field", ParentElement = _trComplianceWagesRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4)};
			_tdComplianceWagesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeComplianceWagesLabelElement();
			_tdComplianceWagesFieldCell.ChildElements.Add(_lblComplianceWagesLabel);
			_tdComplianceWagesFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			AddViewElementInstance("ComplianceWagesFieldCell", _tdComplianceWagesFieldCell);
		}

		public virtual void InitializeComplianceWagesLabelElement()
		{
			if (_lblComplianceWagesLabel != null)
				return;
			// A single wrapper instance supplies the label's help text, title and text alike.
			var emptyString = new StringValueWrapper("Wages payment");

			_lblComplianceWagesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceWagesLabel"){Controller = this, Id = "lblComplianceWagesLabel", ParentElement = _tdComplianceWagesFieldCell, HelpText = emptyString, Title = emptyString, Text = emptyString};
			// Runs only when the text is a format wrapper. Each format value becomes an object
			// with an empty meta and its sentence, where a missing value becomes an empty string.
			// The list is serialized into the data-sentencevalues HTML attribute.
			if (_lblComplianceWagesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var labelLocalizationWriteValues = new System.Collections.Generic.List<object>();
				foreach (var value in  ((_lblComplianceWagesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values))
					labelLocalizationWriteValues.Add(new
					{
						meta = string.Empty,
						sentence = value.HasValue ? value.Value : string.Empty
					});
    			_lblComplianceWagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelLocalizationWriteValues);
			}
			// Registration happens after the localization attribute is set, so the registered
			// label already carries it.
			AddViewElementInstance("ComplianceWagesLabel", _lblComplianceWagesLabel);
		}
	}
}
