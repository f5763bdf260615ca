/*
 * Builds part of a form's view-element tree lazily: a form table, its rows, the cells of the first
 * row and the controls in those cells. Each Initialize method acts only while its backing field is
 * still null. It creates the element with this controller and a parent taken from the parent's
 * field, fills the child collection by calling the child initializers in turn, and registers the
 * finished element under a name with AddViewElementInstance. Parents are assigned to their fields
 * before their children are initialized, which lets each child read its parent reference during
 * construction.
 */
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SessionData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Filtering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{		
		
		#region View Elements initialization methods
		
		/// <summary>
		/// Initializes FormTable element.		
		/// </summary>
		public virtual void InitializeFormTableElement()
		{
			// The null check makes the call idempotent: a second call leaves the existing tree and
			// its registration untouched.
			if(_tblFormTable == null)
			{
				// The table is assigned to its field before any row initializer runs, because each
				// row reads _tblFormTable as its ParentElement.
				_tblFormTable = 				
					new MVCViewTable() {
						Controller = this,
						Id = "tblFormTable",
						CssClass = "Form",
						Width = System.Web.UI.WebControls.Unit.Parse("100%"),						
						ParentElement = _tblMainTableTrRow1TdCellCenter
					};
				
				// The collection must exist before the row initializers run, since each row is
				// added to it right after its initializer returns.
				_tblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				
				
				// Each row initializer fills its field and returns nothing, so the row is added by
				// reading that field afterwards; a row already built by an earlier direct call is
				// reused here rather than rebuilt.
				this.InitializeFormTableRow0Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow0);
				
				
				this.InitializeFormTableRow1Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow1);
				
				
				this.InitializeFormTableRow2Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow2);
				
				
				this.InitializeFormTableRow3Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow3);
				
				
				this.InitializeFormTableRow4Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow4);
				
				
				this.InitializeFormTableRow5Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow5);
				
				
				this.InitializeFormTableBlankRow0Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrBlankRow0);
				
				
				this.InitializeFormTableRow7Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow7);
				
				
				this.InitializeFormTableBlankRow1Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrBlankRow1);
				
				
				this.InitializeFormTableRow8Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow8);
				
				
				this.InitializeFormTableRow9Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow9);
				
				
				this.InitializeFormTableRow10Element();
				_tblFormTable.ChildElements.Add(_tblFormTableTrRow10);
				
				// Registration comes last, so the element stored under "FormTable" already holds
				// all twelve rows.
				this.AddViewElementInstance("FormTable", _tblFormTable);
			}
		}
		
		/// <summary>
		/// Initializes FormTableRow0 element.		
		/// </summary>
		public virtual void InitializeFormTableRow0Element()
		{
			// The row's ParentElement comes from _tblFormTable when the row is built; if this
			// method runs before the table exists, the row keeps a null parent, because a later
			// table initialization skips rows that are already set.
			if(_tblFormTableTrRow0 == null)
			{
				// IsVisible wraps a lambda, so the year field's visibility is read from the
				// current Model each time the delegate is invoked, not once at construction.
				_tblFormTableTrRow0 = 				
					new MVCViewTableRow() {
						Controller = this,
						Id = "tblFormTable_trRow0",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentYearAnnualPurchasingPlan.Value.Year.IsVisible),						
						ParentElement = _tblFormTable
					};
				
				// Row children go into a cell collection, unlike the table and cells, which use a
				// general element collection.
				_tblFormTableTrRow0.Cells = new MVCViewTableCellCollection ();
				
				
				this.InitializeFormTableRow0Cell1Element();
				_tblFormTableTrRow0.Cells.Add(_tblFormTableTrRow0TdCell1);
				
				this.InitializeFormTableRow0Cell2Element();
				_tblFormTableTrRow0.Cells.Add(_tblFormTableTrRow0TdCell2);
				
				this.InitializeFormTableRow0Cell3Element();
				_tblFormTableTrRow0.Cells.Add(_tblFormTableTrRow0TdCell3);
				
				this.AddViewElementInstance("FormTableRow0", _tblFormTableTrRow0);
			}
		}
		
		/// <summary>
		/// Initializes FormTableRow0Cell1 element.		
		/// </summary>
		public virtual void InitializeFormTableRow0Cell1Element()
		{
			// The first cell is the label column at 35% width, beside the 50% field cell built
			// later in this row.
			if(_tblFormTableTrRow0TdCell1 == null)
			{
				_tblFormTableTrRow0TdCell1 = 				
					new MVCViewTableCell() {
						Controller = this,
						Id = "tblFormTable_trRow0_tdCell1",
						CssClass = "Label",
						Width = System.Web.UI.WebControls.Unit.Parse("35%"),						
						ParentElement = _tblFormTableTrRow0
					};
				
				_tblFormTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				
				
				// The label is created here with this cell as its parent, so the cell field is
				// already set when the label reads it.
				this.InitializeAPPLabelElement();
				_tblFormTableTrRow0TdCell1.ChildElements.Add(_lblAPPLabel);
				
				this.AddViewElementInstance("FormTableRow0Cell1", _tblFormTableTrRow0TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes APPLabel element.		
		/// </summary>
		public virtual void InitializeAPPLabelElement()
		{
			if(_lblAPPLabel == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				StringValueWrapper _lblAPPLabel_APP_ = new StringValueWrapper("APP:");
				
							
				_lblAPPLabel = 				
					new MVCViewLabel("BusinessLine.Tendering.SearchPlannedAcquisitions.lblAPPLabel") {
						Controller = this,
						Id = "lblAPPLabel",						
						ParentElement = _tblFormTableTrRow0TdCell1,
						HelpText = _lblAPPLabel_APP_, 
						Title = _lblAPPLabel_APP_, 
						Text = _lblAPPLabel_APP_
					};
								// This branch runs only when Text is a format wrapper. Each of its
								// values becomes an entry with an empty parameter and the value or
								// an empty string, so values "A" and a missing one give two
								// entries, "A" and "". The list is then serialized into the
								// data-sentencevalues HTML attribute.
								if(_lblAPPLabel.Text is StringFormatValueWrapper) {
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _lblAPPLabel.Text as StringFormatValueWrapper;
					foreach(var item in wrapper.Values) {
						values.Add(new {parameter = string.Empty, value = item.HasValue? item.Value: string.Empty});
					}
					_lblAPPLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				this.AddViewElementInstance("APPLabel", _lblAPPLabel);
			}
		}
		
		/// <summary>
		/// Initializes FormTableRow0Cell2 element.		
		/// </summary>
		public virtual void InitializeFormTableRow0Cell2Element()
		{
			// The second cell holds the year selector and, like the first, takes the row field as
			// its parent.
			if(_tblFormTableTrRow0TdCell2 == null)
			{
				_tblFormTableTrRow0TdCell2 = 				
					new MVCViewTableCell() {
						Controller = this,
						Id = "tblFormTable_trRow0_tdCell2",
						CssClass = "Field",
						Width = System.Web.UI.WebControls.Unit.Parse("50%"),
						ParentElement = _tblFormTableTrRow0
					};
				
				_tblFormTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				
				
				// The combo initializer is expected to set _selYearCombo, which is read on the
				// next line and added to this cell.
				this.InitializeYearComboElement();
				_tblFormTableTrRow0TdCell2.ChildElements.Add(_selYearCombo);
				
				this.AddViewElementInstance("FormTableRow0Cell2", _tblFormTableTrRow0TdCell2);
			}
		}
		
		#endregion	
	}
}
