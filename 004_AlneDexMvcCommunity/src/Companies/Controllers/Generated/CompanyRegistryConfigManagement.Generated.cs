/*
 * Holds part of the abstract base controller for the company registry config management screen,
 * which lists records in a searchable grid with perspective folders and option boxes.
 * InitializeElements builds the view element tree from parent to child and then applies the
 * model's advanced-search flag, the grid state and any extra folders. The element fields stay
 * cached until CleanElements sets them all back to null. The three placeholder methods switch on
 * Model.CurrentPerspective to supply the grid title text, help text and tooltip.
 * SetModelDefaultValues fills paging and search values that are still unset, and PrintPDF runs a
 * credit check and before and after meta actions around an overridable internal render.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Configuration;
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.LibraryEnums;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Captcha;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Logging;
    using Fenlalio.CommonLibrary.MvcBase.Metatags;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcBase.SitemapProvider;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Historicals.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TextData;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TextInputs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Checkboxes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDowns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendars;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLTags;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Lookups;
    using Fenlalio.CommonLibrary.MvcLib.ViewResult;
    
    /// <summary>
    /// Company Registry Management controller, for managing the CompanyRegistryConfigs
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The null guard makes the call idempotent: later calls keep the cached widget, and a
            // new one is built only after CleanElements has cleared the field. ParentElement takes
            // whatever the tools cell field holds at this moment, so that cell has to be
            // initialized before this method runs.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One wrapper instance is shared by HelpText and Title in the initializer below.
                // Title is replaced afterwards, so only HelpText keeps this empty wrapper.
                var emptyStringWrapper = new StringValueWrapper("");
                // The constructor argument is the element Id prefixed with
                // "Community.Companies.CompanyRegistryConfigManagement.", the same prefix used by
                // the sentence codes set in InitializePerspectivePlaceholderValue.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                };
                // Title is assigned after the object initializer, replacing the shared empty
                // wrapper with the fixed text "Tools" while HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// Initializes all the elements of the view
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, so anything this controller builds can rely
            // on them already existing.
            base.InitializeElements();
            // Initialize all elements, from parent to child,
            // this must be done like this so the parents can trigger the initialization for his children when needed
            InitializeMainFormElement();
            // Model.DisplayAdvancedParams.Value holds a nullable bool. It is read only after
            // InitializeMainFormElement, because the search widget written below has to exist by
            // then. When the value is null the widget keeps whatever ShowAdvancedSearch it already
            // had. SetModelDefaultValues replaces a null with false when it runs.
            var tmpDisplayAdvancedSearchValue = Model.DisplayAdvancedParams.Value;
            if (tmpDisplayAdvancedSearchValue.HasValue)
            {
                // The value is read again through the model instead of the temporary; both refer
                // to the same nullable, which has just been checked to have a value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied only after the whole element tree and the advanced-search flag
            // are in place.
            SetGridState();

            // Manual methods
            AddExtraFolders();

            // The after-initialize hook runs last, so an override sees the full tree, including
            // any folders added by AddExtraFolders.
            OnAfterInitializeElements();
        }

        // Placeholder elements for the perspective section

        /// <summary>
        /// This method is used to initialize the value of the placeholders on the current perspective
        /// </summary>
        /// <param name="key">Key of the element to initialize</param>
        /// <param name="element">The element to initialize</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is returned for every key except "GridTitle", for the Default perspective and
            // for any perspective value not listed in the switch. A null result means this method
            // supplies no text.
            IValueWrapper<string> valueWrapper = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyRegistryConfigManagementPerspectiveEnum.LastModified:
                    // String == is an ordinal, case-sensitive comparison, so for example a key of
                    // "gridtitle" falls through and yields null.
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("LAST MODIFIED");
                        // The element is optional. The literal text is returned either way, and
                        // only when an element is passed does it also receive the
                        // perspective-specific sentence code.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ALL REGISTRATION FORMS");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagement.AllRegistrationForms_GridTitle");
                        }
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ACTIVE");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagement.Active_GridTitle");
                        }
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("INACTIVE");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagement.Inactive_GridTitle");
                        }
                    }
                    break;
                 // Default has no grid title text, so the method returns null for it.
                 case CompanyRegistryConfigManagementPerspectiveEnum.Default:
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// This method is used to initialize the HelpText of the placeholders on the current perspective
        /// </summary>
        /// <param name="key">Key of the element to initialize</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For each listed perspective, "GridTitle" gets an empty-string wrapper rather than
            // null. A caller can therefore tell an explicit empty help text apart from no value,
            // which is what other keys and Default return.
            IValueWrapper<string> valueWrapper = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyRegistryConfigManagementPerspectiveEnum.LastModified:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                 case CompanyRegistryConfigManagementPerspectiveEnum.Default:
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// This method is used to initialize the ToolTip of the placeholders on the current perspective
        /// </summary>
        /// <param name="key">Key of the element to initialize</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // This mirrors the help text method: the listed perspectives give an empty wrapper for
            // "GridTitle", and everything else gives null.
            IValueWrapper<string> valueWrapper = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyRegistryConfigManagementPerspectiveEnum.LastModified:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case CompanyRegistryConfigManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                 case CompanyRegistryConfigManagementPerspectiveEnum.Default:
                    break;
            }
            return valueWrapper;
        }

        // Methods to clean the elements

        /// <summary>
        /// Cleans the Main form elements of this controller,
        /// prepares the main form end of life
        /// </summary>
        protected virtual void CleanElements()
        {
            // Main Form
            
            _frmMainForm = null;

            // Every cached element field is cleared here, from the main table down to its leaves.
            // After this, each initializer's null check rebuilds its element on the next
            // InitializeElements call instead of reusing objects from the previous request.
            _tblMainTable = null;

            _tblMainTableTrRowTop = null;

            _tblMainTableTrRowTopTdCell1 = null;

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;

            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;

            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;

            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;

            _tblMainTableTrRowMiddle = null;

            _tblMainTableTrRowMiddleTdCell1 = null;

            _tblMainTableTrRowMiddleTdCell1TblForm = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;

            // The search widget is cleared along with the fields of its inner inputs.
            // InitializeElements writes ShowAdvancedSearch on this field, so it must be rebuilt
            // before that write happens again.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;

            _txtAllWords2Search = null;

            _txtAllWords2SearchAdvanced = null;

            _txtId = null;

            _lkpPortalCode = null;

            _hdnPortalCodeHidden = null;

            _txtPortalCodeText = null;

            _btnPortalCodeButton = null;

            spnPortalLookupSpan = null;

            _selState = null;

            _dtmbCreateDateFrom = null;

            _dtmbCreateDateTo = null;

            _dtmbVersionDateFrom = null;

            _dtmbVersionDateTo = null;

            _btnGoButton = null;

            _btnSearchButton = null;

            _lnkCollapseFields = null;

            _lnkAdvancedSearch = null;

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

            _lnkCreateBoxLink = null;

            _lnkActivateBoxLink = null;

            _lnkDeactivateBoxLink = null;

            _lnkDeleteBoxLink = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;

            _lnkLastModifiedPerspectiveBoxLink = null;

            _lnkAllRegistrationFormsPerspectiveBoxLink = null;

            _lnkActivePerspectiveBoxLink = null;

            _lnkInactivePerspectiveBoxLink = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;

            // The tools box is the last field cleared. Its initializer guards on exactly this
            // field, so it will create a fresh MVCViewLinkBoxWidget next time.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Sets the model's default values for filter query strings
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only while the value is still null, so values that have
            // already been set on the model are kept.
            if(!Model.CustomSearchMode.Value.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if(!Model.CurrentPagingStyle.Value.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if(!Model.SearchExecuted.Value.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if(!Model.DisplayAdvancedParams.Value.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if(!Model.StartIndex.Value.HasValue)
            {
                // Paging starts with StartIndex 1 and EndIndex equal to the configured page size.
                // For example, a DefaultGridPageSize of "20" shows rows 1 to 20, while PageNumber
                // starts at 0.
                Model.StartIndex.Value = 1;
            }
            if(!Model.EndIndex.Value.HasValue)
            {
                // int.Parse throws if the "DefaultGridPageSize" app setting is missing or is not
                // an integer. The exception is raised only when EndIndex is still unset.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            if(!Model.SearchCriteria.Value.OrderParam.Value.HasValue)
            {
                // The default sort order is looked up using the perspective's enum name as a
                // string, for example "LastModified". This line dereferences SearchCriteria.Value,
                // so that value must be non-null here; InitializeModelAttributes assigns it.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Initializes and sets the models custom modifiable model attributes,
        /// which are to be used in the development of CompanyRegistryConfigManagement
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the search criteria and the custom query result and column trees
            // with new empty instances, discarding any previous contents.
            Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // InitializeChildNodes is called immediately after each node is created, so the child
            // collections are set up before any rows or columns are added.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Print pdf the views data
        /// </summary>
        /// <param name="frmData">A collection of the new posted data</param>
        /// <returns>An action result specifying the final view</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and no model exists yet.
            // Otherwise the existing model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // The posted form data is merged into the model before the credit and meta-action
            // checks. The failure branches therefore render the view with the user's submitted
            // values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback result. It is what an AJAX request receives when the
            // credit check or the before-action step fails, because only non-AJAX requests
            // re-render the view.
            var actionResult = (ActionResult)new EmptyResult();
            // The credit check is keyed by the string "CompanyRegistryConfigManagement.PrintPDF".
            // When it fails, none of the meta actions or the internal print run.
            if (HasCreditsToPerformAction("CompanyRegistryConfigManagement.PrintPDF"))
            {
                // ExecuteBeforeActionMetaAction returning false vetoes the print. In that case the
                // internal call and the after-action step are both skipped.
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                    // The after-action step runs whether or not the print succeeded. Credits are
                    // charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // The credit key here is built from ScreenCode plus the action path,
                        // unlike the fixed string used for the credit check above.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.PrintPDF", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    // A failure message is added to the response. A full request then rebuilds the
                    // elements and re-renders the screen so the message can be shown.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way as a vetoed action: a message is
                // added and, for non-AJAX requests, the view is re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Print pdf the views data internal call
        /// </summary>
        /// <param name="frmData">A collection of the new posted data</param>
        /// <returns>An action result specifying the final view</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The base implementation rebuilds the elements and returns the standard view. Because
            // the method is virtual, a derived controller can return a different result for the
            // print.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Fills the model parameters with the given form data
        /// </summary>
        /// <param name='frmData'>A collection of the new posted data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Update Versions and Denorms for files
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() 
        {
        }

        /// <summary>
        /// Sets the extensible fields to the model
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }


        /// <summary>
        /// Create a new instance of the model
        /// </summary>
        /// <returns>
        /// A newly created instance of the model for 
        /// the current interaction with the correct init action
        /// </returns>
        protected override CompanyRegistryConfigManagementModel CreateModel()
        {
            // A new model always starts with the Index init action and whatever perspective the
            // controller's _currentPerspective field currently holds.
            return new CompanyRegistryConfigManagementModel(CompanyRegistryConfigManagementInitActionEnum.Index, _currentPerspective);
        }
    }
}
