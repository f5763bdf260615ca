/*
 * Copies the data returned by the bulk-action model initialisation into the controller's model
 * tree, and builds the request that asks for that initialisation. FillModel reads the response
 * message field by field. It writes each usable value into the matching ValueNodeBase on Model,
 * setting both Value and OriginalValue, and then calls the OnAfterFillModel hook.
 * FillInitModelRequestMessage starts from new search parameters, picks a state filter from
 * Model.CurrentPerspective and passes the parameters to FillQueryParameters. SetUpGridTitle gives
 * four title span elements new text wrappers.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System.Web;
    using System.Web.Mvc;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controller;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Advertising.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel> {
                /// <summary>
                /// Every block follows one pattern: the response is cast to its Generated base to
                /// reach the field, and the model property is cast to its concrete ValueNodeBase
                /// type before assignment. Scalar and single-object fields are used only when they
                /// are not null. Collection fields are used only when they are not null and have at
                /// least one element. A field that fails its check leaves the model node exactly as
                /// it was, so earlier values survive. After each assignment, OriginalValue is set
                /// to the same value as Value.
                /// </summary>
                protected virtual void FillModel(InitSmartyTipManagementBulkActionModelResponseMessage resp) {

            // An empty MatchingResult list is treated the same as a missing one, so existing
            // results in the model are kept rather than cleared. The adapter's Transform receives
            // both the node's current Value and the response collection, and its return value
            // replaces Value.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0)) {
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value = (AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult));
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value;
            }

            // SearchCriteria is checked only for null, not for content. A non-null but blank
            // criteria object is still passed through AdvertisingModelsAdapter.Transform together
            // with the current node value.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria != null)) {
                ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value = (AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria));
                ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value;
            }

            // Nullable flags and numbers are copied directly, with no adapter. A null in the
            // response means "no change" here, so this method can never reset a model flag back to
            // null.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams != null)) {
                ((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                ((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).OriginalValue = ((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).Value;
            }

            // SearchExecuted follows the same rule: a true or false from the response overwrites
            // the node, and a null leaves the previous value in place.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted != null)) {
                ((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
                ((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).OriginalValue = ((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).Value;
            }

            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are four separate int?
            // copies. The code applies no range or consistency check between them. For example, a
            // response with StartIndex 20 and EndIndex 10 is stored as given.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber != null)) {
                ((ValueNodeBase<int?, INode>)(Model.PageNumber)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
                ((ValueNodeBase<int?, INode>)(Model.PageNumber)).OriginalValue = ((ValueNodeBase<int?, INode>)(Model.PageNumber)).Value;
            }

            // StartIndex is copied on its own. If only this value arrives, EndIndex keeps whatever
            // the model held before.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex != null)) {
                ((ValueNodeBase<int?, INode>)(Model.StartIndex)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
                ((ValueNodeBase<int?, INode>)(Model.StartIndex)).OriginalValue = ((ValueNodeBase<int?, INode>)(Model.StartIndex)).Value;
            }

            // EndIndex is likewise copied independently of StartIndex and PageNumber.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex != null)) {
                ((ValueNodeBase<int?, INode>)(Model.EndIndex)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
                ((ValueNodeBase<int?, INode>)(Model.EndIndex)).OriginalValue = ((ValueNodeBase<int?, INode>)(Model.EndIndex)).Value;
            }

            // CurrentPagingStyle is stored as a raw int? without interpretation. Any meaning of
            // its values lies outside this method.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle != null)) {
                ((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                ((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).OriginalValue = ((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).Value;
            }

            // CustomSearchMode is copied like the other nullable flags: it is set only when the
            // response supplies true or false.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode != null)) {
                ((ValueNodeBase<bool?, INode>)(Model.CustomSearchMode)).Value = ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode;
                ((ValueNodeBase<bool?, INode>)(Model.CustomSearchMode)).OriginalValue = ((ValueNodeBase<bool?, INode>)(Model.CustomSearchMode)).Value;
            }

            // The selected folder goes through CommonModelsAdapter rather than the advertising
            // adapter. The existing FolderModel value is passed in alongside the response's
            // SelectedFolder.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder != null)) {
                ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value = (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder));
                ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).OriginalValue = ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value;
            }

            // BaseStates must contain at least one element before CommonModelsAdapter.Transform
            // rebuilds the node list. An empty list keeps the previously loaded states.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates.Count > 0)) {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(Model.BaseStates)).Value = (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(Model.BaseStates)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates));
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(Model.BaseStates)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(Model.BaseStates)).Value;
            }

            // ExtraFolders uses the same non-empty guard and the same common adapter as
            // BaseStates, producing FolderModelValueNode children.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0)) {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value = (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders));
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value;
            }

            // Custom query rows and columns are converted by QuerybuilderModelsAdapter. Each is
            // guarded on its own, so a response can update rows without columns or columns without
            // rows.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0)) {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value = (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult));
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value;
            }

            // If CustomQueryColumns is empty but CustomQueryResult is not, the model keeps its old
            // column definitions next to the new rows.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0)) {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value = (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value, ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns));
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value;
            }

            // Unlike the other collections, the selection is not merged through an adapter. The
            // node receives a brand-new NodeBase container, so any ids selected before this call
            // are discarded whenever the response carries a non-empty selection. OriginalValue is
            // assigned before the loop adds children.
            if ((((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SmartyTipsSelected != null) && 
                        (((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SmartyTipsSelected.Count > 0)) {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(Model.SmartyTipsSelected)).Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(Model.SmartyTipsSelected)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(Model.SmartyTipsSelected)).Value;
                // Each long in Items becomes one Int64ValueNode child, added in the order Items
                // yields them. For example, Items of 5, 9 and 5 yields three children, 5, 9 and 5,
                // because duplicates are not filtered.
                foreach (long Id in ((InitSmartyTipManagementBulkActionModelResponseMessageGenerated)(resp)).SmartyTipsSelected.Items) {
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(Model.SmartyTipsSelected)).Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(Id));
                }
            }

            // The hook runs once, after all fields are processed. It also runs when every response
            // field was null or empty and nothing in the model changed.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Each call replaces InitialSearchParameters with a new data contract, so nothing set on
        /// an earlier request object carries over. Only the State filter is chosen here, and the
        /// choice depends on the current perspective.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSmartyTipManagementBulkActionModelRequestMessage req) {

            ((InitSmartyTipManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters = new SmartyTipIndexedSearchQueryParametersDataContract();

            // Perspectives map to states as follows: Activate and Delete both request IsActive,
            // and Deactivate requests IsInactive. Any other perspective value matches no branch
            // and leaves State at whatever the new data contract holds by default.
            if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Activate) {
                ((SmartyTipIndexedSearchQueryParametersDataContractGenerated)(((InitSmartyTipManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.IsActive;
            }

            else if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Deactivate) {
                ((SmartyTipIndexedSearchQueryParametersDataContractGenerated)(((InitSmartyTipManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.IsInactive;
            }

            else if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Delete) {
                ((SmartyTipIndexedSearchQueryParametersDataContractGenerated)(((InitSmartyTipManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.IsActive;
            }
            // FillQueryParameters runs after State has been chosen and receives the same
            // parameters object. Whatever it assigns is applied on top of the perspective-based
            // State, including any overwrite of State itself.
            FillQueryParameters(((InitSmartyTipManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters);
        }

        /// <summary>
        /// Replaces the Text of the filtering-over, advanced search title, quick search title and
        /// grid title end spans with newly created StringValueWrapper instances. Text the spans
        /// held before this call is dropped.
        /// </summary>
        protected void SetUpGridTitle() {
            // Each span gets its own wrapper instance, so a later change to one title's text does
            // not affect the others.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
    }
}
