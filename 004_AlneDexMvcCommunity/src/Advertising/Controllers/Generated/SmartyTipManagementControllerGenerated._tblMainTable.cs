/*
 * Builds, on demand, the view-element tree for a Smarty Tip management page: a Back link in the
 * top toolbar, and a middle row holding a form table whose first row carries a search widget with
 * simple and advanced modes. Each Initialize method creates its element only while its field is
 * still null. It then points the element's ParentElement at its parent's field, calls its
 * children's initializers and adds them to its child collection in a fixed order. Because a child
 * reads the parent field as it stands when it runs, each parent is assigned before its children
 * are initialized, and _tblMainTable must already be set before
 * InitializeMainTableRowMiddleElement runs. Several values read the Model through delegates, so
 * they reflect the model when evaluated, not when built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Routes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
    {

        /// <summary>
        /// Root table of the page. None of the initializers here assign it; they only read it as
        /// the middle row's parent, so it holds null if read before it is set.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        /// <summary>
        /// Toolbar in the top row that the Back link names as its ParentElement; the Back link
        /// initializer only reads this field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Simple-mode text box: the search widget uses it as SimpleSearchField, and pressing Enter
        /// in it fires the Go button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Advanced-mode all-words box, placed in the search widget's top section rather than used
        /// as the simple field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitle;
        /// <summary>
        /// Hidden field for the tip description, yet it is still added to the search widget's
        /// bottom section alongside the visible fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnTipDescription;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        /// <summary>
        /// Creates the Back link once, with "Back" as help text, title and displayed text. It picks
        /// the click behavior from the model as it stands at build time.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // A single wrapper serves as both HelpText and Title, so the two always show the
                // same text.
                StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextClickTextValue0 = "Back";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.nullBrowser")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextClickTextValue0,
                    Title = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextClickTextValue0,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper("Back") } },
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() { return false; })
                };
                // Only when Text is a StringFormatValueWrapper, each wrapped part becomes a pair
                // with an empty Prefix. A part with no value becomes an empty string, and the list
                // is serialized into the data-sentencevalues attribute. For example, parts "Back"
                // and one without a value give the pairs ("", "Back") and ("", "").
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> textFormatValues = new List<object>();
                    StringFormatValueWrapper wrappedVariable = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textWrapper in wrappedVariable.Values)
                    {
                        textFormatValues.Add(new { Prefix = "", Value = textWrapper.HasValue ? textWrapper.Value : String.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValues);
                }
                // The null test runs once, at build time, but the referer trigger reads
                // PreviousContextUrl through a lambda, so it uses the URL current when the trigger
                // evaluates it. If the URL is null at build time, the link keeps the all-options
                // redirect even if a URL is set later.
                if (Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }

        /// <summary>
        /// Creates the middle row under _tblMainTable and fills it with its one cell. The row field
        /// is assigned before the cell initializer runs because the cell takes this field as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable
                };
                // The cell collection must exist before the Add below. It is created only on the
                // first build, since the null guard skips the whole block on later calls, so cells
                // are never added twice.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                
                this.InitializeMainTableRowMiddleCell1Element();
                // Adds whatever the field holds. If the cell field was already set, the
                // initializer above does nothing and that existing cell is added instead.
                _tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Same pattern one level down: the cell is given a fresh child collection that holds only
        /// the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle
                };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table with CSS class "Form" and adds its six rows in display order:
        /// widget row, first separator, title row, friendly-text row, grid row, second separator.
        /// Reordering these call-and-Add pairs reorders the rows in the tree.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                };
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
        /// Widget row holding a single cell; the row field is set before the cell initializer reads
        /// it as a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// The cell, with CSS class "SingleTD", wraps only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Builds the search widget first, then the ten controls it uses, then wires those controls
        /// into its simple, advanced, top and bottom slots.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            StringValueWrapper helpTextStringValue0;
            // On later calls the widget already exists, so none of the ten control initializers
            // run again from here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                helpTextStringValue0 = "";
                // IsVisible is a delegate, so visibility is recomputed from Model.CustomSearchMode
                // each time it is read. The widget shows when that flag is false and hides when it
                // is true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget(@"Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return !Model.CustomSearchMode.Value.Value; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = helpTextStringValue0,
                    Title = helpTextStringValue0
                };
                
                // Every control is built before the assignments below because those copy the
                // current field values. A control initialized only afterwards would leave null in
                // its widget slot.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeTitleElement();
                this.InitializeTipDescriptionElement();
                this.InitializeLanguageCodeElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                
                // The sentence codes are set after construction, alongside the widget's fixed
                // English texts.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty title given at construction; HelpText keeps the empty
                // wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Smarty Tips");
                // Simple mode pairs the all-words box with the Go button. Advanced mode uses the
                // Search button, while the two links toggle advanced mode and collapse the fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in this order: title, hidden description,
                // language code, state. The top section receives only the advanced all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTitle);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._hdnTipDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtLanguageCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Creates the simple all-words text box, binds it to the model's AllWords2Search node and
        /// links that node back to the box. It also gives the box a label and registers it in
        /// ViewData.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            StringValueWrapper allWords2SearchStringValue0;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtAllWords2SearchTreeIdentifier0;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtAllWords2SearchAssociatedLabel0;
            if (_txtAllWords2Search == null)
            {
                allWords2SearchStringValue0 = "";
                // ValueNode is a lambda read when needed, while Value takes the node as it is now.
                // MaxLength caps the input at 80 characters.
                _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Advertising.SmartyTipManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = @"txtAllWords2Search",
                    Name = @"txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = allWords2SearchStringValue0,
                    Title = allWords2SearchStringValue0,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                
                // The identifier wraps the model node and is stored as that node's NodeId under
                // the name txtAllWords2Search, so the model node can be traced back to this box.
                txtAllWords2SearchTreeIdentifier0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchTreeIdentifier0.Name = @"txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchTreeIdentifier0;
                // The label element reuses the identifier's Label wrapper, so both show "...all
                // these words".
                txtAllWords2SearchTreeIdentifier0.Label = new StringValueWrapper("...all these words");
                txtAllWords2SearchAssociatedLabel0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Advertising.SmartyTipManagement.txtAllWords2Search")
                {
                    Id = @"AllWords2SearchLabel",
                    Controller = this,
                    Text = txtAllWords2SearchTreeIdentifier0.Label
                };
                
                this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchAssociatedLabel0;
                // Stored in ViewData under the box's id so a view can fetch it by name.
                ViewData[@"txtAllWords2Search"] = this._txtAllWords2Search;
                
                // Pressing Enter in the box triggers the Go button. The button is addressed by
                // GetId("btnGoButton") rather than the _btnGoButton field, which may still be null
                // here when called from the search widget initializer, since
                // InitializeGoButtonElement runs later.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
    }
}
