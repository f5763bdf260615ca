/*
 * Builds the view elements for the compliance investment value part of the procedure edit form: a
 * radio button bound to ComplianceInvestValueCheck, and a field cell holding a one-row table whose
 * first cell contains a numeric box. Each Initialize method creates its element only while its
 * field is null, so repeated calls reuse the instance; after creating it, container methods run
 * their children's initializers and add the resulting fields. Every element is registered with
 * AddViewElementInstance under a string key. A parent field is assigned before its children are
 * initialized, because each child reads that field as its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Attachments;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Enums;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Models;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.Common;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Mvc.Expressions;
	using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.BI.MvcLib;
	using AlneDex.DataSheetManager;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.ReferenceData.Mvc.Client.Models;
	using Fenlalio.ReferenceData.Mvc.Client.Models;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MetaModels.Base;
	using Fenlalio.CommonLibrary.Services.Contracts.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Managers;
	using AlneDex.Services.Community.Proxy;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using AlneDex.Mvc.Community;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.Archive.Client;
	using AlneDex.Archive.Client.Models;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using Fenlalio.CommonLibrary.Helpers;
	
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Used as the ParentElement of the field cell, so it should be assigned before
		/// InitializeComplianceInvestValueFieldCellElement runs.
		/// </summary>
		protected MVCViewTableRow _trComplianceInvestValueRow;
		#region **** Controller ViewElements declarations
		/// <summary>
		/// Read as the radio button's ParentElement when the button is constructed.
		/// </summary>
		protected MVCViewDiv _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv;
		protected MVCViewRadioButton _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB;
		protected MVCViewTableCell _tdComplianceInvestValueFieldCell;
		protected MVCViewTable _tdComplianceInvestValueFieldCellTblComplianceInvestValueTable;
		protected MVCViewTableRow _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;
		protected MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1;
		/// <summary>
		/// Filled by InitializeComplianceInvestValueFieldElement and placed as the only child of
		/// the first cell of the nested row.
		/// </summary>
		protected MvcViewNumericBox _nbxComplianceInvestValueField;
		protected MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
		#endregion

		/// <summary>
		/// Creates the radio button, attaches its postback trigger and service configuration, and,
		/// when the model node is enabled, links that node to the button's Id.
		/// </summary>
		public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement()
		{
			if(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB == null)
			{
			// One wrapper serves as HelpText, Title and Text, so all three show the same caption.
			StringValueWrapper complianceinvestvaluerb_pcreqloadtocomplianceinvestvaluerb_2138535298 = new StringValueWrapper("Value of the warranty");
			
			// IsEnabled is computed once, here, not through a delegate. It is true only when the
			// check node is enabled and ComplianceInvestment holds true; for example, an enabled
			// node with ComplianceInvestment false gives a disabled button. The submitted Value is
			// the string "true".
			this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB") { Controller = this, Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB", Name = "ComplianceInvestValueRB", ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck, IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value, ParentElement = this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv, HelpText = complianceinvestvaluerb_pcreqloadtocomplianceinvestvaluerb_2138535298, Title = complianceinvestvaluerb_pcreqloadtocomplianceinvestvaluerb_2138535298, Text = complianceinvestvaluerb_pcreqloadtocomplianceinvestvaluerb_2138535298, Value = new StringValueWrapper("true"), };
			// Only a format wrapper carries sentence values; for any other Text type the
			// data-sentencevalues attribute is not written.
			if (this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text is StringFormatValueWrapper)
			{
								var translationParameters = new List<object>();
								StringFormatValueWrapper sentence = this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text as StringFormatValueWrapper;
								foreach (var value in sentence.Values)
								{
									// Entries have an empty Name and keep the order of
									// sentence.Values; a value without content is written as an
									// empty string, so the list length always matches the number
									// of values.
									translationParameters.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
								}

								//Add translation data to html element
								this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Attributes["data-sentencevalues"] =
									translationParameters.SerializeToHtmlAttribute();
			}
						// A click posts back by Ajax to ComplianceInvestValueChanged on this area
						// and controller; the form is submitted with it (BypassFormSubmit false)
						// and blocked while the request runs.
						this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ComplianceInvestValueChanged", UseAjax = true, BlockForm = true});
			// Each link in the chain is tested here, so the node id is set only when the request,
			// its financial settings and the check node all exist and the node is enabled.
			if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled)
			{
				var pathComplianceInvestValueRBNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck);
				pathComplianceInvestValueRBNodeId.Name = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
				// The id's Name equals the radio button's Id, tying the model node to this
				// element.
				this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.NodeId = pathComplianceInvestValueRBNodeId;
			}
						// Looks up the service action configuration for the
						// ProcedureEdit.ComplianceInvestValueChanged key and applies it to the
						// radio button.
						this.GetServiceActionConfiguration(new[] { "ProcedureEdit.ComplianceInvestValueChanged" }, this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB);
			// The registration key differs from the element Id; lookups through this registration
			// must use the key string.
			this.AddViewElementInstance("ComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRB", this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB);
            }
		}
		/// <summary>
		/// Creates the cell that holds the nested value table, then builds that table and adds it
		/// as the cell's only child.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellElement()
		{
			if(_tdComplianceInvestValueFieldCell == null)
			{
			// The cell is assigned to its field before the table initializer runs, since the table
			// reads this field as its ParentElement.
			this._tdComplianceInvestValueFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceInvestValueFieldCell", ParentElement = this._trComplianceInvestValueRow, };
			
						this._tdComplianceInvestValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// If the table field is already set, the initializer does nothing and the existing
			// table is added to this new cell.
			this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement();
			this._tdComplianceInvestValueFieldCell.ChildElements.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable);
			this.AddViewElementInstance("ComplianceInvestValueFieldCell", this._tdComplianceInvestValueFieldCell);
            }
		}
		/// <summary>
		/// Creates the nested table whose visibility follows the model, then adds its single row.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement()
		{
			if(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable == null)
			{
			// Visibility is a delegate, so it is evaluated from the current model each time it is
			// read. It is true only when ComplianceInvestment has a value that is true and
			// ComplianceInvestValueCheck has a value that is true; with investment true and check
			// false, or with no investment value, the table is hidden.
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable = new MVCViewTable(null) { Controller = this, Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment != null ? (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value.Value) : false), ParentElement = this._tdComplianceInvestValueFieldCell, };
			
						this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The row is built after the table field is set, because the row uses it as its
			// ParentElement.
			this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element();
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1);
			this.AddViewElementInstance("ComplianceInvestValueFieldCellComplianceInvestValueTable", this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable);
            }
		}
		/// <summary>
		/// Creates the nested table's single row with two cells, added in order: the cell holding
		/// the numeric box first, then the second cell.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element()
		{
			if(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 == null)
			{
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1", ParentElement = this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable, };
			
						// A row keeps its children in Cells, not in ChildElements as the cell and
						// table elements do.
						this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Each cell initializer runs just before its field is added, so the Cells list
			// receives the instance that initializer created or kept.
			InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element();
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1);
			InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element();
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2);
			this.AddViewElementInstance("ComplianceInvestValueFieldCellComplianceInvestValueTableRow1", this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1);
            }
		}
		/// <summary>
		/// Creates the first cell of the nested row and places the numeric box inside it.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element()
		{
			if(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 == null)
			{
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell1", ParentElement = this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1, };
			
						this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The numeric box is initialized after this cell's field is set, so it can use the
			// cell as its parent, and the box is added as the cell's only child.
			InitializeComplianceInvestValueFieldElement();
			this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceInvestValueField);
			this.AddViewElementInstance("ComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1", this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1);
            }
		}
		
	}
}
