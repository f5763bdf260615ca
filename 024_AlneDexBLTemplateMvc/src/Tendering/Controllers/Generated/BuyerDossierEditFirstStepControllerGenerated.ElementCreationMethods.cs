namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    /// <summary>
    /// Represents the generated controller class for the <c>BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditFirstStepController</c> type defined in the <c>BuyerDossierEditFirstStepController</c> MVC definition.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
		#region ----------- ELEMENT CREATION METHODS -----------
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell1</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell1Element()
		{
			// Lazy creation: the null check makes repeated access through Elements return the same
			// instance instead of building and registering a duplicate.
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell1 == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell1 = new MVCViewTableCell()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell1",
					  CssClass = @"Label",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3
				};

				// Registration comes last, after every child is attached, so an element found
				// under this key is always fully built.
				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell1);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2 == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2 = new MVCViewTableCell()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2",
					  CssClass = @"Field",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The child must be initialized before it is added; otherwise its backing field is
				// still null and a null entry is added to the collection.
				InitializeBudgetInfoBudgetInfoTableRow3Cell2ContElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont);

				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2Cont</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2ContElement()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont = new MVCViewTable()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Same rule as the cell above: initialize first so the row field is set when it is
				// added.
				InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1);

				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2Cont", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2ContRow1</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1 == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1 = new MVCViewTableRow()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont
				};

				// Rows hold cells in Cells, not ChildElements, so the collection must exist before
				// the two cells are added below.
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1.Cells = new MVCViewTableCellCollection();
							
				// Cell order here is render order: the radio option comes first, then the range
				// block.
				InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1);

				InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell2Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2);

				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2ContRow1", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1 == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1 = new MVCViewTableCell()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1_tdCell1",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initializing the radio button here also wires its postback and node id as a side
				// effect of building this cell.
				InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1BudgetChoiceRangeElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange);

				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1BudgetChoiceRange</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1BudgetChoiceRangeElement()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange == null)
			{
				// One wrapper instance is shared by help text, title and text, so a change to it
				// affects all three.
				var budgetChoiceRangeText = new StringValueWrapper(@"Range Between");
				// Name "BudgetChoice" groups this button with the other budget options so that
				// only one of them can be selected; its posted value is "BudgetRangeValue".
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange = new MVCViewRadioButton(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceRange")
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceRange",
					  Name = @"BudgetChoice",
					  ValueNode = () => Model.SelectedBudgetChoiceRange,
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1,
					  HelpText = budgetChoiceRangeText,
					  Title = budgetChoiceRangeText,
					  Text = budgetChoiceRangeText,
					  Value = new StringValueWrapper(@"BudgetRangeValue")
				};

				// Sentence values are stored only when the text is a format wrapper; here it is
				// built as a plain StringValueWrapper, so this block runs only if an override or
				// later code swaps Text before this check.
				if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange.@Text is StringFormatValueWrapper)
				{
					var storedValues = new List<Object>();
					var sentenceValues = (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange.@Text as StringFormatValueWrapper);
					foreach (var sentenceValue in sentenceValues.Values)
					{
						// Each entry gets an empty language id, and a missing sentence value
						// becomes an empty string so the serialized list keeps one slot per format
						// argument.
						storedValues.Add(new {
							LanguageId = string.Empty,
							SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(storedValues);

				}
				// Clicking the range option posts the form through AJAX to
				// BudgetChoiceRangeChanged and blocks the form meanwhile, so the server can
				// re-evaluate the range block before the user edits further. BypassFormSubmit is
				// false, so the current field values travel with the post.
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = @"BudgetChoiceRangeChanged",
						UseAjax = true,
						BlockForm = true
					});

				// The node id is attached only when the selected range option exists and is
				// enabled; a null or disabled option keeps whatever NodeId it already had, so a
				// null check alone is not enough here.
				if (!object.ReferenceEquals(Model.SelectedBudgetChoiceRange, null) && Model.SelectedBudgetChoiceRange.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedBudgetChoiceRange);
					nodeId.Name = "fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceRange";
					Model.SelectedBudgetChoiceRange.NodeId = nodeId;
				}

				// Service action settings for BudgetChoiceRangeChanged are applied to the radio
				// button after the click trigger is added and before registration, so lookups
				// through Elements see the configured instance.
				GetServiceActionConfiguration(new string[]{"BuyerDossierEditFirstStep.BudgetChoiceRangeChanged"}, _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange);
				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell1BudgetChoiceRange", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell2</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2 == null)
			{
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2 = new MVCViewTableCell()
				{ 
					  Controller = this,
					  Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell2_tblCont_trRow1_tdCell2",
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The range block is always created and added; whether it shows is decided only by
				// its IsVisible delegate.
				InitializeDivRangeElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2.ChildElements.Add(_divDivRange);

				AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell2ContRow1Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>DivRange</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeDivRangeElement()
		{
			if (_divDivRange == null)
			{
				_divDivRange = new MVCViewDiv()
				{ 
					  Controller = this,
					  Id = @"divDivRange",
					  IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsEstimatedValueExact.HasValue && object.Equals(Model.CurrentDossier.Value.IsEstimatedValueExact.Value, false)),
					  ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2
				};
				_divDivRange.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Table, row and cells are built under the div so they are hidden along with it.
				InitializeTableRangeElement();
				_divDivRange.ChildElements.Add(_tblTableRange);

				AddViewElementInstance(@"DivRange", _divDivRange);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>TableRange</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeTableRangeElement()
		{
			if (_tblTableRange == null)
			{
				_tblTableRange = new MVCViewTable()
				{ 
					  Controller = this,
					  Id = @"tblTableRange",
					  ParentElement = _divDivRange
				};
				_tblTableRange.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeTableRangeRow1Element();
				_tblTableRange.ChildElements.Add(_tblTableRangeTrRow1);

				AddViewElementInstance(@"TableRange", _tblTableRange);
			}
		}
        
		/// <summary>
        /// Method for initializing the <c>TableRangeRow1</c> element. This method is called whenever the element is first accessed via <c>Controller.Elements[elementId]</c>.
        /// If you would like to apply any specific modifications to that element, you should override this method and call this base-method at an appropriate location in your
        /// inherited implementation. 
        /// </summary>
		public virtual void InitializeTableRangeRow1Element()
		{
			if (_tblTableRangeTrRow1 == null)
			{
				_tblTableRangeTrRow1 = new MVCViewTableRow()
				{ 
					  Controller = this,
					  Id = @"tblTableRange_trRow1",
					  ParentElement = _tblTableRange
				};

				_tblTableRangeTrRow1.Cells = new MVCViewTableCellCollection();
							
				// Cells 3 and 4 are the only cells of this row; their order here sets their column
				// order.
				InitializeTableRangeRow1Cell3Element();
				_tblTableRangeTrRow1.Cells.Add(_tblTableRangeTrRow1TdCell3);

				InitializeTableRangeRow1Cell4Element();
				_tblTableRangeTrRow1.Cells.Add(_tblTableRangeTrRow1TdCell4);

				AddViewElementInstance(@"TableRangeRow1", _tblTableRangeTrRow1);
			}
		}
        
        #endregion ----------- ELEMENT CREATION METHODS -----------

    }
}
