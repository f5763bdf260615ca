/*
 * Builds, on first use, the Form table of the SmartyTip bulk-action management view and the branch
 * of its element tree that leads down to the search widget and its simple-search text box. Each
 * Initialize method checks its own field for null, then creates the element and sets its
 * Controller, Id and ParentElement (and CssClass on some). It then calls its children's
 * initializers and adds the fields they filled to its ChildElements or Cells collection, so one
 * call on the Form walks the shown subtree top-down. The protected fields are the shared state: a
 * child's initializer must run before its parent reads that field, and a field that is already
 * set, for instance by an override, is kept and reused. Element Ids are formed by appending each
 * level's segment to the parent's Id.
 */
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Controllers;
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Debug;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ListHelper;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel> {
        
        #region Declarations
        
        /// <summary>
        /// ViewModel Datasources, Datacontrols, Containers, Elements declaration section
        /// </summary>
        #region ViewModelDatasourceMembers
        
        
        /// <summary>
        /// ViewModel's Container: MainTable's middle row cell #1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        /// <summary>
        /// ViewModel's Container: Form
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        /// <summary>
        /// ViewModel's Container: PageTitleRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        /// <summary>
        /// ViewModel's Container: PageTitleRow's cell #1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        /// <summary>
        /// ViewModel's Element: PageTitle
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        /// <summary>
        /// ViewModel's Container: WidgetRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        /// <summary>
        /// ViewModel's Container: WidgetRow's cell #1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// ViewModel's Widget: SearchWidget
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// ViewModel's Element: AllWords2Search
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        /// <summary>
        /// ViewModel's Element: AllWords2SearchAdvanced
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// ViewModel's Element: Title
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitle;
        
        /// <summary>
        /// ViewModel's Element: TipDescription
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnTipDescription;
        
        /// <summary>
        /// ViewModel's Element: LanguageCode
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageCode;
        
        /// <summary>
        /// ViewModel's Element: State
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        
        /// <summary>
        /// ViewModel's Element: GoButton
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        /// <summary>
        /// ViewModel's Element: SearchButton
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        /// <summary>
        /// ViewModel's Element: LnkCollapseFields
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        /// <summary>
        /// ViewModel's Element: LnkAdvancedSearch
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        /// <summary>
        /// ViewModel's Container: FormSeparator1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        /// <summary>
        /// ViewModel's Container: TitleRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        /// <summary>
        /// ViewModel's Container: SearchFriendlyText
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        /// <summary>
        /// ViewModel's Container: GridRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        /// <summary>
        /// ViewModel's Container: FormSeparator2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		#endregion
		#endregion
		
		#region Initializations
        
        #region 
        /// <summary>
        /// Container Form initialization method
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            // The null guard makes this method idempotent: a second call, or a call after a
            // subclass has already assigned the Form field, leaves the existing table and its
            // children as they are. The seven rows are added in a fixed sequence, and that
            // sequence is their order in ChildElements: PageTitleRow, WidgetRow, FormSeparator1,
            // TitleRow, SearchFriendlyText, GridRow, FormSeparator2. Each row's initializer is
            // called just before its Add, so the field the Add reads has been filled.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                
                #region 
                // Container: Form initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();
                #endregion
                
                // Container: Form initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                // This Id is the root of the branch, and every descendant Id below starts with it.
                // For example, the page-title row appends _trPageTitleRow, giving
                // tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                // The parent is taken from the _tblMainTableTrRowMiddleTdCell1 field as it stands
                // when this line runs, and that field is not assigned in this method. The cell
                // therefore has to be set beforehand for the Form to be linked to it; otherwise
                // ParentElement is null.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region 
                // Container: PageTitleRow initialization
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                #endregion
                
                #region 
                // Container: WidgetRow initialization
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                #endregion
                
                #region 
                // Container: FormSeparator1 initialization
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                #endregion
                
                #region 
                // Container: TitleRow initialization
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                #endregion
                
                #region 
                // Container: SearchFriendlyText initialization
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                #endregion
                
                #region 
                // Container: GridRow initialization
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                #endregion
                
                #region 
                // Container: FormSeparator2 initialization
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                
                // Container: Form child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
                #endregion
            }
        }

        /// <summary>
        /// Container PageTitleRow initialization method
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement() {
            // Same create-once guard as the Form. A row keeps its children in Cells, a table-cell
            // collection, rather than in ChildElements, so its single cell is added there.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null) {
                
                #region 
                // Container: PageTitleRow initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow();
                #endregion
                
                // Container: PageTitleRow initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
                // The row's Id is the Form's Id plus _trPageTitleRow, which keeps the path from
                // the root visible in the rendered Id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                // The Form field is already set when the Form initializer calls this method. If
                // the method is called on its own before the Form exists, this parent link is
                // null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                
                // Container: PageTitleRow child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                #region 
                // Container: PageTitleRow's cell #1
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                
                // Container: PageTitleRow child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// Container PageTitleRow's cell #1 initialization
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element() {
            // The cell is built once, and its only child is the page-title span, which is
            // initialized first and then added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null) {
                
                #region 
                // Container: PageTitleRow's cell #1
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell();
                #endregion
                
                // Container: PageTitleRow's cell #1
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
                // The Id extends the row's Id with _tdCell1; the span below extends it again with
                // _spnPageTitle.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                // Links back to the row field, which its own initializer has assigned before
                // calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                
                // Container: PageTitleRow's cell #1 child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region 
                // Element: PageTitle initialization
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                
                // Container: PageTitleRow's cell #1 child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                #endregion
            }
        }

        /// <summary>
        /// Element PageTitle initialization method
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement() {
            // The span is a leaf: it has no child collection, so this method only configures the
            // element itself.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null) {
                // Element: PageTitle initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan();
                // The Controller reference is set on every element in this tree, so each element
                // can reach the same controller instance.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                // PageTitle is one of three CssClass values set in this code, next to Form on the
                // table and SingleTD on the widget cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                // Help text, tooltip and text are all looked up through the perspective
                // placeholder helpers under the same key, Title.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
                // The value helper also receives the span itself, and its return value becomes the
                // span's Text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                // The value helper is called a second time with the same key and element, and its
                // return value is not used here.
                InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Container WidgetRow initialization method
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            // The widget row is created once, using the same guard-then-build pattern as the
            // page-title row, and its single cell holds the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                
                #region 
                // Container: WidgetRow initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
                #endregion
                
                // Container: WidgetRow initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                // The Id is the Form's Id plus _trWidgetRow, following the same path rule as the
                // other rows.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                // Like the page-title row, this row is a direct child of the Form, so its parent
                // link is the Form field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                
                // Container: WidgetRow child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                #region 
                // Container: WidgetRow's cell #1
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                
                // Container: WidgetRow child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// Container WidgetRow's cell #1 initialization
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            // The cell is built once. Its child, the search widget, is initialized before the Add
            // so that the widget field is non-null when it is added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                
                #region 
                // Container: WidgetRow's cell #1
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
                #endregion
                
                // Container: WidgetRow's cell #1
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                // The Id is the widget row's Id plus _tdCell1; the widget's own Id below appends
                // _srchSearchWidget to this.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // SingleTD marks this cell, whose child collection in this code receives only the
                // search widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                // The parent link to the widget row relies on that row's initializer having
                // assigned its field before calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                
                // Container: WidgetRow's cell #1 child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region 
                // Widget: SearchWidget initialization
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                
                // Container: WidgetRow's cell #1 child elements collection initialization
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                #endregion
            }
        }

        /// <summary>
        /// Widget SearchWidget initialization method
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The order inside this block matters. First the widget is constructed. Then every
            // field it will reference is filled by the element initializers. Only after that are
            // those fields wired into the widget's properties. If the wiring lines were moved
            // above the initializer calls, they would read fields that have not been assigned yet.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // Widget: SearchWidget initialization
                StringValueWrapper placeholder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor receives the bottom-section sentence code. IsVisible is a
                // delegate that captures this, so visibility reflects Model.CustomSearchMode at
                // the moment the delegate is invoked, not at construction: the widget counts as
                // visible when custom search mode is false. HelpText and Title start as the same
                // empty wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(new System.Func<bool?>(() => (!this.Model.CustomSearchMode.Value.Value))),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = placeholder,
                        Title = placeholder
                    };

                    #region 
                    // Element: AllWords2Search initialization
                    this.InitializeAllWords2SearchElement();
                    #endregion

                    #region 
                    // Element: AllWords2SearchAdvanced initialization
                    this.InitializeAllWords2SearchAdvancedElement();
                    #endregion

                    #region 
                    // Element: Title initialization
                    this.InitializeTitleElement();
                    #endregion

                    #region 
                    // Element: TipDescription initialization
                    this.InitializeTipDescriptionElement();
                    #endregion

                    #region 
                    // Element: LanguageCode initialization
                    this.InitializeLanguageCodeElement();
                    #endregion

                    #region 
                    // Element: State initialization
                    this.InitializeStateElement();
                    #endregion

                    #region 
                    // Element: GoButton initialization
                    this.InitializeGoButtonElement();
                    #endregion

                    #region 
                    // Element: SearchButton initialization
                    this.InitializeSearchButtonElement();
                    #endregion

                    #region 
                    // Element: LnkCollapseFields initialization
                    this.InitializeCollapseFieldsElement();
                    #endregion

                    #region 
                    // Element: LnkAdvancedSearch initialization
                    this.InitializeAdvancedSearchElement();
                    #endregion
                    // The three sentence codes share the prefix
                    // Community.Advertising.SmartyTipManagementBulkAction. plus the widget's Id,
                    // and differ only in a suffix: none, BottomSection or TopSection. The
                    // BottomSection code matches the string passed to the constructor.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                    // Replaces the empty placeholder that Title was given in the object
                    // initializer. HelpText still holds that empty wrapper.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Smarty Tips");
                    // The simple search pairs the AllWords2Search text box with the Go button.
                    // Both fields were filled by the initializer calls above; the Go button's
                    // initializer runs after the text box's.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                    // The widget holds the advanced-search toggle and collapse links directly, so
                    // they must be initialized, as done above, before being assigned here.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                    // The advanced search button is the Search button, separate from the Go button
                    // used by the simple search.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                    // The bottom section lists four fields in this order: Title, TipDescription (a
                    // hidden input, not a text box), LanguageCode and State.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                    // Each Add appends the element held by the field at this point; the field was
                    // set by its initializer earlier in this method.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTitle);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._hdnTipDescription);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtLanguageCode);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                    // The top section has its own title and one field, the advanced all-words box.
                    // It is distinct from the simple-search box, even though both carry the
                    // AllWords2Search name.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                    // AllWords2SearchAdvanced is the only top-section field added in this code.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
                }
            }

            /// <summary>
            /// Element AllWords2Search initialization method
            /// </summary>
            public virtual void InitializeAllWords2SearchElement() {
                // The text box is built once. Building it requires Model.SearchCriteria.Value to
                // be non-null, because the node is read from it several times below; a null there
                // makes the member access throw a NullReferenceException.
                if (_txtAllWords2Search == null) {
                    // Element: AllWords2Search initialization
                    StringValueWrapper placeholder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // The element is bound in two ways. ValueNode is a function that returns the
                    // model's AllWords2Search node when invoked, while Value holds that node as
                    // read now. Id and Name are both txtAllWords2Search, and input is capped at
                    // MaxLength 80.
                    this._txtAllWords2Search = new MVCViewTextBox("Community.Advertising.SmartyTipManagementBulkAction.txtAllWords2Search") {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = (new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.SearchCriteria.Value.AllWords2Search)),
                            HelpText = placeholder,
                            Title = placeholder,
                            Value = this.Model.SearchCriteria.Value.AllWords2Search,
                            MaxLength = 80
                        };
                        
                        // The model node is given an identifier whose Name matches the text box's
                        // Name and whose Label is the visible caption ...all these words. This
                        // ties the data node to the form field.
                        this.Model.SearchCriteria.Value.AllWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) {
                            Name = "txtAllWords2Search",
                            Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words")
                        };
                        // The label's Text is the same wrapper object as the node identifier's
                        // Label, so the label and the node share one caption instance. The label
                        // gets its own Id, AllWords2SearchLabel, distinct from the text box's Id.
                        this._txtAllWords2Search.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtAllWords2Search") {
                            Id = "AllWords2SearchLabel",
                            Controller = this,
                            Text = this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label
                        };
                        // ViewData - data bridge
                        this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                        // Pressing Enter in the text box triggers the element whose id GetId
                        // returns for btnGoButton. Because the trigger refers to the button by id
                        // string rather than by the _btnGoButton field, it does not need that
                        // field to be set yet; in the widget's sequence the Go button is
                        // initialized after this text box.
                        this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
                    }
                }
			#endregion
			#endregion
		}
    }
