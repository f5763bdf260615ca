/*
 * Builds, on first request, part of a tree of view elements for a budget-information table: the
 * third cell of row 1, and row 2 with its three cells, a label, a hidden field bound to the model
 * and a nested table. Each Initialize method creates its element only while the backing field is
 * still null, then sets the Id, CSS class and parent. It then calls the initializers of its
 * children and adds their fields to its Cells or ChildElements. Last, it registers itself through
 * AddViewElementInstance under a key shorter than its Id. ParentElement copies the parent field's
 * value at creation time, so a child built before its parent keeps a null parent.
 */
using System.Collections.Generic;



		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
	/// Controller class for View[IBuyerDossierEditFirstStepView] of ViewSetting[BasicBuyerDossierEditFirstStep]
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
	{ 
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell3
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell3Element()
		{
			// The null guard makes repeated calls harmless: a second call neither replaces the
			// element nor registers it a second time.
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 == null)
			{ 
				// This cell gets the "Validation" class and no ChildElements collection, unlike
				// the other cells here, so code adding children to it would meet a null
				// collection.
				_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell3", 
					 
					CssClass = "Validation", 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1
				};

				AddViewElementInstance("BudgetInfoBudgetInfoTableRow1Cell3", _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3); 
			}
		}
	
		
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Element()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2 == null)
			{ 
				// IsVisible wraps a delegate, so Model.HideEstimatedValue.IsVisible is read each
				// time visibility is evaluated, not once here; the row follows later changes to
				// that node.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2 = new MVCViewTableRow(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.HideEstimatedValue.IsVisible), 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTable
				};
				
				// The row field is assigned above before its cells are built, so each cell's
				// ParentElement refers to this row; the Add order sets the cell order 1, 2, 3.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeBudgetInfoBudgetInfoTableRow2Cell1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow2Cell2Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2);
				InitializeBudgetInfoBudgetInfoTableRow2Cell3Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3);
 
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2", _fdsBudgetInfoTblBudgetInfoTableTrRow2); 
			}
		}
	
		
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell1Element()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 == null)
			{ 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1", 
					 
					CssClass = "Label", 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				 
				// The label is added before the hidden input, so it comes first in the cell's
				// children; each child initializer must run before its field is added, or a null
				// would be added.
				InitializeEstimatedValueGenElement();
				 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements.Add(_lblEstimatedValueGen);
				InitializeBudgetInfoBudgetInfoTableRow2Cell1HiddenHideEstimatedValueElement();
				 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1HdnHiddenHideEstimatedValue);

				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1); 
			}
		}
		 
		/// <summary>
		/// Initializes the element: lblEstimatedValueGen
		/// </summary>
		public virtual void InitializeEstimatedValueGenElement()
		{
			if(_lblEstimatedValueGen == null)
			{ 
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var valueWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Estimated Value"); 
 
				_lblEstimatedValueGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.lblEstimatedValueGen")
				{ 
					Controller = this, 
					Id = @"lblEstimatedValueGen", 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper
				};


				// This branch runs only when Text is a StringFormatValueWrapper; each of its
				// values becomes an entry with an empty "to" and the wrapped value, or an empty
				// string when HasValue is false.
				if(_lblEstimatedValueGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// For example, two values where only the first is set to "10" give the list
					// [{to:"", value:"10"}, {to:"", value:""}].
					var senteceValues = new List<object>();
					var text = _lblEstimatedValueGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in text.Values)
						senteceValues.Add(new { to = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					
					// The list is serialized through the JSON helper into the data-sentencevalues
					// attribute of the rendered label.
					_lblEstimatedValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(senteceValues);
				}

				AddViewElementInstance("EstimatedValueGen", _lblEstimatedValueGen); 
			}
		}
	
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1_hdnHiddenHideEstimatedValue
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell1HiddenHideEstimatedValueElement()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1HdnHiddenHideEstimatedValue == null)
			{ 
				// ValueNode is a delegate read whenever the element needs the node, while Value
				// holds the node as it was at creation, so reassigning Model.HideEstimatedValue
				// later changes only what ValueNode returns.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1HdnHiddenHideEstimatedValue = new MVCViewHidden(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1_hdnHiddenHideEstimatedValue",
					Name = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1_hdnHiddenHideEstimatedValue",
					 
					ValueNode = () => Model.HideEstimatedValue, 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1,
					Value = Model.HideEstimatedValue
				};	
			
				// The node gets an identifier only when it exists and is enabled; a null or
				// disabled node keeps whatever NodeId it had.
				if(!object.ReferenceEquals(Model.HideEstimatedValue, null) && Model.HideEstimatedValue.IsEnabled)
				{ 
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.HideEstimatedValue);
					// The identifier's name is set to the same string as the hidden input's Name,
					// tying the model node to that input.
					nodeIdentifier.Name = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1_hdnHiddenHideEstimatedValue";
					Model.HideEstimatedValue.NodeId = nodeIdentifier;
				}
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell1HiddenHideEstimatedValue", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1HdnHiddenHideEstimatedValue); 
			}
		}
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2Element()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 == null)
			{ 
				// The "Field" cell holds no input of its own; its single child is the nested table
				// built by the next initializer.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2", 
					 
					CssClass = "Field", 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				 
				InitializeBudgetInfoBudgetInfoTableRow2Cell2ContElement();
				 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont);

				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2); 
			}
		}
		 
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2ContElement()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont == null)
			{ 
				// The nested table keeps its row in ChildElements rather than a Cells collection,
				// unlike the table rows, which use MVCViewTableCellCollection.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont = new MVCViewTable(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont", 
					 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				 
				InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Element();
				 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1);

				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2Cont", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont); 
			}
		}
	
		
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Element()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1 == null)
			{ 
				// The inner row is assigned before its two cell initializers run, so both cells
				// take it as their parent and appear in the order 1, 2.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1 = new MVCViewTableRow(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1", 
					 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont
				};
				
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell2Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2);
 
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2ContRow1", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1); 
			}
		}
	
		
		/// <summary>
		/// Initializes the element: fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell1
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1Element()
		{
			if(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1 == null)
			{ 
				// This innermost cell has no CSS class and holds only the element created next.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this, 
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell1", 
					 
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				 
				// That initializer must fill the field added on the next line; if it leaves the
				// field null, a null child is added to this cell.
				InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1BudgetChoiceExactElement();
				 
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact);

				// Registering after the children are added means the registered cell already holds
				// its full child list.
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1); 
			}
		}
	}
}
