/*
 * Lazily builds part of the view-element tree for the smarty tip edit form: a label shown when
 * marketplaces are not filtered, and the offer filter table with its nested rows, cells, inner
 * tables, a break line and labels. Each initializer creates its element only while its field is
 * still null, sets Controller, Id and ParentElement, then calls its children's initializers and
 * adds the resulting fields to its child or cell collection. ParentElement is read from the
 * parent's field when the child is built, so calling from the top down is what makes those links
 * non-null. Visibility lambdas read Model when they are invoked, not when the element is built, so
 * they follow the current tip and perspective.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// This class is intended to make the SmartyTipEditController easier to read and maintain by seperating  the non-functional code from the controller code.
	/// </summary>
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
		/// <summary>Method that initializes the _lblNotSelectedMarketplaceDisplay element</summary>
        public virtual void InitializeNotSelectedMarketplaceDisplayElement()
		{
			// The null guard makes repeated calls reuse the first label instead of building
			// another one.
			if(_lblNotSelectedMarketplaceDisplay == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper notSelectedMarketplaceDisplayTitle = new StringValueWrapper("Applied to all existent Marketplaces");
				_lblNotSelectedMarketplaceDisplay = new MVCViewLabel
				(
					"Community.Advertising.SmartyTipEdit.lblNotSelectedMarketplaceDisplay"
				)
				{
					// Visible only when the tip is not filtered by marketplace but is filtered by
					// resource or company: ByMarketplace false with ByResource true shows the
					// label, while ByMarketplace true, or all three false, hides it. The parent
					// marketplace display field is read here, so it must be initialized before
					// this method runs or the parent is null.
					Controller = this
					, Id = "lblNotSelectedMarketplaceDisplay"
					, IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value) && (Model.CurrentSmartyTip.Value.ByResource.Value.Value || Model.CurrentSmartyTip.Value.ByCompany.Value.Value))
					, ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay
					, HelpText = notSelectedMarketplaceDisplayTitle
					, Title = notSelectedMarketplaceDisplayTitle
					, Text = notSelectedMarketplaceDisplayTitle
				};
				// When the text is a format wrapper, its argument values are exposed to the page
				// as JSON in a data-sentencevalues attribute.
				if(_lblNotSelectedMarketplaceDisplay.Text is StringFormatValueWrapper)
				{
					// For example, format values "a" and an unset value become
					// [{attrSep:"",attrText:"a"},{attrSep:"",attrText:""}].
					List<Object> lblNotSelectedMarketplaceDisplayValues = new List<Object>();
					StringFormatValueWrapper lblNotSelectedMarketplaceDisplayWrapper = _lblNotSelectedMarketplaceDisplay.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> v in lblNotSelectedMarketplaceDisplayWrapper.Values)
					{
						// A value without HasValue still adds an entry with empty text, so the
						// list keeps one entry per format argument in the same order.
						lblNotSelectedMarketplaceDisplayValues.Add(new {attrSep = "", attrText = v.HasValue ? v.Value : String.Empty});
					}
					// The list is encoded for use inside an HTML attribute; the attribute is only
					// set when the text is a format wrapper.
					_lblNotSelectedMarketplaceDisplay.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblNotSelectedMarketplaceDisplayValues);
				}
			}
		}

		/// <summary>Method that initializes the _fdsTipFiltersTblOfferTable element</summary>
        public virtual void InitializeTipFiltersOfferTableElement()
		{
			// The offer table is built once, and its rows are added in the order row 0, row 1, row
			// 3, which is the order they are held in ChildElements.
			if(_fdsTipFiltersTblOfferTable == null) 
			{
				_fdsTipFiltersTblOfferTable = new MVCViewTable()
				{
					Controller = this
					, Id = "fdsTipFilters_tblOfferTable"
					, CssClass = "Form"
					, ParentElement = _fdsTipFilters
					, ChildElements  = new MVCViewElementCollection()
				};
				// Each initializer must run before its Add, otherwise the still-null field would
				// be added to the collection.
				InitializeTipFiltersOfferTableRow0OfferAppliedElement();
				_fdsTipFiltersTblOfferTable.ChildElements.Add(_fdsTipFiltersTblOfferTableTrRow0OfferApplied);
				InitializeTipFiltersOfferTableRow1OfferCheckElement();
				_fdsTipFiltersTblOfferTable.ChildElements.Add(_fdsTipFiltersTblOfferTableTrRow1OfferCheck);
				InitializeTipFiltersOfferTableRow3DisplayElement();
				_fdsTipFiltersTblOfferTable.ChildElements.Add(_fdsTipFiltersTblOfferTableTrRow3Display);
			}
		} 
		

		
		/// <summary>Method that initializes the _fdsTipFiltersTblOfferTableTrRow0OfferApplied element</summary>
        public virtual void InitializeTipFiltersOfferTableRow0OfferAppliedElement()
		{
			if(_fdsTipFiltersTblOfferTableTrRow0OfferApplied == null)
			{
				// Row 0 shows only in the Display perspective when the tip filters by resource; in
				// any other perspective row 1 is shown instead.
				_fdsTipFiltersTblOfferTableTrRow0OfferApplied = new MVCViewTableRow
				{
					Controller = this
					, Id = "fdsTipFilters_tblOfferTable_trRow0OfferApplied"
					, IsVisible = new DelegateValueWrapper<bool?>(() => SmartyTipEditPerspectiveEnum.Display.Equals(Model.CurrentPerspective) && Model.CurrentSmartyTip.Value.ByResource.Value.Value)
					, ParentElement = _fdsTipFiltersTblOfferTable
					, Cells = new MVCViewTableCellCollection()
				};
				// The cell reads this row's field as its parent, so the row is assigned above
				// before the cell is built.
				InitializeTipFiltersOfferTableRow0OfferAppliedCell1Element();
				_fdsTipFiltersTblOfferTableTrRow0OfferApplied.Cells.Add(_fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1);
			}
		}


		/// <summary>Method that initializes the _fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1 element</summary>
        public virtual void InitializeTipFiltersOfferTableRow0OfferAppliedCell1Element()
		{
			if(_fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1 == null)
			{
				_fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1 = new MVCViewTableCell
				{
					Controller = this
					, Id = "fdsTipFilters_tblOfferTable_trRow0OfferApplied_tdCell1"
					, ParentElement = _fdsTipFiltersTblOfferTableTrRow0OfferApplied
					, ChildElements  = new MVCViewElementCollection()
				};
				// The inner table reads the cell field as its parent, so the cell must be assigned
				// first.
				InitializeOfferAppliedElement();
				_fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1.ChildElements.Add(_tblOfferApplied);
			}
		}





		/// <summary>Method that initializes the _tblOfferApplied element</summary>
        public virtual void InitializeOfferAppliedElement()
		{
			if(_tblOfferApplied == null) 
			{
				// This full-width table nests inside the row 0 cell and holds a single row.
				_tblOfferApplied = new MVCViewTable()
				{
					Controller = this
					, Id = "tblOfferApplied"
					, CssClass = "FullWidth"
					, ParentElement = _fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1
					, ChildElements  = new MVCViewElementCollection()
				};
				InitializeOfferAppliedRow1Element();
				_tblOfferApplied.ChildElements.Add(_tblOfferAppliedTrRow1);
			}
		} 
		

		/// <summary>Method that initializes the _tblOfferAppliedTrRow1 element</summary>
        public virtual void InitializeOfferAppliedRow1Element()
		{
			if(_tblOfferAppliedTrRow1 == null)
			{
				// The row gets exactly one cell, added below after it is built.
				_tblOfferAppliedTrRow1 = new MVCViewTableRow
				{
					Controller = this
					, Id = "tblOfferApplied_trRow1"
					, ParentElement = _tblOfferApplied
					, Cells = new MVCViewTableCellCollection()
				};
				InitializeOfferAppliedCell1Element();
				_tblOfferAppliedTrRow1.Cells.Add(_tdOfferAppliedCell1);
			}
		}


		/// <summary>Method that initializes the _tdOfferAppliedCell1 element</summary>
        public virtual void InitializeOfferAppliedCell1Element()
		{
			if(_tdOfferAppliedCell1 == null)
			{
				// The cell spans three columns and stacks a break line and a label.
				_tdOfferAppliedCell1 = new MVCViewTableCell
				{
					Controller = this
					, Id = "tdOfferAppliedCell1"
					, CssClass = "Field"
					, ParentElement = _tblOfferAppliedTrRow1
					, ColumnSpan = new IntValueWrapper(3)
					, ChildElements  = new MVCViewElementCollection()
				};
				// The break is added before the label, so the label renders below it.
				InitializeOfferBreakElement();
				_tdOfferAppliedCell1.ChildElements.Add(_brkOfferBreak);
				InitializeOfferAppliedLblElement();
				_tdOfferAppliedCell1.ChildElements.Add(_lblOfferAppliedLbl);
				_tdOfferAppliedCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}


		/// <summary>Method that initializes the _brkOfferBreak element</summary>
        public virtual void InitializeOfferBreakElement()
		{
			if(_brkOfferBreak == null) 
			{
				// The break line is a leaf with no child collection; its only link is to the cell.
				_brkOfferBreak = new MVCViewBreakline
				{
					Controller = this
					, Id = "brkOfferBreak"
					, ParentElement = _tdOfferAppliedCell1
				};
			}
		} 

        /// <summary>Method that initializes the _lblOfferAppliedLbl element</summary>
        public virtual void InitializeOfferAppliedLblElement()
		{
			// Same lazy pattern as the marketplace label, but this label has no visibility rule of
			// its own and follows its row.
			if(_lblOfferAppliedLbl == null)
			{
				// The shared wrapper gives the same text for help, title and display.
				StringValueWrapper offerAppliedLblTitle = new StringValueWrapper("Offer(s) applied:");
				_lblOfferAppliedLbl = new MVCViewLabel
				(
					"Community.Advertising.SmartyTipEdit.lblOfferAppliedLbl"
				)
				{
					Controller = this
					, Id = "lblOfferAppliedLbl"
					, ParentElement = _tdOfferAppliedCell1
					, HelpText = offerAppliedLblTitle
					, Title = offerAppliedLblTitle
					, Text = offerAppliedLblTitle
				};
				// Same serialization of format arguments into data-sentencevalues as for the
				// marketplace label.
				if(_lblOfferAppliedLbl.Text is StringFormatValueWrapper)
				{
					List<Object> lblOfferAppliedLblValues = new List<Object>();
					StringFormatValueWrapper lblOfferAppliedLblWrapper = _lblOfferAppliedLbl.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> v in lblOfferAppliedLblWrapper.Values)
					{
						lblOfferAppliedLblValues.Add(new {attrSep = "", attrText = v.HasValue ? v.Value : String.Empty});
					}
					_lblOfferAppliedLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblOfferAppliedLblValues);
				}
			}
		}
		
		
		
		/// <summary>Method that initializes the _fdsTipFiltersTblOfferTableTrRow1OfferCheck element</summary>
        public virtual void InitializeTipFiltersOfferTableRow1OfferCheckElement()
		{
			if(_fdsTipFiltersTblOfferTableTrRow1OfferCheck == null)
			{
				// Row 1 is visible in every perspective except Display, so in Display mode the
				// offer checkbox section is hidden while row 0 may show the applied offers.
				_fdsTipFiltersTblOfferTableTrRow1OfferCheck = new MVCViewTableRow
				{
					Controller = this
					, Id = "fdsTipFilters_tblOfferTable_trRow1OfferCheck"
					, IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentPerspective.Equals(SmartyTipEditPerspectiveEnum.Display))
					, ParentElement = _fdsTipFiltersTblOfferTable
					, Cells = new MVCViewTableCellCollection()
				};
				// The cell links back to this row through its field, so the row must be assigned
				// before the call.
				InitializeTipFiltersOfferTableRow1OfferCheckCell1Element();
				_fdsTipFiltersTblOfferTableTrRow1OfferCheck.Cells.Add(_fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1);
			}
		}


		/// <summary>Method that initializes the _fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1 element</summary>
        public virtual void InitializeTipFiltersOfferTableRow1OfferCheckCell1Element()
		{
			if(_fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1 == null)
			{
				// The cell holds the offer section table as its only child.
				_fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1 = new MVCViewTableCell
				{
					Controller = this
					, Id = "fdsTipFilters_tblOfferTable_trRow1OfferCheck_tdCell1"
					, ParentElement = _fdsTipFiltersTblOfferTableTrRow1OfferCheck
					, ChildElements  = new MVCViewElementCollection()
				};
				InitializeOfferSectionElement();
				_fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1.ChildElements.Add(_tblOfferSection);
			}
		}
		
		
		
		/// <summary>Method that initializes the _tblOfferSection element</summary> 
		public virtual void InitializeOfferSectionElement()
		{
			if(_tblOfferSection == null) 
			{
				// This full-width table holds the offer checkbox section and is built only once.
				_tblOfferSection = new MVCViewTable()
				{
					Controller = this
					, Id = "tblOfferSection"
					, CssClass = "FullWidth"
					, ParentElement = _fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1
					, ChildElements  = new MVCViewElementCollection()
				};
				// Row 1 is built and added before row 2, which sets their order in the table.
				InitializeOfferSectionRow1Element();
				_tblOfferSection.ChildElements.Add(_tblOfferSectionTrRow1);
				InitializeOfferSectionRow2Element();
				_tblOfferSection.ChildElements.Add(_tblOfferSectionTrRow2);
			}
		} 
		
		
		

		/// <summary>Method that initializes the _tblOfferSectionTrRow1 element</summary>
        public virtual void InitializeOfferSectionRow1Element()
		{
			if(_tblOfferSectionTrRow1 == null)
			{
				// Row 1 carries the single By Offer cell.
				_tblOfferSectionTrRow1 = new MVCViewTableRow
				{
					Controller = this
					, Id = "tblOfferSection_trRow1"
					, ParentElement = _tblOfferSection
					, Cells = new MVCViewTableCellCollection()
				};
				InitializeByOfferElement();
				_tblOfferSectionTrRow1.Cells.Add(_tdByOffer);
			}
		}


		/// <summary>Method that initializes the _tdByOffer element</summary>
        public virtual void InitializeByOfferElement()
		{
			if(_tdByOffer == null) 
			{
				// This cell is styled as a field and gets its checkbox and label in order.
				_tdByOffer = new MVCViewTableCell
				{
					Controller = this
					, Id = "tdByOffer"
					, CssClass = "Field"
					, ParentElement = _tblOfferSectionTrRow1
					, ChildElements  = new MVCViewElementCollection()
				};
				// The checkbox is added before its label, so they render in that order inside the
				// cell.
				InitializeByOfferChkElement();
				_tdByOffer.ChildElements.Add(_chkByOfferChk);
				InitializeByOfferLblElement();
				_tdByOffer.ChildElements.Add(_lblByOfferLbl);
			}
		} 
		
	}
}
