/*
 * Builds and resets the view elements and model defaults for a bulk Activate, Deactivate or Delete
 * form over company types, as one partial piece of an abstract controller. InitializeElements
 * first runs the base setup and the main form initialization. It then applies the advanced-search
 * flag and grid state, and shows only the action buttons that match the current perspective. The
 * Cancel link is created lazily and stored in a field, and CleanElements nulls that field and
 * every other cached element field so the next initialization rebuilds them. The three perspective
 * placeholder methods map a perspective and key to a title, help text or tooltip.
 * SetModelDefaultValues reads Model.SearchCriteria.Value, which InitializeModelAttributes sets to
 * a fresh object.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Mvc.Community.Companies.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Services.Contracts.SearchFilters;
    using Fenlalio.Receiver.Services.Contracts.Caching;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataWrappers;
    using Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Infrastructure;
    using Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Service;
    using Fenlalio.CommonLibrary.MvcLib.DynamicWidgetLib.Service.EntityModel;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    ///     Controller class for managing CompanyType, providing GET and POST handlers for Bulk Action form.
    /// </summary>	
    public abstract partial class
        CompanyTypeManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region Controller methods

        /// <summary>
        /// Called by the application framework to initialize tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack element.
        /// Sets its visibility, initial state and action triggers.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // The null check makes creation happen once per element lifetime, so repeated calls do
            // not add a second click trigger; only after CleanElements nulls the field does the
            // next call build a new link.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // ParentElement takes the bottom buttons div field as it is at this moment, so
                // that field must be initialized before this method for the link to get its
                // parent. OpenInNewWindow is a delegate evaluated on demand and always yields
                // false.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };


                // [Initialize sentence values if the text is DynamicFormattedSentence]
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    // One entry is gathered per formatted value, in the wrapper's order. For
                    // example, values "A" and one with no value give [{server:"", value:"A"},
                    // {server:"", value:""}]. A missing value becomes an empty string rather than
                    // null.
                    List<object> sentenceValues = new List<object>();

                    // The cast cannot fail because the type test on the enclosing if has already
                    // succeeded.
                    StringFormatValueWrapper wrapper = (StringFormatValueWrapper)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text;

                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        // The anonymous object's property names become the JSON keys, so renaming
                        // them changes what the serialized attribute contains.
                        sentenceValues.Add(new { server = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute value and stored under
                    // data-sentencevalues on the link.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking redirects to the referer returned by the lambda.
                // Model.PreviousContextUrl is therefore read when the trigger runs, not when the
                // link is built. The fallback names the Index action of CompanyTypeManagement in
                // this controller's area.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(

                    new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "CompanyTypeManagement",
                            ActionName = "Index",
                        },
                    });

                // The link is paired with the single key CompanyTypeManagement.Index, the same
                // action its fallback redirect targets.
                this.GetServiceActionConfiguration(
                    new[]
                        { "CompanyTypeManagement.Index"
                        },
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        #endregion
        #region Auto generated element methods

        /// <summary>
        /// Called by the application framework before triggered action is executed. Child types should call base method on the end.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, and OnAfterInitializeElements runs last, so
            // overrides of that hook see every element with its final visibility.
            base.InitializeElements();

            // The search widget field is dereferenced a few lines below, so this call must leave
            // it non-null or a NullReferenceException follows.
            InitializeMainFormElement();

            // DisplayAdvancedParams is only applied when it holds a value; SetModelDefaultValues
            // defaults it to false, so the widget then gets ShowAdvancedSearch = false.
            if (Model.DisplayAdvancedParams.Value.HasValue)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            // Grid state is set after the form elements exist and before the button visibility
            // below.
            SetGridState();


            // Each perspective shows its own pair of buttons, one in the top perspective folders
            // and one in the bottom buttons div, and hides the other four. For Deactivate, only
            // the two Deactivate buttons are visible, and the Default perspective hides all six.
            // Each flag is a fixed BooleanValueWrapper computed now, so a later change of
            // perspective shows only after this method runs again.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete);

            // This hook runs after all visibility flags are set.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Called by the application framework to initialize value placeholders of the current perspective elements.
        /// </summary>
        /// <param name="key">
        /// Placeholder key.
        /// </param>
        /// <param name="element">
        /// Element which is being initialized; may be null.
        /// </param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is the result for any key other than Title or GridTitle, and for the Default
            // perspective.
            IValueWrapper<string> resultValue = null;

            // Each non-Default case resolves Title and GridTitle separately. Because the two keys
            // differ, at most one branch assigns resultValue per call.
            switch (Model.CurrentPerspective)
            {
                case CompanyTypeManagementBulkActionPerspectiveEnum.Delete:
                    // Keys are compared with ==, an ordinal, case-sensitive match, so "title"
                    // returns null.
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("Delete CompanyTypes");
                        // A null element only skips setting the sentence code; the text is still
                        // returned.
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Delete_Title");
                    }

                    // Example: with the Activate perspective and key "GridTitle", the result is
                    // "COMPANYTYPES AVAILABLE FOR ACTIVATION", and the element gets the
                    // Activate_GridTitle sentence code.
                    if (key == "GridTitle")
                    {
                        resultValue = new StringValueWrapper("COMPANYTYPES THAT CAN BE DELETED");
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Delete_GridTitle");
                    }

                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("Deactivate CompanyTypes");
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Deactivate_Title");
                    }

                    if (key == "GridTitle")
                    {
                        resultValue = new StringValueWrapper("COMPANYTYPES AVAILABLE FOR DEACTIVATION");
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Deactivate_GridTitle");
                    }

                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("Activate CompanyTypes");
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Activate_Title");
                    }

                    if (key == "GridTitle")
                    {
                        resultValue = new StringValueWrapper("COMPANYTYPES AVAILABLE FOR ACTIVATION");
                        if (element != null) element.SetSentenceCode("Community.Companies.CompanyTypeManagementBulkAction.Activate_GridTitle");
                    }

                    break;
                // Default leaves resultValue null, so callers must handle a null wrapper.
                case CompanyTypeManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return resultValue;
        }

        /// <summary>
        /// Called by the application framework to initialize value placeholders help text of the current perspective elements.
        /// </summary>
        /// <param name="key">
        /// Placeholder key.
        /// </param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Title and GridTitle in the three action perspectives yield an empty-string wrapper,
            // not null. Any other key, or the Default perspective, yields null, so callers can
            // tell "no help text" apart from "not a placeholder".
            IValueWrapper<string> resultValue = null;

            switch (Model.CurrentPerspective)
            {
                case CompanyTypeManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return resultValue;
        }

        /// <summary>
        /// Called by the application framework to initialize hover placeholders tool tip of the current perspective elements.
        /// </summary>
        /// <param name="key">
        /// Placeholder key.
        /// </param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Tooltips follow the same rule as help text: an empty wrapper for Title or GridTitle
            // in Delete, Deactivate or Activate, and null otherwise.
            IValueWrapper<string> resultValue = null;

            switch (Model.CurrentPerspective)
            {
                case CompanyTypeManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                        resultValue = new StringValueWrapper("");
                    if (key == "GridTitle")
                        resultValue = new StringValueWrapper("");
                    break;
                case CompanyTypeManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return resultValue;
        }

        /// <summary>
        /// Called by the application framework to remove all the elements from the memory.
        /// Child classes should override and call base method on the end.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling a field drops the controller's reference to that element. Because the
            // element initializers test their fields for null, the next initialization builds
            // fresh elements with fresh triggers instead of reusing old ones.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtReference = null;
            _txtName = null;
            _txtDescription = null;
            _txtCompanyTypeProfile = null;
            _selState = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            // Nulling the Cancel link lets
            // InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement create it again,
            // with a single new click trigger.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        #endregion
        #region Model initializing method

        /// <summary>
        /// Called by the application framework prior to method call. Method call performs various model initializations.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is null, so values already bound from a
            // POST are kept.
            if (Model.CustomSearchMode.Value == null)
                Model.CustomSearchMode.Value = false;
            if (Model.CurrentPagingStyle.Value == null)
                Model.CurrentPagingStyle.Value = 0;
            if (Model.SearchExecuted.Value == null)
                Model.SearchExecuted.Value = false;
            if (Model.DisplayAdvancedParams.Value == null)
                Model.DisplayAdvancedParams.Value = false;
            // StartIndex starts at 1 while PageNumber below starts at 0.
            if (Model.StartIndex.Value == null)
                Model.StartIndex.Value = 1;
            // EndIndex comes from the DefaultGridPageSize app setting; a setting of "20" gives an
            // initial window of 1 to 20. int.Parse throws if the setting is missing
            // (ArgumentNullException) or is not an integer (FormatException), and that check
            // happens only when EndIndex is unset.
            if (Model.EndIndex.Value == null)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.PageNumber.Value == null)
                Model.PageNumber.Value = 0;
            // This dereferences Model.SearchCriteria.Value, so that value must not be null;
            // InitializeModelAttributes assigns it. The default order is the enum value whose
            // underlying number is 9.
            if (Model.SearchCriteria.Value.OrderParam.Value == null)
                Model.SearchCriteria.Value.OrderParam.Value = (CompanyTypeSearchOrderParamDataContract)9;

        }
        #endregion
        #region Auto generated method

        /// <summary>
        /// Called by the application framework prior to method call (before the model is altered after POST). Method call assures the request got enough data at its disposal to fully initialize all the inputs in model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the search criteria with a new object, so any earlier criteria on
            // the model are discarded.
            Model.SearchCriteria.Value = new CompanyTypeSearchQueryParametersModel();

            // Each NodeBase gets InitializeChildNodes right after creation, so its child
            // collection is ready before request data is bound into it.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            Model.CustomQueryResult.Value.InitializeChildNodes();

            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();

            Model.CustomQueryColumns.Value.InitializeChildNodes();

            // The selection holds Int64 value nodes and is reset to an empty, initialized node on
            // every call.
            Model.CompanyTypesSelected.Value = new NodeBase<Int64ValueNode>();

            Model.CompanyTypesSelected.Value.InitializeChildNodes();


        }
        #endregion
    }
}
