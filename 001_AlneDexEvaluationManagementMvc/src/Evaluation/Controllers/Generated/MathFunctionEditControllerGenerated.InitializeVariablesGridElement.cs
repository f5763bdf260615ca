/*
 * Builds the variables grid of the math function edit screen. It is a multi-select grid, created
 * once and bound to the model's CurrentVariables collection, with five header columns. Its row
 * factory builds each variable's row: a selection checkbox with a hidden id field, a name span, a
 * data type span, and value-assignment and mapping cells that other initializers supply. The row
 * lambda is stored in RowCreator and runs later for each item with its row index, so model values
 * are read when rows are built. Each checkbox's checked state comes from the ids in the model's
 * SelectedVariables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class MathFunctionEditControllerGenerated: EvaluationManagementControllerBase<MathFunctionEditModel>
	{
		 public virtual void InitializeVariablesGridElement()
		{
			// The grid is built only on the first call; later calls keep the existing grid, its
			// header columns and its row creator unchanged.
			if (_grdVariablesGrid==null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				var helpTextg = new StringValueWrapper("");
				_grdVariablesGrid = new MVCViewGrid("EvaluationManagement.Evaluation.MathFunctionEdit.grdVariablesGrid")
				{
					Controller = this,
					Id = "grdVariablesGrid",
					ValueNode = () => base.Model.CurrentVariables,
					ParentElement = _tblRenderElementTrRow6TdCell1,
					HelpText = helpTextg,
					Title = helpTextg,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				//Header column
				var HColumn2 = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdVariablesGrid_thCheck", Text = new StringValueWrapper(""), DisplayOrderBy = false ,Width = new System.Web.UI.WebControls.Unit("5%") };
				// Each header Id here must equal the HeaderId given to the matching cell in the
				// row creator, such as grdVariablesGrid_thCheck, which is what links a cell to its
				// header; headers and cells are added in the same order.
				_grdVariablesGrid.HeaderColumns.Add(HColumn2);
				//Header column
				var HColumn3 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionEdit.tdNameColumnP2Gen@") { Id = "grdVariablesGrid_thNameColumn", Text = new StringValueWrapper("Variable Name"), DisplayOrderBy = false };
				_grdVariablesGrid.HeaderColumns.Add(HColumn3);
				//Header column
				var HColumn4 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionEdit.tdDataTypeColumnP2Gen@") { Id = "grdVariablesGrid_thDataTypeColumn", Text = new StringValueWrapper("Variable Data Type"), DisplayOrderBy = false ,Width = new System.Web.UI.WebControls.Unit("20%") };
				_grdVariablesGrid.HeaderColumns.Add(HColumn4);
				//Header column
				var HColumn5 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionEdit.tdValueAssignmentP2Gen@") { Id = "grdVariablesGrid_thValueAssignment", Text = new StringValueWrapper("Value Assignment"), DisplayOrderBy = false ,Width = new System.Web.UI.WebControls.Unit("20%") };
				_grdVariablesGrid.HeaderColumns.Add(HColumn5);
				//Header column
				var HColumn6 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionEdit.tdMapppingIDP2Gen@") { Id = "grdVariablesGrid_thMapppingID", Text = new StringValueWrapper("Value Assignment Mapping ID"), DisplayOrderBy = false ,Width = new System.Web.UI.WebControls.Unit("20%") };
				_grdVariablesGrid.HeaderColumns.Add(HColumn6);
				// The collection is captured as it is at this moment, and the lambda is called
				// once per item with its zero-based index, returning one fully built row.
				_grdVariablesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator< MathFunctionVariableModelValueNode, MathFunctionVariableModel>(
					base.Model.CurrentVariables, 
					(int rowIdxVariablesGrid, MathFunctionVariableModelValueNode item) => {
						var row = new MVCViewGridRow(_grdVariablesGrid, rowIdxVariablesGrid, null) { 
							Controller = this,
							IsVisible = _grdVariablesGrid.IsVisible };
						var tdCheck = new MVCViewGridColumn(row,null) {
							Id = "grdVariablesGrid_tdCheck",
							HeaderId = "grdVariablesGrid_thCheck",
							CssClass = "GridSelectionCell"
							
						};
						row.Columns.Add(tdCheck);
						var chkCheck = new MVCViewCheckBox(null) {
							Id = string.Format("grdVariablesGrid_chkCheck_{0}", rowIdxVariablesGrid),
							IsVisible = BooleanValueWrapper.TRUE,
							Name="grdVariablesGrid_chkCheck",
							IsChecked = base.Model.SelectedVariables.HasValue && base.Model.SelectedVariables.Value.Any((Int64ValueNode obj) => (obj.Value.Equals((item.Value.Id).Value))),
							Controller = this
							
						};
						tdCheck.Elements.Add(chkCheck);
						// Carries the variable's Id beside its checkbox under a Name that every
						// row shares, with a row-indexed Id.
						var hdfRowValue = new MVCViewHidden(null) {
							Id = string.Format("grdVariablesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxVariablesGrid),
							Name="grdVariablesGrid_hdfRowValue",
							Value = item.Value.Id,
							Controller = this
							
						};
						tdCheck.Elements.Add(hdfRowValue);
						var tdNameColumn = new MVCViewGridColumn(row,null) {
							Id = "grdVariablesGridtd_thNameColumn",
							HeaderId = "grdVariablesGrid_thNameColumn"
							
						};
						row.Columns.Add(tdNameColumn);
						// Each cell's content comes from its own virtual initializer, which
						// receives the cell as parent plus the item and row index, so a subclass
						// can replace one column's rendering alone.
						var nameColumnP2GenName = InitializeNameColumnP2GenNameElement(tdNameColumn, item, rowIdxVariablesGrid);
						tdNameColumn.Elements.Add(nameColumnP2GenName);
						var tdDataTypeColumn = new MVCViewGridColumn(row,null) {
							Id = "grdVariablesGridtd_thDataTypeColumn",
							HeaderId = "grdVariablesGrid_thDataTypeColumn",
							Width = new System.Web.UI.WebControls.Unit("20%")
							
						};
						row.Columns.Add(tdDataTypeColumn);
						var dataTypeColumnP2GenDataType = InitializeDataTypeColumnP2GenDataTypeElement(tdDataTypeColumn, item, rowIdxVariablesGrid);
						tdDataTypeColumn.Elements.Add(dataTypeColumnP2GenDataType);
						var tdValueAssignment = new MVCViewGridColumn(row,null) {
							Id = "grdVariablesGridtd_thValueAssignment",
							HeaderId = "grdVariablesGrid_thValueAssignment",
							Width = new System.Web.UI.WebControls.Unit("20%")
							
						};
						row.Columns.Add(tdValueAssignment);
						var valueAssignmentP2GenValueAssignment = InitializeValueAssignmentP2GenValueAssignmentElement(tdValueAssignment, item, rowIdxVariablesGrid);
						tdValueAssignment.Elements.Add(valueAssignmentP2GenValueAssignment);
						var tdMapppingID = new MVCViewGridColumn(row,null) {
							Id = "grdVariablesGridtd_thMapppingID",
							HeaderId = "grdVariablesGrid_thMapppingID",
							Width = new System.Web.UI.WebControls.Unit("20%")
							
						};
						row.Columns.Add(tdMapppingID);
						var valueMappingIDGen = InitializeValueMappingIDGenElement(tdMapppingID, item, rowIdxVariablesGrid);
						tdMapppingID.Elements.Add(valueMappingIDGen);
						return row;
					} 
				);

				// The node identifier is attached only when CurrentVariables exists and is
				// enabled; its Name matches the grid Id.
				if (!ReferenceEquals(base.Model.CurrentVariables, null) && base.Model.CurrentVariables.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentVariables) { Name = "grdVariablesGrid" };
					base.Model.CurrentVariables.NodeId = nodeId;
				}
			} 
		}

		 public virtual MVCViewSpan InitializeNameColumnP2GenNameElement(MVCViewElement nameColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			var nameColumnP2GenName = new MVCViewSpan(null) { 
				Controller = this,
				Id = string.Format("tdNameColumnP2Gen_spnName_{0}",rowIdxVariablesGrid),
				ParentElement = nameColumnColumn,
				Text = (item.HasValue && item.Value.Label.HasValue) ? item.Value.Label : null  
			};
			// When the text is a format wrapper, each of its values becomes an object with an
			// empty Key and the value or an empty string. For example, values "x" and one without
			// a value give [{Key:"",Value:"x"},{Key:"",Value:""}], stored as the
			// data-sentencevalues attribute.
			if (nameColumnP2GenName.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strWrapper = nameColumnP2GenName.Text as StringFormatValueWrapper;
				foreach (var value in strWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				nameColumnP2GenName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return nameColumnP2GenName;
		}

		 public virtual MVCViewSpan InitializeDataTypeColumnP2GenDataTypeElement(MVCViewElement dataTypeColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			// This runs once per row, and AddIfNew keeps the screen code from being listed more
			// than once.
			IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
			// The element key is formed from the data type value. For example, a value of Number
			// gives "Marketplace.TenderingSupport.VariableDataType.Number". This expression uses
			// the same HasValue check that is applied to Text.
			var dataTypeColumnP2GenDataType = new MVCViewSpan((item.HasValue && item.Value.DataType.HasValue) ? "Marketplace.TenderingSupport.VariableDataType.{DataType}".Replace("{DataType}", item.Value.DataType.Value.ToString()) : null) { 
				Controller = this,
				Id = string.Format("tdDataTypeColumnP2Gen_spnDataType_{0}",rowIdxVariablesGrid),
				ParentElement = dataTypeColumnColumn,
				Text = (item.HasValue && item.Value.DataType.HasValue) ? item.Value.DataType : null  
			};
			// Same sentence-values step as in the name span, applied to the data type text.
			if (dataTypeColumnP2GenDataType.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strWrapper = dataTypeColumnP2GenDataType.Text as StringFormatValueWrapper;
				foreach (var value in strWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				}
				dataTypeColumnP2GenDataType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return dataTypeColumnP2GenDataType;
		}
	}
}
