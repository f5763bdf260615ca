/*
 * Builds, on demand, part of the publicity amendment management page as a tree of view elements.
 * That part is a closing-text span under the title row, plus a search summary row holding a table
 * with a truncated summary span and a buttons cell with a reset link. Each initializer creates its
 * field only while it is null and sets Controller, an Id and ParentElement from the parent's
 * field. It then calls the initializers of its children and adds their fields to its own Cells or
 * ChildElements collection, so calling the row initializer builds the whole subtree top-down.
 * Visibility of the span and the summary table is a delegate over Model.SearchExecuted, read when
 * visibility is queried. The reset link gets a click trigger whose arguments are taken from the
 * model at build time.
 */
using Fenlalio.CommonLibrary.Helpers.Attributes;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementControllerGenerated: AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>
    {
        #region Element Initializations
        #region Main Table Elements
        /// <summary>
        /// Initializes Grid element as 'spnGridTitleEnd' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Span, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trTitleRow.tdCell1")]
        [ElementConditionalVisibility("Fenlalio.Module<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>.SearchExecuted", "==", "true")]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing span
            // untouched. A span assigned to the field before this runs is kept as is, and none of
            // the settings below are applied to it.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // ParentElement copies whatever the parent field holds at this moment, so the
                // parent cell should already exist; if that field is still null the span records a
                // null parent. Unlike the row and cell initializers below, nothing here adds the
                // span to the parent's child collection. The Id is the element path from the
                // attribute's ParentElement with underscores in place of dots. IsVisible is a
                // delegate, so SearchExecuted is checked each time visibility is read, not once at
                // construction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> Model.SearchExecuted.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                
                // Text is assigned after the object initializer, so the type check below sees the
                // final wrapper and decides whether the span needs the sentence values attribute.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Only a format wrapper carries a list of values to expose to the page. A plain
                // literal wrapper skips the whole block and gets no data-sentencevalues attribute.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    // Each value becomes an anonymous object with an empty Key, and the list keeps
                    // the same order as the wrapper's Values.
                    var sentenceValues = new List<object>();
                    var sentenceValueWrapperElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in sentenceValueWrapperElement.Values)
                    {
                        // A value that is not set is written as an empty string rather than left
                        // out, so positions stay aligned. For example, values (unset, "5") yield
                        // two entries: the first with Value "" and the second with Value "5".
                        sentenceValues.Add(new { Key = string.Empty, Value = !sentenceValue.HasValue?string.Empty:sentenceValue.Value });
                    }
                    // The serialized list is stored under data-sentencevalues on the span's
                    // Attributes, overwriting any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #region Search Friendly Text Elements
        /// <summary>
        /// Initializes Grid element as 'trSearchFriendlyText' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblForm' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Row, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm")]
        [ElementChild(typeof(MVCViewTableCell), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Same guard as the other initializers: if the row already exists, neither the row nor
            // its cell is built again from here.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row starts with an empty cell collection, so the Add below always targets a
                // fresh collection owned by this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The child initializer runs only after the row field is assigned, because the
                // cell copies that field into its own ParentElement; reversing these steps would
                // give the cell a null parent.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                // The field added is whatever the child initializer left in it. An override that
                // returns without creating the cell changes what goes into the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }                                                                      
        }
        
        /// <summary>
        /// Initializes Grid element as 'tdCell1' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Cell, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText", CssClass = "SingleTD")]
        [ElementChild(typeof(MVCViewTable), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Guarded by null like its siblings; the cell and its nested table are built together
            // only on the first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // CssClass here repeats the CssClass in the method's Element attribute; the two
                // values should be changed together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };
                // The nested table is created before being added. The cast on the next line holds
                // because ChildElements was set to that exact collection type just above.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                ((MVCViewElementCollection<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }                                                                      
        }
        
        /// <summary>
        /// Initializes Grid element as 'tblFriendlySearchTable' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Table, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1")]
        [ElementConditionalVisibility("Fenlalio.Module<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>.SearchExecuted", "==", "true")]
        [ElementChild(typeof(MVCViewTableRow), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // The table is built regardless of search state; only its visibility depends on the
            // model.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // IsVisible uses the same SearchExecuted delegate as the title end span, matching
                // the method's conditional visibility attribute. As a result, the whole summary
                // table, including the reset link inside it, is hidden until a search has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> Model.SearchExecuted.Value == true),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                };
                // The table holds a single row, built next and added as its only child element.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                ((MVCViewElementCollection<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }                                                                      
        }
        
        /// <summary>
        /// Initializes Grid element as 'trRow1' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Row, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable")]
        [ElementChild(typeof(MVCViewTableCell), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText")]
        [ElementChild(typeof(MVCViewTableCell), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Re-entry returns early, so the two cells are never added twice to this row.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // Cells starts empty; the two Add calls below give it exactly two cells on first
                // build.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };
                // Cell order matters for layout: the summary text cell is added first and so is
                // the first column, with the buttons cell after it.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the text cell is in the row. Both take this
                // row as their parent through the field assigned above.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }                                                                      
        }
        
        #region Search Friendly Text Element
        /// <summary>
        /// Initializes Grid element as 'tdSearchFriendlyText' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Cell, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1", CssClass = "SearchFriendlyText")]
        [ElementChild(typeof(MVCViewSpanEllipsis), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Null guard as elsewhere; a pre-set cell keeps its own children.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The SearchFriendlyText class repeats the attribute's CssClass; keep the two in
                // step.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                // The span is created with this cell as its parent, then added as the cell's only
                // child.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                ((MVCViewElementCollection<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }                                                                      
        }
        #region Search Result Text Element
        /// <summary>
        /// Initializes Grid element as 'spnSearchResultText' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.SpanEllipsis, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdSearchFriendlyText", EllipsisSymbol = "(...)", NumberOfCharactersToDisplay = 150)]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // The span is created once; later calls leave its text and settings unchanged.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span starts with empty text, and EllipsisSymbol and
                // NumberOfCharactersToDisplay repeat the values in the method's Element attribute.
                // A change to the length limit or the symbol must be made in both places.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    Text = new StringValueWrapper(""),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    EllipsisSymbol = "(...)",
                    NumberOfCharactersToDisplay = 150,
                };
                
                // The same format check as for the title end span. With the empty literal set just
                // above, the attribute is written only if that wrapper is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    // Entries keep the wrapper's value order, each with an empty Key.
                    var sentenceValues = new List<object>();
                    var sentenceValueWrapperElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in sentenceValueWrapperElement.Values)
                    {
                        // Unset values become empty strings so the list length equals the number
                        // of values.
                        sentenceValues.Add(new { Key = string.Empty, Value = !sentenceValue.HasValue?string.Empty:sentenceValue.Value });
                    }
                    // The JSON goes under data-sentencevalues on this span's own Attributes,
                    // separate from the title end span's attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }                                               
        }                                                    
        #endregion
        #endregion
        #region Buttons Element
        /// <summary>
        /// Initializes Grid element as 'tdButtons' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Cell, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1", CssClass = "Buttons")]
        [ElementChild(typeof(MVCViewLink), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch")]
        [ElementChild(typeof(MVCViewLink), Name = "tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch")]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Null guard: both links are created and added only when the cell itself is first
            // created.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // Buttons is the same class the method's Element attribute names; update both
                // together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                // The reset link is built and added first, so it comes before the save link in the
                // cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                ((MVCViewElementCollection<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link follows, added after the reset link; its field is whatever its
                // initializer leaves.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                ((MVCViewElementCollection<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }                                                                      
        }
        
        /// <summary>
        /// Initializes Grid element as 'lnkResetSearch' and adds its reference to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons' parent element. Then it subscribes any childern that want parent to have reference for them. 
        /// </summary>
        /// <remarks>This method is meant to be used with partial class customization by overriding.</remarks>
        [Element(ElementType.Link, ParentElement = "Tendering.PublicityAmendmentManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdButtons", AreaName = AREA_NAME, ControllerName = "PublicityAmendmentManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, TranslationInvariant = false, OpenInNewWindow = false, HelpTextTranslationKey = "AdminPortal.PublicityAmendmentManagement.SearchFriendlyText.RESET.HELPTEXT", TitleTranslationKey = "AdminPortal.PublicityAmendmentManagement.SearchFriendlyText.RESET.TITLE", TextTranslationKey = "AdminPortal.PublicityAmendmentManagement.SearchFriendlyText.RESET.TEXT", PerspectiveProperty = "Fenlalio.Module<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>.CurrentPerspective", InitActionProperty = "Fenlalio.Module<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>.InitAction", Method = HttpVerbs.Get, ArgumentValues = new[] { "perspective", "initAction" })]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // If the link already exists, no second click trigger is attached. This matters
            // because the trigger is added to the link's OnClick collection and would otherwise
            // repeat.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // A single wrapper with the literal English label is shared by HelpText, Title and
                // Text, so all three show the same string.
                var resetSearchTranslationInvariantExpression = new StringValueWrapper("Reset search");
                // The constructor argument is the element Id prefixed with the area and controller
                // path. The Id set in the initializer is the unprefixed form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = resetSearchTranslationInvariantExpression,
                    Title = resetSearchTranslationInvariantExpression,
                    Text = resetSearchTranslationInvariantExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // Text here is the shared literal wrapper, so this check sees the same object that
                // HelpText and Title hold.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    // Values are collected in order with empty Keys, as for the spans.
                    var sentenceValues = new List<object>();
                    var sentenceValueWrapperElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in sentenceValueWrapperElement.Values)
                    {
                        // An unset value becomes an empty string, keeping one entry per value.
                        sentenceValues.Add(new { Key = string.Empty, Value = !sentenceValue.HasValue?string.Empty:sentenceValue.Value });
                    }
                    // The attribute is written on the link itself, so each element carries its own
                    // data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // OnClick is read from the new link and the trigger is appended to it; the braces
                // below only scope the local variables.
                var mvcViewLinkOnClickTrigger = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    // The perspective argument is a snapshot: ToString runs now, so if
                    // CurrentPerspective changes after this link is built, the click still sends
                    // the earlier value. This differs from the visibility delegates, which read
                    // the model on each query.
                    var mvcViewArgumentValueWrapper1 = new MVCViewArgument
                    {
                        Name="perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                    };
                    // initAction is captured the same way, as the string form of Model.InitAction
                    // when the link is first built.
                    var mvcViewArgumentValueWrapper2 = new MVCViewArgument
                    {
                        Name="initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                    };
                    // The argument order, perspective then initAction, matches the ArgumentValues
                    // order in the method's Element attribute.
                    MVCViewArgument[] mvcViewArgumentsValueWrapperLink = new[] {mvcViewArgumentValueWrapper1,mvcViewArgumentValueWrapper2};
                    // The trigger targets ResetSearchAjax on this controller in AREA_NAME, with
                    // Ajax, GET and BlockForm enabled, the same settings the method's attribute
                    // declares. If either side changes, both should be updated.
                    var onClickTrigger = new MVCViewElementCallActionTrigger(AREA_NAME,"PublicityAmendmentManagement","ResetSearchAjax") {UseAjax=true,Method = HttpVerbs.Get,BlockForm=true,Arguments = new MVCViewArgumentCollection(mvcViewArgumentsValueWrapperLink)};
                    // Adding to OnClick rather than replacing it keeps any triggers the link
                    // already holds.
                    mvcViewLinkOnClickTrigger.Add(onClickTrigger);
                    // This runs last, once the link has its text, attributes and click trigger. It
                    // passes the controller-qualified action key together with the finished link.
                    GetServiceActionConfiguration(new[]{"PublicityAmendmentManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }                                               
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
