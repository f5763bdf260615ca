/*
 * Builds, on demand, a subtree of view elements for a lots table: spans, table cells, table rows,
 * a flat tree and a nested table, each held in a controller field. Each initializer creates its
 * element only when its field is null, binds it to this controller, gives it an HTML id and a
 * parent, calls the initializers of its children and adds them in order, then registers the
 * element under a key with AddViewElementInstance. A parent assigns its own field before calling
 * its children's initializers, so each child's ParentElement points at that new parent. A child
 * initializer called before its parent's gets whatever the parent field holds at that moment.
 * Spans copy their formatted text values into a data attribute, and the second row's visibility is
 * a delegate over the model's DefineLots field.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Toolbar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Bll = Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///Base MVC Controller class which encapsulates and provides access to all UI elements declared over the 'ChangeRequestSettingsForAmendmentSupportView' view.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		#region Element Initializer Methods
		
		
		/// <summary>
		/// Initializes 'EmptySpanElement' (Span) element on 'divLotsWrapper_tblLotsContentTable_trRow1_tdCell0' (type TableCell).
		/// </summary>
		public virtual void InitializeEmptySpanElement()
		{
			
			// The null guard makes the method idempotent: a second call neither rebuilds the span
			// nor registers it again, so any parent that calls it gets the same instance.
			if (_spnEmptySpan == null)
			{
						
				_spnEmptySpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				
				// Every initializer here binds the new element to this controller instance
				// straight after construction, before setting any other property.
				_spnEmptySpan.Controller = this;
			
						
					// This is the element's HTML id; the registration key used below is a
					// different string, "EmptySpan".
					_spnEmptySpan.Id = "spnEmptySpan";
			
				// ParentElement takes the cell field as it stands now, which is the cell's real
				// instance only if that cell's initializer has already assigned the field.
				_spnEmptySpan.ParentElement= _divLotsWrapperTblLotsContentTableTrRow1TdCell0;
				
				// The as cast yields null when Text is any other type or null, but the is test
				// below guards every use, so the loop never dereferences a null wrapper.
				var stringFormatValueWrapper = _spnEmptySpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				if (_spnEmptySpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
								{
								
								// Each format value becomes a pair with an empty Name, and a value
								// whose HasValue is false becomes an empty string; for example
								// values "3" and an unset one give [{Name:"", Value:"3"},
								// {Name:"", Value:""}].
								var values = new System.Collections.Generic.List<object>();
								foreach(var value in stringFormatValueWrapper.Values)
								{
										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
								}
								
								// The pair list is serialized by JsonHelper into a string meant
								// for an HTML attribute and stored under data-sentencevalues; when
								// Text is not a StringFormatValueWrapper this attribute is not set
								// here.
								_spnEmptySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
								}
								
				// Registration is the last step, so the "EmptySpan" key is only registered once
				// Id, parent and attributes are in place.
				AddViewElementInstance("EmptySpan", _spnEmptySpan);
            }
		}
		
		
		/// <summary>
		/// Initializes 'LotsWrapperLotsContentTableRow1Cell1' (TableCell) element on 'divLotsWrapper_tblLotsContentTable_trRow1' (type TableRow).
		/// </summary>
		public virtual void InitializeLotsWrapperLotsContentTableRow1Cell1Element()
		{
			
			if (_divLotsWrapperTblLotsContentTableTrRow1TdCell1 == null)
			{
						
				_divLotsWrapperTblLotsContentTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.Controller = this;
			
						
					_divLotsWrapperTblLotsContentTableTrRow1TdCell1.Id = "divLotsWrapper_tblLotsContentTable_trRow1_tdCell1";
			
				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ParentElement= _divLotsWrapperTblLotsContentTableTrRow1;
				
					// The collection must exist before the Add call below; without it the Add
					// would fail on a null collection.
					_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// The tree initializer runs after this cell's field is assigned, so the tree's
				// ParentElement is this cell rather than null.
				InitializeLotsListTreeElement();
				// The field is read after the call, so thanks to the null guard the tree added
				// here is the one instance the controller holds, even if it was built earlier.
				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ChildElements.Add(_fltLotsListTree);
				
				AddViewElementInstance("LotsWrapperLotsContentTableRow1Cell1", _divLotsWrapperTblLotsContentTableTrRow1TdCell1);
            }
		}
		
		
		/// <summary>
		/// Initializes 'LotsListTreeElement' (FlatTree) element on 'divLotsWrapper_tblLotsContentTable_trRow1_tdCell1' (type TableCell).
		/// </summary>
		public virtual void InitializeLotsListTreeElement()
		{
			
			if (_fltLotsListTree == null)
			{
						
						
				_fltLotsListTree = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree();
				
				_fltLotsListTree.Controller = this;
			
						
					_fltLotsListTree.Id = "fltLotsListTree";
			
				_fltLotsListTree.ParentElement= _divLotsWrapperTblLotsContentTableTrRow1TdCell1;
				
				
				// The hook receives the tree after Controller, Id and ParentElement are set and
				// before registration, so an override can configure it before it is registered
				// under "LotsListTree".
				OnAfterLotsListTreeElementHasInitialized(_fltLotsListTree);
				
				AddViewElementInstance("LotsListTree", _fltLotsListTree);
            }
		}
		
		
		/// <summary>
		/// Initializes 'LotsWrapperLotsContentTableRow2' (TableRow) element on 'divLotsWrapper_tblLotsContentTable' (type Table).
		/// </summary>
		public virtual void InitializeLotsWrapperLotsContentTableRow2Element()
		{
			
			if (_divLotsWrapperTblLotsContentTableTrRow2 == null)
			{
						
				_divLotsWrapperTblLotsContentTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				
				_divLotsWrapperTblLotsContentTableTrRow2.Controller = this;
			
						
					_divLotsWrapperTblLotsContentTableTrRow2.Id = "divLotsWrapper_tblLotsContentTable_trRow2";
			
					// The row is visible only when DefineLots has a value whose inner Value is
					// true, and then its visibility equals DefineLots.IsEnabled; for example,
					// inner true with IsEnabled false hides the row, and no value or a false inner
					// value gives false without reading IsEnabled. Model is read only when the
					// lambda runs, not at this line.
					_divLotsWrapperTblLotsContentTableTrRow2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>Model.CurrentAmendment.Value.DefineLots.HasValue && Model.CurrentAmendment.Value.DefineLots.Value.Value == true ? Model.CurrentAmendment.Value.DefineLots.IsEnabled : false);
							
				_divLotsWrapperTblLotsContentTableTrRow2.ParentElement= _divLotsWrapperTblLotsContentTable;
				
				// Rows hold their cells in a Cells collection instead of ChildElements; the order
				// of the Add calls, Cell0 then Cell1, is the order in the collection.
				_divLotsWrapperTblLotsContentTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Each cell initializer runs after this row's field is assigned, which is what
				// makes the cells' ParentElement refer to this row.
				InitializeLotsWrapperLotsContentTableRow2Cell0Element();
				_divLotsWrapperTblLotsContentTableTrRow2.Cells.Add(_divLotsWrapperTblLotsContentTableTrRow2TdCell0);
				InitializeLotsWrapperLotsContentTableRow2Cell1Element();
				_divLotsWrapperTblLotsContentTableTrRow2.Cells.Add(_divLotsWrapperTblLotsContentTableTrRow2TdCell1);
				
				AddViewElementInstance("LotsWrapperLotsContentTableRow2", _divLotsWrapperTblLotsContentTableTrRow2);
            }
		}
		
		
		/// <summary>
		/// Initializes 'LotsWrapperLotsContentTableRow2Cell0' (TableCell) element on 'divLotsWrapper_tblLotsContentTable_trRow2' (type TableRow).
		/// </summary>
		public virtual void InitializeLotsWrapperLotsContentTableRow2Cell0Element()
		{
			
			if (_divLotsWrapperTblLotsContentTableTrRow2TdCell0 == null)
			{
						
				_divLotsWrapperTblLotsContentTableTrRow2TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.Controller = this;
			
						
					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.Id = "divLotsWrapper_tblLotsContentTable_trRow2_tdCell0";
									
					// Only cell 0 of this row gets the "Label" CSS class; cell 1 is left without
					// one.
					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.CssClass = "Label";
				
				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ParentElement= _divLotsWrapperTblLotsContentTableTrRow2;
				
					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// The span is built after the cell's field is set, so its ParentElement is this
				// cell.
				InitializeEmptySpan2Element();
				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ChildElements.Add(_spnEmptySpan2);
				
				AddViewElementInstance("LotsWrapperLotsContentTableRow2Cell0", _divLotsWrapperTblLotsContentTableTrRow2TdCell0);
            }
		}
		
		
		/// <summary>
		/// Initializes 'EmptySpan2Element' (Span) element on 'divLotsWrapper_tblLotsContentTable_trRow2_tdCell0' (type TableCell).
		/// </summary>
		public virtual void InitializeEmptySpan2Element()
		{
			
			if (_spnEmptySpan2 == null)
			{
						
				_spnEmptySpan2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				
				_spnEmptySpan2.Controller = this;
			
						
					_spnEmptySpan2.Id = "spnEmptySpan2";
			
				_spnEmptySpan2.ParentElement= _divLotsWrapperTblLotsContentTableTrRow2TdCell0;
				
				// Same text-value handling as EmptySpan: the attribute is written only when Text
				// is a StringFormatValueWrapper.
				var stringFormatValueWrapper = _spnEmptySpan2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				if (_spnEmptySpan2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
								{
								
								var values = new System.Collections.Generic.List<object>();
								foreach(var value in stringFormatValueWrapper.Values)
								{
										// Values without HasValue are sent as empty strings, so
										// the list has exactly one entry per format value, in the
										// wrapper's order.
										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
								}
								
								_spnEmptySpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
								}
								
				AddViewElementInstance("EmptySpan2", _spnEmptySpan2);
            }
		}
		
		
		/// <summary>
		/// Initializes 'LotsWrapperLotsContentTableRow2Cell1' (TableCell) element on 'divLotsWrapper_tblLotsContentTable_trRow2' (type TableRow).
		/// </summary>
		public virtual void InitializeLotsWrapperLotsContentTableRow2Cell1Element()
		{
			
			if (_divLotsWrapperTblLotsContentTableTrRow2TdCell1 == null)
			{
						
				_divLotsWrapperTblLotsContentTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.Controller = this;
			
						
					_divLotsWrapperTblLotsContentTableTrRow2TdCell1.Id = "divLotsWrapper_tblLotsContentTable_trRow2_tdCell1";
			
				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ParentElement= _divLotsWrapperTblLotsContentTableTrRow2;
				
					// The child collection is created before the nested table is added to it.
					_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// The nested table is initialized with this cell already assigned, so the table's
				// ParentElement is this cell.
				InitializeTableDummyLotsElement();
				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ChildElements.Add(_tblTableDummyLots);
				
				AddViewElementInstance("LotsWrapperLotsContentTableRow2Cell1", _divLotsWrapperTblLotsContentTableTrRow2TdCell1);
            }
		}
		
		
		/// <summary>
		/// Initializes 'TableDummyLotsElement' (Table) element on 'divLotsWrapper_tblLotsContentTable_trRow2_tdCell1' (type TableCell).
		/// </summary>
		public virtual void InitializeTableDummyLotsElement()
		{
			
			if (_tblTableDummyLots == null)
			{
						
				_tblTableDummyLots = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				
				_tblTableDummyLots.Controller = this;
			
						
					_tblTableDummyLots.Id = "tblTableDummyLots";
			
				_tblTableDummyLots.ParentElement= _divLotsWrapperTblLotsContentTableTrRow2TdCell1;
				
					// Unlike the row elements, this table keeps its rows in ChildElements rather
					// than a cell collection.
					_tblTableDummyLots.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Row0 is added first and the RowAddFromBuyerCatalog row second, so Row0 comes
				// before it in the collection.
				InitializeTableDummyLotsRow0Element();
				_tblTableDummyLots.ChildElements.Add(_tblTableDummyLotsTrRow0);
				InitializeRowAddFromBuyerCatalogElement();
				_tblTableDummyLots.ChildElements.Add(_trRowAddFromBuyerCatalog);
				
				AddViewElementInstance("TableDummyLots", _tblTableDummyLots);
            }
		}
		
		
		/// <summary>
		/// Initializes 'TableDummyLotsRow0' (TableRow) element on 'tblTableDummyLots' (type Table).
		/// </summary>
		public virtual void InitializeTableDummyLotsRow0Element()
		{
			
			if (_tblTableDummyLotsTrRow0 == null)
			{
						
				_tblTableDummyLotsTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				
				_tblTableDummyLotsTrRow0.Controller = this;
			
						
					_tblTableDummyLotsTrRow0.Id = "tblTableDummyLots_trRow0";
			
				_tblTableDummyLotsTrRow0.ParentElement= _tblTableDummyLots;
				
				// Cells of Row0 go into the row's Cells collection, created here before the two
				// Add calls.
				_tblTableDummyLotsTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeTableDummyLotsRow0Cell0Element();
				_tblTableDummyLotsTrRow0.Cells.Add(_tblTableDummyLotsTrRow0TdCell0);
				InitializeTableDummyLotsRow0Cell1Element();
				_tblTableDummyLotsTrRow0.Cells.Add(_tblTableDummyLotsTrRow0TdCell1);
				
				AddViewElementInstance("TableDummyLotsRow0", _tblTableDummyLotsTrRow0);
            }
		}
		
		
		/// <summary>
		/// Initializes 'TableDummyLotsRow0Cell0' (TableCell) element on 'tblTableDummyLots_trRow0' (type TableRow).
		/// </summary>
		public virtual void InitializeTableDummyLotsRow0Cell0Element()
		{
			
			if (_tblTableDummyLotsTrRow0TdCell0 == null)
			{
						
				_tblTableDummyLotsTrRow0TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				_tblTableDummyLotsTrRow0TdCell0.Controller = this;
			
						
					_tblTableDummyLotsTrRow0TdCell0.Id = "tblTableDummyLots_trRow0_tdCell0";
			
				_tblTableDummyLotsTrRow0TdCell0.ParentElement= _tblTableDummyLotsTrRow0;
				
					_tblTableDummyLotsTrRow0TdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// The order-number span is initialized after this cell is assigned, making this
				// cell its parent.
				InitializeDummyLotOrderNumberElement();
				_tblTableDummyLotsTrRow0TdCell0.ChildElements.Add(_spnDummyLotOrderNumber);
				
				AddViewElementInstance("TableDummyLotsRow0Cell0", _tblTableDummyLotsTrRow0TdCell0);
            }
		}
		
		
		/// <summary>
		/// Initializes 'DummyLotOrderNumberElement' (Span) element on 'tblTableDummyLots_trRow0_tdCell0' (type TableCell).
		/// </summary>
		public virtual void InitializeDummyLotOrderNumberElement()
		{
			
			if (_spnDummyLotOrderNumber == null)
			{
						
				_spnDummyLotOrderNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				
				_spnDummyLotOrderNumber.Controller = this;
			
						
					_spnDummyLotOrderNumber.Id = "spnDummyLotOrderNumber";
									
					// The class string holds three space-separated CSS classes that are applied
					// together to the span.
					_spnDummyLotOrderNumber.CssClass = "MarginLeft6 Grey_5 DivInlineBlock";
				
				_spnDummyLotOrderNumber.ParentElement= _tblTableDummyLotsTrRow0TdCell0;
				
				var stringFormatValueWrapper = _spnDummyLotOrderNumber.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				// Same text-value handling as the other spans; the check reads Text as the span
				// holds it right after construction, since none of these methods assigns Text.
				if (_spnDummyLotOrderNumber.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
								{
								
								var values = new System.Collections.Generic.List<object>();
								foreach(var value in stringFormatValueWrapper.Values)
								{
										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
								}
								
								_spnDummyLotOrderNumber.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
								}
								
				// Registered under "DummyLotOrderNumber", which differs from its HTML id
				// "spnDummyLotOrderNumber".
				AddViewElementInstance("DummyLotOrderNumber", _spnDummyLotOrderNumber);
            }
		}
		
		
		/// <summary>
		/// Initializes 'TableDummyLotsRow0Cell1' (TableCell) element on 'tblTableDummyLots_trRow0' (type TableRow).
		/// </summary>
		public virtual void InitializeTableDummyLotsRow0Cell1Element()
		{
			
			if (_tblTableDummyLotsTrRow0TdCell1 == null)
			{
						
				_tblTableDummyLotsTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				_tblTableDummyLotsTrRow0TdCell1.Controller = this;
			
						
					_tblTableDummyLotsTrRow0TdCell1.Id = "tblTableDummyLots_trRow0_tdCell1";
			
				_tblTableDummyLotsTrRow0TdCell1.ParentElement= _tblTableDummyLotsTrRow0;
				
					// The child collection must exist before the span below is added.
					_tblTableDummyLotsTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// The span initializer runs with this cell's field already assigned, so the span's
				// ParentElement is this cell, and its own null guard keeps it from being rebuilt.
				InitializeDummyLotSpanElement();
				_tblTableDummyLotsTrRow0TdCell1.ChildElements.Add(_spnDummyLotSpan);
				
				// As with the other cells, registration happens only after the child span is in
				// the collection.
				AddViewElementInstance("TableDummyLotsRow0Cell1", _tblTableDummyLotsTrRow0TdCell1);
            }
		}
		#endregion//Element Initializer Methods
    }
}
