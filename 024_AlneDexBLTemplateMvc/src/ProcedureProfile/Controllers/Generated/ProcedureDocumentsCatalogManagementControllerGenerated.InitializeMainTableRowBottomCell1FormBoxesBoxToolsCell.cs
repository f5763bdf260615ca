/*
 * Builds the view-element tree for the procedure documents catalog management screen and handles
 * its PDF print action. Element fields are created lazily: each Initialize method builds its
 * element only while the backing field is null, and CleanElements resets those fields so the next
 * initialization rebuilds them. InitializeElements drives the whole tree from the main form down,
 * then applies model state such as the advanced-search flag and grid state. The perspective
 * placeholder methods give grid title text by current perspective. PrintPDF loads form data into
 * the model, checks credits and before-action hooks, and re-renders the view with fresh elements
 * on failure for non-Ajax requests.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Object;
using Fenlalio.CommonLibrary.DataStructure;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HelpGenerator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Cms;
using Fenlalio.CommonLibrary.MvcBase.Maps.MicrosoftBing;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// class ProcedureDocumentsCatalogManagementControllerGenerated
    /// </summary>
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Initialize Element : 
        /// </summary>
        virtual public void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // Builds the cell only once; later calls leave the existing cell and its children
            // untouched until CleanElements nulls the field.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // The cell takes 32% of the boxes row and points at the row field as its parent,
                // so the row field should be set before this runs or the parent stays null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection must exist before the Add below; the tools box is then
                // created with this cell as its parent, which is why the cell is assigned to its
                // field first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Makes sure the tools box field is set before it is added. Because this whole
                // block runs only while the cell is null, the box is added once per cell instance.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Initialize Element : 
        /// </summary>
        virtual public void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One empty wrapper serves as the initial help text and title; the title is
                // replaced just below, so only the help text keeps it.
                StringValueWrapper noneString = new StringValueWrapper("");
                // The constructor argument is the screen-qualified code of the widget, while Id
                // holds the same element path without that prefix.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = noneString,
                    Title = noneString
                };
                // Assigns a new wrapper instead of changing the shared one, so HelpText stays
                // empty while the title reads Tools.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        ///  Method used to initialize all defined elements from the Model.
        /// </summary>  
        public override void InitializeElements()
        {
            // Base initialization runs first so anything it sets up is in place before this
            // screen's elements are built.
            base.InitializeElements();

            // The search widget field is used right after this call, so the advanced-search flag
            // is applied to the widget as it stands once the main form is built.
            InitializeMainFormElement();
            // The flag is applied only when it holds a value; when it is unset the widget keeps
            // its own setting.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and the after-initialize hook follow the element build in
            // this order, so overrides of the hook see the finished tree.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
         /// Method used to get perspective's placeholders value
         /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,MVCViewElement element)
        {
            // Stays null unless both the perspective and the key match, so callers get null for
            // any key other than GridTitle or any perspective without a case here.
            IValueWrapper<string>value=null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("LAST MODIFIED DOCUMENTS CATALOGS");
                        // The element is optional; with null only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            // Links the element to a translatable sentence code specific to this
                            // perspective and key, alongside the default text returned.
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.LastModifiedProcedureDocumentsCatalogs_GridTitle");                    
                        }
                    }
                    break;
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("ALL PROCEDURE DOCUMENTS CATALOGS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.AllProcedureDocumentsCatalogs_GridTitle");                    
                        }
                    }
                    break;
          }
            return value;
        }

        /// <summary>
         /// Method used to get perspective's placeholders help text
         /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Both perspectives give an empty help text for GridTitle; any other key or
            // perspective gives null, so callers can tell a defined but empty help text from an
            // undefined one.
            IValueWrapper<string>value=null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("");
                    }
                    break;
          }
            return value;
        }

        /// <summary>
         /// Method used to get perspective's placeholders tool tip
         /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same pattern as the help text: empty wrapper for GridTitle in either
            // perspective, null otherwise.
            IValueWrapper<string>value=null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs:
                    if (key == "GridTitle")
                    {
                      value = new StringValueWrapper("");
                    }
                    break;
          }
            return value;
        }

        /// <summary>
        ///  Method used to clean all defined elements from the Model.
        /// </summary>  
        protected virtual void CleanElements()
        {
            // Nulling each cached field makes the null checks in the Initialize methods, such as
            // the two tools-cell methods above, rebuild the elements on the next call instead of
            // reusing old instances.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack=null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search=null;
            _txtAllWords2SearchAdvanced=null;
            _txtCatalogVersion=null;
            _dtmbCreateDateFrom=null;
            _dtmbCreateDateTo=null;
            _btnGoButton=null;
            _btnSearchButton=null;
            _lnkCollapseFields=null;
            _lnkAdvancedSearch=null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink=null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink=null;
            _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink=null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            // The tools cell and its box are both cleared; clearing only the cell would make a
            // rebuilt cell reuse the old box, which still points at the old cell as its parent.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Sets default values to model value nodes if they are not initialized
        /// </summary>  
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the node has no value, so values already posted
            // back or restored are kept.
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // Paging starts from StartIndex 1 and an EndIndex equal to the configured page size,
            // while PageNumber starts at 0; with a setting of 25 the first page covers rows 1 to
            // 25.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
            // number, so that setting has to be configured.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            // The default sort order is looked up from the current perspective's name, so each
            // perspective can start with its own ordering.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }

        /// <summary>
        /// Method used to initialize the node attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria and custom query nodes unconditionally, dropping any
            // earlier values in them.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value=new NodeBase<QueryResultRowModelValueNode>();
            // Child nodes are initialized right after each node is created so the result and
            // column collections are ready before anything fills them.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value=new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Method PrintPDF
        /// </summary>  
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Builds a model only when model storage is off and none exists yet; otherwise the
            // current model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted form values are written into the model before any checks, so every response
            // below, including failure re-renders, shows the submitted values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an empty result on the failure paths for Ajax requests, where no view is
            // rendered.
            ActionResult returnAction = new EmptyResult();
            // The credit check comes before the before-action hook, so the hook runs only when the
            // user has enough credits.
            if (HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.PrintPDF"))
            {
                if(this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    returnAction = PrintPDFInternal(frmData);
                    // The after-action hook runs whatever the internal result, but credits are
                    // charged only when the action is reported successful.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        // The credit code joins the screen code with the controller and action
                        // names, so the same action is charged separately per screen.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode+".ProcedureDocumentsCatalogManagement.PrintPDF","ProcedureDocumentsCatalogManagement","BusinessLine");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest()) {
                        // Elements are rebuilt before rendering so the view shows the current
                        // model along with the failure message just added.
                        InitializeElements();
                        returnAction = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Same fallback as a failed before-action hook, with the insufficient-credits
                // message instead.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    returnAction = View(ViewName, Model);
                }
            }
            return returnAction;
        }

        /// <summary>
        /// Method PrintPDFInternal
        /// </summary>  
        virtual protected ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // By default the print action just renders the normal view with freshly initialized
            // elements; subclasses can override this to produce other output.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Fill model from main form fields
        /// </summary>
        virtual public void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the Main Form reference data  norm properties
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates extensible attributes from model to Reference Data
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Create Model
        /// </summary>
        protected override ProcedureDocumentsCatalogManagementModel CreateModel()
        {
            // New models start in the Index init action with the controller's current perspective.
            return new ProcedureDocumentsCatalogManagementModel(ProcedureDocumentsCatalogManagementInitActionEnum.Index, _currentPerspective);
        }
    }
}
