/*
 * Copies the data of an InitContractNoticeManagementModelResponseMessage into the controller's
 * Model, one property at a time. A property is overwritten only when the response actually carries
 * something for it: object values must be non-null, lists must be non-null and non-empty, and
 * nullable values must have a value. Lists and complex objects pass through adapter Transform
 * calls, which receive the model's current value along with the response value. Each assigned
 * property also gets its OriginalValue set from the new Value, and OnAfterFillModel runs once at
 * the end.
 */
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common.Authentication;
using Fenlalio.CommonLibrary.Common.ServiceProtocol;
using Fenlalio.CommonLibrary.IOCChannels;
using Fenlalio.CommonLibrary.MetaModels.DataTypesMetaModel;
using Fenlalio.CommonLibrary.MvcBase.Common.FrameworkLogicClientAccess;
using Fenlalio.CommonLibrary.MvcBase.Platform.Views.Components;
using Fenlalio.CommonLibrary.MvcBase.Platform.Views.ViewComponents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Models.View;
using Fenlalio.CommonLibrary.MvcLib.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Schema;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views.ViewImplementation;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage.MultilanguageTexts;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage.View;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage.Images;
using Fenlalio.ReferenceData.Mvc.ReferenceData;

using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using Fenlalio.CommonLibrary.Services.Contracts.Query.Messages;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Both resp and Model are dereferenced without checks, so both must be non-null, as must
        /// each Model property wrapper touched below. Being virtual, it can be replaced by a
        /// derived controller.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeManagementModelResponseMessage resp)
        {
            // An empty list counts as absent, so the model keeps its previous results instead of
            // being cleared. For example, a response with MatchingResult.Count of 0 leaves
            // Model.MatchingResult as it was.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The current model value is passed as the first argument, so Transform has the
                // existing value available when it builds the one that replaces it.
                Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value means a property filled here starts out
                // matching its original state.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only null is tested, not a count.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // A null nullable means nothing was sent, and the model value is left alone rather
            // than reset to null.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                // The whole nullable is assigned, not its unwrapped value.
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are checked separately, so a response can update
            // some and keep others. For example, PageNumber 3 with StartIndex null changes the
            // page but keeps the old StartIndex.
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // Folder data goes through CommonModelsAdapter rather than the tendering adapter used
            // above.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            // Only null is skipped for this text, so any other string the response sends replaces
            // the model value.
            if (resp.MainCategoryText != null)
            {
                Model.MainCategoryText.Value = resp.MainCategoryText;
                Model.MainCategoryText.OriginalValue = Model.MainCategoryText.Value;
            }
            // The autocomplete source follows the same rule as the other lists: it is not replaced
            // when it comes back empty.
            if (resp.MainCategoryAutoCompleteDatasource != null && resp.MainCategoryAutoCompleteDatasource.Count > 0)
            {
                Model.MainCategoryAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryAutoCompleteDatasource.Value, resp.MainCategoryAutoCompleteDatasource);
                Model.MainCategoryAutoCompleteDatasource.OriginalValue = Model.MainCategoryAutoCompleteDatasource.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // Query results and query columns are tested independently, so one can be refreshed
            // while the other keeps its earlier contents.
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
            if (resp.ProcedureProfiles != null && resp.ProcedureProfiles.Count > 0)
            {
                Model.ProcedureProfiles.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.ProcedureProfiles.Value, resp.ProcedureProfiles);
                Model.ProcedureProfiles.OriginalValue = Model.ProcedureProfiles.Value;
            }
            // Company codes are converted by CompaniesModelsAdapter and, like the other lists, are
            // kept unchanged when the response list is empty.
            if (resp.SelectedCompanyCodes != null && resp.SelectedCompanyCodes.Count > 0)
            {
                Model.SelectedCompanyCodes.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SelectedCompanyCodes.Value, resp.SelectedCompanyCodes);
                Model.SelectedCompanyCodes.OriginalValue = Model.SelectedCompanyCodes.Value;
            }

            // This is called unconditionally, even when the response updated no property at all.
            OnAfterFillModel();
        }
    }
}
