/*
 * Builds, on first use, the part of the controller's view tree that holds the form table's title
 * row and its search-friendly-text row, and keeps each element in a controller field. Each
 * initializer returns at once if its field is already set; otherwise it creates the element,
 * points it back at this controller, gives it a fixed Id, links it to a parent field, stores it,
 * and then calls the initializers of its children and adds them in order. The title row holds one
 * cell with five spans: an advanced-search caption "SEARCH RESULTS (", a quick-search caption
 * "SEARCH RESULTS FOR", a "Filtering over: " label, a grid title filled from the perspective
 * placeholder helpers, and a closing ")". All but the grid title are shown only while the model
 * says a search has run. Parents must be set up before their children, because each child copies
 * its parent field at creation time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SearchingClasses;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Contracts.DataAccessClasses.UserDefinedTranslatorClasses;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.UIBindingModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueTypeModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Dragging;


using Fenlalio.ReferenceData.Mvc.Controllers;


using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.DataAccessObjects;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Mvc.Infrastructure;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Areas.Controllers;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
		/// <summary>
		/// Builds the title row of the form table and its single cell. A second call does nothing
		/// because of the null guard, so it can be called freely from any initializer that needs
		/// the row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{

			// The null check makes this idempotent: once the row field is set, neither the row nor
			// its cell is rebuilt, even if a subclass has replaced children in the meantime.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{

				MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal = null;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal = new MVCViewTableRow();
				// Every element gets the controller, so delegates and helpers on it can reach this
				// controller's Model and methods.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";


				// The form table field is read at this moment, so it must already be initialized;
				// if it is still null the row keeps a null parent, because a later call finds this
				// row set and skips this block.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;

				// The row is stored in its field before the children are built, because the cell
				// initializer reads this field for its own ParentElement; reversing the order
				// would give the cell a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowLocal;

				// A fresh collection is created only on first build, so the row starts with no
				// cells before the single title cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

				// The cell initializer fills its field, which is then added; if a subclass
				// override leaves that field null, a null entry is what gets added.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

			}
		}
		/// <summary>
		/// Builds the one title cell and its five spans, added in the order they will appear:
		/// advanced-search caption, quick-search caption, filtering label, grid title, closing
		/// parenthesis.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{

				MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local = null;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";


				// The cell carries the "GridTitle" CSS class; the grid-title span inside it uses
				// the same word as its placeholder key.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local.CssClass = "GridTitle";


				// Reads the row field as it is now; if this method runs before
				// InitializeMainTableRowMiddleCell1FormTitleRowElement, the parent stays null,
				// since the row initializer later finds this cell already built and only adds it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1Local;

				// The child collection is created here, before the span initializers run, so the
				// Add calls below always have a list to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Order matters for output: with a search executed the visible spans read as
				// "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering over: ", the grid title,
				// then ")".
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

			}
		}
		/// <summary>
		/// Builds the advanced-search caption span, whose text, help text and tooltip all come from
		/// one wrapper holding "SEARCH RESULTS (".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{

				// Four wrapper locals are declared, but only TextValue1 is ever constructed; the
				// others are filled by the assignment chain below and all end up holding what
				// TextValue1 holds.
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue1;

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue4;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue5;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue3;
				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextValue;

				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTitleValue;
				MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal = null;

				// The literal opens a parenthesis that the grid-title-end span closes with ")", so
				// the two spans read as one phrase around the grid title.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue1 = new StringValueWrapper("SEARCH RESULTS (");

				// Unlike the grid-title spans, this span is constructed with a dotted name made of
				// the area, the screen and the element Id.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal = new MVCViewSpan("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";

				// Visibility is a delegate, not a fixed bool, so the model is read each time the
				// wrapper is evaluated, not once during initialization; a later change to
				// SearchExecuted changes what is shown.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.IsVisible = new DelegateValueWrapper<bool?>(
														()=>
														{
															// Object.Equals with a boxed true is true only when
															// the stored value is the bool true; false or a null
															// inner value both hide the span. The chain
															// Model.SearchExecuted.Value must be non-null when
															// the delegate runs.
															return Object.Equals(Model.SearchExecuted.Value.Value, true);
														}
														);

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;


				// Help text and tooltip both take the same wrapper as the visible text, so
				// hovering shows the same "SEARCH RESULTS (" caption.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextValue;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTitleValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTitleValue;
				// The span is stored in its field at this point, and the following Text and
				// Attributes assignments go through the field rather than the local.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLocal;

				// TextValue1 is passed along 5, then 3, then 4; Text finally receives TextValue4,
				// which holds what TextValue1 holds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue5 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue1;




				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue3 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue5;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue3;



				// Text is set after the field is stored, so the data-sentencevalues check below
				// looks at the same span that was stored.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValue4;
				// This branch runs only when the Text wrapper's runtime type is a
				// StringFormatValueWrapper; for that type, its Values are written into an HTML
				// attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						// Each format value becomes an object with an empty variableName and its
						// value, or an empty string when it has none; for two values "A" and one
						// with no value the list is [{"", "A"}, {"", ""}].
						values.Add(new { variableName = string.Empty, variableValue = value.HasValue ? value.Value : string.Empty });
					}

					// The list is serialized with the HTML-attribute helper so it can be placed in
					// a data- attribute of the rendered span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

			}
		}
		/// <summary>
		/// Builds the quick-search caption span; it follows the same steps as the advanced-search
		/// caption, with the text "SEARCH RESULTS FOR" and its own Id and dotted name.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue1;

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue4;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue5;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue3;
				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextValue;

				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTitleValue;
				MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal = null;

				// Only this wrapper is constructed; TextValue5, TextValue3 and TextValue4 are
				// assigned from it below and Text, HelpText and Title all receive it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue1 = new StringValueWrapper("SEARCH RESULTS FOR");

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal = new MVCViewSpan("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";

				// Same visibility rule as the advanced-search caption, so both captions are
				// visible or hidden together as far as this code decides.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.IsVisible = new DelegateValueWrapper<bool?>(
														()=>
														{
															return Object.Equals(Model.SearchExecuted.Value.Value, true);
														}
														);

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;


				// Help text and tooltip repeat the caption text, as for the other fixed-text
				// spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextValue;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTitleValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTitleValue;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLocal;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue5 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue1;




				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue3 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue5;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue3;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValue4;
				// Same data-sentencevalues branch as the advanced-search caption: taken only when
				// Text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						values.Add(new { variableName = string.Empty, variableValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

			}
		}
		/// <summary>
		/// Builds the "Filtering over: " label span, with the same text chain and visibility rule
		/// as the captions plus its own CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue1;

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue4;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue5;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue3;
				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelpTextValue;

				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTitleValue;
				MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal = null;

				// The trailing space in the literal keeps a gap before the next span's text when
				// the spans render next to each other.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue1 = new StringValueWrapper("Filtering over: ");

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal = new MVCViewSpan("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.IsVisible = new DelegateValueWrapper<bool?>(
														()=>
														{
															return Object.Equals(Model.SearchExecuted.Value.Value, true);
														}
														);

				// The "FilteringOver" class is set only on this span; none of the other spans in
				// the title cell get a CSS class here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.CssClass = "FilteringOver";
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelpTextValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelpTextValue;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTitleValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue1;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTitleValue;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLocal;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue5 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue1;




				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue3 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue5;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue3;



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextValue4;
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						values.Add(new { variableName = string.Empty, variableValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

			}
		}
		/// <summary>
		/// Builds the grid-title span, the only span in the cell whose help text, tooltip and text
		/// come from the perspective placeholder helpers with the key "GridTitle", and the only one
		/// with no IsVisible delegate set here.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{

				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTextValue;



				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleHelpTextValue;

				IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTitleValue;
				MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal = null;

				// Created with the parameterless constructor, unlike the three fixed-text spans,
				// which pass a dotted name.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal = new MVCViewSpan();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;


				// Help text and tooltip come from separate helpers sharing the key "GridTitle", so
				// they can differ from each other and from the text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleHelpTextValue = this.InitializePerspectivePlaceholderHelpText("GridTitle");



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleHelpTextValue;


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTitleValue = this.InitializePerspectivePlaceholderToolTip("GridTitle");



				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTitleValue;
				// The span is stored before the text is fetched because
				// InitializePerspectivePlaceholderValue receives the span itself through this
				// field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleLocal;


				// The text wrapper returned for "GridTitle" and this span becomes the span's Text;
				// no data-sentencevalues attribute is written for this span.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTextValue = this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleTextValue;
				// InitializePerspectivePlaceholderValue is called again with the same key and span
				// after Text is set.
				this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

			}
		}
		/// <summary>
		/// Builds the closing ")" span that ends the phrase begun by the advanced-search caption;
		/// it has visible text only, with no help text or tooltip.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue1;

				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue2;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue3;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue4;
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue5;


				MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal = null;

				// TextValue1 is passed on through 4, 5, 3 and 2 into the untyped-named local used
				// as Text, so Text holds what TextValue1 holds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue1 = new StringValueWrapper(")");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue5 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue4;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue3 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue5;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue2 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue3;
				// Here the text chain is completed before the span exists, while the other
				// fixed-text spans build their chain after storing the span; either way the text
				// is assigned only after the field is set.
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue2;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal = new MVCViewSpan();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";

				// Uses the same SearchExecuted check as the captions, so the ")" is hidden
				// whenever they are.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal.IsVisible = new DelegateValueWrapper<bool?>(
														()=>
														{
															return Object.Equals(Model.SearchExecuted.Value.Value, true);
														}
														);

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndLocal;



				// Text is set through the field, and the attribute branch below is taken only if
				// that wrapper is a StringFormatValueWrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEndTextValue;
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						values.Add(new { variableName = string.Empty, variableValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

			}
		}
		/// <summary>
		/// Builds a second row of the form table, below-level sibling of the title row, holding one
		/// cell for the search-friendly text.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{

				MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal = null;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal = new MVCViewTableRow();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";


				// Shares the form table as parent with the title row, and reads that field at this
				// moment, so the form table must be initialized first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextLocal;

				// The new row starts with an empty cell collection before its single cell is
				// added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);

			}
		}
		/// <summary>
		/// Builds the cell of the search-friendly-text row and adds to it one child, the friendly
		/// search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{

				MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local = null;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local.Controller = this;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";


				// "SingleTD" marks the cell as the only cell of its row, as it is the only cell
				// added to the row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local.CssClass = "SingleTD";


				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1Local;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The friendly search table is built by its own initializer, which fills the field
				// added on the next line; this cell must already be stored in its field so that
				// child can use it as parent.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

			}
		}
	}
}
