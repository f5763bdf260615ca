/*
 * Lazily builds part of the comparative evaluation edit screen's view-element tree, nested as a
 * table cell, then a fieldset, then a grid of tie-breaking rules with one row per rule. Each
 * Initialize method returns at once if its backing field is already set. Otherwise it creates the
 * element with Controller = this and a parent link, builds its children through the next
 * Initialize call, and registers it by key with AddViewElementInstance. The grid binds to the
 * current evaluation's TieBreakingRules, and its row creator calls per-cell Initialize methods
 * with the row index, which keeps element ids unique per row.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.MetaModels;
using TS = AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		#region Initialize Elements

		/// <summary>
		/// Builds the table cell that holds the tie-breaking fieldset. It is idempotent, since a
		/// second call finds the field set and does nothing.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisRowTieBreakingCell1Element()
		{
			if( _stpAnalysisTblAnalysisTrRowTieBreakingTdCell1 == null )
			{
				// The field is assigned before the child is initialized, so the fieldset built
				// below can read it as its ParentElement. The row field read here must already be
				// built for the cell to get a parent.
				_stpAnalysisTblAnalysisTrRowTieBreakingTdCell1 = new MVCViewTableCell() {
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRowTieBreaking_tdCell1", 
					ParentElement = _stpAnalysisTblAnalysisTrRowTieBreaking 
				};
				// A fresh collection is created, so the cell ends up with exactly one child, the
				// fieldset added below.
				_stpAnalysisTblAnalysisTrRowTieBreakingTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTieBreakingRegionElement();
				_stpAnalysisTblAnalysisTrRowTieBreakingTdCell1.ChildElements.Add(_fdsTieBreakingRegion);
				
				AddViewElementInstance("AnalysisAnalysisRowTieBreakingCell1", _stpAnalysisTblAnalysisTrRowTieBreakingTdCell1);
			}
		}

		/// <summary>
		/// Builds the fieldset around the rule grid. When it runs through
		/// InitializeAnalysisAnalysisRowTieBreakingCell1Element, the cell field is already set.
		/// Called on its own first, it takes whatever the cell field holds at that moment as its
		/// parent.
		/// </summary>
		public virtual void InitializeTieBreakingRegionElement()
		{
			if( _fdsTieBreakingRegion == null )
			{
			
				// One wrapper instance is shared by help text, title and legend, so all three show
				// the same sentence.
				StringValueWrapper __fdsTieBreakingRegionAllSentences = new StringValueWrapper("Tie Breaking");
				_fdsTieBreakingRegion = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEdit.fdsTieBreakingRegion") {
					Controller = this, 
					Id = "fdsTieBreakingRegion", 
					ParentElement = _stpAnalysisTblAnalysisTrRowTieBreakingTdCell1, 
					HelpText = __fdsTieBreakingRegionAllSentences, 
					Title = __fdsTieBreakingRegionAllSentences, 
					Legend = __fdsTieBreakingRegionAllSentences, 
					SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.fdsTieBreakingRegion.ScreenElementHelpText"
				};
				_fdsTieBreakingRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The grid reads _fdsTieBreakingRegion as its parent, so the fieldset field must
				// be assigned before this call, as it is above.
				InitializeRuleGridP2GenElement();
				_fdsTieBreakingRegion.ChildElements.Add(_grdRuleGridP2Gen);
				
				AddViewElementInstance("TieBreakingRegion", _fdsTieBreakingRegion);
			}
		}

		/// <summary>
		/// Builds the grid bound to the current evaluation's tie-breaking rules, along with its
		/// header row and a per-item row factory.
		/// </summary>
		public virtual void InitializeRuleGridP2GenElement()
		{
			if( _grdRuleGridP2Gen == null )
			{
			
				// One wrapper is shared by the grid's help text and title.
				StringValueWrapper __grdRuleGridP2GenAllSentences = new StringValueWrapper("");
				_grdRuleGridP2Gen = new MVCViewGrid("BusinessLine.Tendering.ComparativeEvaluationEdit.grdRuleGridP2Gen") {
					Controller = this, 
					Id = "grdRuleGridP2Gen", 
					ValueNode = () => Model.CurrentEvaluation.Value.TieBreakingRules, 
					ParentElement = _fdsTieBreakingRegion, 
					HelpText = __grdRuleGridP2GenAllSentences, 
					Title = __grdRuleGridP2GenAllSentences, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false 
				};
				
				
				#region Headers
				
				// Header columns render in the order they are added. Each Id here is matched by
				// the HeaderId of the row column built in the row creator, which ties cells to
				// headers.
				MVCViewGridHeaderColumn _thRuleLevel = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdRuleLevelP2Gen@"){Id = "grdRuleGridP2Gen_thRuleLevel", Text = new StringValueWrapper("Rule Level"), DisplayOrderBy = false};
				_grdRuleGridP2Gen.HeaderColumns.Add(_thRuleLevel);
				
				
				MVCViewGridHeaderColumn _thRuleType = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdRuleTypeP2Gen@"){Id = "grdRuleGridP2Gen_thRuleType", Text = new StringValueWrapper("Rule Type"), DisplayOrderBy = false};
				_grdRuleGridP2Gen.HeaderColumns.Add(_thRuleType);
				
				
				MVCViewGridHeaderColumn _thDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdDescriptionP2Gen@"){Id = "grdRuleGridP2Gen_thDescription", Text = new StringValueWrapper("Description"), DisplayOrderBy = false};
				_grdRuleGridP2Gen.HeaderColumns.Add(_thDescription);
				
				
				// Unlike the other four headers, this one is built without a sentence key.
				MVCViewGridHeaderColumn _thCriteria = new MVCViewGridHeaderColumn(){Id = "grdRuleGridP2Gen_thCriteria", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false};
				_grdRuleGridP2Gen.HeaderColumns.Add(_thCriteria);
				
				
				MVCViewGridHeaderColumn _thWinners = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdWinnersP2Gen@"){Id = "grdRuleGridP2Gen_thWinners", Text = new StringValueWrapper("Determined winner(s)"), DisplayOrderBy = false};
				_grdRuleGridP2Gen.HeaderColumns.Add(_thWinners);
				
				#endregion
				
				#region RowCreator
				

				MVCViewGridRowCreator<TS.TieBreakingRuleModelValueNode> __rowsCreator = null;

				if(__rowsCreator == null)
				{
					// The delegate receives a row index and one rule item, and returns a fully
					// built row with five columns in the same order as the headers.
					__rowsCreator =
					new MVCViewGridRowCreator<TS.TieBreakingRuleModelValueNode>((rowIdxRuleGrid, item) =>
					{

						// The row copies the grid's IsVisible at the moment the row is created. A
						// later change to the grid's visibility does not reach rows already built.
						MVCViewGridRow _grdRuleGridP2Genr = new MVCViewGridRow(_grdRuleGridP2Gen, rowIdxRuleGrid) 
						{ 
							Controller = this, 
							IsVisible = _grdRuleGridP2Gen.IsVisible 
						};

						#region _grdRuleGridP2Gentd_thRuleLevel
						// The column Id is the same for every row. Per-row uniqueness comes from
						// the row index passed to the cell Initialize methods.
						MVCViewGridColumn _grdRuleGridP2Gentd_thRuleLevel = new MVCViewGridColumn(_grdRuleGridP2Genr){Id = "grdRuleGridP2Gentd_thRuleLevel", HeaderId = "grdRuleGridP2Gen_thRuleLevel"};
						_grdRuleGridP2Genr.Columns.Add(_grdRuleGridP2Gentd_thRuleLevel);
						
						// Each cell method gets the column as parent, the item for binding and the
						// index for id formatting.
						MVCViewSpan __RuleLevelP2GenRuleLevel = InitializeRuleLevelP2GenRuleLevelElement(_grdRuleGridP2Gentd_thRuleLevel, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thRuleLevel.Elements.Add(__RuleLevelP2GenRuleLevel);
						#endregion

						#region _grdRuleGridP2Gentd_thRuleType
						MVCViewGridColumn _grdRuleGridP2Gentd_thRuleType = new MVCViewGridColumn(_grdRuleGridP2Genr){Id = "grdRuleGridP2Gentd_thRuleType", HeaderId = "grdRuleGridP2Gen_thRuleType"};
						_grdRuleGridP2Genr.Columns.Add(_grdRuleGridP2Gentd_thRuleType);
						
						MVCViewSpan __RuleTypeP2GenRuleTypeElement = InitializeRuleTypeP2GenRuleTypeElement(_grdRuleGridP2Gentd_thRuleType, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thRuleType.Elements.Add(__RuleTypeP2GenRuleTypeElement);
						#endregion

						#region _grdRuleGridP2Gentd_thDescription
						MVCViewGridColumn _grdRuleGridP2Gentd_thDescription = new MVCViewGridColumn(_grdRuleGridP2Genr){Id = "grdRuleGridP2Gentd_thDescription", HeaderId = "grdRuleGridP2Gen_thDescription"};
						_grdRuleGridP2Genr.Columns.Add(_grdRuleGridP2Gentd_thDescription);
						
						MVCViewSpan __DescriptionP2GenDescriptionElement = InitializeDescriptionP2GenDescriptionElement(_grdRuleGridP2Gentd_thDescription, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thDescription.Elements.Add(__DescriptionP2GenDescriptionElement);
						#endregion

						#region _grdRuleGridP2Gentd_thCriteria
						MVCViewGridColumn _grdRuleGridP2Gentd_thCriteria = new MVCViewGridColumn(_grdRuleGridP2Genr){Id = "grdRuleGridP2Gentd_thCriteria", HeaderId = "grdRuleGridP2Gen_thCriteria"};
						_grdRuleGridP2Genr.Columns.Add(_grdRuleGridP2Gentd_thCriteria);
						
						MVCViewSpan __RuleGridP2GenCriteriaCriteriaDescriptorElement = InitializeRuleGridP2GenCriteriaCriteriaDescriptorElement(_grdRuleGridP2Gentd_thCriteria, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thCriteria.Elements.Add(__RuleGridP2GenCriteriaCriteriaDescriptorElement);
						#endregion

						#region _grdRuleGridP2Gentd_thWinners
						// The winners column holds two elements, a table and a select. Both are
						// built from the same item and index and added in that order.
						MVCViewGridColumn _grdRuleGridP2Gentd_thWinners = new MVCViewGridColumn(_grdRuleGridP2Genr){Id = "grdRuleGridP2Gentd_thWinners", HeaderId = "grdRuleGridP2Gen_thWinners"};
						_grdRuleGridP2Genr.Columns.Add(_grdRuleGridP2Gentd_thWinners);
						
						MVCViewTable __WinnersP2GenMultiWinnersElement = InitializeWinnersP2GenMultiWinnersElement(_grdRuleGridP2Gentd_thWinners, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thWinners.Elements.Add(__WinnersP2GenMultiWinnersElement);
						
						MVCViewSelect __SingleWinnerP2GenElement = InitializeSingleWinnerP2GenElement(_grdRuleGridP2Gentd_thWinners, item, rowIdxRuleGrid);
						_grdRuleGridP2Gentd_thWinners.Elements.Add(__SingleWinnerP2GenElement);
						#endregion

						return _grdRuleGridP2Genr;
					});
				}
				var rowsCreator = __rowsCreator;
				
				#endregion
				
				// Wraps the rules collection and the row factory, so rows are produced from the
				// collection's items through the delegate above.
				_grdRuleGridP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TS.TieBreakingRuleModelValueNode, TS.TieBreakingRuleModel>(Model.CurrentEvaluation.Value.TieBreakingRules, rowsCreator);

				// The NodeId links the model node back to the grid by the name "grdRuleGridP2Gen".
				// It is set only when an evaluation exists, its rules node is non-null and the
				// node is enabled.
				if(Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.TieBreakingRules != null && Model.CurrentEvaluation.Value.TieBreakingRules.IsEnabled)
				{
					Model.CurrentEvaluation.Value.TieBreakingRules.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.TieBreakingRules){ Name = "grdRuleGridP2Gen"};
				}
				
				AddViewElementInstance("RuleGridP2Gen", _grdRuleGridP2Gen);
			}
		}
		/// <summary>
		/// Builds the read-only span that shows one rule's level. The id carries the row index, so
		/// row 3 gets "tdRuleLevelP2Gen_spnRuleLevel_3".
		/// </summary>
		public virtual MVCViewSpan InitializeRuleLevelP2GenRuleLevelElement(MVCViewElement ruleLevelColumn, TS.TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// ValueNode is a lambda that captures item, so the node is read whenever the span
			// evaluates it, not only at construction.
			MVCViewSpan _RuleLevelP2GenRuleLevel = new MVCViewSpan()
			{
			Controller = this, 
			Id = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxRuleGrid), 
			ValueNode = ()=>item.Value.RuleLevel, 
			ParentElement= ruleLevelColumn
			};
			
			// The span's text is the RuleLevel wrapper itself when both the item and its rule
			// level hold values. Otherwise the text is null, and the block below is skipped.
			_RuleLevelP2GenRuleLevel.Text = item.HasValue && item.Value.RuleLevel.HasValue ? item.Value.RuleLevel : null;
			// For a format-style text, each format value is packed as a {Text, Value} pair, and
			// the list is serialized into the data-sentencevalues attribute. A value without
			// content becomes string.Empty. For example, two values where only the first is set
			// give two pairs, the first carrying that value and the second an empty Value.
			if(_RuleLevelP2GenRuleLevel.Text is StringFormatValueWrapper)
			{
				List<object> valuesAttributeValues = new List<object>();
				StringFormatValueWrapper _RuleLevelP2GenRuleLevelAttributeValues = _RuleLevelP2GenRuleLevel.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> itemAttributeValue in _RuleLevelP2GenRuleLevelAttributeValues.Values)
				{
				    valuesAttributeValues.Add(new { Text = string.Empty, Value = (itemAttributeValue.HasValue ? itemAttributeValue.Value : string.Empty) });
				}

				_RuleLevelP2GenRuleLevel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesAttributeValues);
			}
			
			// The NodeId name is the same string as the span's Id, which maps this row's RuleLevel
			// node to its own span. It is skipped when the item is empty, the node is null or the
			// node is disabled.
			if(item.HasValue && item.Value.RuleLevel != null && item.Value.RuleLevel.IsEnabled)
			{
				item.Value.RuleLevel.NodeId = new MVCViewElementNodeIdentifier(item.Value.RuleLevel){ Name = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxRuleGrid)};
			}
			
			return _RuleLevelP2GenRuleLevel;
		}

		#endregion
	}
}
