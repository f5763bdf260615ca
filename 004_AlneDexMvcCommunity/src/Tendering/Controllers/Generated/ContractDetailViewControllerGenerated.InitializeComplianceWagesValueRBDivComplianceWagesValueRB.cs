/*
 * Builds, on demand, part of a view-element tree for a contract detail page. It creates a disabled
 * radio button bound to the compliance wages value check, and a cell that holds a table, a row and
 * a first cell wrapping a number box. Each Initialize method creates its element only while its
 * backing field is null, so a second call leaves the existing element alone. Parent methods call a
 * child's initializer before adding that child's field to their collection, so the field is set
 * when it is added. Every element points back to this controller and to its parent element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Handlers;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Exceptions;
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
		public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement()
		{
			// Runs only while the field is null; it is assigned in the same statement that creates
			// the element, so later calls in this method may read either reference.
			if (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB == null)
			{
				MVCViewRadioButton newElement;
								// One wrapper instance serves as help text, title and label, so
								// all three show the same string.
								StringValueWrapper loc0 = new StringValueWrapper("Value of the warranty");
				_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB = newElement = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB");
				newElement.Controller = (MVCControllerBase)this;
				newElement.Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
				newElement.Name = "ComplianceWagesValueRB";
				// ValueNode is a lambda, so the model path is followed each time it is read rather
				// than here.
				newElement.ValueNode = (() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
				// The button is rendered disabled and only displays the bound check.
				newElement.IsEnabled = false;
				newElement.ParentElement = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv;
				newElement.HelpText = loc0;
				newElement.Title = loc0;
				newElement.Text = loc0;
				// The string "true" is the value this radio button carries, matching the boolean
				// check it is bound to.
				newElement.Value = new StringValueWrapper("true");
				var sentenceValues = new List<object>();
				// The cast yields null unless Text holds a StringFormatValueWrapper; only then is
				// a data-sentencevalues attribute written.
				var sourceCollection = (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text as StringFormatValueWrapper);
				if ( sourceCollection != null )
				{
					foreach ( var variable in sourceCollection.Values )
					{
						// Each format value becomes an object with an empty ElementId and its
						// value, or an empty string when the value is missing.
						sentenceValues.Add(new {
								 ElementId = "", Value = variable.HasValue ? variable.Value : ""
							});
					}
					newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Each step of the chain is checked before the next is read, and the node
				// identifier is assigned only when the check node exists and is enabled.
				if ( Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled )
				{
				var nodeIdentifer = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
				nodeIdentifer.Name = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
				Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck.NodeId = nodeIdentifer;
				}
			}
		}
		/// <summary>
		/// The field cell sits in the compliance wages value row and holds a single nested table.
		/// </summary>
		public virtual void InitializeComplianceWagesValueFieldCellElement()
		{
			if (_tdComplianceWagesValueFieldCell == null)
			{
				_tdComplianceWagesValueFieldCell = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdComplianceWagesValueFieldCell",
					ParentElement = _trComplianceWagesValueRow
				};
				_tdComplianceWagesValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized first so its field is set before it is added to the
				// cell.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement();
				_tdComplianceWagesValueFieldCell.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable);
			}
		}
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement()
		{
			if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable == null)
			{
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable = new MVCViewTable(null);
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.Controller = (MVCControllerBase)this;
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable";
				// The delegate is evaluated when visibility is read, and it assumes ContractDetail
				// and FinancialSettings are present. The table shows only when ComplianceWages is
				// true and ComplianceWagesValueCheck is true. For example, if ComplianceWages is
				// true but the check has no value, the table is hidden.
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages != null ? (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value.Value : false ) : false; });
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ParentElement = _tdComplianceWagesValueFieldCell;
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1);
			}
		}
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element()
		{
			if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 == null)
			{
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1",
					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable
				};
				// Rows keep cells in a Cells collection rather than ChildElements.
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cell 1 is added before cell 2, and the cells stay in that order.
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1);
				InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2);
			}
		}
		public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element()
		{
			if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 == null)
			{
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell1",
					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1
				};
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The number box is built first and then placed as the only child of the first
				// cell.
				InitializeComplianceWagesValueFieldElement();
				_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceWagesValueField);
			}
		}
    }
}
