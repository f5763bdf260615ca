/*
 * Lazily builds part of the view element tree for the terms-of-use management screen: an
 * advanced-search link, a separator row and a title row whose single cell holds several spans.
 * Each Initialize method builds its element only while its backing field is null, sets Controller,
 * Id and ParentElement, and for rows and cells calls the child initializers and adds the resulting
 * fields to the child collection. ParentElement is read from the parent's field when the child is
 * constructed, so a parent must be assigned before its children are built; the row methods assign
 * themselves before calling their cell initializers for this reason. Text-bearing elements reuse
 * one value wrapper for help text, title and text, and copy any format values into a
 * data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
	using System;
    using System.Collections.Generic;
    
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Util;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Expressions;
	using Fenlalio.CommonLibrary.Common.Log;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration.Controllers;
	using AlneDex.Services.Community.Contracts.Reporting;
	using AlneDex.Services.Community.Contracts.Filters;
	using AlneDex.CommonBusiness.Mvc.Models;
    
	public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel> {
		
		/// <summary>
		/// Builds the advanced-search link, attaches its client-side click handlers and publishes
		/// it to the view through ViewData.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement() {
			// The null check makes repeated calls no-ops, so the click triggers below are attached
			// only once per controller instance.
			if ((_lnkAdvancedSearch == null)) {
                // One wrapper feeds HelpText, Title and Text, so the tooltip, help and visible
                // caption always match; @this is just a local named with a verbatim identifier,
                // not the controller.
                IValueWrapper<string> @this = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Administration.TermsOfUseManagement.lnkAdvancedSearch") {
                        Controller = this,
                        Id = "lnkAdvancedSearch",
                        CssClass = "AdvancedSearchText",
                        HelpText = @this,
                        Title = @this,
                        Text = @this,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            // Wrapped in a delegate, so the value is computed whenever it is read;
                            // here it is always false.
                            return false;
                        }),
                    };
                // Only a format wrapper carries a Values list; a plain string caption skips this
                // block and gets no data-sentencevalues attribute.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper) {
                    List<Object> sentencesValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vw in stringFormat.Values) {
                        // Each format value becomes an entry with an empty FormatType; a wrapper
                        // without a value yields an empty Value, so two values where the second is
                        // unset give two entries, the second with an empty Value.
                        sentencesValues.Add(new { FormatType = string.Empty, Value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    // The list is serialized by the helper into a form meant for an HTML
                    // attribute, so the client can read the format values from
                    // data-sentencevalues.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
				// Each click calls the client-side toggleVisibility method with the quick-search
				// parameters row selector; the trigger added next does the same for the
				// advanced-search row, and they are stored in this order.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                    },
                            }),
                    });
				// Second trigger on the same click, targeting the advanced-search parameters row.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                    },
                            }),
                    });
                // Runs after both triggers are attached, passing the action key and the finished
                // link.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch",
                        }, _lnkAdvancedSearch);
				// Stored under the key lnkAdvancedSearch only on first creation; later calls leave
				// ViewData untouched.
				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Builds the separator row under the form table; its ParentElement reads the form table
		/// field, which is null unless that table was initialized first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // The collection is created here so the Add below has somewhere to put the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the cell picks up this row as its parent;
                // if the cell already exists the call does nothing and that existing cell is
                // added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// A childless cell whose only styling is the FormSeparator class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    };
            }
		}
		
		/// <summary>
		/// Builds the title row in the same way as the separator row: row first, then its single
		/// cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // Created before the cell initializer runs so the cell can be added right after it
                // is built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the title cell and fills it with its spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    };
                // The child collection must exist before the Add calls; each span initializer runs
                // before its Add so the field being added is already set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls fixes the order of the spans in the collection:
                // advanced-search title, quick-search title, filtering-over, grid title, grid
                // title end.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Builds the span holding the advanced-search results caption.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                // One wrapper for help text, title and text, as on the link.
                IValueWrapper<string> @this = new StringValueWrapper("SEARCH RESULTS (");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            // Evaluated each time visibility is read; object.Equals compares the
                            // boxed value with true, so false or a null inner value hides the
                            // span.
                            return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = @this,
                        Title = @this,
                        Text = @this,
                    };
                // Same format-value export as on the link; a plain caption skips it.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) {
                    List<Object> sentencesValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vw in stringFormat.Values) {
                        sentencesValues.Add(new { FormatType = string.Empty, Value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
            }
		}
		
		/// <summary>
		/// Builds the quick-search results caption span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                IValueWrapper<string> @this = new StringValueWrapper("SEARCH RESULTS FOR");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            // Same condition as the advanced-search caption, so the two spans show
                            // or hide together on the same flag.
                            return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = @this,
                        Title = @this,
                        Text = @this,
                    };
                // Exports format values to data-sentencevalues only when the caption is a format
                // wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) {
                    List<Object> sentencesValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vw in stringFormat.Values) {
                        sentencesValues.Add(new { FormatType = string.Empty, Value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
            }
		}
		
		/// <summary>
		/// Builds the filtering-over label span, styled with the FilteringOver class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)) {
                IValueWrapper<string> @this = new StringValueWrapper("Filtering over: ");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            // Shares the search-executed condition with the other caption spans.
                            return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = @this,
                        Title = @this,
                        Text = @this,
                    };
                // Same format-value export as the other captions.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) {
                    List<Object> sentencesValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vw in stringFormat.Values) {
                        sentencesValues.Add(new { FormatType = string.Empty, Value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
            }
		}
		
		/// <summary>
		/// Builds the grid title span, which has no literal caption; its help text, tooltip and
		/// text all come from the perspective placeholder helpers under the GridTitle key.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)) {
				// Unlike the caption spans, this one is constructed with a null first argument
				// instead of a resource-style key.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                    };
                // Text is set after construction because the helper takes the span itself as an
                // argument, and the span has no reference inside its own object initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
	}
}
