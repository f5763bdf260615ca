/*
 * Builds, on first call, two rows of the form table nested in the main table's middle cell: a
 * title row and a search-friendly-text row. Each row and cell is a view element held in a
 * controller field. Every Initialize method creates its element only while its field is null and
 * sets Controller, Id and ParentElement. It then calls the initializer of each child and adds that
 * child's field to its own Cells or ChildElements collection. ParentElement is read from a field
 * when the element is constructed, so each method assigns its own field before calling its
 * children's initializers. Several title spans share a visibility delegate that reads
 * Model.SearchExecuted only when it is evaluated.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using IValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper;
using IValueWrapperGeneric = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		/// <summary>
		/// Builds the title row once; on later calls the existing row and its cells are left
		/// unchanged.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
		    {
                // ParentElement is copied from _tblMainTableTrRowMiddleTdCell1TblForm at this
                // moment, so if that field is still null the row keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow =  new MVCViewTableRow()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
		                        
		        };

                // The row field is already assigned and its Cells collection exists before the
                // cell initializer runs, so the new cell receives this row as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
		        // When the cell field is already set, this call does nothing, and the existing
		        // cell is the one added below.
		        InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                    .Cells
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		    }
       }

		/// <summary>
		/// Builds the single title cell with the GridTitle CSS class and fills its ChildElements
		/// with five spans. Each span is built by its own initializer and then added from its
		/// field.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
		    {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =  new MVCViewTableCell()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
		                CssClass = "GridTitle",
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
		                        
		        };
				// The collection must exist before the Add calls below, because each Add goes
				// through ChildElements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these initialize-and-add pairs sets the order of ChildElements:
                // advanced search title, quick search title, filtering label, grid title, and then
                // the closing span.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
		    }
       }

		/// <summary>
		/// Creates the span that carries the "SEARCH RESULTS (" caption. The caption text pairs
		/// with the ")" that the grid-title-end span supplies later in the same cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
		    {
		        // One wrapper instance is shared by HelpText, Title and Text, so all three hold
		        // the same caption object.
		        StringValueWrapper v2 = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor gets the fixed prefix joined to the span's own Id string.
                // IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
                // evaluated, not here. It dereferences Value twice, so it depends on both levels
                // being present at that time.
                var v = new MVCViewSpan("Community.Tendering.ContractNoticeManagement."+"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.SearchExecuted.Value.Value == true; }),
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				        HelpText = v2,
				        Title = v2,
				        Text = v2		        
		        };
                // The field is assigned only after the object initializer has finished. The type
                // test below therefore reads the completed span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = v;

		        // This block runs only when Text is a StringFormatValueWrapper. For a format
		        // wrapper, each entry in Values becomes one item in a JSON list stored on the
		        // span.
		        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            var data = new List<object>();
		            var f = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value yields an object with an empty Value and its text. A value
                    // without HasValue gives an empty Text, so the list keeps one entry per value.
                    // For example, values "a" and an unset one give
                    // [{Value:"",Text:"a"},{Value:"",Text:""}].
                    foreach (var x in f.Values)
		            {
		                data.Add(new
		                {
		                    Value = "",
		                    Text = x.HasValue ? x.Value : string.Empty
		                });
		            }

		            // The list is serialized for use as an HTML attribute and stored under
		            // data-sentencevalues. Any earlier value under that key is overwritten.
		            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
		        }

                
		    }
		}

		/// <summary>
		/// Creates the "SEARCH RESULTS FOR" span. Apart from Id, caption and constructor key, it is
		/// built like the advanced search title, with the same SearchExecuted visibility delegate.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
		    {
		        // One caption wrapper again serves HelpText, Title and Text.
		        StringValueWrapper v2 = new StringValueWrapper("SEARCH RESULTS FOR");
                var v = new MVCViewSpan("Community.Tendering.ContractNoticeManagement."+"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.SearchExecuted.Value.Value == true; }),
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				        HelpText = v2,
				        Title = v2,
				        Text = v2		        
		        };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = v;

		        // This runs the same conversion of format values into the data-sentencevalues
		        // attribute as the advanced title does.
		        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            var data = new List<object>();
		            var f = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var x in f.Values)
		            {
		                data.Add(new
		                {
		                    Value = "",
		                    Text = x.HasValue ? x.Value : string.Empty
		                });
		            }

		            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
		        }

                
		    }
		}

		/// <summary>
		/// Creates the "Filtering over: " label span. It is the only span in this cell with its own
		/// CSS class, FilteringOver, and it is shown under the same SearchExecuted condition.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
		    {
		        // The shared wrapper also means the tooltip and help text read "Filtering over: ".
		        StringValueWrapper v2 = new StringValueWrapper("Filtering over: ");
                var v = new MVCViewSpan("Community.Tendering.ContractNoticeManagement."+"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
		                CssClass = "FilteringOver",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.SearchExecuted.Value.Value == true; }),
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				        HelpText = v2,
				        Title = v2,
				        Text = v2		        
		        };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = v;

		        // This is the same format-wrapper check. It adds the attribute only when Text
		        // holds a StringFormatValueWrapper.
		        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            var data = new List<object>();
		            var f = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var x in f.Values)
		            {
		                data.Add(new
		                {
		                    Value = "",
		                    Text = x.HasValue ? x.Value : string.Empty
		                });
		            }

		            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
		        }

                
		    }
		}

		/// <summary>
		/// Creates the grid title span. Its help text, tooltip and text all come from the
		/// perspective placeholder helpers under the key "GridTitle". No IsVisible is set here,
		/// unlike the neighbouring spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
		    {
                var v = new MVCViewSpan()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				        HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
				        Title = InitializePerspectivePlaceholderToolTip("GridTitle")		        
		        };
                // The field must be assigned before the value helper is called, because the helper
                // receives the span itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = v;
		        // Text takes the value the helper returns for "GridTitle", with this span passed
		        // as the target element.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		    }
		}

		/// <summary>
		/// Creates the span holding the closing ")" that completes the "SEARCH RESULTS (" caption.
		/// It is shown under the same SearchExecuted condition.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
		    {
                var v = new MVCViewSpan()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.SearchExecuted.Value.Value == true; }),
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1		        
		        };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = v;
		        // Text is set after construction rather than in the initializer. It is a plain
		        // string wrapper, and no help text or title is given.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

		        // This is the same data-sentencevalues conversion. It acts only if Text is a
		        // StringFormatValueWrapper.
		        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            var data = new List<object>();
		            var f = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var x in f.Values)
		            {
		                data.Add(new
		                {
		                    Value = "",
		                    Text = x.HasValue ? x.Value : string.Empty
		                });
		            }

		            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
		        }

                
		    }
		}

		/// <summary>
		/// Builds the second row of the form table, parented to the same form-table field as the
		/// title row. It holds one cell, and it is created only once.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText =  new MVCViewTableRow()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
		                        
		        };

                // The Cells collection is created before the cell initializer, and the row field
                // is already set, so the cell gets this row as ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
		        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                    .Cells
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
		    }
       }

		/// <summary>
		/// Builds the row's single cell with the SingleTD class. Its only child is the
		/// friendly-search table, which comes from its own initializer and field.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
		    if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 =  new MVCViewTableCell()
		        {
		                Controller = this,
		                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
		                CssClass = "SingleTD",
		                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
		                        
		        };
				// ChildElements is created before the child initializer so the Add below has a
				// collection to go into.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is added from its field after this call. If that initializer leaves
                // the field null, a null entry is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                      .ChildElements
		            .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
		    }
       }

	        }
}
