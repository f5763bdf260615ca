using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensibility;
using Fenlalio.CommonLibrary.Extensibility;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Represents a Controller class that contains all the functions necessary to provide the page functionality for the Annual Purchasing Plan Management.
    /// 
    /// <para>Additional information about what this Annual Purchasing Plan Management page represents:
    ///         
    /// 		
    /// This Component is responsible for managing (Set Draft, Edit, Delete, View)  on Annual Purchasing Plan in AlneDex.BLTemplate project. 
    /// This component can be bypassed by a Company when Company has its own module or uses only banner advertising option.
    /// 
    /// 
    /// <ul><b>Available actions on this page are:</b>
    /// <li>Search Annual Purchasing Plan - user selects search criteria and performs search to find one or more Annual Purchasing Plans that meet the given criteria</li>
    /// <li>View Annual Purchasing Plan - in more detailed way preview one of existing Annual Purchasing Plan</li>
    /// <li>Edit Annual Purchasing Plan - user will be able to edit existing Annual Purchasing Plan and Create new Version based</li>
    /// <li>Create Annual Purchasing Plan - create a new annual purchasing plan</li>
    /// <li>View Attributes Selection - user will be able select Annual Purchasing Plans attributes to be shown or hidden for this page</li>
    /// <li>Set Draft Annual Purchasing Plan - Set selected Annual Purchasing Plans to Draft </li>
    /// <li>Delete Annual Purchasing Plan - completely removes the selected Annual Purchasing Plans from the system</li>
    /// <li>Export Annual Purchasing Plans to Excel - Allows to export specified or all Annual Purchasing Plans to excel file.</li>
    /// </ul>
    /// <ul><b>Controller interacts with following components:</b>
    /// <li>Search Annual Purchasing Plan Data Page - this component provides means to search for Annual Purchasing Plan and search results are displayed in data grid. From here you can select one of Annual Purchasing Plans to edit or delete.</li>
    /// <li>Annual Purchasing Plan Add/Edit Form - shows detailed information for the Annual Purchasing Plans selected. By double-clicking on the specific item or selecting menu option Edit on the Search Results Table you are forwarded to the Annual Purchasing Plan Edit Form.</li>
    /// </ul></para>
    /// 
    /// 
    /// <para>
    /// This is a generated controller abstract class. It should never be modified. Add any use specific functionality 
    /// to AnnualPurchasingPlanManagementController.
    /// </para>
    /// </summary>
    /// <remarks>This Controller contains all the actions and custom action results the Annual Purchasing Plan Management page uses in addition to all the functions necessary to show the page itself.</remarks>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        #region Elements

        #region Main Layout

        #region MainTable

        #region divAdminModeDiv

        /// <summary>
        /// Element initialization method for divAdminModeDiv.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement()
        {
            // Lazy guard: the div is built only once per controller instance, so calling this
            // method again keeps the first instance and does not rebuild or re-add its children.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv == null)
            {
                // Visibility is evaluated through a delegate each time it is read, so the
                // admin-mode area appears only while the current user context reports InAdminMode
                // or Configured; any other mode hides it together with the selector include inside
                // it.
                MVCViewDiv div = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.InAdminMode || this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.Configured),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell
                };
                #region Set logical parent/child page element references
                
                // The field must be assigned before the child initializer runs, because the
                // selector include reads this field as its ParentElement; assigning later would
                // leave the include with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = div;
                #endregion
                // The collection is created here, after assignment and before binding, so the Add
                // call below has a target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Bind child elements
                
                // Initialize first, then add: the initializer fills the field that the next line
                // adds, and adding before it would put null into the child collection.
                this.InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
                #endregion

            }
        }
        #region divAdminModeDivIncInAdminModeSelector

        /// <summary>
        /// Element initialization method for divAdminModeDivIncInAdminModeSelector.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement()
        {
            // Same once-only guard as the div: a second call leaves the existing include and its
            // ModelCreator untouched.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
            {
                // The include hosts the InAdminModeSelector controller inside this page, with
                // RenderElementId tying its output to the "MainForm" element. Id and Name carry
                // the full element path so they stay distinct from other elements on the page.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector = new MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, AnnualPurchasingPlanManagementModel>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv,
                    RenderElementId = "MainForm"
                };
                #region Bind child elements
                
                // The model creator receives this page's model, so the included selector builds
                // its own model from the current management model; this must run after this.Model
                // is available.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.ModelCreator = new AnnualPurchasingPlanManagementInAdminModeSelectorModelCreator(this.Model);
                #endregion

            }
        }
        #endregion


        #endregion


        /// <summary>
        /// Element initialization method for trWidgetRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Once-only guard for the widget row; the single cell and search widget below are
            // created only on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // ParentElement points at the form table field, so the form table is expected to
                // be initialized before this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells collection is created before binding so the cell can be added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                #region Bind child elements
                
                // Call order matters: the cell field is null until its initializer runs, and the
                // next line adds that field.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                #endregion

            }
        }
        #region tdCell1

        /// <summary>
        /// Element initialization method for tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // Once-only guard for the cell holding the search widget.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // Child collection created before the widget is initialized and added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Bind child elements
                
                // The widget initializer must run first; it fills the field the next line adds to
                // the cell.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                #endregion

            }
        }
        #region srchSearchWidget

        /// <summary>
        /// Element initialization method for srchSearchWidget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Once-only guard; all search fields and buttons are wired into the widget only on the
            // first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                #region Declarations
                // One shared empty wrapper is used for both HelpText and Title of the widget;
                // Title is replaced below with real text.
                StringValueWrapper emptyText = null;
                #endregion

                emptyText = new StringValueWrapper("");
                // The widget is visible only when the model is not in custom search mode. The
                // delegate reads CustomSearchMode.Value.Value directly, so that nullable value is
                // expected to be set whenever visibility is evaluated.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = emptyText,
                    Title = emptyText
                };
                #region Bind child elements
                
                // Every field, button and link is initialized before the widget properties below
                // refer to them; moving these calls after the assignments would wire null fields
                // into the widget.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeYearElement();
                this.InitializePublishingDateFromElement();
                this.InitializePublishingDateToElement();
                this.InitializeVersionDateFromElement();
                this.InitializeVersionDateToElement();
                this.InitializeLocationCodeElement();
                this.InitializeBusinessOperationIdElement();
                this.InitializeBudgetGlobalValueFromElement();
                this.InitializeBudgetGlobalValueToElement();
                this.InitializeBaseStateElement();
                this.InitializeCreateAuthorElement();
                this.InitializeVersionAuthorElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The title sentence code uses the BulkAction page prefix while the other section
                // codes use the plain page prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
		        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Plain-text title overrides the empty wrapper assigned in the initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Annual Purchasing Plan");
                // The quick search uses the all-words text box with the Go button; the advanced
                // search uses its own text box and the Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Fields are added in this order, which sets the order of the advanced criteria in
                // the bottom section; each From/To pair stays adjacent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selYear);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishingDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishingDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbVersionDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbVersionDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpLocationCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpBusinessOperationId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._nbxBudgetGlobalValueFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._nbxBudgetGlobalValueTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selBaseState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCreateAuthor);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtVersionAuthor);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, separate from the
                // simple-search box above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
                #endregion

            }
        }

        #region txtAllWords2Search

        /// <summary>
        /// Element initialization method for txtAllWords2Search.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Once-only guard: the text box, its label and its Enter-key trigger are created a
            // single time, so the trigger is never added twice.
            if (this._txtAllWords2Search == null)
            {
                #region Declarations
                StringValueWrapper emptyText = null;
                MVCViewElementNodeIdentifier nameNode = null;
                MVCViewLabel label = null;
                #endregion

                // The same empty wrapper serves as both HelpText and Title of the text box.
                emptyText = new StringValueWrapper("");
                // ValueNode reads the criteria through a delegate, while Value captures the node
                // at construction. Input is limited to 80 characters.
                this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The name node links the model value to the "txtAllWords2Search" element name and
                // carries the label text, so the model field and the on-page control share one
                // identifier.
                nameNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nameNode.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nameNode;
                // The label text is set on the node first; the view label below reuses this same
                // wrapper instead of holding its own copy.
                nameNode.Label = new StringValueWrapper("...all these words");
                label = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = nameNode.Label
                };
                this._txtAllWords2Search.AssociatedLabel = label;
                // Stored in ViewData under its element name so the view can reach the control by
                // that key.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the Go button, identified through GetId, so the
                // quick search runs without clicking.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        #endregion

        #endregion


        #endregion

        #endregion

        #endregion

        #endregion


    }
}
