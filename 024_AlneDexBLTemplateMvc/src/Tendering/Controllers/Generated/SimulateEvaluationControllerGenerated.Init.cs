/*
 * Builds part of the SimulateEvaluation view tree on demand: a table cell holding a flat tree, and
 * a tie-breaking rules row whose nested cell, field set, table, row and cell end in a grid of
 * rules. Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its child's initializer and adds the child. A
 * parent therefore has to be assigned before its child is built, because the child reads the
 * parent's field for ParentElement at that moment. The grid produces one row per
 * TieBreakingRuleModelValueNode in Model.TieBreakingRules through a row-creator delegate.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
    {

#region Init
		
		/// <summary>
		/// Initializes the RenderElementRow1Cell1Element element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1Element()
		{
			// The null check makes repeat calls no-ops, so the cell and its subtree are built only
			// once while the field stays set.
			if (_tblRenderElementTrRow1TdCell1 == null)
			{
 				_tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
					#region Common Initializations
		_tblRenderElementTrRow1TdCell1.Controller = this;
					_tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
		_tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
		_tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					#endregion

				// The field was assigned above, so the flat tree built here gets a non-null
				// ParentElement; calling this before the assignment would leave the child's parent
				// null.
				InitializeReplyEvaluationElement();
_tblRenderElementTrRow1TdCell1.ChildElements.Add(_fltReplyEvaluation);

			}
		}
		
		/// <summary>
		/// Initializes the ReplyEvaluationElement element.
		/// </summary>
		public virtual void InitializeReplyEvaluationElement()
		{
			if (_fltReplyEvaluation == null)
			{
 				_fltReplyEvaluation = new MVCViewFlatTree();
					#region Common Initializations
		_fltReplyEvaluation.Controller = this;
					_fltReplyEvaluation.Id = "fltReplyEvaluation";
		_fltReplyEvaluation.ParentElement = _tblRenderElementTrRow1TdCell1;
					#endregion

			// The flat tree is given a style attribute that keeps its content on one line; keys
			// and values are passed as string wrappers.
			_fltReplyEvaluation.AddAttributes[(IValueWrapper<string>)new StringValueWrapper("style")] = (IValueWrapper<string>)new StringValueWrapper("white-space:nowrap");
			
				// The hook runs only on first creation and after the attribute is set, so an
				// override receives a fully configured element.
				this.OnAfterReplyEvaluationElementHasInitialized(_fltReplyEvaluation);
			}
		}
		
		/// <summary>
		/// Initializes the RowTieBreakingRulesElement element.
		/// </summary>
		public virtual void InitializeRowTieBreakingRulesElement()
		{
			if (_trRowTieBreakingRules == null)
			{
 				_trRowTieBreakingRules = new MVCViewTableRow();
					#region Common Initializations
		_trRowTieBreakingRules.Controller = this;
					_trRowTieBreakingRules.Id = "trRowTieBreakingRules";
		// Visibility is a delegate evaluated whenever it is read, not at initialization, so later
		// model changes show or hide the row.
		_trRowTieBreakingRules.IsVisible =  new DelegateValueWrapper<bool?>(() => {
									// The row is visible only when ShowTieBreakingRules has a
									// value whose inner Value equals true; no value, false or a
									// null inner value all hide it.
									return this.Model.ShowTieBreakingRules.HasValue && object.Equals(this.Model.ShowTieBreakingRules.Value.Value, true);
								});
		_trRowTieBreakingRules.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1;
					#endregion

				// Table rows hold their children in Cells rather than ChildElements, and the
				// collection must exist before the cell is added below.
				_trRowTieBreakingRules.Cells = new MVCViewTableCellCollection();
				InitializeRowTieBreakingRulesCell1Element();
_trRowTieBreakingRules.Cells.Add(_trRowTieBreakingRulesTdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the RowTieBreakingRulesCell1Element element.
		/// </summary>
		public virtual void InitializeRowTieBreakingRulesCell1Element()
		{
			if (_trRowTieBreakingRulesTdCell1 == null)
			{
 				_trRowTieBreakingRulesTdCell1 = new MVCViewTableCell();
					#region Common Initializations
		_trRowTieBreakingRulesTdCell1.Controller = this;
					_trRowTieBreakingRulesTdCell1.Id = "trRowTieBreakingRules_tdCell1";
		_trRowTieBreakingRulesTdCell1.ParentElement = _trRowTieBreakingRules;
		_trRowTieBreakingRulesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					#endregion

				// Builds the field set that wraps the rules table, which in turn builds the rest
				// of the chain down to the grid.
				InitializeRulesP2GenElement();
_trRowTieBreakingRulesTdCell1.ChildElements.Add(_fdsRulesP2Gen);

			}
		}
		
		/// <summary>
		/// Initializes the RulesP2GenElement element.
		/// </summary>
		public virtual void InitializeRulesP2GenElement()
		{
			if (_fdsRulesP2Gen == null)
			{
				// The legend, help text and title all share this one wrapper instance, so they
				// always carry the same text.
				StringValueWrapper _fdsRulesP2GenLegend = new StringValueWrapper("Tie Breaking Rules");
			StringValueWrapper _fdsRulesP2GenHelpText = _fdsRulesP2GenLegend;
			StringValueWrapper _fdsRulesP2GenTitle = _fdsRulesP2GenLegend;
                // The sentence code is the field set's own key with a ScreenElementHelpText
                // suffix.
                String sentenceCode =  "BusinessLine.Tendering.SimulateEvaluation.fdsRulesP2Gen.ScreenElementHelpText";
 				_fdsRulesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SimulateEvaluation.fdsRulesP2Gen");
					#region Common Initializations
		_fdsRulesP2Gen.Controller = this;
					_fdsRulesP2Gen.Id = "fdsRulesP2Gen";
		_fdsRulesP2Gen.ParentElement = _trRowTieBreakingRulesTdCell1;
		_fdsRulesP2Gen.HelpText = _fdsRulesP2GenHelpText;
		_fdsRulesP2Gen.Title = _fdsRulesP2GenTitle;
		_fdsRulesP2Gen.Legend = _fdsRulesP2GenLegend;
		_fdsRulesP2Gen.SentenceCode = sentenceCode;
		_fdsRulesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					#endregion

				// The table and everything beneath it are created before being attached to the
				// field set.
				InitializeRulesP2GenRulesElement();
_fdsRulesP2Gen.ChildElements.Add(_fdsRulesP2GenTblRules);

			}
		}
		
		/// <summary>
		/// Initializes the RulesP2GenRulesElement element.
		/// </summary>
		public virtual void InitializeRulesP2GenRulesElement()
		{
			if (_fdsRulesP2GenTblRules == null)
			{
 				_fdsRulesP2GenTblRules = new MVCViewTable();
					#region Common Initializations
		_fdsRulesP2GenTblRules.Controller = this;
					_fdsRulesP2GenTblRules.Id = "fdsRulesP2Gen_tblRules";
					// The rules table carries the Form CSS class, unlike the grid inside it.
					_fdsRulesP2GenTblRules.CssClass = "Form";
		_fdsRulesP2GenTblRules.ParentElement = _fdsRulesP2Gen;
		_fdsRulesP2GenTblRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					#endregion

				InitializeRulesP2GenRulesRow1Element();
_fdsRulesP2GenTblRules.ChildElements.Add(_fdsRulesP2GenTblRulesTrRow1);

			}
		}
		
		/// <summary>
		/// Initializes the RulesP2GenRulesRow1Element element.
		/// </summary>
		public virtual void InitializeRulesP2GenRulesRow1Element()
		{
			if (_fdsRulesP2GenTblRulesTrRow1 == null)
			{
 				_fdsRulesP2GenTblRulesTrRow1 = new MVCViewTableRow();
					#region Common Initializations
		_fdsRulesP2GenTblRulesTrRow1.Controller = this;
					_fdsRulesP2GenTblRulesTrRow1.Id = "fdsRulesP2Gen_tblRules_trRow1";
		_fdsRulesP2GenTblRulesTrRow1.ParentElement = _fdsRulesP2GenTblRules;
					#endregion

				_fdsRulesP2GenTblRulesTrRow1.Cells = new MVCViewTableCellCollection();
				// Builds the single cell of the rules table's only row, which holds the grid.
				InitializeRulesP2GenRulesRow1Cell1Element();
_fdsRulesP2GenTblRulesTrRow1.Cells.Add(_fdsRulesP2GenTblRulesTrRow1TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the RulesP2GenRulesRow1Cell1Element element.
		/// </summary>
		public virtual void InitializeRulesP2GenRulesRow1Cell1Element()
		{
			if (_fdsRulesP2GenTblRulesTrRow1TdCell1 == null)
			{
 				_fdsRulesP2GenTblRulesTrRow1TdCell1 = new MVCViewTableCell();
					#region Common Initializations
		_fdsRulesP2GenTblRulesTrRow1TdCell1.Controller = this;
					_fdsRulesP2GenTblRulesTrRow1TdCell1.Id = "fdsRulesP2Gen_tblRules_trRow1_tdCell1";
		_fdsRulesP2GenTblRulesTrRow1TdCell1.ParentElement = _fdsRulesP2GenTblRulesTrRow1;
		_fdsRulesP2GenTblRulesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					#endregion

				InitializeGridRulesP2GenElement();
_fdsRulesP2GenTblRulesTrRow1TdCell1.ChildElements.Add(_grdGridRulesP2Gen);

			}
		}
		
		/// <summary>
		/// Initializes the GridRulesP2GenElement element.
		/// </summary>
		public virtual void InitializeGridRulesP2GenElement()
		{
			if (_grdGridRulesP2Gen == null)
			{
				// The grid's help text and title share an empty wrapper; no Legend is assigned to
				// the grid.
				StringValueWrapper _grdGridRulesP2GenLegend = new StringValueWrapper(string.Empty);
			StringValueWrapper _grdGridRulesP2GenHelpText = _grdGridRulesP2GenLegend;
			StringValueWrapper _grdGridRulesP2GenTitle = _grdGridRulesP2GenLegend;
 				_grdGridRulesP2Gen = new MVCViewGrid("BusinessLine.Tendering.SimulateEvaluation.grdGridRulesP2Gen");
					#region Common Initializations
		_grdGridRulesP2Gen.Controller = this;
					_grdGridRulesP2Gen.Id = "grdGridRulesP2Gen";
		// ValueNode is a lambda, so it rereads Model.TieBreakingRules each time it is called.
		_grdGridRulesP2Gen.ValueNode = () => { return this.Model.TieBreakingRules; };
		_grdGridRulesP2Gen.ParentElement = _fdsRulesP2GenTblRulesTrRow1TdCell1;
		_grdGridRulesP2Gen.HelpText = _grdGridRulesP2GenHelpText;
		_grdGridRulesP2Gen.Title = _grdGridRulesP2GenTitle;
										_grdGridRulesP2Gen.TableCssClass = "FenlalioGrid";
					// Rows cannot be selected in this grid.
					_grdGridRulesP2Gen.IsSelectable = false;
					#endregion

			{
				// Headers are added in the same order as the cells in the row creator, and each
				// cell points back to its header through HeaderId, for example
				// grdGridRulesP2Gen_thRuleLevel.
				MVCViewGridHeaderColumn tdRuleLevelP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SimulateEvaluation.tdRuleLevelP2Gen@");
				
				tdRuleLevelP2Gen.Id = "grdGridRulesP2Gen_thRuleLevel";
				tdRuleLevelP2Gen.Text = new StringValueWrapper("Rule Level");

				// Ordering is turned off for this column, as for every other header in this grid.
				tdRuleLevelP2Gen.DisplayOrderBy = false;
				
				_grdGridRulesP2Gen.HeaderColumns.Add(tdRuleLevelP2Gen);
			}
			{
				MVCViewGridHeaderColumn tdRuleTypeP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SimulateEvaluation.tdRuleTypeP2Gen@");
				
				tdRuleTypeP2Gen.Id = "grdGridRulesP2Gen_thRuleType";
				tdRuleTypeP2Gen.Text = new StringValueWrapper("Rule Type");

				tdRuleTypeP2Gen.DisplayOrderBy = false;
				
				_grdGridRulesP2Gen.HeaderColumns.Add(tdRuleTypeP2Gen);
			}
			{
				MVCViewGridHeaderColumn tdDescriptionP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SimulateEvaluation.tdDescriptionP2Gen@");
				
				tdDescriptionP2Gen.Id = "grdGridRulesP2Gen_thDescription";
				tdDescriptionP2Gen.Text = new StringValueWrapper("Description");

				tdDescriptionP2Gen.DisplayOrderBy = false;
				
				_grdGridRulesP2Gen.HeaderColumns.Add(tdDescriptionP2Gen);
			}
			{
				// The fourth header is created with a null key and empty text; its Id
				// grdGridRulesP2Gen_thCriteria is what the criteria cells reference.
				MVCViewGridHeaderColumn hdrCtxPB1PriceP6PvmP2AmountToBeAwarded = new MVCViewGridHeaderColumn(null);
				
				hdrCtxPB1PriceP6PvmP2AmountToBeAwarded.Id = "grdGridRulesP2Gen_thCriteria";
				hdrCtxPB1PriceP6PvmP2AmountToBeAwarded.Text = new StringValueWrapper(string.Empty);

				hdrCtxPB1PriceP6PvmP2AmountToBeAwarded.DisplayOrderBy = false;
				
				_grdGridRulesP2Gen.HeaderColumns.Add(hdrCtxPB1PriceP6PvmP2AmountToBeAwarded);
			}

			// The delegate is called with a row index and a rule item and returns a fully built
			// row with four columns.
			MVCViewGridRowCreator<TieBreakingRuleModelValueNode> rowCreator = new MVCViewGridRowCreator<TieBreakingRuleModelValueNode>((int rowIdxGridRules, TieBreakingRuleModelValueNode item) =>
			{
				#region 'Row'
				MVCViewGridRow gridRow = new MVCViewGridRow(_grdGridRulesP2Gen, rowIdxGridRules);
				gridRow.Controller = this;
				
				#region 'Row' Common Initializations

				// Each row takes its visibility from the grid's IsVisible, so rows follow the
				// grid's setting.
				gridRow.IsVisible = _grdGridRulesP2Gen.IsVisible;

				#endregion

				#region 'Cell: ruleLevelP2Gen'
				{
					MVCViewGridColumn tdRuleLevelP2Gen = new MVCViewGridColumn(gridRow);
					// Cell Ids do not include the row index, so every row's first cell gets the
					// same Id; the row index is passed separately to the span initializer.
					tdRuleLevelP2Gen.Id = "grdGridRulesP2Gentd_thRuleLevel";
					tdRuleLevelP2Gen.HeaderId = "grdGridRulesP2Gen_thRuleLevel";
					gridRow.Columns.Add(tdRuleLevelP2Gen);

					// The span builder receives the column, the item and the row index, so it can
					// bind the span to that rule's data.
					MVCViewSpan ruleLevelP2GenElement = this.InitializeRuleLevelP2GenRuleLevelElement(tdRuleLevelP2Gen, item, rowIdxGridRules);
					tdRuleLevelP2Gen.Elements.Add(ruleLevelP2GenElement);
				}
				#endregion
                

				#region 'Cell: ruleTypeP2Gen'
				{
					MVCViewGridColumn tdRuleTypeP2Gen = new MVCViewGridColumn(gridRow);
					tdRuleTypeP2Gen.Id = "grdGridRulesP2Gentd_thRuleType";
					tdRuleTypeP2Gen.HeaderId = "grdGridRulesP2Gen_thRuleType";
					gridRow.Columns.Add(tdRuleTypeP2Gen);

					// Same pattern as the first cell, here for the rule type.
					MVCViewSpan ruleTypeP2GenElement = this.InitializeRuleTypeP2GenRuleTypeElement(tdRuleTypeP2Gen, item, rowIdxGridRules);
					tdRuleTypeP2Gen.Elements.Add(ruleTypeP2GenElement);
				}
				#endregion
                

				#region 'Cell: descriptionP2Gen'
				{
					MVCViewGridColumn tdDescriptionP2Gen = new MVCViewGridColumn(gridRow);
					tdDescriptionP2Gen.Id = "grdGridRulesP2Gentd_thDescription";
					tdDescriptionP2Gen.HeaderId = "grdGridRulesP2Gen_thDescription";
					gridRow.Columns.Add(tdDescriptionP2Gen);

					// Same pattern for the description cell.
					MVCViewSpan descriptionP2GenElement = this.InitializeDescriptionP2GenDescriptionElement(tdDescriptionP2Gen, item, rowIdxGridRules);
					tdDescriptionP2Gen.Elements.Add(descriptionP2GenElement);
				}
				#endregion
                

				#region 'Cell: criteriaP2Gen'
				{
					MVCViewGridColumn tdCriteriaP2Gen = new MVCViewGridColumn(gridRow);
					tdCriteriaP2Gen.Id = "grdGridRulesP2Gentd_thCriteria";
					tdCriteriaP2Gen.HeaderId = "grdGridRulesP2Gen_thCriteria";
					gridRow.Columns.Add(tdCriteriaP2Gen);

					// The criteria cell uses the criteria descriptor initializer and links to the
					// header with the null key.
					MVCViewSpan criteriaDescriptorP2GenElement = this.InitializeGridRulesP2GenCriteriaCriteriaDescriptorElement(tdCriteriaP2Gen, item, rowIdxGridRules);
					tdCriteriaP2Gen.Elements.Add(criteriaDescriptorP2GenElement);
				}
				#endregion
                

				#endregion
				// The caller receives the row with all four columns in header order.
				return gridRow;
			});

			// Model.TieBreakingRules is read once here and handed to the rows creator, so
			// replacing the collection on the model later is not seen by the creator, unlike
			// ValueNode above.
			_grdGridRulesP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TieBreakingRuleModelValueNode, TieBreakingRuleModel>(
				this.Model.TieBreakingRules, 
				rowCreator);

			

			// A null or disabled collection gets no node id; otherwise the id is named after the
			// grid's Id so the collection and the grid can be matched.
			if (!object.ReferenceEquals(this.Model.TieBreakingRules, null) && this.Model.TieBreakingRules.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.TieBreakingRules);
				nodeId.Name = "grdGridRulesP2Gen";
				this.Model.TieBreakingRules.NodeId = nodeId;
			}
			}
		}
#endregion

    }
}
