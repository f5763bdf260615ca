/*
 * Builds, on demand, part of the element tree for the blocking policy management page: a Back link
 * in the top row's folders area and a middle row that holds a form table with a search widget and
 * its simple search text box. Every Initialize method checks whether its backing field is null,
 * builds the element with its Id and a ParentElement read from the parent's field at that moment,
 * then calls its children's initializers and adds their fields to its own collections. Parents
 * must therefore be built before their children, so calls run from the top of the tree down. The
 * methods share the element fields, the Model and ViewData.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Data;
    using AlneDex.CommonBusiness.Consts;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        #region Controller Elements Initialization

        #region Context Elements


        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes this method do nothing after the first call, so the link and
            // its click trigger are created and added once; clearing the field is the only way to
            // have it rebuilt.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // "Back" text.
                StringValueWrapper labelBACK___ = new StringValueWrapper("Back");

                // Link
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.BlockingPolicyManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = labelBACK___,
                    Title = labelBACK___,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This block runs only when the link's Text is a StringFormatValueWrapper. It
                // builds one Name/Value pair per wrapped value, using an empty string for a value
                // that has none, and stores the list as JSON in the data-sentencevalues attribute.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> sentencevaluesLst = new List<Object>();
                    var textWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach (var item in textWrapper.Values)
                    {
                        sentencevaluesLst.Add(new
                        {
                            Name = String.Empty,
                            Value = item.HasValue ? item.Value : String.Empty
                        });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesLst);
                }


                // Adds a trigger to perform an action when the target Link is clicked on the client side
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                });

            }
        }




        #endregion


        #region Main Main Table


        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The guard covers the row and its child wiring together, so the cell is added to
            // Cells at most once per row instance.
            if (this._tblMainTableTrRowMiddle == null)
            {

                // Table Row
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                    Cells = new MVCViewTableCellCollection()   
                };

                // The cell initializer has to run before the Add below, because the Add reads the
                // field it fills. If the cell already exists, the initializer returns and the
                // existing cell is added.
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }


        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The ParentElement set here is read from _tblMainTableTrRowMiddle, which the row
            // initializer assigns before calling this method. Calling this method on its own first
            // would leave the parent null.
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {

                // Table Cell
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }


        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {

                // Table
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Each child is initialized just before it is added, and the order of these Add
                // calls sets the order of the form's rows: widget row, first separator, title row,
                // search friendly text, grid row, second separator.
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


        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {

                // Table Row
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()   
                };

                // The cell initializer fills the field that the next line adds to this row's
                // Cells.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {

                // Table Cell
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The search widget is built here and added as the only child of this cell.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {

                // The empty wrapper is shared by HelpText and Title, so the widget has no tooltip.
                StringValueWrapper tooltip___ = new StringValueWrapper("");

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => !this.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = tooltip___,
                    Title = tooltip___,
                };

                // These initializers must run before the property assignments below, because those
                // assignments read the fields they fill. Run in the other order,
                // SimpleSearchField, the buttons, the links and the section field lists would get
                // nulls. None of these children gets a ParentElement here; the widget holds them
                // through its properties and section lists.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializePolicyNameElement();
                this.InitializeCompanyElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Blocking policies");
                // The simple search is the single text box plus the Go button. The advanced search
                // uses its own button and a toggle link, and the collapse link hides the section
                // fields.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists policy name, company and state in this order. The top
                // section holds only the advanced all-words text box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPolicyName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpCompany);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }


        public virtual void InitializeAllWords2SearchElement()
        {
            // As in the other initializers, the guard keeps a second call from replacing the text
            // box or adding a second key-press trigger.
            if (this._txtAllWords2Search == null)
            {

                StringValueWrapper tooltip___ = new StringValueWrapper("");

                // Text Box
                _txtAllWords2Search = new MVCViewTextBox("Community.Users.BlockingPolicyManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = tooltip___,
                    Title = tooltip___,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };

                MVCViewElementNodeIdentifier txtAllWords2Search_labelNodeIdentifier = null;
                // The identifier wraps the model's AllWords2Search node, takes the text box's
                // name, and is stored back on that node as NodeId. The node and the element can
                // then find each other by the same name.
                txtAllWords2Search_labelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2Search_labelNodeIdentifier.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2Search_labelNodeIdentifier;
                // The label's Text below is this same wrapper instance, so the node's label and
                // the visible label always show the same text.
                txtAllWords2Search_labelNodeIdentifier.Label = new StringValueWrapper("...all these words");
                // Label
                MVCViewLabel labelFor_txtAllWords2Search = new MVCViewLabel("Community.Users.BlockingPolicyManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = txtAllWords2Search_labelNodeIdentifier.Label
                };
                // Attaching the label to the text box lets it be rendered together with the field.
                // The label's Id, AllWords2SearchLabel, is set separately from the text box's Id.
                this._txtAllWords2Search.AssociatedLabel = labelFor_txtAllWords2Search;
                // Storing the element in ViewData under its own name lets the view get this exact
                // instance by key.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in the text box fires a trigger that targets the element whose id
                // GetId returns for btnGoButton. This is the same button the widget uses as its
                // SimpleSearchButton.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        #endregion

        #endregion

    }
}
