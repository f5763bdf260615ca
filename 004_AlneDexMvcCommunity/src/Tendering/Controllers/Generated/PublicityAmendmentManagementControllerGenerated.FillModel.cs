/*
 * Part of an abstract controller base class that carries data between the service layer and a
 * search-screen model made of value nodes. FillInitModelRequestMessage builds the init request
 * from the current model state, user context and screen code. FillModel then copies each populated
 * field of the init response into its node's Value and OriginalValue, and finishes by calling the
 * OnAfterFillModel hook. SetGridState reads the paging and perspective values from the model and
 * pushes them onto the grid field, so it gives its intended result only after the model holds
 * those values.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Common.Services.BindingModels;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.MasterPage;
    using Fenlalio.CommonLibrary.MvcLib.Response.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.CustomValidation.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions.postSharp;
    using Fenlalio.CommonLibrary.Extentions;
    using Fenlalio.CommonLibrary.Faults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.CustomValidation.Implementation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Implementation;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Services.Adapters;
    using Fenlalio.CommonLibrary.MvcBase.Caching;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcPresentation.Response.ActionResults;
    using Fenlalio.Translator.Services.Client;
    using Fenlalio.CommonLibrary.MvcBase.UserContext;
    using Fenlalio.Translator.Services.Contracts;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    public abstract partial class PublicityAmendmentManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>
    {
        /// <summary>
        /// Copies the init response into base.Model one field at a time, each guarded by its own
        /// check, so a missing or empty field leaves that node's existing Value and OriginalValue
        /// as they were. Each node gets Value set first and then OriginalValue set from that Value,
        /// so after a fill both hold the same value. The response is cast to its generated base
        /// type and each model member to its ValueNodeBase type to reach these properties.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentManagementModelResponseMessage resp)
        {
            // A list field is taken only when it is non-null and has at least one item, so an
            // empty list from the service does not clear a result already held in the model. With
            // zero matches the old MatchingResult stays in place. Both the node's current Value
            // and the response list are passed to TenderingModelsAdapter.Transform, and its return
            // value becomes the node's new Value.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).MatchingResult != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).MatchingResult.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>>) (base.Model.MatchingResult)).Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>>) (base.Model.MatchingResult)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).MatchingResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>>) (base.Model.MatchingResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode>>) (base.Model.MatchingResult)).Value;
            }
            // The search criteria go through the same adapter with the node's current Value passed
            // in, and a null criteria object skips the step entirely. Setting OriginalValue
            // straight after Value makes the loaded criteria the baseline for this node.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SearchCriteria != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchCriteria)).Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchCriteria)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SearchCriteria);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchCriteria)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchCriteria)).Value;
            }
            // Nullable flags are copied only when HasValue is true. A null DisplayAdvancedParams
            // in the response therefore keeps the model's earlier flag instead of resetting it to
            // null. The nullable itself is assigned, so the node receives it with its value
            // present.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).DisplayAdvancedParams.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.DisplayAdvancedParams)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).DisplayAdvancedParams;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.DisplayAdvancedParams)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.DisplayAdvancedParams)).Value;
            }
            // Same HasValue guard as the other flags: SearchExecuted is copied only when the
            // response carries a value, so an absent flag keeps the model's state.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SearchExecuted.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchExecuted)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SearchExecuted;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchExecuted)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SearchExecuted)).Value;
            }
            // The PageNumber copied here is what SetGridState later applies to the active
            // paginator as its CurrentPage. If the response has no page number, the model keeps
            // its previous one, and SetGridState then uses that value or, when it is null, skips
            // the paginator step.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).PageNumber.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.PageNumber)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).PageNumber;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.PageNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.PageNumber)).Value;
            }
            // StartIndex is copied only when present, using the same guard and
            // Value-then-OriginalValue order as PageNumber.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).StartIndex.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.StartIndex)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).StartIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.StartIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.StartIndex)).Value;
            }
            // EndIndex follows the same rule as StartIndex, so each of the two can be updated
            // without the other when the response has a value for only one.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).EndIndex.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.EndIndex)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).EndIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.EndIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.EndIndex)).Value;
            }
            // CurrentPagingStyle is kept as a nullable int, not as the enum. SetGridState later
            // compares it against the integer values of PaginatorStyleType members. A value that
            // matches none of the compared members is still stored here but causes no style change
            // on the grid.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CurrentPagingStyle.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CurrentPagingStyle)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CurrentPagingStyle;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CurrentPagingStyle)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CurrentPagingStyle)).Value;
            }
            // CustomSearchMode is copied under the same HasValue guard as the other nullable
            // flags.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomSearchMode.HasValue)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CustomSearchMode)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomSearchMode;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CustomSearchMode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CustomSearchMode)).Value;
            }
            // A single folder object, so only a null check applies here. It goes through
            // CommonModelsAdapter.Transform rather than the tendering adapter, with the node's
            // current Value passed in as well.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SelectedFolder != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SelectedFolder)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).SelectedFolder);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SelectedFolder)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.SelectedFolder)).Value;
            }
            // Strings need only a null check. An empty string from the response is still copied,
            // so it replaces any earlier text, whereas null leaves the earlier text in place. No
            // adapter is involved; the string is assigned directly.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CompanyIdText != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CompanyIdText)).Value = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CompanyIdText;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CompanyIdText)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (base.Model.CompanyIdText)).Value;
            }
            // The auto-complete data source follows the list rule: it must be non-null with Count
            // above zero, so an empty source leaves the previous entries in the model. The
            // conversion goes through CommonModelsAdapter.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CompanyIdAutoCompleteDatasource != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CompanyIdAutoCompleteDatasource.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>>) (base.Model.CompanyIdAutoCompleteDatasource)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>>) (base.Model.CompanyIdAutoCompleteDatasource)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CompanyIdAutoCompleteDatasource);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>>) (base.Model.CompanyIdAutoCompleteDatasource)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>>) (base.Model.CompanyIdAutoCompleteDatasource)).Value;
            }
            // BaseStates also uses the list rule and CommonModelsAdapter. An empty list from the
            // service keeps the model's earlier states.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).BaseStates != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).BaseStates.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>) (base.Model.BaseStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>) (base.Model.BaseStates)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).BaseStates);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>) (base.Model.BaseStates)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>) (base.Model.BaseStates)).Value;
            }
            // ExtraFolders follows the same list rule and adapter as BaseStates, so zero folders
            // in the response leaves the model's previous folder list.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).ExtraFolders != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).ExtraFolders.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>) (base.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>) (base.Model.ExtraFolders)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).ExtraFolders);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>) (base.Model.ExtraFolders)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>) (base.Model.ExtraFolders)).Value;
            }
            // The custom query rows use QuerybuilderModelsAdapter instead of the common or
            // tendering adapter. They are taken only when the list is non-null and non-empty.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryResult != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryResult.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>) (base.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>) (base.Model.CustomQueryResult)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>) (base.Model.CustomQueryResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>) (base.Model.CustomQueryResult)).Value;
            }
            // The column list is guarded on its own, separately from the rows. A response with
            // rows but no columns, or the other way round, therefore updates just one of the two
            // nodes.
            if (((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryColumns != null && ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryColumns.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>) (base.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>) (base.Model.CustomQueryColumns)).Value, ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelResponseMessageGenerated) (resp)).CustomQueryColumns);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>) (base.Model.CustomQueryColumns)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>) (base.Model.CustomQueryColumns)).Value;
            }
            // The hook runs after every guarded copy, so an override sees the model fully updated
            // from this response. It is called even if no field was copied.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the init request sent to the service. Every value comes from base.Model, the user
        /// context or the controller's ScreenCode, so the model's perspective and init action must
        /// be set before this runs. The perspective is sent as its ToString() text under the
        /// PerpectiveName property, spelled as it stands.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentManagementModelRequestMessage req)
        {
            ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).InitialSearchParameters = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryParametersDataContract();
            ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).PerpectiveName = ((object)(base.Model.CurrentPerspective)).ToString();
            ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).LoggedUserCode = this.CurrentUserContext.UserCode;
            ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).ControllerScreenCode = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) (this)).ScreenCode;
            // InitialSearchParameters is created just above, so FillQueryParameters receives a
            // fresh object to populate. If this call came before that assignment, it would get
            // whatever value the property held before.
            this.FillQueryParameters(((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).InitialSearchParameters);
            // The two enums are compared as boxed System.Enum values, which are equal only when
            // both type and value match. ControllerInitActionName is set, to the member's name
            // text, only for the Index action. For any other action this method does not touch the
            // property.
            if (((System.Enum) (base.Model.InitAction)).Equals(((System.Enum) (AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementInitActionEnum.Index))))
            {
                ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitPublicityAmendmentManagementModelRequestMessageGenerated) (req)).ControllerInitActionName = ((object)(((System.Enum) (AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementInitActionEnum.Index)))).ToString();
            }
        }
        
        /// <summary>
        /// Applies the model's paging and perspective values to the grid field. It runs in three
        /// independent steps: pick the paging style, set the page number and page size on the
        /// active paginator, and, for the LastModified perspective, turn off ordering on the header
        /// columns. Each step acts only when its own condition holds.
        /// </summary>
        public virtual void SetGridState()
        {
            // The nullable-to-int comparison is false when the style is null, and the HasValue
            // test also fails then. The non-short-circuit & evaluates both sides, which is
            // harmless here because neither side has side effects. For example, a stored value
            // equal to (int)SequentialPrevNext selects that style, and null selects nothing.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SequentialPrevNext)) & ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value.HasValue == true)
            {
                // Only this branch or the one below can run, because the else makes the two style
                // checks exclusive.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SequentialPrevNext);
            }
            else
            {
                // Checked only when the first style did not match. A value equal to neither
                // SequentialPrevNext nor TotalRecordsFooter, or null, leaves the grid's paging
                // style unchanged.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.TotalRecordsFooter)) & ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value.HasValue == true)
                {
                    // TotalRecordsFooter is the second of the two styles this method can set.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.TotalRecordsFooter);
                }
            }
            // Both conditions must hold: a page number must be stored, and the grid must report an
            // active paginator, which is read only after the style step above. The &&
            // short-circuits, so a null page number skips the paginator check. When either
            // condition fails, neither the page nor the page size is changed.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value.HasValue == true && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // Value.Value is reached only after HasValue was checked in the condition, so it
                // cannot throw for a missing value here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value.Value;
                // The page size comes from the DefaultGridPageSize app setting and is parsed again
                // each time this step runs. int.Parse throws if the setting is absent, because
                // AppSettings.Get returns null, or if it is not a whole number. For example, a
                // setting of "20" gives PageSize 20. The size is set only when a page number is
                // also being applied.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings.Get("DefaultGridPageSize"));
            }
            // This step is independent of the paging steps above and runs on every call. For any
            // perspective other than LastModified the header columns are left as they are.
            if (this.Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementPerspectiveEnum.LastModified))
            {
                // Every header column is visited; the loop does not filter them.
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn current in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    // DisplayOrderBy is set to false for each column. The method never sets it
                    // back to true, even when the perspective changes later.
                    current.DisplayOrderBy = false;
                }
            }
        }
    }
}
