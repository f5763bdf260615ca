/*
 * Builds part of a page's view element tree on demand: a back link in the top row, and a middle
 * row holding a form table whose rows include a search widget with simple and advanced search
 * fields. Each initializer here runs only while its backing field is null, creates the element,
 * stores it in that field, then calls its children's initializers and adds their fields to its own
 * collection. Parents are stored before their children are built, because each child copies its
 * parent's field into ParentElement. State is shared through these controller fields, Model and
 * ViewData.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;

    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts;

    #pragma warning disable 108
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        #region User Interface

        #region Controller Initialization

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.TopRow.Cell1.PerpectiveFolders.Back" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null guard makes repeat calls do nothing, so the link and its click trigger are
            // created and registered once; without it every call would add another redirect
            // trigger to OnClick.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance is used for both HelpText and Title, so both show the same
                // text.
                var backText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                // ParentElement copies whatever the toolbar field holds at this moment, so the
                // toolbar must be initialized before this call for the link to be attached to it.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.nullBrowser")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 
                    CssClass = "LinkBack", 
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = backText,
                    Title = backText,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper
                    {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back") })
                    },
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when Text is a StringFormatValueWrapper; Text was just set
                // to a StringBuilderValueWrapper, so whether it runs depends on how those two
                // library types relate.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one entry per format value, to be serialized into an HTML
                    // attribute.
                    var htmlDataValues = new List<Object>();
                    var htmlStringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var htmlText in htmlStringFormat.Values)
                    {
                        // Each entry gets an empty name, and a value that has none becomes an
                        // empty string, so the list always has one entry per value; for values "A"
                        // and an unset one the result is [{name:"", value:"A"}, {name:"",
                        // value:""}].
                        htmlDataValues.Add(new { name = string.Empty, value = htmlText.HasValue ? htmlText.Value : string.Empty });
                    }

                    // The list is serialized with the HTML attribute helper and stored as
                    // data-sentencevalues on the link.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(htmlDataValues);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // evaluates it, not while the tree is being built; later changes to the model's
                // URL are therefore picked up.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                // The row is stored in its field before its cell is initialized, because the cell
                // reads this field as its ParentElement.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle", 
                    ParentElement = this._tblMainTable
                };

                // The cell collection must exist before the Add below; the child initializer runs
                // first so the Add receives a built cell rather than null.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Same pattern as the row above: create once, store the field, then build and attach
            // the single child form table.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1", 
                    ParentElement = this._tblMainTableTrRowMiddle
                };

                // ChildElements is created before the form initializer runs so the following Add
                // has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1.Form" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The form table holds six rows; the order of the Add calls below is the order they
            // appear in ChildElements.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
                    CssClass = "Form", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                };

                // Each row initializer is called right before its Add, so the field passed to Add
                // is already populated; swapping a call and its Add would add null.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1.Form.WidgetRow" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The widget row holds a single cell, built and added the same way as the other rows.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1.Form.WidgetRow.Cell1" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // The cell uses the SingleTD CSS class and contains only the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
                    CssClass = "SingleTD", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1.Form.WidgetRow.Cell1.SearchWidget" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // An empty string wrapper is shared by HelpText and Title; Title is replaced with
                // a real caption further down.
                var defaultVisibilityValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

                // IsVisible is a delegate, so it is evaluated each time visibility is checked: the
                // widget is hidden whenever Model.CustomSearchMode holds true and shown when it
                // holds false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = defaultVisibilityValue,
                    Title = defaultVisibilityValue,                
                };

                // These initializers fill the fields that the widget assignments below read
                // (_txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the others); they
                // must run first, or those properties and field lists would receive null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeProviderElement();
                InitializeEventUniqueIdElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This overwrites the empty Title given in the object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for time stamping rules");
                // The simple search field and its Go button are the same elements also used for
                // the Enter key trigger set up in InitializeAllWords2SearchElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in this order: Name, Provider, EventUniqueId.
                // The outer null guard keeps them from being added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtProvider);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtEventUniqueId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, separate from the simple
                // all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Initializes the element "BaseControl.MainTable.MiddleRow.Cell1.Form.WidgetRow.Cell1.SearchWidget.AllWords2Search" with its assigned view element operations.<br />
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Guarded like the others, so the label, node identifier and key trigger below are
            // created once.
            if (_txtAllWords2Search == null)
            {
                var defaultVisibilityValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

                // ValueNode is a lambda that re-reads the model node on each use, while Value
                // captures the node as it is at build time.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagement.txtAllWords2Search")
                {
                    Controller = this, 
                    Id = "txtAllWords2Search", 
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = defaultVisibilityValue,
                    Title = defaultVisibilityValue,                
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // A node identifier is built around the model node, given the text box's name, and
                // stored back on the node as NodeId, so the model value and the text box share one
                // name.
                var itemTitleNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                itemTitleNode.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = itemTitleNode;

                // The label text wrapper is stored on the node identifier and reused as the
                // MVCViewLabel's Text, so both point to the same text.
                itemTitleNode.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                var titleLabel = new MVCViewLabel("Community.Tsaproxy.TSARulesManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = itemTitleNode.Label };

                this._txtAllWords2Search.AssociatedLabel = titleLabel;
                // The text box is also published in ViewData under its name, so a view can reach
                // it directly.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires a form trigger bound to the id that GetId
                // returns for btnGoButton, the same button set as the widget's simple search
                // button.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        #endregion

        #endregion
    }
}
