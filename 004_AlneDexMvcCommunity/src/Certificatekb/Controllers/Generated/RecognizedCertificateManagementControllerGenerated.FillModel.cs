/*
 * Moves data between the controller's model and the service messages used to initialise the
 * recognized certificate management screen. FillInitModelRequestMessage builds the init request
 * from the current perspective, the user context, the screen code and the query parameters.
 * FillModel then copies the fields of the init response into the model. For each field it sets
 * Value and OriginalValue to the same result. It ends by calling OnAfterFillModel, so that hook
 * runs only after every field has been applied.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region Controller

    /// <summary>
    /// Generated abstract controller for 'RecognizedCertificateManagement' controller.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {

        /// <summary>
        /// Each block below sets OriginalValue from the just-assigned Value, so a filled property
        /// starts with both the same. A response field that is null, or for list fields empty,
        /// leaves the model's existing Value and OriginalValue untouched rather than clearing them.
        /// </summary>
        protected virtual void FillModel(InitRecognizedCertificateManagementModelResponseMessage resp)
        { if ((resp.MatchingResult != null) && (resp.MatchingResult.Count > 0))
            { Model.MatchingResult.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult); Model.MatchingResult.OriginalValue = Model.MatchingResult.Value; }
            // The adapter receives the model's current SearchCriteria along with the response
            // object and its result replaces the model value.
            if (resp.SearchCriteria != null)
            { Model.SearchCriteria.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria); Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value; }
            if (resp.DisplayAdvancedParams != null)
            { Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams; Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value; }
            // Only null is skipped here, so a non-null false or zero from the response is still
            // copied.
            if (resp.SearchExecuted != null)
            { Model.SearchExecuted.Value = resp.SearchExecuted; Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value; }
            // PageNumber, StartIndex and EndIndex are each copied independently, so a response may
            // update some paging fields and leave others at their previous values.
            if (resp.PageNumber != null)
            { Model.PageNumber.Value = resp.PageNumber; Model.PageNumber.OriginalValue = Model.PageNumber.Value; }
            if (resp.StartIndex != null)
            { Model.StartIndex.Value = resp.StartIndex; Model.StartIndex.OriginalValue = Model.StartIndex.Value; }
            if (resp.EndIndex != null)
            { Model.EndIndex.Value = resp.EndIndex; Model.EndIndex.OriginalValue = Model.EndIndex.Value; }
            if (resp.CurrentPagingStyle != null)
            { Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle; Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value; }
            if (resp.CustomSearchMode != null)
            { Model.CustomSearchMode.Value = resp.CustomSearchMode; Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value; }
            // SelectedFolder and the lookup lists below use the common or query builder adapters
            // rather than the certificate adapter.
            if (resp.SelectedFolder != null)
            { Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder); Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value; }
            // An empty CertificateTypes list counts as no data, so the model keeps the types it
            // already held.
            if ((resp.CertificateTypes != null) && (resp.CertificateTypes.Count > 0))
            { Model.CertificateTypes.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.CertificateTypes.Value, resp.CertificateTypes); Model.CertificateTypes.OriginalValue = Model.CertificateTypes.Value; }
            if ((resp.BooleanTypes != null) && (resp.BooleanTypes.Count > 0))
            { Model.BooleanTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BooleanTypes.Value, resp.BooleanTypes); Model.BooleanTypes.OriginalValue = Model.BooleanTypes.Value; }
            if ((resp.BaseStates != null) && (resp.BaseStates.Count > 0))
            { Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates); Model.BaseStates.OriginalValue = Model.BaseStates.Value; }
            if ((resp.ExtraFolders != null) && (resp.ExtraFolders.Count > 0))
            { Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders); Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value; }
            if ((resp.CustomQueryResult != null) && (resp.CustomQueryResult.Count > 0))
            { Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult); Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value; }
            if ((resp.CustomQueryColumns != null) && (resp.CustomQueryColumns.Count > 0))
            { Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns); Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value; }
            // Called last so the hook sees the model with every response field already applied.
            OnAfterFillModel();
        }

        /// <summary>
        /// The caller supplies the request object. This method creates a new
        /// InitialSearchParameters and overwrites anything already assigned to it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitRecognizedCertificateManagementModelRequestMessage req)
        { req.InitialSearchParameters = new RecognizedCertificateSearchQueryQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            // This runs after InitialSearchParameters is created just above, since
            // FillQueryParameters writes into that object.
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action sets ControllerInitActionName. For any other value, this
            // method leaves that field as it was on the request.
            if (Model.InitAction == RecognizedCertificateManagementInitActionEnum.Index)
            { req.ControllerInitActionName = RecognizedCertificateManagementInitActionEnum.Index.ToString(); } }
    }

    #endregion
}
