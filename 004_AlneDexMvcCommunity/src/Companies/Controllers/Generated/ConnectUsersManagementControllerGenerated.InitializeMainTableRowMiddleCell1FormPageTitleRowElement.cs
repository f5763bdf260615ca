/*
 * Lazily builds the page-title row and the search-widget row of the form table inside the main
 * table's middle cell, as a tree of view elements held in controller fields. Each initializer
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * then calls the initializer of its child before adding that child's field to its own collection.
 * ParentElement is read from the parent's field at the moment of creation, so a parent should be
 * initialized before its children or the link stays null. The search widget initializer first
 * builds its text boxes, buttons and links, then wires those fields into the widget's simple and
 * advanced sections, binding both search text boxes to the model's AllWords2Search criterion.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using System.Collections.Generic;
    using System;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.Routing;
    using System.Web;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Contracts;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Companies.Contracts;
    using AlneDex.Services.Community.Contracts.Entities;
    using AlneDex.Services.Community.Contracts.Enums;
    using AlneDex.Services.Community.Contracts;


    /// <summary>
    /// Action controller class for Connect User Management page.
    /// </summary>
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel> {
        
        /// <summary>
        /// Initializes element PageTitleRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement() {
            // Guarded by the null check, so a second call keeps the existing row, its cells are
            // never rebuilt and the cell is added to Cells only once.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                // ParentElement takes whatever the form field holds right now, so if the form has
                // not been initialized yet this row's parent is null and stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, which reads the cell field;
                // if the cell already existed, that call returns at once and the existing cell is
                // added, with the ParentElement it got when it was first built.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element Cell 1 of element PageTitleRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element() {
            // Only builds the cell once; Cells of the row must already exist because the row adds
            // this field to it right after this call returns.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                // ChildElements is created before the title initializer runs so the Add that
                // follows has a collection to put the title into.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Initializes element PageTitle of element Cell 1 of element PageTitleRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement() {
            // Runs once per controller instance; later calls leave the title and its attributes as
            // first set.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)) {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same "Connect User Management" string.
                StringValueWrapper tmpSentenceValue = new StringValueWrapper("Connect User Management");
                // The constructor argument is the sentence code for this title, while Id below is
                // the shorter element id without the page prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewPageTitle("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = tmpSentenceValue;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = tmpSentenceValue;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = tmpSentenceValue;
                // This branch runs only when Text holds a StringFormatValueWrapper; it then
                // exposes the format's values to the client as a JSON attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text is StringFormatValueWrapper)) {
                    List<dynamic> tmpSentenceDynamicValues = new List<dynamic>();
                    StringFormatValueWrapper tmpSentenceStringFormat = (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text as StringFormatValueWrapper);
                    // Each format value becomes one list entry, in the order the Values collection
                    // yields them.
                    foreach (IValueWrapper<string> tmp_value_1 in tmpSentenceStringFormat.Values) {
                        // Each entry has an empty Name and the value's text, or an empty string
                        // when the value has none; for values "A" and one without a value the list
                        // is [{Name:"",Text:"A"},{Name:"",Text:""}].
                        tmpSentenceDynamicValues.Add(new {
                                    Name = string.Empty, 
                                    Text = ( (tmp_value_1.HasValue) 
                                                ? tmp_value_1.Value
                                                : string.Empty )
                                });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute of the title element.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(tmpSentenceDynamicValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes element WidgetRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            // Same lazy pattern as the title row: the row is built once, with a fresh cell
            // collection, and the single cell is added after its initializer runs.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                // Like the title row, this row hangs under the form field, which must be set
                // beforehand for the parent link to be non-null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes element Cell 1 of element WidgetRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            // Builds the single cell that hosts the search widget, once.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // This is the only element in this part of the tree that gets a CssClass,
                // "SingleTD".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget must be created before the Add below reads its field.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Initializes element SearchWidget of element Cell 1 of element WidgetRow of element Form of element Middle of element Main Table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The widget and all of its inner controls are created and wired only on the first
            // call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // The empty wrapper serves as HelpText and as the initial Title; Title is replaced
                // with "Search for Company" further down, so only HelpText keeps the empty value.
                StringValueWrapper tmpSentenceValue = new StringValueWrapper("");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate, so CustomSearchMode is read each time visibility is
                // evaluated, not now; the widget is hidden whenever custom search mode is on.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => (!base.Model.CustomSearchMode.Value.Value));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = tmpSentenceValue;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = tmpSentenceValue;
                // These seven initializers fill the fields that the assignments below read, so
                // they must stay ahead of them; each is null-guarded, so calling them when the
                // fields already exist is harmless.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeNameElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Three sentence codes are set for the widget title, the bottom section title and
                // the top section, each distinct from the element Id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company");
                // The simple search uses the AllWords2Search text box with the Go button, while
                // the advanced search uses the Search button with the toggle and collapse links.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                // The bottom section holds the Name text box under the heading "And also have
                // these fields:".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                // The top section holds the advanced text box, which edits the same model
                // criterion as the simple search box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Initializes element AllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            // Creates the simple search text box once and registers it in ViewData.
            if ((this._txtAllWords2Search == null)) {
                StringValueWrapper tmpSentenceValue = new StringValueWrapper("");
                this._txtAllWords2Search = new MVCViewTextBox("Community.Companies.ConnectUsersManagement.txtAllWords2Search");
                this._txtAllWords2Search.Controller = this;
                this._txtAllWords2Search.Id = "txtAllWords2Search";
                this._txtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a delegate, so it resolves the model's AllWords2Search node
                // whenever it is invoked, while Value below captures the node present at
                // initialization.
                this._txtAllWords2Search.ValueNode = (() => base.Model.SearchCriteria.Value.AllWords2Search);
                this._txtAllWords2Search.HelpText = tmpSentenceValue;
                this._txtAllWords2Search.Title = tmpSentenceValue;
                this._txtAllWords2Search.Value = ((IValueWrapper<String>)( base.Model.SearchCriteria.Value.AllWords2Search));
                // Input is limited to 80 characters; the advanced box uses the same limit.
                this._txtAllWords2Search.MaxLength = 80;
                MVCViewElementNodeIdentifier tmpLabelId = null;
                // A node identifier is built for the model node and assigned back as its NodeId;
                // the advanced box does the same for the same node, so whichever initializer runs
                // last leaves its identifier, and with the call order in the widget initializer
                // that is the advanced box's "txtAllWords2SearchAdvanced".
                tmpLabelId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                tmpLabelId.Name = "txtAllWords2Search";
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = tmpLabelId;
                tmpLabelId.Label = new StringValueWrapper("...all these words");
                // The label reuses the identifier's label wrapper as its text, so both show
                // "...all these words".
                MVCViewLabel tmpLabelLabel = new MVCViewLabel("Community.Companies.ConnectUsersManagement.txtAllWords2Search");
                tmpLabelLabel.Id = "AllWords2SearchLabel";
                tmpLabelLabel.Controller = this;
                tmpLabelLabel.Text = tmpLabelId.Label;
                this._txtAllWords2Search.AssociatedLabel = tmpLabelLabel;
                // The ViewData key matches the element Id, making the text box reachable from the
                // view by that name.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the element whose id GetId returns for
                // "btnGoButton", tying the simple search box to the Go button.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Initializes element AllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            // Builds the advanced search text box once; unlike the simple box, no Enter-key
            // trigger is attached to it.
            if ((this._txtAllWords2SearchAdvanced == null)) {
                StringValueWrapper tmpSentenceValue = new StringValueWrapper("");
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.ConnectUsersManagement.txtAllWords2SearchAdvanced");
                this._txtAllWords2SearchAdvanced.Controller = this;
                this._txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                this._txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // Bound to the same AllWords2Search model node as the simple box, so both boxes
                // read and write one criterion value.
                this._txtAllWords2SearchAdvanced.ValueNode = (() => base.Model.SearchCriteria.Value.AllWords2Search);
                this._txtAllWords2SearchAdvanced.HelpText = tmpSentenceValue;
                this._txtAllWords2SearchAdvanced.Title = tmpSentenceValue;
                this._txtAllWords2SearchAdvanced.Value = ((IValueWrapper<String>)( base.Model.SearchCriteria.Value.AllWords2Search));
                this._txtAllWords2SearchAdvanced.MaxLength = 80;
                MVCViewElementNodeIdentifier tmpLabelId = null;
                // This overwrites the NodeId set by the simple box's initializer when that one ran
                // earlier, as it does in the widget initializer.
                tmpLabelId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                tmpLabelId.Name = "txtAllWords2SearchAdvanced";
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = tmpLabelId;
                tmpLabelId.Label = new StringValueWrapper("...all these words");
                // The label gets its own Id, "AllWords2SearchAdvancedLabel", but the same "...all
                // these words" text as the simple box.
                MVCViewLabel tmpLabelLabel = new MVCViewLabel("Community.Companies.ConnectUsersManagement.txtAllWords2SearchAdvanced");
                tmpLabelLabel.Id = "AllWords2SearchAdvancedLabel";
                tmpLabelLabel.Controller = this;
                tmpLabelLabel.Text = tmpLabelId.Label;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = tmpLabelLabel;
                // Registered in ViewData under its Id, alongside the simple box under its own key.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
    }
}
