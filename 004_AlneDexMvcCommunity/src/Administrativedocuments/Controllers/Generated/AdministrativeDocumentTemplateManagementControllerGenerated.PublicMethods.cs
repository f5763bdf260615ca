/*
 * Builds part of the view element tree for an administrative document template management page,
 * creating each element only when it is first needed. It covers the close and back controls in the
 * top cell's folder bar, and the middle row holding a form table with a search widget. Each
 * Initialize method returns early if its backing field is already set. Otherwise it creates the
 * element, points ParentElement at the parent's field, and calls its children's initializers
 * before adding them to its own collection. Parents such as _tblMainTable and
 * _tblMainTableTrRowTopTdCell1TbPerpectiveFolders are only read here, so they must already be set
 * or ParentElement is stored as null.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
    {
        #region Public Methods

        /// <summary>
        /// Initializes MainTable_Row_Top_Cell1_PerpectiveFolders_ClosePopUp element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The guard makes a repeated call a no-op, so the button is built once and its OnClick
            // trigger is not added a second time.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp != null)
            {
                return;
            }
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Close" value.
            var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
            // IsVisible is a delegate, so it is evaluated when read rather than now, and tracks
            // the current Model. The button is shown when the view is displayed as a popup or the
            // controller is a support controller, and hidden otherwise.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = title, Title = title, Text = title };
            // The attribute is written only when Text is a StringFormatValueWrapper, so plain text
            // produces no data-sentencevalues attribute.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var resourcesDict = new System.Collections.Generic.List<object>();
                var sentence = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in sentence.Values)
                {
                    // Each format argument becomes one entry with an empty Resource, and an
                    // argument that has no value is written as an empty string. For example,
                    // arguments ("A", no value) give
                    // [{Resource:"",Value:"A"},{Resource:"",Value:""}].
                    resourcesDict.Add(new { Resource = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized by the helper into a form fit for an HTML attribute, in
                // the order the arguments appear.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resourcesDict);
            }

            // The click trigger names a JavaScript method, CloseModalSupportView, to call on the
            // page.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Top_Cell1_PerpectiveFolders_Back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Same early return as the other initializers, so the link and its redirect trigger
            // are created once.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack != null)
            {
                return;
            }
            var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
            // Unlike the close button, Text is its own StringBuilderValueWrapper holding a single
            // "Back" value rather than the title wrapper. OpenInNewWindow always yields false, so
            // the link stays in the current window.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.nullBrowser") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = title, Title = title, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")) }, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }) };
            // The check passes only when Text is a StringFormatValueWrapper.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var resourcesDict = new System.Collections.Generic.List<object>();
                var sentence = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in sentence.Values)
                {
                    resourcesDict.Add(new { Resource = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resourcesDict);
            }

            // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger uses it,
            // not at initialization time.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger{ Controller = this, Referer = () => { return Model.PreviousContextUrl; }});
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle != null)
            {
                return;
            }
            // The row is created with a null sentence code and attached under _tblMainTable.
            _tblMainTableTrRowMiddle = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable };
            // The Cells collection must exist before the child is added below.
            _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The child initializer runs before the Add so its field is set. If the cell was
            // already built earlier, that same instance is added.
            this.InitializeMainTableRowMiddleCell1Element();
            _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle_Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 != null)
            {
                return;
            }
            _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle };
            // The child collection is created before the form table is initialized and added to
            // it.
            _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeMainTableRowMiddleCell1FormElement();
            _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle_Cell1_Form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm != null)
            {
                return;
            }
            // Form table for the middle cell, styled with the "Form" CSS class.
            _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The order of these Add calls fixes the order of the form's rows: widget row, first
            // separator, title row, search friendly text, grid row, then second separator. Each
            // initializer runs just before its Add so the field is not null when added.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
            this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
            this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
            this.InitializeMainTableRowMiddleCell1FormGridRowElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
            this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle_Cell1_Form_WidgetRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow != null)
            {
                return;
            }
            // Single-cell row that hosts the search widget.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle_Cell1_Form_WidgetRow_Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 != null)
            {
                return;
            }
            // The cell carries the "SingleTD" CSS class and holds only the search widget.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
        }
        
        /// <summary>
        /// Initializes MainTable_Row_Middle_Cell1_Form_WidgetRow_Cell1_SearchWidget element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
            {
                return;
            }
            // The empty title serves as HelpText and as the initial Title. Title is replaced
            // further down, while HelpText keeps this empty wrapper.
            var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The widget is hidden whenever Model.CustomSearchMode is true, evaluated lazily
            // through the delegate.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = title, Title = title };
            // All field and button initializers run before any widget property is assigned. The
            // assignments below read fields such as _txtAllWords2Search and _btnGoButton, which
            // would still be null if these calls came later.
            this.InitializeAllWords2SearchElement();
            this.InitializeAllWords2SearchAdvancedElement();
            this.InitializeDocumentTemplateNameElement();
            this.InitializeDossierTemplateNameElement();
            this.InitializeValidationTimeElement();
            this.InitializePeriodicityElement();
            this.InitializeSpecificLanguageElement();
            this.InitializeStateElement();
            this.InitializeGoButtonElement();
            this.InitializeSearchButtonElement();
            this.InitializeCollapseFieldsElement();
            this.InitializeAdvancedSearchElement();
            // These sentence codes are set alongside the literal titles assigned below, one for
            // each title the widget shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
            // This replaces the empty title set when the widget was constructed.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Administrative Document Templates");
            // The simple search pairs the free-text field with the Go button.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
            // The advanced search is wired through a toggle link, a collapse link and its own
            // search button.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
            // The order of these Adds sets the order in which the bottom section fields are listed
            // under "And also have these fields:".
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDocumentTemplateName);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDossierTemplateName);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgValidationTime);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgPeriodicity);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgSpecificLanguage);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
            // The top section holds only the advanced free-text field, separate from the simple
            // search field set above.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
        }
        #endregion
    }
}
