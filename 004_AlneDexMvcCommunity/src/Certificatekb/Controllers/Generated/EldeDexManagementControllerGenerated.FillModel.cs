/*
 * Copies the service's init response into the view model, builds the init request message sent to
 * the service, and applies the model's paging state to the result grid. FillModel casts the
 * response to its generated message type and, for each property that arrived, sets the model
 * property's Value and then mirrors it into OriginalValue. Object and list data goes through the
 * matching models adapter, while scalar flags and paging numbers are assigned directly.
 * FillInitModelRequestMessage fills the request from the current model and user context.
 * SetGridState reads CurrentPagingStyle and PageNumber, which FillModel may have set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Net.Mime;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Command;

using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using StarterSTSLib;
using System.Configuration;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Base Controller class for 'EldeDexManagement' controller
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// method will fill model with init response data
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitEldeDexManagementModelResponseMessage resp)
        {
            #region Get models from response
            // Every access casts resp to InitEldeDexManagementModelResponseMessageGenerated, so a
            // response of another runtime type throws InvalidCastException. A null or empty list
            // leaves the model's current Value untouched, so an empty list from the service never
            // clears data already held.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).MatchingResult != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).MatchingResult.Count > 0)
            {
                // The adapter receives the model's current Value together with the response list,
                // and its result replaces Value.
                base.Model.MatchingResult.Value = CertificatekbModelsAdapter.Transform(base.Model.MatchingResult.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).MatchingResult);
                // OriginalValue is taken from the Value just set, so right after filling the two
                // match. Later changes to Value can then be compared against it.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only null is checked, with no count test.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = CertificatekbModelsAdapter.Transform(base.Model.SearchCriteria.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Scalar values are copied straight from the response without an adapter. A null in
            // the response keeps whatever the model already had.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are each copied only when present. SetGridState
            // later unwraps PageNumber with .Value.Value, which relies on it holding a nullable
            // value.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).PageNumber != null)
            {
                base.Model.PageNumber.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).StartIndex != null)
            {
                base.Model.StartIndex.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).EndIndex != null)
            {
                base.Model.EndIndex.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            // The stored paging style is an integer. SetGridState compares it against
            // PaginatorStyleType values converted with Convert.ToInt32.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).CurrentPagingStyle != null)
            {
                base.Model.CurrentPagingStyle.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = ((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // Folder data uses CommonModelsAdapter instead of the Certificatekb adapter, and
            // ExtraFolders below does the same.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            // Document types are converted by FenlalioreceiverModelsAdapter.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).DocumentTypes != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).DocumentTypes.Count > 0)
            {
                base.Model.DocumentTypes.Value = FenlalioreceiverModelsAdapter.Transform(base.Model.DocumentTypes.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).DocumentTypes);
                base.Model.DocumentTypes.OriginalValue = base.Model.DocumentTypes.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).ActionTypeLoggings != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).ActionTypeLoggings.Count > 0)
            {
                base.Model.ActionTypeLoggings.Value = CertificatekbModelsAdapter.Transform(base.Model.ActionTypeLoggings.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).ActionTypeLoggings);
                base.Model.ActionTypeLoggings.OriginalValue = base.Model.ActionTypeLoggings.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).ExtraFolders != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // Custom query rows and columns both go through QuerybuilderModelsAdapter. Each is
            // checked on its own, so one can be refreshed while the other keeps its earlier Value.
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryResult != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryColumns != null && ((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, ((InitEldeDexManagementModelResponseMessageGenerated)resp).CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            #endregion Get models from response

            // The hook runs after every property has been handled, so an override sees the fully
            // filled model. It runs even when the response carried nothing.
            OnAfterFillModel();
        }

        /// <summary>
        /// method will fill request message with query parameters
        /// </summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitEldeDexManagementModelRequestMessage req)
        {
            // A new parameters object is created on every call, replacing any earlier one.
            // FillQueryParameters then fills it below.
            req.InitialSearchParameters = new EldeDexLoggingSearchQueryParametersDataContract();

            // The perspective is sent as text through ToString, together with the logged-in user's
            // code and this controller's screen code.
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index init action sets ControllerInitActionName. For any other InitAction
            // value, the request leaves that field as it was.
            if (base.Model.InitAction == EldeDexManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = EldeDexManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// method will set state of grid from model
        /// </summary>
        public virtual void SetGridState()
        {
            // Convert.ToInt32 turns the enum into its underlying integer for comparison with the
            // stored value. For example, if the stored value equals the integer of PageSizeSelect,
            // the second branch applies. If it matches neither style, the grid keeps its current
            // paginator style.
            if (base.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.NumericOnly))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumericOnly);
            }
            else if (base.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.PageSizeSelect))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageSizeSelect);
            }

            // The paginator is updated only when a page number exists and the grid has an active
            // paginator. Otherwise both the current page and the page size stay as they are.
            if (base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The page number's nullable value is unwrapped here, which the null check above
                // guards.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting, not from
                // the model. int.Parse throws if the setting is missing or not a whole number. For
                // example, a setting of "25" gives a page size of 25 on whatever page number the
                // model holds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }
}
