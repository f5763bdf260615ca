/*
 * Builds and configures the view elements of the bulk action page for operation types, as one part
 * of an abstract partial controller. InitializeElements runs the base setup and the main form,
 * applies the advanced search flag and the grid state, then shows only the Activate, Deactivate or
 * Delete buttons that match the current perspective. The Cancel link is built lazily, and on click
 * it redirects to the referring page, with the OperationTypeManagement Index action as fallback.
 * The placeholder methods turn a key and the current perspective into title text and sentence
 * codes, CleanElements resets the element fields to null, and the two model methods fill in
 * defaults and empty child collections.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtensionMethods;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Communities;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    #region OperationTypeManagementBulkActionControllerGenerated
    /// <summary>
    /// OperationTypeManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
      #region InitializeSpecificElements
      /// <summary>
      /// Initializer for Div Bottom Buttons Div Back Element.
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
      {
        #region MVCViewLink
        // The link is built only while the field is null, so repeated calls reuse the existing
        // element and do not add a second click trigger or reapply the action configuration,
        // because both of those happen inside this block; once CleanElements clears the field, the
        // next call builds it again from scratch.
        if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
        {
          // The constructor argument is the sentence code for the link text, and "Cancel" is the
          // literal text kept alongside it; OpenInNewWindow is a delegate that returns false
          // whenever it is read, so the link always opens in the same window.
          _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.nullCancel")
          {
             Controller = this
            ,Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack"
            ,CssClass = "LinkBack"
            ,ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv
            ,Text = new StringValueWrapper("Cancel")
            ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
          };
      #region Sentence formatted support
      // This block runs only when Text is a StringFormatValueWrapper, and it copies that wrapper's
      // format values into a data-sentencevalues HTML attribute so the rendered link carries them.
      if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
      {
        // Each format value becomes an object with an empty Key and its Value; for example, the
        // values ["5", no value] serialize as two entries, [{Key:"",Value:"5"},{Key:"",Value:""}].
        var vals = new List<Object>();
        var v = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
        foreach (var item in v.Values)
        {
          // A value with HasValue false is written as an empty string rather than being skipped,
          // so the list keeps one entry per format value and its order does not change.
          vals.Add(new
          {
            Key = String.Empty,
            Value = item.HasValue ? item.Value : String.Empty
          });
        }
        // JsonHelper.SerializeToHtmlAttribute produces the attribute text from the list and
        // overwrites any data-sentencevalues attribute that was already set on the link.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
      }
      #endregion
          // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs, not
          // while the element is being built; the nested redirect to OperationTypeManagement/Index
          // in AREA_NAME is given to the trigger as its FallBackAction.
          _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
          {
                Controller = this
            
            ,Referer = () => Model.PreviousContextUrl
            
            
            ,
            FallBackAction = new MVCViewElementRedirectToActionTrigger
            {
                   Controller = this
                
              ,AreaName = AREA_NAME
              ,ControllerName = "OperationTypeManagement"
              ,ActionName = "Index"
            }
            
          });
          // Passes the key "OperationTypeManagement.Index", which is the same action the fallback
          // redirect targets, together with the link to GetServiceActionConfiguration so that
          // configuration for that action is applied to this element.
          this.GetServiceActionConfiguration(new string[] { "OperationTypeManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
        }
        #endregion
      }
      #endregion
    #region InitializeElements
      /// <summary>
      /// The order matters here: the base setup and InitializeMainFormElement come first, because
      /// the search widget field is read right after them, and OnAfterInitializeElements comes last
      /// so it sees the final visibility settings.
      /// </summary>
      public override void InitializeElements()
      {
        base.InitializeElements();
        InitializeMainFormElement();
        // The flag is applied only when the model holds a value; if it is null, ShowAdvancedSearch
        // keeps whatever the widget already has, and the cast to bool runs only after that null
        // check.
        if (Model.DisplayAdvancedParams.Value != null)
        {
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value;
        }
        SetGridState();
        // Each perspective has a top and a bottom button, and each pair is visible only when
        // Model.CurrentPerspective equals its value; for Deactivate, only the two deactivate
        // buttons show, and for Default all six are hidden. The comparison is evaluated once, at
        // this point, because BooleanValueWrapper stores a fixed result.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate);
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate);
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate);
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate);
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete);
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete);
        // Hook for code that has to run after all element and visibility setup is finished.
        OnAfterInitializeElements();
      }
      #endregion
      #region InitializePerspectivePlaceholder
      /// <summary>
      /// Returns null for any key other than "Title" or "GridTitle", for the Default perspective,
      /// and for any perspective value not listed; for example, Delete with "GridTitle" returns
      /// "OPERATIONTYPES THAT CAN BE DELETED" and sets the sentence code ending in
      /// Delete_GridTitle. When element is null, only the text is returned and no sentence code is
      /// set.
      /// </summary>
      protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
      {
        IValueWrapper<String> result = null;
        switch (Model.CurrentPerspective)
        {
          case OperationTypeManagementBulkActionPerspectiveEnum.Activate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("Activate OperationTypes");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Activate_Title");
              }
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("OPERATIONTYPES AVAILABLE FOR ACTIVATION");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Activate_GridTitle");
              }
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Deactivate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("Deactivate OperationTypes");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Deactivate_Title");
              }
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("OPERATIONTYPES AVAILABLE FOR DEACTIVATION");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Deactivate_GridTitle");
              }
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Delete:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("Delete OperationTypes");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Delete_Title");
              }
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("OPERATIONTYPES THAT CAN BE DELETED");
              if (element != null)
              {
                element.SetSentenceCode("Community.Operations.OperationTypeManagementBulkAction.Delete_GridTitle");
              }
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Default:
          {
          }
          break;
        }
        return result;
      }
      /// <summary>
      /// Follows the same key and perspective matching as InitializePerspectivePlaceholderValue,
      /// but gives empty-string wrappers for known keys in Activate, Deactivate and Delete, and
      /// null otherwise, so a caller can tell "no help text defined" apart from "empty help text".
      /// </summary>
      protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
      {
        IValueWrapper<String> result = null;
        switch (Model.CurrentPerspective)
        {
          case OperationTypeManagementBulkActionPerspectiveEnum.Activate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Deactivate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Delete:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Default:
          {
          }
          break;
        }
        return result;
      }
      /// <summary>
      /// Follows the same matching as the help text method: an empty-string wrapper for "Title" or
      /// "GridTitle" in the three action perspectives, and null for other keys and for Default.
      /// </summary>
      protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
      {
        IValueWrapper<String> result = null;
        switch (Model.CurrentPerspective)
        {
          case OperationTypeManagementBulkActionPerspectiveEnum.Activate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Deactivate:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Delete:
          {
            if (key == "Title")
            {
              result = new StringValueWrapper("");
            }
            else if (key == "GridTitle")
            {
              result = new StringValueWrapper("");
            }
          }
          break;
          case OperationTypeManagementBulkActionPerspectiveEnum.Default:
          {
          }
          break;
        }
        return result;
      }
      #endregion
      #region CleanElements
      /// <summary>
      /// Setting every element field back to null makes the lazy initializers, such as the Cancel
      /// link's null check, build fresh elements on their next call instead of reusing elements
      /// from before.
      /// </summary>
      protected virtual void CleanElements()
      {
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
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
      }
      #endregion
      #region SetModelDefaultValues
      /// <summary>
      /// Each default is written only when the model has no value yet, so values that are already
      /// present are kept; for example, a PageNumber of 3 that is already set stays 3.
      /// </summary>
      protected override void SetModelDefaultValues()
      {
        if (Model.CustomSearchMode.HasValue == false)
        {
          Model.CustomSearchMode.Value = (bool?)false;
        }
        if (Model.CurrentPagingStyle.HasValue == false)
        {
          Model.CurrentPagingStyle.Value = (Int32?)0;
        }
        if (Model.SearchExecuted.HasValue == false)
        {
          Model.SearchExecuted.Value = (bool?)false;
        }
        if (Model.DisplayAdvancedParams.HasValue == false)
        {
          Model.DisplayAdvancedParams.Value = (bool?)false;
        }
        if (Model.StartIndex.HasValue == false)
        {
          Model.StartIndex.Value = (Int32?)1;
        }
        if (Model.EndIndex.HasValue == false)
        {
          // int.Parse throws when the DefaultGridPageSize app setting is missing or not numeric;
          // with a setting of "20", EndIndex becomes 20 while StartIndex defaults to 1.
          Model.EndIndex.Value = (Int32?)int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
        if (Model.PageNumber.HasValue == false)
        {
          Model.PageNumber.Value = (Int32?)0;
        }
        // Reads through SearchCriteria.Value, so it needs that value to be non-null, which
        // InitializeModelAttributes ensures by assigning a new
        // OperationTypeSearchQueryParametersModel; without it, this line throws a
        // NullReferenceException.
        if (Model.SearchCriteria.Value.OrderParam.HasValue == false)
        {
          Model.SearchCriteria.Value.OrderParam.Value = (OperationTypeSearchOrderParamDataContract?)OperationTypeSearchOrderParamDataContract.OperationTypeNameAscending;
        }
      }
      #endregion
      #region InitializeModelAttributes
      /// <summary>
      /// Replaces any existing search criteria, query results, query columns and selection with new
      /// empty containers, and calls InitializeChildNodes on each node so its child collection
      /// exists before it is filled or read.
      /// </summary>
      protected override void InitializeModelAttributes()
      {
        Model.SearchCriteria.Value = new OperationTypeSearchQueryParametersModel();
        Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
        Model.CustomQueryResult.Value.InitializeChildNodes();
        Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
        Model.CustomQueryColumns.Value.InitializeChildNodes();
        // Holds the selected operation types as Int64 value nodes, and starts out empty after each
        // call to this method.
        Model.OperationTypesSelected.Value = new NodeBase<Int64ValueNode>();
        Model.OperationTypesSelected.Value.InitializeChildNodes();
      }
      #endregion
    }
    #endregion
}
