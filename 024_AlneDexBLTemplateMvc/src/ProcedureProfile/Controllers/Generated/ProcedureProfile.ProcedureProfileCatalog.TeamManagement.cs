/*
 * Moves data between this controller's model and the service messages used to initialise the
 * procedure-profile catalog team-management screen. FillModel takes an init response and writes
 * each field the service supplied into the matching model property, leaving the rest of the model
 * as it was. It then calls OnAfterFillModel. FillInitModelRequestMessage builds the request that
 * asks for that response, filling in the perspective, user, screen code, initial search parameters
 * and, for the Index action only, the init action name.
 */
#region Using Directives

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using ModelsAdapter = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Generated;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidators;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
#region FillModel
        /// <summary>
        /// Each block runs only when the response carries a value, so a null field keeps whatever
        /// the model already holds. After each assignment, OriginalValue is set to the same new
        /// Value, so the two agree once the fill is done.
        /// </summary>
        protected virtual void FillModel(InitProcedureProfileCatalogTeamManagementModelResponseMessage resp)
        {
            // Collections are also skipped when empty. A response list with zero items therefore
            // leaves the existing model list in place rather than replacing it with an empty one.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter gets both the model's current value and the response data, and its
                // return value becomes the model's new value.
                Model.MatchingResult.Value = ModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = ModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Nullable flags and numbers follow the same rule. Only a non-null response value
            // overwrites the model, so a false or 0 from the service is applied, while a missing
            // one is not.
            bool? respDisplayAdvancedParams = resp.DisplayAdvancedParams; if (respDisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            bool? respSearchExecuted = resp.SearchExecuted; if (respSearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are each checked and applied on their own. A
            // response can update some paging fields and leave the others as they were.
            int? respPageNumber = resp.PageNumber; if (respPageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            int? respStartIndex = resp.StartIndex; if (respStartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            int? respEndIndex = resp.EndIndex; if (respEndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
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
            if (resp.SelectedFolder != null)
            {
                // Folder, state and query-builder data go through adapters from other libraries.
                // Each gets the same current-value-plus-response call.
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ProcedureOriginSides != null && resp.ProcedureOriginSides.Count > 0)
            {
                Model.ProcedureOriginSides.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.ProcedureOriginSides.Value, resp.ProcedureOriginSides);
                Model.ProcedureOriginSides.OriginalValue = Model.ProcedureOriginSides.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // Runs after every field has been applied, so an override sees the fully filled model.
            OnAfterFillModel();
        }
        #endregion

        #region FillRequestMessage

        protected virtual void FillInitModelRequestMessage(InitProcedureProfileCatalogTeamManagementModelRequestMessage req)
        {
            // A fresh parameters object is attached to the request first because
            // FillQueryParameters below fills this same instance. It is created even when no
            // search has been run.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract();
            // The perspective is sent as the enum's name text.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            // Runs after the identity fields are set, so only the search parameters are left for
            // it to fill.
            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index action is sent. For any other InitAction, ControllerInitActionName is
            // left unset by this method.
            if (Model.InitAction == ProcedureProfileCatalogTeamManagementInitActionEnum.Index) { req.ControllerInitActionName = ProcedureProfileCatalogTeamManagementInitActionEnum.Index.ToString(); }
        }
        #endregion
    }
}
