/*
 * Builds, on demand, part of the view-element tree for the comparative evaluation management
 * screen: a back link in the top row, and the middle row holding a form table with a search
 * widget. Each initializer runs only while its backing field is null, so repeated calls do
 * nothing. On that first call it creates the element, sets Controller, Id and ParentElement, and
 * stores it in the field. It then calls the initializers of its children and adds their fields to
 * its own collection. ParentElement reads the parent's field as it stands, so parents must be
 * initialized before their children for the link to be set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel> {
        
        #region TableRows Initializations
        
        #region TableRowInitializations
        
        #region ElementAccessors
        
        /// <summary>
        /// Creates the back link from a sentence-code string. The same "Back" wrapper serves as
        /// both help text and title, and Text is a builder wrapper holding a single "Back" value.
        /// Its ParentElement is the perspective folders field as it stands at call time, which is
        /// null if that element has not yet been initialized.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Back");
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewLink hyperLink = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.nullBrowser");
                hyperLink.Controller = this;
                hyperLink.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                hyperLink.CssClass = "LinkBack";
                hyperLink.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                hyperLink.HelpText = helpText;
                hyperLink.Title = helpText;
                hyperLink.Text = new StringBuilderValueWrapper() {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper("Back")})};
                // A delegate rather than a constant, so the flag is computed each time it is read;
                // here it always yields false.
                hyperLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // The field is assigned before the attribute and trigger steps because both of
                // them read the link back through this field.
                self._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = hyperLink;
                // Runs only when Text is a StringFormatValueWrapper. For each wrapped value it
                // adds an object with an empty TranslationType and a SentenceCode that is the
                // value, or an empty string when the value is absent. The list is then serialized
                // into the data-sentencevalues HTML attribute; for example, one "Back" value
                // yields a one-entry list.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _stringToWrap = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item in _stringToWrap.Values) {
                        _sentenceValues.Add(new {
                                    TranslationType = string.Empty, 
                                    SentenceCode = (_item.HasValue ? _item.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The click trigger redirects to a referer URL. The lambda reads
                // Model.PreviousContextUrl each time it is invoked, not once here, so it reflects
                // the model as it is when the trigger asks for it.
                MVCViewElementRedirectToRefererTrigger trigger = new MVCViewElementRedirectToRefererTrigger();
                trigger.Controller = this;
                trigger.Referer = () => {
                    return base.Model.PreviousContextUrl;
                };
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(trigger);
            }
        }
        
        /// <summary>
        /// Creates the middle row of the main table, which has exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            if ((this._tblMainTableTrRowMiddle == null)) {
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewTableRow tableRow = new MVCViewTableRow();
                tableRow.Controller = this;
                tableRow.Id = "tblMainTable_trRowMiddle";
                tableRow.ParentElement = this._tblMainTable;
                self._tblMainTableTrRowMiddle = tableRow;
                // The Cells collection must exist before the Add below, and the child cell must be
                // initialized before it is added, otherwise its field would still be null.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the middle row. Its only child is the form table, added after
        /// that table's initializer has filled its field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null)) {
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewTableCell tableCell = new MVCViewTableCell();
                tableCell.Controller = this;
                tableCell.Id = "tblMainTable_trRowMiddle_tdCell1";
                tableCell.ParentElement = this._tblMainTableTrRowMiddle;
                self._tblMainTableTrRowMiddleTdCell1 = tableCell;
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the "Form" table. Its children are added in the same sequence as the initializer
        /// calls: the widget row, the first separator, the title row, the search friendly text row,
        /// the grid row and the second separator. Reordering these pairs changes the order of
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewTable table = new MVCViewTable();
                table.Controller = this;
                table.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                table.CssClass = "Form";
                table.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                self._tblMainTableTrRowMiddleTdCell1TblForm = table;
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Creates the widget row, whose single cell holds the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)) {
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewTableRow tableRow = new MVCViewTableRow();
                tableRow.Controller = this;
                tableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                tableRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = tableRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the widget cell with the SingleTD CSS class. It is stored before the widget is
        /// initialized so that the widget's ParentElement refers to it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewTableCell tableCell = new MVCViewTableCell();
                tableCell.Controller = this;
                tableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                tableCell.CssClass = "SingleTD";
                tableCell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                self._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = tableCell;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Creates the search widget. Its constructor receives the bottom-section sentence code,
        /// and the help text is an empty wrapper.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                StringValueWrapper helpText = new StringValueWrapper("");
                ComparativeEvaluationManagementControllerGenerated self = this;
                MVCViewSearchWidget searchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                searchWidget.Controller = this;
                searchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is computed on each read: the widget shows only when
                // CustomSearchMode's nested value is false. For example, true hides it and false
                // shows it. That nested value must be present whenever visibility is evaluated.
                searchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return (base.Model.CustomSearchMode.Value.Value == false);
                });
                searchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                searchWidget.HelpText = helpText;
                searchWidget.Title = helpText;
                // The widget is stored before the field initializers run, so any of them that read
                // this field as a parent find it set.
                self._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = searchWidget;
                // These initializers fill the fields for the search box, the buttons, the links
                // and the criteria, which are wired into the widget below. They must run first, or
                // the assignments would copy fields that may still be null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeNameElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The three sentence codes extend the widget's Id with no suffix, with
                // "BottomSection" and with "TopSection" respectively. The bottom code matches the
                // one passed to the constructor.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Title is replaced by a new wrapper, so it no longer shares the empty help-text
                // wrapper assigned above; HelpText stays empty.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Comparative Evaluation");
                // Simple mode pairs the all-words text box with the Go button. Advanced mode uses
                // the toggle link, the collapse link and the Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom-section criteria are appended in display order: unique identifier,
                // name, then the create-date range from and to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words field, which is separate from
                // the simple search field used above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
