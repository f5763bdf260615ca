/*
 * Copies the data of an init response message into the controller's Model, property by property,
 * skipping any value the response leaves null and, for collections, any that arrives empty. Each
 * copied property first gets its Value and then has OriginalValue set to that same result. Object
 * and list values pass through adapter Transform calls that receive the model's current value
 * together with the response value, while scalar values are assigned directly. UsersSelected is
 * rebuilt as a new tree of Int64 value nodes. The OnAfterFillModel hook runs last, once every
 * property has been handled.
 */
using System.Web;
using StarterSTSLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc;
using System.Web.Security;
using System.Security.Cryptography;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
///<summary>
/// Base controller for AlneDex.Mvc.Community.Users.Controllers.UserManagementBulkActionController
///</summary>
public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
{
    /// <summary>
    /// resp itself is never null-checked, so a null message throws at the first property access.
    /// Each Model property touched here must already exist, because only its Value and
    /// OriginalValue are assigned.
    /// </summary>
    protected virtual void FillModel(InitUserManagementBulkActionModelResponseMessage resp)
    {
        // Collections need both a non-null reference and Count > 0. An empty list therefore leaves
        // whatever the model already held untouched instead of clearing it: a response with zero
        // matches keeps the previous MatchingResult value.
        if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
        {
            // Transform is given the model's current value as its first argument, and its return
            // value replaces Value.
            Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
            // OriginalValue is taken from Value after the transform, so it holds the converted
            // model value rather than the raw response data.
            Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
        }
        if (resp.SearchCriteria != null)
        {
            Model.SearchCriteria.Value = UsersModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
            Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
        }
        if (resp.DisplayAdvancedParams != null)
        {
            // Scalars are copied as they are. The null check means a null in the response keeps
            // the model's current value, so a field cannot be reset to null through this path.
            Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
            Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
        }
        if (resp.SearchExecuted != null)
        {
            Model.SearchExecuted.Value = resp.SearchExecuted;
            Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
        }
        if (resp.PageNumber != null)
        {
            Model.PageNumber.Value = resp.PageNumber;
            Model.PageNumber.OriginalValue = Model.PageNumber.Value;
        }
        if (resp.StartIndex != null)
        {
            Model.StartIndex.Value = resp.StartIndex;
            Model.StartIndex.OriginalValue = Model.StartIndex.Value;
        }
        if (resp.EndIndex != null)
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
            // SelectedFolder is a single object, so only null is checked here, and it is converted
            // with the common adapter rather than UsersModelsAdapter.
            Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
            Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
        }
        if (resp.MemberInText != null)
        {
            Model.MemberInText.Value = resp.MemberInText;
            Model.MemberInText.OriginalValue = Model.MemberInText.Value;
        }
        // Like the lists above, the autocomplete data is skipped when empty, so earlier entries
        // stay in the model.
        if (resp.MemberInAutoCompleteDatasource != null && resp.MemberInAutoCompleteDatasource.Count > 0)
        {
            Model.MemberInAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MemberInAutoCompleteDatasource.Value, resp.MemberInAutoCompleteDatasource);
            Model.MemberInAutoCompleteDatasource.OriginalValue = Model.MemberInAutoCompleteDatasource.Value;
        }
        if (resp.BaseStates != null && resp.BaseStates.Count > 0)
        {
            Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
            Model.BaseStates.OriginalValue = Model.BaseStates.Value;
        }
        if (resp.Genderss != null && resp.Genderss.Count > 0)
        {
            Model.Genderss.Value = UsersModelsAdapter.Transform(Model.Genderss.Value, resp.Genderss);
            Model.Genderss.OriginalValue = Model.Genderss.Value;
        }
        if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
        {
            Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
            Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
        }
        if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
        {
            // Custom query results and columns are converted independently, so one can be
            // refreshed while the other keeps its previous value.
            Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
            Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
        }
        if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
        {
            Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
            Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
        }
        if (resp.ErrorsImportAttr != null && resp.ErrorsImportAttr.Count > 0)
        {
            Model.ErrorsImportAttr.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ErrorsImportAttr.Value, resp.ErrorsImportAttr);
            Model.ErrorsImportAttr.OriginalValue = Model.ErrorsImportAttr.Value;
        }
        if (resp.UsersSelected != null && resp.UsersSelected.Count > 0)
        {
            // Selected users are not merged through an adapter. A new node replaces any previous
            // tree, so earlier selections are dropped whenever the response carries at least one
            // id.
            Model.UsersSelected.Value = new NodeBase<Int64ValueNode>();
            // OriginalValue is assigned here, before the loop adds the ids, to the node object
            // that was just created.
            Model.UsersSelected.OriginalValue = Model.UsersSelected.Value;
            // Each id from Items becomes one child node, added in enumeration order. Items 5 and 9
            // yield child nodes 5 then 9.
            foreach (long value in resp.UsersSelected.Items)
            {
                Model.UsersSelected.Value.AddChildNode(new Int64ValueNode(value));
            }
        }
        // The hook is called even when the response filled nothing, so overrides run after every
        // FillModel call.
        OnAfterFillModel();
    }
}
}
