/*
 * Builds, on first use, part of the element tree for the evaluation team management page: a "Back"
 * link in the top row, and the middle row down to the search widget inside its form table. Each
 * Initialize method works the same way: if its backing field is null, it creates the element with
 * its Id, CSS class and parent, and then calls the initializer for each child. After each child
 * initializer it adds that child's field to its own collection. The order matters because each Add
 * reads the field the child initializer has just set. Parents are taken from fields, so a parent's
 * initializer must run before its children's.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Commons;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Paging.Classes;
using Fenlalio.CommonLibrary.Commons.Contracts;
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated {
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel> {
        // Search Textbox Variables








        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            // The null check makes the method safe to call more than once: later calls keep the
            // first link and do not add a second click trigger.
            if(null == _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack) {
                // One wrapper instance serves as both HelpText and Title, so both always show the
                // same text.
                StringValueWrapper sentenceFormat13 = new StringValueWrapper("Back");



                // OpenInNewWindow is a delegate rather than a plain value, so it is read when
                // needed; here it always yields false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.nullBrowser"){

                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = sentenceFormat13, Title = sentenceFormat13, Text = new StringBuilderValueWrapper{ Values = new CustomList<IValueWrapper<string>>(new[]{  new StringValueWrapper("Back") })},  OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    }) 
                }
                ;
                // When Text is a StringFormatValueWrapper, each of its values becomes an object
                // with an empty translationKey and the value's text. A value without HasValue
                // contributes an empty string. The list is then written as JSON into the
                // data-sentencevalues attribute. For example, a single value "Back" gives a
                // one-element array whose value is "Back".
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {
                    List<object> tmp0 = new List<object>();
                    StringFormatValueWrapper tmp1 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> curVal in tmp1.Values) {
                        tmp0.Add(new {
                            translationKey = string.Empty, value = curVal.HasValue ? curVal.Value : string.Empty
                        }
                        );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmp0);
                }

                // The lambda reads Model.PreviousContextUrl each time it is invoked, so the
                // redirect uses the model's value at that moment rather than at construction.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{
                    Controller = this, Referer = () => {
                        return Model.PreviousContextUrl;
                    }
                }
                );
            }
        }

        /// <summary>
        /// ParentElement is copied from _tblMainTable, so the main table must be initialized first,
        /// or the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            if(null == _tblMainTableTrRowMiddle) {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){
                    Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable
                }
                ;
                // The Cells collection has to exist before the Add below; the row is created with
                // no cells.
                _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The child initializer fills _tblMainTableTrRowMiddleTdCell1. If that field is
                // already set, the existing cell is reused and added here.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if(null == _tblMainTableTrRowMiddleTdCell1) {
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle
                }
                ;
                // The collection is created here because the Add after the child initializer needs
                // it.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This builds the form table and its rows before the table is attached to this
                // cell.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if(null == _tblMainTableTrRowMiddleTdCell1TblForm) {
                // The "Form" CSS class is set on this table; the cell above and the rows below
                // carry their own classes or none.
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null){
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1
                }
                ;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The six rows are added in this order: widget row, first separator, title row,
                // search friendly text, grid row and second separator. Reordering these pairs
                // changes the order of the children in the collection.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if(null == _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                }
                ;
                // As with the other rows, the cell collection starts empty and is filled only
                // through the single cell initializer below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if(null == _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1) {
                // The SingleTD class marks this as the only cell of the widget row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                }
                ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if(null == _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget) {
                // The empty wrapper fills HelpText and Title at construction. Title is replaced
                // below, but HelpText keeps this empty value.
                StringValueWrapper sentenceFormat14 = new StringValueWrapper("");



                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"){
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // The delegate is read on each visibility check, so the widget hides
                        // whenever the model's custom search mode is on and shows otherwise.
                        return !(Model.CustomSearchMode.Value.Value);
                    }
                    ), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = sentenceFormat14, Title = sentenceFormat14
                }
                ;

                // These initializers set the search field, button and link fields that the
                // assignments below hand to the widget. They must run first, or the widget would
                // receive nulls.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The three sentence codes follow the element Id, with suffixes for the bottom and
                // top sections. The constructor argument matches the bottom-section code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This overwrites the empty Title given at construction with the fixed heading.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Evaluation Teams");
                // The simple search uses the all-words text box with the Go button. The advanced
                // search uses its own toggle link, collapse link and search button, assigned next.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists only the name field under its "And also have these
                // fields:" heading.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words field, which is separate from the
                // simple search field set above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
    }
}
