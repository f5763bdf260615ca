/*
 * Builds the variables grid for the current evaluation item's edit view, plus the spans for its
 * name and description cells. InitializeVariablesGridElement creates the grid once, stores it in
 * _grdVariablesGrid, adds seven header columns and sets a row factory. For each variable node, the
 * factory builds a row whose seven cells match the headers through HeaderId. Each cell's content
 * comes from a virtual Initialize method that receives the cell, the node and the row index. The
 * grid reads Model.CurrentEvalItem.Value.Variables while it is being built, so the model must be
 * loaded before this method is called.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
		/// <summary>
		/// Builds the grid lazily and registers it with the controller. It returns without doing
		/// anything when the field is already set.
		/// </summary>
		public virtual void InitializeVariablesGridElement()
		{
			// The null check makes repeat calls keep the first grid, so the header columns, the
			// row creator and the registration are never added twice.
			if (_grdVariablesGrid == null)
			{
				// A single empty wrapper serves as both HelpText and Title, so the grid shows
				// neither by default.
				var staticText = new StringValueWrapper(@"");
				#region grdVariablesGrid element
				_grdVariablesGrid = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigEdit.grdVariablesGrid") {
					Controller = this, 
					Id = @"grdVariablesGrid", 
					ValueNode = () => Model.CurrentEvalItem.Value.Variables, 
					CssClass = @"FenlalioGrid", 
					ParentElement = _trRowVariablesTdCell1, 
					HelpText = staticText, 
					Title = staticText, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false 
				};
				var headerColumnStaticText = new StringValueWrapper("Variable Name");
				// Each header Id must equal the HeaderId of its matching cell in the row factory
				// (for example "grdVariablesGrid_thNameColumn"). Renaming one side alone breaks
				// the link between a header and its cells.
				var headerColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdNameColumn1P2Gen@") {Id = @"grdVariablesGrid_thNameColumn", Text = headerColumnStaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn);
				var headerColumn2StaticText = new StringValueWrapper("Description");
				var headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdDefinitionColumn@") {Id = @"grdVariablesGrid_thDefinitionColumn", Text = headerColumn2StaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn2);
				var headerColumn3StaticText = new StringValueWrapper("Variable Data Type");
				var headerColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdDataTypeColumnP2Gen@") {Id = @"grdVariablesGrid_thDataTypeColumn", Text = headerColumn3StaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn3);
				var headerColumn4StaticText = new StringValueWrapper("Value Assignment");
				var headerColumn4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdValueAssignmentP2Gen@") {Id = @"grdVariablesGrid_thValueAssignment", Text = headerColumn4StaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn4);
				var headerColumn5StaticText = new StringValueWrapper("Boundaries");
				var headerColumn5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdBoundariesP2Gen@") {Id = @"grdVariablesGrid_thBoundaries", Text = headerColumn5StaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn5);
				var headerColumn6StaticText = new StringValueWrapper("Value");
				var headerColumn6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdValueColumnP2Gen@") {Id = @"grdVariablesGrid_thValueColumn", Text = headerColumn6StaticText, DisplayOrderBy = false};
				// The same right-alignment style is set on the Value cells when rows are built, so
				// header and cells stay aligned. Change both together.
				headerColumn6.Attributes.Add("style", "text-align:right;");
				_grdVariablesGrid.HeaderColumns.Add(headerColumn6);
				var headerColumn7StaticText = new StringValueWrapper(string.Empty);
				// The edit column's header has a null first argument and empty text, so it has no
				// caption.
				var headerColumn7 = new MVCViewGridHeaderColumn(null) {Id = @"grdVariablesGrid_thEditColumn", Text = headerColumn7StaticText, DisplayOrderBy = false};
				_grdVariablesGrid.HeaderColumns.Add(headerColumn7);
				// The factory is called with a row index and one variable node and returns a fully
				// built row. The index goes into every cell element so that element ids stay
				// unique across rows.
				var rowCreator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator
					<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode
					>((rowIdxVariablesGrid, item) =>
                    {
                    // Each row keeps a reference to the grid and its own index.
                    var gridRow = new MVCViewGridRow(_grdVariablesGrid, rowIdxVariablesGrid); 
					gridRow.Controller = this;
					// The row copies the grid's visibility when the row is created. Later changes
					// to the grid's visibility are not copied to rows that already exist.
					gridRow.IsVisible = _grdVariablesGrid.IsVisible;
					#region gridColumn1 column
					// Cell Ids use the prefix "grdVariablesGridtd_" and keep the header Id as
					// HeaderId, which binds the cell to its header column.
					var gridColumn = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thNameColumn", HeaderId = @"grdVariablesGrid_thNameColumn"}; 
					gridRow.Columns.Add(gridColumn);
					var nameColumnColumn = gridColumn; 
					#region spnEvaluationVariableName element
					// Cell content is delegated to virtual methods, so a derived controller can
					// override a single cell without rebuilding the row.
					var spanElement = InitializeEvaluationVariableNameElement(nameColumnColumn, item, rowIdxVariablesGrid);
					gridColumn.Elements.Add(spanElement);
					#endregion
					#endregion
				#region gridColumn2 column
				var gridColumn2 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thDefinitionColumn", HeaderId = @"grdVariablesGrid_thDefinitionColumn"}; 
				gridRow.Columns.Add(gridColumn2);
				var definitionColumnColumn = gridColumn2; 
				#region spnDescription element
				var spanElement2 = InitializeDefinitionColumnDefinitionElement(definitionColumnColumn, item, rowIdxVariablesGrid);
				gridColumn2.Elements.Add(spanElement2);
				#endregion
				#endregion
				#region gridColumn3 column
				var gridColumn3 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thDataTypeColumn", HeaderId = @"grdVariablesGrid_thDataTypeColumn"}; 
				gridRow.Columns.Add(gridColumn3);
				// Here the cell itself is passed directly as the parent element, without an alias
				// variable like the first two columns use.
				var dataTypeElement = InitializeDataTypeColumnP2GenDataTypeElement(gridColumn3, item, rowIdxVariablesGrid);
				gridColumn3.Elements.Add(dataTypeElement);
				#endregion
				#region gridColumn4 column
				var gridColumn4 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thValueAssignment", HeaderId = @"grdVariablesGrid_thValueAssignment"}; 
				gridRow.Columns.Add(gridColumn4);
				var valueAssignmentElement = InitializeValueAssignmentP2GenValueAssignmentElement(gridColumn4, item, rowIdxVariablesGrid);
				gridColumn4.Elements.Add(valueAssignmentElement);
				#endregion
				#region gridColumn5 column
				var gridColumn5 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thBoundaries", HeaderId = @"grdVariablesGrid_thBoundaries"}; 
				gridRow.Columns.Add(gridColumn5);
				// The Boundaries cell holds three elements, added in this order: bottom boundary,
				// break line, top boundary.
				var bottomBoundaryElement = InitializeBoundariesP2GenBottomBoundaryElement(gridColumn5, item, rowIdxVariablesGrid);
				gridColumn5.Elements.Add(bottomBoundaryElement);
				var breaklineElement = InitializeBoundariesP2GenbrElement(gridColumn5, item, rowIdxVariablesGrid);
				gridColumn5.Elements.Add(breaklineElement);
				var topBoundaryElement = InitializeBoundariesP2GenTopBoundaryElement(gridColumn5, item, rowIdxVariablesGrid);
				gridColumn5.Elements.Add(topBoundaryElement);
				#endregion
				#region gridColumn6 column
				var gridColumn6 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thValueColumn", HeaderId = @"grdVariablesGrid_thValueColumn"}; 
				// This matches the style set on the Value header column.
				gridColumn6.Attributes.Add("style", "text-align:right;");
				gridRow.Columns.Add(gridColumn6);
				var valueTableElement = InitializeValueColumnP2GenValTableElement(gridColumn6, item, rowIdxVariablesGrid);
				gridColumn6.Elements.Add(valueTableElement);
				#endregion
				#region gridColumn7 column
				var gridColumn7 = new MVCViewGridColumn(gridRow){Id=@"grdVariablesGridtd_thEditColumn", HeaderId = @"grdVariablesGrid_thEditColumn"}; 
				gridRow.Columns.Add(gridColumn7);
				#region span8 element
				// Every row gets both the change element and the view element in the edit cell.
				// Which of them actually appears is up to those two methods.
				var spanElement3 = InitializeChangeQuestionSettingsP3GenElement(gridColumn7, item, rowIdxVariablesGrid);
				gridColumn7.Elements.Add(spanElement3);
				#endregion
				#region span9 element
				var spanElement4 = InitializeViewQuestionSettingsP3GenElement(gridColumn7, item, rowIdxVariablesGrid);
				gridColumn7.Elements.Add(spanElement4);
				#endregion
				#endregion
				;
                    return gridRow;
				});
				var rowCreator = rowCreator1;
				
				// The rows creator pairs the variables collection with the row factory. Its type
				// arguments are the per-row node type and its model type.
				_grdVariablesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel>(Model.CurrentEvalItem.Value.Variables,rowCreator);
				// The node id is set only when an evaluation item exists, its variables collection
				// is present and that collection is enabled. In every other case the collection
				// keeps whatever NodeId it already had.
				if(Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.Variables != null && Model.CurrentEvalItem.Value.Variables.IsEnabled)
				{
					var valueIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.Variables);
					// The identifier name matches the grid's Id, "grdVariablesGrid".
					valueIdentifier.Name = "grdVariablesGrid";
					Model.CurrentEvalItem.Value.Variables.NodeId = valueIdentifier;
				}
				// The grid is registered under "VariablesGrid", which differs from its element Id
				// "grdVariablesGrid". Lookups by key must use this exact string.
				AddViewElementInstance("VariablesGrid",this._grdVariablesGrid);
				#endregion
			}
		}
		/// <summary>
		/// Builds the name span for one row. Its Id ends in the row index, so row 2 gives
		/// "spnEvaluationVariableName_2". Its Text is the node's MultiLanguageCode when both the
		/// node and the code have a value, otherwise null.
		/// </summary>
		public virtual MVCViewSpan InitializeEvaluationVariableNameElement(MVCViewElement nameColumnColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			var spanElement = new MVCViewSpan(null) { Controller = this, Id = @"spnEvaluationVariableName_" + rowIdxVariablesGrid, 
					Text = ((item.HasValue && item.Value.MultiLanguageCode.HasValue) ? item.Value.MultiLanguageCode : null), 
					ParentElement = nameColumnColumn };
					
					// When the text is a format wrapper, each of its values becomes an entry in
					// the data-sentencevalues attribute. Every entry has an empty variableName,
					// and a value without content becomes an empty string. For example, the values
					// ("5", missing) produce two entries: "5" and "".
					if (spanElement.Text != null && spanElement.Text is StringFormatValueWrapper)
					{
						var attributeValue = new List<object>();
						var stringFormatWrapper = spanElement.Text as StringFormatValueWrapper;
						foreach(var value in stringFormatWrapper.Values)
						{
						    attributeValue.Add(new 
						    { 
								variableName = "",
								variableValue = value.HasValue ? value.Value : string.Empty
						    });
					    };
					    // This attribute is only set when the text is a format wrapper. Plain or
					    // null text leaves the span without it.
					    spanElement.Attributes["data-sentencevalues"] = attributeValue.SerializeToHtmlAttribute();
					};
				return spanElement;
		}
		/// <summary>
		/// Builds the description span in the same way as the name span, but from the node's
		/// Definition. Its Id prefix is "tdDefinitionColumn_spnDefinition_", so row 0 gives
		/// "tdDefinitionColumn_spnDefinition_0".
		/// </summary>
		public virtual MVCViewSpan InitializeDefinitionColumnDefinitionElement(MVCViewElement definitionColumnColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
			var spanElement = new MVCViewSpan(null) { Controller = this, Id = @"tdDefinitionColumn_spnDefinition_" + rowIdxVariablesGrid, 
					Text = ((item.HasValue && item.Value.Definition.HasValue) ? item.Value.Definition : null), 
					ParentElement = definitionColumnColumn };
					
					// The handling here matches the name span: each format value becomes an entry
					// with an empty variableName, and a missing value becomes an empty string.
					if (spanElement.Text != null && spanElement.Text is StringFormatValueWrapper)
					{
						var attributeValue = new List<object>();
						var stringFormatWrapper = spanElement.Text as StringFormatValueWrapper;
						foreach(var value in stringFormatWrapper.Values)
						{
						    attributeValue.Add(new 
						    { 
								variableName = "",
								variableValue = value.HasValue ? value.Value : string.Empty
						    });
					    };
					    spanElement.Attributes["data-sentencevalues"] = attributeValue.SerializeToHtmlAttribute();
					};
				return spanElement;
		}
	}
}

#pragma warning restore 1591
