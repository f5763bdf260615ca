/*
 * Builds the top of a procedure inbox summary table as a tree of view elements. Row 1 holds an
 * icon cell and a title cell, and row 2 holds one wide cell whose div contains a repeater over
 * Model.OpeningPhases. Each Initialize method builds its element only while its field is null,
 * sets Controller and ParentElement, runs each child's initializer, adds that child's field to its
 * own collection, and then registers itself by name with AddViewElementInstance. A child reads its
 * parent from the parent's field, so every parent assigns itself before calling its child
 * initializers. The repeater builds a fresh table for each opening phase through a creator
 * delegate, and each table's id carries the row index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Defines controller base for ProcedureInboxEdit
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
	{
        









    
		/// <summary>
		/// Initializes _tblProcedureInboxSummaryTableTrRow1 instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow1Element()
		{
			
			// The null check makes repeat calls do nothing, so the row is neither rebuilt nor
			// registered a second time.
			if(_tblProcedureInboxSummaryTableTrRow1 == null)
			{
				// The row is assigned to its field before the cell initializers run, because they
				// read this field as their ParentElement; done the other way round, the cells
				// would get a null parent.
				_tblProcedureInboxSummaryTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblProcedureInboxSummaryTable_trRow1",
					ParentElement = _tblProcedureInboxSummaryTable,
                 
				};
				// The Cells collection must exist before the Add calls below.
				_tblProcedureInboxSummaryTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each initializer fills its field and the next line adds that field. The order of
				// the Add calls sets the cell order: image first, then title. If a cell was built
				// earlier, its initializer skips and the same instance is added.
				InitializeProcedureInboxSummaryTableRow1Cell1ImageElement();
				_tblProcedureInboxSummaryTableTrRow1.Cells.Add(_tblProcedureInboxSummaryTableTrRow1TdCell1Image);
				InitializeProcedureInboxSummaryTableRow1Cell1TitleElement();
				_tblProcedureInboxSummaryTableTrRow1.Cells.Add(_tblProcedureInboxSummaryTableTrRow1TdCell1Title);
				// Registers the row under its name so it can be looked up as a view element
				// instance.
				AddViewElementInstance("ProcedureInboxSummaryTableRow1", _tblProcedureInboxSummaryTableTrRow1);
			}
		}
    
		/// <summary>
		/// Initializes _tblProcedureInboxSummaryTableTrRow1TdCell1Image instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow1Cell1ImageElement()
		{
			
			if(_tblProcedureInboxSummaryTableTrRow1TdCell1Image == null)
			{
				// The cell gets CssClass AlignTop and Row 1 as its parent, which the previous
				// method set before calling here.
				_tblProcedureInboxSummaryTableTrRow1TdCell1Image = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblProcedureInboxSummaryTable_trRow1_tdCell1Image",
					CssClass = "AlignTop",
					ParentElement = _tblProcedureInboxSummaryTableTrRow1,
                 
				};
				_tblProcedureInboxSummaryTableTrRow1TdCell1Image.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The image initializer reads this cell's field as its parent, and the field was
				// assigned just above.
				InitializeProcedureInboxSummaryImageElement();
				_tblProcedureInboxSummaryTableTrRow1TdCell1Image.ChildElements.Add(_imgProcedureInboxSummaryImage);
				AddViewElementInstance("ProcedureInboxSummaryTableRow1Cell1Image", _tblProcedureInboxSummaryTableTrRow1TdCell1Image);
			}
		}
    
		/// <summary>
		/// Initializes _imgProcedureInboxSummaryImage instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryImageElement()
		{
			
			if(_imgProcedureInboxSummaryImage == null)
			{
				_imgProcedureInboxSummaryImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
				{
					Controller = this,
					Id = "imgProcedureInboxSummaryImage",
					ParentElement = _tblProcedureInboxSummaryTableTrRow1TdCell1Image,
                 
				};
				// The source is a fixed content URL that GenerateContentUrl builds from a relative
				// path, not a value bound to the model.
				_imgProcedureInboxSummaryImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("images/icons/application-detail.png"));
				AddViewElementInstance("ProcedureInboxSummaryImage", _imgProcedureInboxSummaryImage);
			}
		}
    
		/// <summary>
		/// Initializes _tblProcedureInboxSummaryTableTrRow1TdCell1Title instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow1Cell1TitleElement()
		{
			
			if(_tblProcedureInboxSummaryTableTrRow1TdCell1Title == null)
			{
				_tblProcedureInboxSummaryTableTrRow1TdCell1Title = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblProcedureInboxSummaryTable_trRow1_tdCell1Title",
					ParentElement = _tblProcedureInboxSummaryTableTrRow1,
                 
				};
				_tblProcedureInboxSummaryTableTrRow1TdCell1Title.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProcedureInboxSummaryTitleElement();
				_tblProcedureInboxSummaryTableTrRow1TdCell1Title.ChildElements.Add(_spnProcedureInboxSummaryTitle);
				AddViewElementInstance("ProcedureInboxSummaryTableRow1Cell1Title", _tblProcedureInboxSummaryTableTrRow1TdCell1Title);
			}
		}
    
		/// <summary>
		/// Initializes _spnProcedureInboxSummaryTitle instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTitleElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> validationMessage1;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textExpressionViewBag;
			List<object> objectStringValues;

			// The wrapper is built on every call, even when the span already exists, but it is
			// used only when a new span is built. A single instance backs HelpText, Title and
			// Text.
			validationMessage1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PROCEDURE INBOX");
			if(_spnProcedureInboxSummaryTitle == null)
			{
				// Unlike the other elements in this file, which pass null, the span is built with
				// a dotted name string.
				_spnProcedureInboxSummaryTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnProcedureInboxSummaryTitle")
				{
					Controller = this,
					Id = "spnProcedureInboxSummaryTitle",
					CssClass = "Bold12",
					ParentElement = _tblProcedureInboxSummaryTableTrRow1TdCell1Title,
					HelpText = validationMessage1,
					Title = validationMessage1,
				};
				_spnProcedureInboxSummaryTitle.Text = validationMessage1;
				if(_spnProcedureInboxSummaryTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					objectStringValues = new List<object>();
                     textExpressionViewBag = _spnProcedureInboxSummaryTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expressionItem in textExpressionViewBag.Values)
					{
						// Each format value becomes an entry with an empty Type and the wrapper's
						// value, or an empty string when HasValue is false. Entries keep the order
						// of Values.
						objectStringValues.Add(new
										{
											Type = string.Empty,
											Value = expressionItem.HasValue ? expressionItem.Value :  string.Empty,
										});
					}
					// The entries are written as JSON into the data-sentencevalues attribute
					// through the HTML-attribute serializer.
					_spnProcedureInboxSummaryTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectStringValues);
				}
				AddViewElementInstance("ProcedureInboxSummaryTitle", _spnProcedureInboxSummaryTitle);
			}
		}
    
		/// <summary>
		/// Initializes _tblProcedureInboxSummaryTableTrRow2 instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow2Element()
		{
			
			// Row 2 follows the same lazy pattern as row 1 but holds a single cell.
			if(_tblProcedureInboxSummaryTableTrRow2 == null)
			{
				_tblProcedureInboxSummaryTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblProcedureInboxSummaryTable_trRow2",
					ParentElement = _tblProcedureInboxSummaryTable,
                 
				};
				_tblProcedureInboxSummaryTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeProcedureInboxSummaryTableRow2Cell1Element();
				_tblProcedureInboxSummaryTableTrRow2.Cells.Add(_tblProcedureInboxSummaryTableTrRow2TdCell1);
				AddViewElementInstance("ProcedureInboxSummaryTableRow2", _tblProcedureInboxSummaryTableTrRow2);
			}
		}
    
		/// <summary>
		/// Initializes _tblProcedureInboxSummaryTableTrRow2TdCell1 instance.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow2Cell1Element()
		{
			
			if(_tblProcedureInboxSummaryTableTrRow2TdCell1 == null)
			{
				// Width 100% and ColumnSpan 2 let this single cell stretch under both cells of row
				// 1.
				_tblProcedureInboxSummaryTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblProcedureInboxSummaryTable_trRow2_tdCell1",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					ParentElement = _tblProcedureInboxSummaryTableTrRow2,
                 
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
				};
				_tblProcedureInboxSummaryTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProcedureSummaryDataViewElement();
				_tblProcedureInboxSummaryTableTrRow2TdCell1.ChildElements.Add(_divProcedureSummaryDataView);
				_tblProcedureInboxSummaryTableTrRow2TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				AddViewElementInstance("ProcedureInboxSummaryTableRow2Cell1", _tblProcedureInboxSummaryTableTrRow2TdCell1);
			}
		}
    
		/// <summary>
		/// Initializes _divProcedureSummaryDataView instance.
		/// </summary>
		public virtual void InitializeProcedureSummaryDataViewElement()
		{
			
			if(_divProcedureSummaryDataView == null)
			{
				// The div is shown as a block and styled by ProcedureSummaryDataView. It holds
				// only the repeater.
				_divProcedureSummaryDataView = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divProcedureSummaryDataView",
					CssClass = "ProcedureSummaryDataView",
					Display = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.Block,
					ParentElement = _tblProcedureInboxSummaryTableTrRow2TdCell1,
                 
				};
				_divProcedureSummaryDataView.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProcedureSummaryDataViewAllProceduresSummaryElement();
				_divProcedureSummaryDataView.ChildElements.Add(_divProcedureSummaryDataViewRptAllProceduresSummary);
				AddViewElementInstance("ProcedureSummaryDataView", _divProcedureSummaryDataView);
			}
		}
    
		/// <summary>
		/// Initializes _divProcedureSummaryDataViewRptAllProceduresSummary instance.
		/// </summary>
		public virtual void InitializeProcedureSummaryDataViewAllProceduresSummaryElement()
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode> lambdaRepeaterElementCreatorAllProceduresSummary;
			Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementIdentifier;

			if(_divProcedureSummaryDataViewRptAllProceduresSummary == null)
			{
				// ValueNode is a lambda, so Model.OpeningPhases is read whenever the repeater
				// evaluates it, not when the repeater is built.
				_divProcedureSummaryDataViewRptAllProceduresSummary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
				{
					Controller = this,
					Id = "divProcedureSummaryDataView_rptAllProceduresSummary",
					ValueNode = () => Model.OpeningPhases,
					ParentElement = _divProcedureSummaryDataView,
				};
				// The repeater calls this creator once for each item, passing the row index and
				// the item. It wraps the item in a repeater element holding one repeater item,
				// whose only element is the per-phase table. For example, row 3 yields a table
				// whose id ends in "_3".
				lambdaRepeaterElementCreatorAllProceduresSummary = (rowIdxAllProceduresSummary, item) =>
					{
						var viewRepeaterElementAllProceduresSummary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_divProcedureSummaryDataViewRptAllProceduresSummary, rowIdxAllProceduresSummary, null)
						{
							Controller = this,
						};
						var viewItemAllProceduresSummary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(viewRepeaterElementAllProceduresSummary, null)
							{
								ParentElement = viewRepeaterElementAllProceduresSummary,
							};
						viewRepeaterElementAllProceduresSummary.Items.Add(viewItemAllProceduresSummary);
                        		// The repeater item is passed as the table's parent, and the same
                        		// index is passed through so the ids of the table and its rows
                        		// stay in step.
                        		var tblProcedureItemProcedureSummaryDataElement = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataElement(viewItemAllProceduresSummary, item, rowIdxAllProceduresSummary);
                        		viewItemAllProceduresSummary.Elements.Add(tblProcedureItemProcedureSummaryDataElement);
						return viewRepeaterElementAllProceduresSummary;
					};
				// Unlike ValueNode, this reads Model.OpeningPhases once, right now, and passes the
				// result to the element creator along with the delegate.
				_divProcedureSummaryDataViewRptAllProceduresSummary.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel>(Model.OpeningPhases, lambdaRepeaterElementCreatorAllProceduresSummary);
				// NodeId is set only when OpeningPhases is present and IsEnabled. It is named with
				// the repeater's id, which ties the model node to this element. The null test uses
				// ReferenceEquals, so no overloaded equality operator is involved.
				if(!object.ReferenceEquals(Model.OpeningPhases, null) && Model.OpeningPhases.IsEnabled)
				{
					viewElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpeningPhases);
					viewElementIdentifier.Name = "divProcedureSummaryDataView_rptAllProceduresSummary";
					Model.OpeningPhases.NodeId = viewElementIdentifier;
				}
				AddViewElementInstance("ProcedureSummaryDataViewAllProceduresSummary", _divProcedureSummaryDataViewRptAllProceduresSummary);
			}
		}
    
		/// <summary>
		/// Initializes _tblProcedureItemProcedureSummaryData repeater elements.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable returnValue;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow childViewProcedureItemProcedureSummaryDataElement;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow childViewProcedureItemProcedureSummaryDataElement2;


			// The table is not kept in a field: each call builds a new table, and its id ends with
			// the row index, so index 0 gives "..._tblProcedureSummaryData_0".
			returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}", rowIdxAllProceduresSummary),
				ParentElement = parent,
			};
			// Calls AddElementToFilter with the fixed label "Phase", the phase's Id and the
			// table's ClientId. It reads item.Value.Id, so the item must carry a value.
			AddElementToFilter(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phase"), item.Value.Id, returnValue.ClientId);
			returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Rows 2 and 3 are added in that order. Each gets this table as its parent and the
			// same item and row index.
			childViewProcedureItemProcedureSummaryDataElement = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Element(returnValue, item, rowIdxAllProceduresSummary);
			returnValue.ChildElements.Add(childViewProcedureItemProcedureSummaryDataElement);
			childViewProcedureItemProcedureSummaryDataElement2 = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow3Element(returnValue, item, rowIdxAllProceduresSummary);
			returnValue.ChildElements.Add(childViewProcedureItemProcedureSummaryDataElement2);
			// The caller adds the returned table to its repeater item's Elements.
			return returnValue;
		}
    
	}
}
