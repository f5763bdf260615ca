/*
 * Copies the data of an init response message into the controller's bulk-action model, one model
 * node per response field. FillModel reads each field through the generated response type and
 * writes it into the matching tree node on base.Model. Nullable flags and numbers are assigned
 * directly, while nested models and lists go through a models adapter's Transform. After each
 * write the node's OriginalValue is set to its new Value, so the two start out equal. A null
 * field, or a list with no entries, leaves its node as it was, and OnAfterFillModel runs once
 * every field has been handled.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// The ProcedureProfileCatalogTeamManagementBulkActionController Controller Generated class declaration.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes the controller Model with data recieved from the InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage message.
        /// </summary>
        /// <param name="resp">The message from that was used to initialize the model.</param>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage resp)
        {
            // The message is read through its generated base type, and the model node through
            // ValueNodeBase, to reach Value and OriginalValue. A null resp makes this first read
            // throw NullReferenceException, and so does a null base.Model or node. The same
            // cast-read-write pattern repeats for every field below.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult != null))
            {
                // The search result rows are copied only when the response holds at least one
                // entry. A null or empty MatchingResult keeps whatever rows the model already had,
                // so an empty answer does not clear them here.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value;
                }
            }
            // SearchCriteria has no Count test, unlike the list fields, so any non-null criteria
            // object is copied. Transform receives both the node's current parameters model and
            // the response criteria, and its return value becomes the node's Value. OriginalValue
            // is then pointed at that same result.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value;
            }
            // The response's bool? is assigned to the node unchanged. The null test means that
            // only a present true or false overwrites the model. A missing flag keeps the node's
            // earlier value, which need not be false.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value;
            }
            // SearchExecuted follows the same rule as the flag above. When it is true or false,
            // both Value and OriginalValue take it. When it is null, the model keeps its previous
            // setting, so a response without this field cannot reset a model that already marks a
            // search as run.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value;
            }
            // PageNumber is copied only when present. For example, if the response carries 3 while
            // the model held 1, both Value and OriginalValue become 3. A null PageNumber leaves
            // the 1 untouched.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value;
            }
            // StartIndex is copied only when it has a value, and independently of EndIndex and
            // PageNumber. If only some of these fields arrive, the model can end up mixing new
            // values with values kept from before.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value;
            }
            // EndIndex is set the same way as StartIndex. This method neither computes nor checks
            // one index from the other or from the page number. The range stored is exactly what
            // the response supplied for each field that was present.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value;
            }
            // CurrentPagingStyle is carried as an int? and stored without interpretation or range
            // checking. Whatever integer the response holds becomes both Value and OriginalValue.
            // A null keeps the previous style.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value;
            }
            // CustomSearchMode is a nullable flag copied with the same rule as the other bool?
            // fields. It is written before the custom query rows and columns further down, but
            // none of those blocks reads it. The order of these blocks therefore does not change
            // the result.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value;
            }
            // SelectedFolder is a single object, so it has no Count guard. Any non-null folder is
            // merged via CommonModelsAdapter.Transform, which receives the node's current
            // FolderModel. The returned model becomes the node's Value and its OriginalValue.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value;
            }
            // BaseStates uses the two-level guard used for the other collections. The outer test
            // stops a null reference before Count is read.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates != null))
            {
                // The inner test skips the write for an empty collection. With zero base states
                // the model keeps its earlier list rather than receiving an empty one. Otherwise
                // the adapter result is stored as both Value and OriginalValue.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value;
                }
            }
            // ProcedureOriginSides is converted by ProcedureProfileModelsAdapter rather than the
            // common adapter. That is the adapter whose Transform overload matches
            // ProcedureOriginSideValueNode lists.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureOriginSides != null))
            {
                // As with the other lists, a present but empty ProcedureOriginSides collection
                // counts as nothing to copy. The node keeps the value it had before FillModel ran.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureOriginSides.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>>)(base.Model.ProcedureOriginSides)).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>>)(base.Model.ProcedureOriginSides)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureOriginSides);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>>)(base.Model.ProcedureOriginSides)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode>>)(base.Model.ProcedureOriginSides)).Value;
                }
            }
            // ExtraFolders is a list of folder nodes and is handled separately from the single
            // SelectedFolder above. The two fields are copied independently, so either can be
            // filled while the other stays unchanged.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders != null))
            {
                // With at least one folder present, Transform merges the response list into the
                // node's current list value. Its return value replaces Value, and OriginalValue is
                // set to that same returned list.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value;
                }
            }
            // CustomQueryResult holds query-builder result rows and is converted by
            // QuerybuilderModelsAdapter. It is handled separately from MatchingResult near the
            // top, and neither block reads the other's data.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult != null))
            {
                // Rows are copied only when the response contains at least one. A custom query
                // that returns no rows leaves the previous rows on the model. Such a response
                // cannot be told apart here from one that omitted the field.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value;
                }
            }
            // CustomQueryColumns is guarded and copied independently of CustomQueryResult. A
            // response with rows but no columns, or the reverse, updates only the part that is
            // non-empty.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns != null))
            {
                // Only when the column list has entries are they merged via the query-builder
                // adapter into the node. The node then holds the returned list as both Value and
                // OriginalValue.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value;
                }
            }
            // ProcedureTeamsSelected is the only collection built by hand instead of through an
            // adapter. A null or empty selection keeps the model's existing selected-id list.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureTeamsSelected != null))
            {
                // When ids are present, Value is replaced by a brand-new empty node rather than
                // merged. OriginalValue is assigned that same empty node before any child is
                // added, and the previous selection is discarded in either case.
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureTeamsSelected.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.ProcedureTeamsSelected)).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.ProcedureTeamsSelected)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.ProcedureTeamsSelected)).Value;
                    // Each long id from Items is wrapped in its own Int64ValueNode and appended in
                    // enumeration order. For example, Items of 7, 9, 7 yields three children in
                    // that order, because the loop does not filter repeated ids. Only Items is
                    // read, while Count was used only for the guard above.
                    foreach (long mvcItem in ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated)(resp)).ProcedureTeamsSelected.Items)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.ProcedureTeamsSelected)).Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(mvcItem));
                    }
                }
            }
            // The hook runs once, after every field block, including when all response fields were
            // null or empty and nothing was copied. Code placed there therefore sees the fully
            // filled model, with OriginalValue already matching Value on every updated node.
            this.OnAfterFillModel();
        }
    }
}
