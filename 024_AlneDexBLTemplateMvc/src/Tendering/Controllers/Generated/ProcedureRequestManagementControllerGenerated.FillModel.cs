/*
 * Moves data between the controller's model and the init service messages, then applies paging
 * state from the model to two result grids. FillModel copies each field of an init response into
 * the matching model property, but only when the response actually carries data. For each copied
 * field it sets both Value and OriginalValue, then calls the OnAfterFillModel hook.
 * FillInitModelRequestMessage builds the outgoing init request from the current perspective, user,
 * screen code and freshly filled search parameters. SetGridState and SetCustomSearchGridState read
 * CurrentPagingStyle and PageNumber, which are among the values FillModel writes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Configuration;
using System.Resources;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.Translator.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Common;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        /// <summary>
        /// A response field that is null leaves the model property's previous Value and
        /// OriginalValue untouched. List fields also count as absent when they are empty, so an
        /// empty MatchingResult in the response never clears a list already in the model. Right
        /// after a field is copied, Value and OriginalValue hold the same object.
        /// </summary>
        protected virtual void FillModel(InitProcedureRequestManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count>0)
            {
                // Transform receives the model's current value as well as the response list, and
                // its result becomes the new Value.
                Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value,resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value,resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // The nullable local is tested with HasValue, so only null is skipped; false is still
            // copied. For example, SearchExecuted = false overwrites an earlier true.
            bool? DisplayAdvancedParams = resp.DisplayAdvancedParams;
            if ( DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            bool? SearchExecuted = resp.SearchExecuted;
            if ( SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are checked separately, so a response can update
            // one of them while the others keep their earlier values.
            int? PageNumber = resp.PageNumber;
            if ( PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            int? StartIndex = resp.StartIndex;
            if ( StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            int? EndIndex = resp.EndIndex;
            if ( EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            // CurrentPagingStyle is later compared with 0 and 1 in the grid-state methods; here it
            // is only copied when it is not null.
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, so unlike the list fields it is checked only for
            // null, not for a count.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.ProcedureRequestStates != null && resp.ProcedureRequestStates.Count>0)
            {
                Model.ProcedureRequestStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ProcedureRequestStates.Value,resp.ProcedureRequestStates);
                Model.ProcedureRequestStates.OriginalValue = Model.ProcedureRequestStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count>0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value,resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // The custom query rows and columns are copied independently, so one can be replaced
            // while the other keeps its previous content.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count>0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count>0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if (resp.DocUniqueIdentifier != null)
            {
                Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
            }
            // The hook runs after every field has been considered, so it sees the loaded values;
            // it also runs when every field was skipped.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the request that the init service receives; the response to it is what FillModel
        /// consumes.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureRequestManagementModelRequestMessage req)
        {
            // A new parameters object is created on each call, and FillQueryParameters writes into
            // it below, so that call must come after this assignment.
            req.InitialSearchParameters = new ProcedureRequestSearchQueryParametersDataContract();
            // The perspective goes out in its string form, not as the object itself.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index init action; for any other action
            // the request keeps whatever value it already had.
            if (Model.InitAction == ProcedureRequestManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ProcedureRequestManagementInitActionEnum.Index.ToString();
            }
        }
        
        #region Grid functionality

        /// <summary>
        /// Maps paging style 0 to PrevNextOnly and 1 to Classic on the main result grid; null or
        /// any other number leaves the grid's current style as it is.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PrevNextOnly);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Classic);
            }
            // The page is applied after the style is set, so it goes to whichever paginator is
            // active at that point. It is skipped when the model has no page number or the grid
            // has no active paginator.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is parsed from the DefaultGridPageSize app setting on every call;
                // int.Parse throws if that setting is missing or not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Uses the same rules as SetGridState but targets the custom query result grid. Because
        /// both methods read the same model PageNumber and CurrentPagingStyle, the two grids
        /// receive the same page and style. For example, PageNumber 3 with style 1 gives a Classic
        /// paginator on page 3.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PrevNextOnly);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Classic);
            }
            // Model.PageNumber.Value.Value unwraps the nullable page number, and the null check
            // just before it ensures a value is present.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
    }
}
