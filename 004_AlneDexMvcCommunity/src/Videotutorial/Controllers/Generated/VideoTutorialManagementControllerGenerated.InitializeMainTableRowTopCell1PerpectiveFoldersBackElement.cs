/*
 * Builds, on first call only, part of a tree of view elements for a video tutorial management
 * page: a back link for the top row, and the middle row holding a form table whose first row
 * carries a search widget with simple and advanced fields. Each Initialize method checks its
 * backing field for null, creates the element with a fixed Id and its parent field as
 * ParentElement, then calls the Initialize methods of its children and adds their fields to its
 * own Cells or ChildElements collection. Because every parent is stored in its field before any
 * child is built, children see a non-null parent when they are reached through their parent.
 * Element state such as visibility, bound values and redirect targets is read from this.Model
 * through delegates or at build time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Resources;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
    {
        public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
        {
            
            /// <summary>
            /// ParentElement is read from the folders-panel field at the moment the link is
            /// created, so that field must already be initialized or the link gets whatever the
            /// field holds at this point.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
            {
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
                {
                    // One wrapper instance is shared by HelpText and Title, so both show the same
                    // text.
                    StringValueWrapper tempVar_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                    // Text is a builder wrapper holding a single "Back" part, and OpenInNewWindow
                    // is a delegate that always yields false, so the link always opens in the same
                    // window.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Videotutorial.VideoTutorialManagement.nullBrowser"){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = tempVar_0, Title = tempVar_0, Text = new StringBuilderValueWrapper(){Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"))}, OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
                                {
                                    return false;
                                })};
                    // This branch runs only when Text is a StringFormatValueWrapper. Each part
                    // then becomes an object with an empty Name and the part's value, or an empty
                    // string when the part has none, and the list is serialized into the
                    // data-sentencevalues attribute; for parts "Back" and one with no value that
                    // gives [{Name:"",Value:"Back"},{Name:"",Value:""}].
                    if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                    {
                        List<Object> Values = new List<Object>();
                        StringFormatValueWrapper castTarget = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in castTarget.Values)
                        {
                            Values.Add(new {Name = System.String.Empty, Value = (val.HasValue?val.Value:System.String.Empty)});
                        }
                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                    }
                    // The referer is a delegate, so Model.PreviousContextUrl is read when the
                    // trigger asks for it, not when the link is built; a URL set on the model
                    // after initialization is still used.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){Controller = (MVCControllerBase)this, Referer = () =>
                                    {
                                        return this.Model.PreviousContextUrl;
                                    }});
                }
                return;
            }
            
            /// <summary>
            /// The Cells collection is created before the child cell is built, so the Add below has
            /// a target; the child reads this row's field as its parent, which is why the row is
            /// assigned first.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleElement()
            {
                if ((this._tblMainTableTrRowMiddle == null))
                {
                    this._tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle", ParentElement = this._tblMainTable};
                    this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    this.InitializeMainTableRowMiddleCell1Element();
                    this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
                }
                return;
            }
            
            /// <summary>
            /// Same pattern one level down: the cell is stored, given an empty ChildElements
            /// collection, and only then asked to build and receive its form table.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1Element()
            {
                if ((this._tblMainTableTrRowMiddleTdCell1 == null))
                {
                    this._tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = this._tblMainTableTrRowMiddle};
                    this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormElement();
                    this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
                }
                return;
            }
            
            /// <summary>
            /// Rows are added to ChildElements in this fixed order: widget row, first separator,
            /// title row, search-friendly text, grid row, second separator. Each row's Initialize
            /// call comes right before its Add, so moving an Add above its call would add the
            /// field's earlier value.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormElement()
            {
                if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = this._tblMainTableTrRowMiddleTdCell1};
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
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
                return;
            }
            
            /// <summary>
            /// Builds the form's first row, whose single cell hosts the search widget.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
            {
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                }
                return;
            }
            
            /// <summary>
            /// The cell gets the SingleTD class and one child, the search widget, built just before
            /// it is added.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
            {
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                }
                return;
            }
            
            /// <summary>
            /// Creates the search widget, then builds every field and button it uses and wires them
            /// into its simple, top and bottom sections.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
            {
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
                {
                    // The empty wrapper serves as initial HelpText and Title; Title is replaced
                    // further down while HelpText stays empty.
                    StringValueWrapper tempVar_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                            {
                                Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>
                                        {
                                            // The delegate is evaluated each time visibility is
                                            // asked for, so the widget is hidden while
                                            // Model.CustomSearchMode is true and shown while it is
                                            // false, following later model changes.
                                            return new Nullable<System.Boolean>(!this.Model.CustomSearchMode.Value.Value);
                                        }), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = tempVar_1, Title = tempVar_1};
                    // These calls build the fields that the assignments below read, so they must
                    // stay before them; moved after, the widget would receive whatever those
                    // fields held before, possibly null.
                    this.InitializeAllWords2SearchElement();
                    this.InitializeAllWords2SearchAdvancedElement();
                    this.InitializePageIdElement();
                    this.InitializeMessageElement();
                    this.InitializeStateElement();
                    this.InitializeLanguageElement();
                    this.InitializeGoButtonElement();
                    this.InitializeSearchButtonElement();
                    this.InitializeCollapseFieldsElement();
                    this.InitializeAdvancedSearchElement();
                    // The title, top-section and bottom-section sentence codes are set separately
                    // from the code passed to the constructor.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                    // Replaces the empty Title given at construction with the search heading.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Video Tutorials");
                    // The simple search is the all-words text box plus the Go button; the advanced
                    // search adds the toggle link, the collapse link and its own search button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                    // The bottom section lists page id, message, state and language in this order,
                    // which is the order of the Add calls below.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPageId);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtMessage);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtLanguage);
                    // The top section holds only the advanced all-words text box, separate from
                    // the simple search box.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
                }
                return;
            }
            
            /// <summary>
            /// Builds the simple all-words text box bound to
            /// Model.SearchCriteria.Value.AllWords2Search and limited to 80 characters.
            /// </summary>
            public virtual void InitializeAllWords2SearchElement()
            {
                if ((this._txtAllWords2Search == null))
                {
                    StringValueWrapper tempVar_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // ValueNode is a delegate that reads the criteria field each time, while Value
                    // copies the criteria field as it is at build time.
                    this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Videotutorial.VideoTutorialManagement.txtAllWords2Search")
                            {
                                Controller = (MVCControllerBase)this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () =>
                                        {
                                            return this.Model.SearchCriteria.Value.AllWords2Search;
                                        }, HelpText = tempVar_2, Title = tempVar_2, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = new System.Nullable<System.Int32>(80)};
                    // A node identifier is wrapped around the criteria field, named like the text
                    // box, and stored back on that field as its NodeId, so the model node and the
                    // form field share the name txtAllWords2Search.
                    MVCViewElementNodeIdentifier tempVar_3 = null;
                    tempVar_3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                    tempVar_3.Name = "txtAllWords2Search";
                    this.Model.SearchCriteria.Value.AllWords2Search.NodeId = tempVar_3;
                    // The label text is set on the identifier and the same wrapper is handed to
                    // the label element, so node and visible label show the same "...all these
                    // words" text.
                    tempVar_3.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllWords2SearchLable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Videotutorial.VideoTutorialManagement.txtAllWords2Search"){Id = "AllWords2SearchLabel", Controller = (MVCControllerBase)this, Text = tempVar_3.Label};
                    this._txtAllWords2Search.AssociatedLabel = _lblAllWords2SearchLable;
                    // Storing the text box in ViewData under its name lets the view look it up by
                    // that key.
                    this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                    // Pressing Enter in the box fires the form action of the element whose id
                    // GetId returns for btnGoButton; only an id is passed, so the trigger does not
                    // read the _btnGoButton field here.
                    this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
                }
                return;
            }
        }
    }
