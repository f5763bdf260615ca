/*
 * Builds, on demand, part of a nested tree of view elements: three spans in a title-row cell, and
 * a search-friendly-text row that leads down through a cell, a table, a row and a cell to an
 * ellipsis span. Each initializer creates its element only while its backing field is null. It
 * then sets Controller, Id and ParentElement, stores the element in that field, and calls its
 * children's initializers, adding each child's field to its own Cells or ChildElements collection.
 * A child takes its ParentElement from the parent's field, and the parent reads the child's field
 * right after the call, so the order of store first, then recurse, is what links the tree. Several
 * elements share a visibility test on base.Model.SearchExecuted. Spans whose Text is a
 * StringFormatValueWrapper get their format values written into a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the FilteringOver span only on the first call; later calls find the field set
        /// and return at once, so the span keeps its first configuration. Its ParentElement is read
        /// from the title-row cell field, so that cell has to be created first or the link stays
        /// null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
            {
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                // self is just another reference to this; the store through self writes the same
                // field that the later reads through this use.
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                // Unlike the parameterless constructions elsewhere in the file, this span receives
                // a dotted key ending in its own Id path.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                element.CssClass = @"FilteringOver";
                // Visibility is a delegate, so base.Model.SearchExecuted.Value.Value is read
                // whenever the wrapper is evaluated, not when the span is built. object.Equals(x,
                // true) holds only when x is true; false or a null value both give false, so the
                // span stays hidden unless SearchExecuted holds true.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(base.Model.SearchExecuted.Value.Value, true));
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                element.HelpText = helpText;
                element.Title = helpText;
                element.Text = helpText;
                // The element is stored in its field before the format check, so the code below
                // can read the finished element through the field.
                self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = element;
                // The attribute is written only when Text is a StringFormatValueWrapper; with any
                // other wrapper type the span gets no data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceForms = new List<object>();
                    StringFormatValueWrapper text = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one anonymous entry, kept in the order of
                    // text.Values. Key is always empty, and a value whose HasValue is false
                    // becomes an empty string. For example, a value "A" followed by an unset value
                    // gives [{Key:"", Value:"A"}, {Key:"", Value:""}]. An empty Values list still
                    // writes the attribute, from an empty list.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curValue in text.Values)
                    {
                        sentenceForms.Add(new
                        {
                            Key = string.Empty,
                            Value = curValue.HasValue ? curValue.Value : string.Empty
                        });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceForms);
                }
            }
        }
        
        /// <summary>
        /// Builds the grid-title span once. It sets no IsVisible rule and no CSS class. Its help
        /// text, tooltip and text all come from the perspective-placeholder helpers, each called
        /// with the key "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                element.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
                element.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
                self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = element;
                // The span is stored in its field first and then passed to
                // InitializePerspectivePlaceholderValue, so the helper receives the same instance
                // whose Text it fills.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Builds the span holding a closing parenthesis. It uses the same SearchExecuted test as
        /// the FilteringOver span, so the two are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(base.Model.SearchExecuted.Value.Value, true));
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = element;
                // Text is assigned after the field store, and the format check below follows the
                // same rule as in the FilteringOver initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceForms = new List<object>();
                    StringFormatValueWrapper text = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curValue in text.Values)
                    {
                        sentenceForms.Add(new
                        {
                            Key = string.Empty,
                            Value = curValue.HasValue ? curValue.Value : string.Empty
                        });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceForms);
                }
            }
        }
        
        /// <summary>
        /// Creates the search-friendly-text row under the form table and fills its Cells. The
        /// collection is created before the child initializer runs, and Add reads the child's field
        /// only after that initializer returns. Swapping those two lines would pass the field's old
        /// value, which is null on a first build.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // This row is already stored in its field at this point, so the cell initializer
                // picks it up as the cell's ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell, with CSS class SingleTD, and gives it a fresh child
        /// collection whose sole entry is the friendly search table. If the cell already exists,
        /// the call returns without touching its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                element.CssClass = @"SingleTD";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer has to run before the Add below, because Add takes
                // whatever the table field holds once that call returns.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        /// <summary>
        /// Creates the friendly search table with the same SearchExecuted visibility test as the
        /// title spans, then builds its single row into a new child collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(base.Model.SearchExecuted.Value.Value, true));
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
        /// <summary>
        /// Creates the table's first row with two cells, added in a fixed order: the
        /// search-friendly-text cell first, then the buttons cell. The order of the Add calls is
        /// the order in which the cells sit in Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell comes from its own initializer; the row only adds whatever that
                // initializer left in the TdButtons field.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        /// <summary>
        /// Creates the cell with CSS class SearchFriendlyText. Its one child is the search-result
        /// span, which is linked back to this cell through the field stored just before the child
        /// initializer runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
                element.CssClass = @"SearchFriendlyText";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// Creates the ellipsis span for the search result text. It is stored in its field before
        /// its Text is set, so the casts below all reach the same instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null))
            {
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                // The display length of 150 characters and the "(...)" symbol are fixed here, and
                // nothing else in this method reads them.
                element.NumberOfCharactersToDisplay = 150;
                element.EllipsisSymbol = @"(...)";
                self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = element;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText)).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // This uses the same format-wrapper test as the other spans, through the same
                // MVCViewSpan cast; the attribute write goes through an MVCViewElement cast to
                // reach Attributes.
                if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText)).Text is StringFormatValueWrapper))
                {
                    List<object> sentenceForms = new List<object>();
                    StringFormatValueWrapper text = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value maps to an entry with an empty Key, and unset values
                    // become empty strings, as in the FilteringOver span.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curValue in text.Values)
                    {
                        sentenceForms.Add(new
                        {
                            Key = string.Empty,
                            Value = curValue.HasValue ? curValue.Value : string.Empty
                        });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceForms);
                }
            }
        }
    }
}
