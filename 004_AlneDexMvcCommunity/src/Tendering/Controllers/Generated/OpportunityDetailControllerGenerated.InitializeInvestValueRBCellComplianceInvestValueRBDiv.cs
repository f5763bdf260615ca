/*
 * Builds, on demand, one branch of the opportunity detail page's view element tree. The branch
 * holds a div containing a read-only radio button bound to the notice's compliance invest value
 * check, and a field cell containing a conditionally visible table whose first row holds two
 * cells, the first wrapping a number box element. Each Initialize method creates its element only
 * while the backing field is null. It then sets Controller, Id and ParentElement, calls the
 * initializer of each child and adds that child. Because ParentElement is copied from the parent's
 * field at creation time, parents must be stored before their children are initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Proxies;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts.Filters;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Mvc.Models;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Base.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		/// <summary>
		/// Creates the 160px div inside the radio button cell and fills it with the radio button;
		/// the null check makes later calls return without rebuilding or re-adding children.
		/// </summary>
		public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement()
		{
			if(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv == null)
			{
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv = new MVCViewDiv();
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.Controller = this;
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv";
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.Width = Unit.Parse("160px");
				// Copies whatever _tdComplianceInvestValueRBCell holds right now, so the cell
				// should be initialized before this div for the link to be set.
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.ParentElement = this._tdComplianceInvestValueRBCell;
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below so the radio button field is populated when it is
				// added to the div.
				InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement();
				this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.ChildElements.Add(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB);
			}
		}
		
		/// <summary>
		/// Builds the radio button that mirrors ComplianceInvestValueCheck, then tags the model
		/// node with the element's id when that node is enabled.
		/// </summary>
		public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement()
		{
			if(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB == null)
			{
				// One wrapper instance serves as help text, title and label, so all three always
				// show the same string.
				StringValueWrapper simpleValueWrapper = new StringValueWrapper("Value of the warranty");
				OpportunityDetailControllerGenerated thisObject = this;
				MVCViewRadioButton simpleViewElement = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB");
				simpleViewElement.Controller = this;
				simpleViewElement.Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
				simpleViewElement.Name = "ComplianceInvestValueRB";
				// The lambda is stored, not run, so the notice and financial settings are only
				// dereferenced when the element later reads its value node.
				simpleViewElement.ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck;
				// The button is always rendered disabled, so it displays the check's state without
				// letting the user change it.
				simpleViewElement.IsEnabled = false;
				simpleViewElement.ParentElement = this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv;
				simpleViewElement.HelpText = simpleValueWrapper;
				simpleViewElement.Title = simpleValueWrapper;
				simpleViewElement.Text = simpleValueWrapper;
				// The button's own value is the string "true", which ties the selected state to a
				// true check value.
				simpleViewElement.Value = new StringValueWrapper("true");
				// Storing the element in the field here lets the following checks read it through
				// that field.
				thisObject._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB = simpleViewElement;
				// Only a format wrapper carries sentence values; for any other Text wrapper no
				// data-sentencevalues attribute is written.
				if(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text is StringFormatValueWrapper) 
				{
					List<object> wordsToHighlight = new List<object>();
					StringFormatValueWrapper valueWrapper = this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> value in valueWrapper.Values) 
					{
						// Each entry pairs an empty condition with the wrapped string, or an empty
						// string when the value is missing, so the list length always equals the
						// number of format values.
						wordsToHighlight.Add(new
						{
							condition = String.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
					}
					this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(wordsToHighlight);
				}
				// Each link in the chain is checked before use, and the node id is attached only
				// when the check node exists and is enabled; otherwise the model node keeps
				// whatever NodeId it had.
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck);
					// The node name equals the radio button's Id, which lets the model node be
					// matched back to this element.
					nodeId.Name = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the field cell under _trComplianceInvestValueRow and nests the compliance invest
		/// value table in it.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellElement()
		{
			if(this._tdComplianceInvestValueFieldCell == null)
			{
				this._tdComplianceInvestValueFieldCell = new MVCViewTableCell();
				this._tdComplianceInvestValueFieldCell.Controller = this;
				this._tdComplianceInvestValueFieldCell.Id = "tdComplianceInvestValueFieldCell";
				this._tdComplianceInvestValueFieldCell.ParentElement = this._trComplianceInvestValueRow;
				this._tdComplianceInvestValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement();
				this._tdComplianceInvestValueFieldCell.ChildElements.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable);
			}
		}
		
		/// <summary>
		/// Builds the table holding the value field, shown only when both compliance flags are set.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement()
		{
			if(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable == null)
			{
				OpportunityDetailControllerGenerated thisObject = this;
				MVCViewTable simpleViewElement = new MVCViewTable();
				simpleViewElement.Controller = this;
				simpleViewElement.Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable";
				// Evaluated on each visibility read. It yields true only when ComplianceInvestment
				// and ComplianceInvestValueCheck both have values and both are true; for example,
				// investment true with the check false hides the table, and a missing investment
				// value short-circuits to false before .Value is read.
				simpleViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value.Value);
				simpleViewElement.ParentElement = this._tdComplianceInvestValueFieldCell;
				// Assigned before the row initializer runs, because the row copies this field into
				// its ParentElement.
				thisObject._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable = simpleViewElement;
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1);
			}
		}
		
		/// <summary>
		/// Rows keep their children in Cells instead of ChildElements, and the two Add calls fix
		/// cell order as Cell1 then Cell2.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element()
		{
			if(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 == null)
			{
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 = new MVCViewTableRow();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Controller = this;
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1";
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.ParentElement = this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable;
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs right before its Add, so the field holds the finished
				// cell when it is appended.
				InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1);
				InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Creates the first cell of the row and places the _nbxComplianceInvestValueField element
		/// inside it.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element()
		{
			if(this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 == null)
			{
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 = new MVCViewTableCell();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.Controller = this;
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell1";
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ParentElement = this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field initializer must fill _nbxComplianceInvestValueField before it is
				// added as this cell's child.
				InitializeComplianceInvestValueFieldElement();
				this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceInvestValueField);
			}
		}
	}
}
