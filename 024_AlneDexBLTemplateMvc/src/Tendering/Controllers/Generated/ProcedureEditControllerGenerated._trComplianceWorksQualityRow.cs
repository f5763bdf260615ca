/*
 * Builds, on first demand, the financial settings table row for the works-quality compliance flag.
 * The row has a label cell holding a checkbox, a field cell holding the caption, and a third cell.
 * Each initializer creates its element only while its field is null, stores it in that field
 * before building any children, and registers it with AddViewElementInstance under a fixed name.
 * The row's visibility is held in a delegate, while the checkbox's enabled state is computed once
 * when the checkbox is built. Clicking the checkbox posts back by Ajax to the
 * ComplianceWorksQualityChanged action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Services;
using AlneDex.BLTemplate.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Community.Constants;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{		
		/// <summary>
		/// Each of these fields stays null until its initializer runs, and the null check in every
		/// initializer makes repeat calls reuse the first instance.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWorksQualityRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksQualityLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceWorksQualityCB;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksQualityFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceWorksQualityLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksQualityRowTdCell3;
		
		public virtual void InitializeComplianceWorksQualityRowElement()
		{
			if (_trComplianceWorksQualityRow == null) {
				var current = this;
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller = this;
				element.Id = "trComplianceWorksQualityRow";
				// The row is visible only when Warranties and Compliance are both true and,
				// outside the UpdateProcedure perspective, ComplianceWorksQuality is also true. In
				// UpdateProcedure the flag's value does not matter. For example, with Warranties
				// and Compliance true and ComplianceWorksQuality false, the row shows in
				// UpdateProcedure and is hidden in every other perspective. The condition sits in
				// a delegate, so it is evaluated when the value is read rather than here.
				element.IsVisible = new DelegateValueWrapper<bool?>( () => ((((Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null)) && (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value)) && ((Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && (Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null)) && (Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value))) && ((object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure)) || ((!(object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure))) && ((Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality != null)) && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value))))));
				element.ParentElement = this._tblFinancialSettingsTable;
				// The row is stored before its cells are built because each cell initializer reads
				// _trComplianceWorksQualityRow as its ParentElement. Moving this assignment below
				// the calls would leave the cells with a null parent.
				_trComplianceWorksQualityRow = element;
				_trComplianceWorksQualityRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The order of the Add calls (label cell, field cell, third cell) is the order of
				// the cells in the row's collection.
				this.InitializeComplianceWorksQualityLabelCellElement();
				_trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityLabelCell);
				this.InitializeComplianceWorksQualityFieldCellElement();
				_trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityFieldCell);
				this.InitializeComplianceWorksQualityRowCell3Element();
				_trComplianceWorksQualityRow.Cells.Add(_trComplianceWorksQualityRowTdCell3);
				this.AddViewElementInstance("ComplianceWorksQualityRow", (IMVCViewElement)_trComplianceWorksQualityRow);
			}
		}
		
		public virtual void InitializeComplianceWorksQualityLabelCellElement()
		{
			if (_tdComplianceWorksQualityLabelCell == null) {
				var current = this;
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = "tdComplianceWorksQualityLabelCell";
				element.CssClass = "Label";
				element.ParentElement = this._trComplianceWorksQualityRow;
				_tdComplianceWorksQualityLabelCell = element;
				// This cell holds the checkbox rather than text, and the caption lives in the
				// field cell.
				_tdComplianceWorksQualityLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeComplianceWorksQualityCBElement();
				_tdComplianceWorksQualityLabelCell.ChildElements.Add(_chkComplianceWorksQualityCB);
				this.AddViewElementInstance("ComplianceWorksQualityLabelCell", (IMVCViewElement)_tdComplianceWorksQualityLabelCell);
			}
		}
		
		public virtual void InitializeComplianceWorksQualityCBElement()
		{
			if (_chkComplianceWorksQualityCB == null) {
				var constStringValueWrapper = new StringValueWrapper("");
				var current = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox element = null;
				element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceWorksQualityCB");
				element.Controller = this;
				element.Id = "chkComplianceWorksQualityCB";
				element.Name = "chkComplianceWorksQualityCB";
				// ValueNode is a lambda, so the checkbox reaches the ComplianceWorksQuality node
				// present when it is invoked, not a node captured at build time.
				element.ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality;
				// This parses as (node enabled && expiry known) ? !expired : false. The box is
				// enabled only when the node is enabled and AdvancedContractManagementExpired
				// holds false. For example, an enabled node with expiry false gives true, and with
				// expiry null or true gives false. The value is computed once here and is not
				// re-read later.
				element.IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled && this.Model.AdvancedContractManagementExpired.Value.HasValue ? !this.Model.AdvancedContractManagementExpired.Value.Value : false;
				element.ParentElement = this._tdComplianceWorksQualityLabelCell;
				element.HelpText = constStringValueWrapper;
				element.Title = constStringValueWrapper;
				current._chkComplianceWorksQualityCB = element;
				// A click submits the form (BypassFormSubmit is false) by Ajax to
				// ComplianceWorksQualityChanged under this controller's area and name, and the
				// form is blocked during the call.
				_chkComplianceWorksQualityCB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ComplianceWorksQualityChanged", UseAjax = true, BlockForm = true});
				// The node is tied to the checkbox by name only when the request, the financial
				// settings and the node all exist and the node is enabled. A disabled node gets no
				// NodeId here.
				if ((Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue) && (!object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality, null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled)) {
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality);
					nodeId.Name = "chkComplianceWorksQualityCB";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.NodeId = nodeId;
				}
				// The checkbox is handed to GetServiceActionConfiguration together with its
				// service action key only after its click trigger has been attached.
				GetServiceActionConfiguration(new List<string>() { "ProcedureEdit.ComplianceWorksQualityChanged" }, _chkComplianceWorksQualityCB);
				this.AddViewElementInstance("ComplianceWorksQualityCB", (IMVCViewElement)_chkComplianceWorksQualityCB);
			}
		}
		
		public virtual void InitializeComplianceWorksQualityFieldCellElement()
		{
			if (_tdComplianceWorksQualityFieldCell == null) {
				var current = this;
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = "tdComplianceWorksQualityFieldCell";
				element.CssClass = "Field";
				element.ParentElement = this._trComplianceWorksQualityRow;
				// The field cell spans four columns, leaving the label cell and the third cell one
				// column each within the row.
				element.ColumnSpan = (new IntValueWrapper(4));
				_tdComplianceWorksQualityFieldCell = element;
				_tdComplianceWorksQualityFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeComplianceWorksQualityLabelElement();
				_tdComplianceWorksQualityFieldCell.ChildElements.Add(_lblComplianceWorksQualityLabel);
				_tdComplianceWorksQualityFieldCell.ColumnSpan = (new IntValueWrapper(4));
				this.AddViewElementInstance("ComplianceWorksQualityFieldCell", (IMVCViewElement)_tdComplianceWorksQualityFieldCell);
			}
		}
		
		public virtual void InitializeComplianceWorksQualityLabelElement()
		{
			if (_lblComplianceWorksQualityLabel == null) {
				// One wrapper feeds the label's Text, Title and HelpText, so all three carry this
				// caption.
				var constStringValueWrapper = new StringValueWrapper("Stability and Quality of Works");
				var current = this;
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceWorksQualityLabel");
				element.Controller = this;
				element.Id = "lblComplianceWorksQualityLabel";
				element.ParentElement = this._tdComplianceWorksQualityFieldCell;
				element.HelpText = constStringValueWrapper;
				element.Title = constStringValueWrapper;
				element.Text = constStringValueWrapper;
				current._lblComplianceWorksQualityLabel = element;
				// Only a format wrapper carries values. Each value is written to the page as one
				// entry of a JSON array in the data-sentencevalues attribute, with an empty name,
				// and with an empty string where the value is absent.
				if (_lblComplianceWorksQualityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var groups = new List<dynamic>();
					var formatValue = _lblComplianceWorksQualityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var g in formatValue.Values)
						groups.Add(new { name = string.Empty, value = ((g.HasValue) ? g.Value : string.Empty) });
					_lblComplianceWorksQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(groups);
				}
				// The label is registered last, after its text and any sentence-value attribute
				// are in place, so the registered instance is complete.
				this.AddViewElementInstance("ComplianceWorksQualityLabel", (IMVCViewElement)_lblComplianceWorksQualityLabel);
			}
		}
	}
}
