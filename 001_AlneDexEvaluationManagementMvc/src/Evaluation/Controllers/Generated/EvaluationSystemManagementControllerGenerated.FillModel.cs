/*
 * Copies the result of a screen initialisation call into the evaluation-system management model,
 * builds the request for that call, and pushes the model's paging and perspective state onto the
 * result grid. FillModel walks the response field by field, and each non-empty value goes into the
 * matching model node: Value first, then OriginalValue, copied from Value so the two agree.
 * FillInitModelRequestMessage assembles the request from the current model, the logged-in user and
 * the screen code, and hands a fresh parameter object to FillQueryParameters. SetGridState reads
 * the PageNumber and CurrentPagingStyle nodes that FillModel writes, so it reflects a response
 * only when it runs after FillModel.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
	using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
	using System.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using System;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using System.Configuration;
	
	
	public abstract partial class EvaluationSystemManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Each model member is a tree node that is cast to its ValueNodeBase type to reach Value
        /// and OriginalValue. A response field that is null, or for lists null or empty, is
        /// skipped, so the model keeps whatever that node held before. For list and complex fields
        /// the node's current value and the response data both go to the adapter's Transform, and
        /// its return value becomes the new Value. Plain nullable fields are assigned directly.
        /// OnAfterFillModel runs at the end in every case, even when no field was copied.
        /// </summary>
        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitEvaluationSystemManagementModelResponseMessage resp)
        {
            // A null list and an empty list are treated alike. With zero rows the Transform call
            // is never made, so a result list already in the model is not cleared.
            if ((resp.MatchingResult != null))
            {
                // When the count is above zero, the result nodes are rebuilt from the response,
                // and OriginalValue is then pointed at the same value that was just stored.
                if ((resp.MatchingResult.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.MatchingResult)).Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.MatchingResult)).Value, resp.MatchingResult);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.MatchingResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.MatchingResult)).Value;
                }
            }
            // Search criteria are a single object, not a list, so only null is checked. Any
            // non-null criteria object goes through Transform, even if its members are empty.
            if ((resp.SearchCriteria != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value, resp.SearchCriteria);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value;
            }
            // A nullable bool is copied whenever it is not null, so false is written to the model.
            // Only null leaves the node's current flag in place.
            if ((resp.DisplayAdvancedParams != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value = resp.DisplayAdvancedParams;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value;
            }
            // Same rule as the flag above: false is written, and null keeps the flag the model
            // already holds.
            if ((resp.SearchExecuted != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value = resp.SearchExecuted;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value;
            }
            // The page number is copied unchanged, without any range check. SetGridState later
            // passes it to the grid's active paginator as the current page.
            if ((resp.PageNumber != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value = resp.PageNumber;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value;
            }
            // Start and end indexes are stored as received, and no check relates them to each
            // other or to PageNumber.
            if ((resp.StartIndex != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).Value = resp.StartIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).Value;
            }
            if ((resp.EndIndex != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).Value = resp.EndIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).Value;
            }
            // HasValue == true is the same test as != null on a nullable int. The stored style
            // number is matched later in SetGridState against two PaginatorStyleType values.
            if ((resp.CurrentPagingStyle.HasValue == true))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value = resp.CurrentPagingStyle;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value;
            }
            // Only a present value is copied, so false reaches the model and null does not.
            if ((resp.CustomSearchMode.HasValue == true))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CustomSearchMode)).Value = resp.CustomSearchMode;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CustomSearchMode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CustomSearchMode)).Value;
            }
            // The selected folder is a single object and goes through the common models adapter
            // whenever it is non-null.
            if ((resp.SelectedFolder != null))
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SelectedFolder)).Value, resp.SelectedFolder);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SelectedFolder)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SelectedFolder)).Value;
            }
            // The template sharing types follow the list rule: they are rebuilt only when the
            // response carries at least one entry.
            if ((resp.TemplateSharingTypes != null))
            {
                if ((resp.TemplateSharingTypes.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(this.Model.TemplateSharingTypes)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(this.Model.TemplateSharingTypes)).Value, resp.TemplateSharingTypes);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(this.Model.TemplateSharingTypes)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(this.Model.TemplateSharingTypes)).Value;
                }
            }
            // The base states follow the same list rule, so an empty response list leaves the
            // model's states untouched.
            if ((resp.BaseStates != null))
            {
                if ((resp.BaseStates.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(this.Model.BaseStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(this.Model.BaseStates)).Value, resp.BaseStates);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(this.Model.BaseStates)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(this.Model.BaseStates)).Value;
                }
            }
            // Extra folders are rebuilt only from a non-empty list, using the common models
            // adapter.
            if ((resp.ExtraFolders != null))
            {
                if ((resp.ExtraFolders.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(this.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(this.Model.ExtraFolders)).Value, resp.ExtraFolders);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(this.Model.ExtraFolders)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(this.Model.ExtraFolders)).Value;
                }
            }
            // The rows of a custom query result go through the query-builder adapter, not the
            // tendering or common adapters used above.
            if ((resp.CustomQueryResult != null))
            {
                if ((resp.CustomQueryResult.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(this.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(this.Model.CustomQueryResult)).Value, resp.CustomQueryResult);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(this.Model.CustomQueryResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(this.Model.CustomQueryResult)).Value;
                }
            }
            // The custom query columns use the query-builder adapter as well, and are likewise
            // copied only when at least one column is present.
            if ((resp.CustomQueryColumns != null))
            {
                if ((resp.CustomQueryColumns.Count > 0))
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(this.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(this.Model.CustomQueryColumns)).Value, resp.CustomQueryColumns);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(this.Model.CustomQueryColumns)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(this.Model.CustomQueryColumns)).Value;
                }
            }
            // Runs after every field has been copied, so any override sees the fully filled model.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Writes into the request object it is given and returns nothing, so the caller owns the
        /// request and sends it after this method returns.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitEvaluationSystemManagementModelRequestMessage req)
        {
            // A new parameter object is created first because FillQueryParameters writes into
            // req.InitialSearchParameters below. Without it, that call would receive whatever the
            // request already held.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryParametersDataContract();
            // The perspective is sent as the enum member's name, such as LastModified, not as its
            // numeric value.
            req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            this.FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action sets ControllerInitActionName. For any other action this
            // method leaves that property as it was on the request.
            if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementInitActionEnum.Index))
            {
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// Applies the paging style, current page and page size to the result grid, then turns off
        /// column ordering for the LastModified perspective. It reads only the model and the
        /// application settings, so running it twice gives the same grid state.
        /// </summary>
        public virtual void SetGridState()
        {
            // Comparing a null nullable int with an int yields false, so a missing style matches
            // neither branch. In that case the grid keeps the paging style it already has.
            if ((((this.Model.CurrentPagingStyle.Value
                        == (int)PaginatorStyleType.SinglePage)
                        && (this.Model.CurrentPagingStyle.Value != null))))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SinglePage);
            }
            else
            {
                // Reached only when the style is not SinglePage. A stored value that is neither of
                // the two known styles also leaves the grid's style unchanged.
                if ((((this.Model.CurrentPagingStyle.Value
                            == (int)PaginatorStyleType.SeveralPagesNumber)
                            && (this.Model.CurrentPagingStyle.Value != null))))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SeveralPagesNumber);
                }
            }
            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. If either is missing, the paginator's page and page size both stay
            // as they are.
            if ((this.Model.PageNumber.Value != null))
            {
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
                {
                    // PageNumber.Value is a nullable int that was checked just above, so
                    // .Value.Value reads its plain int. The number is passed to the paginator as
                    // given, without clamping.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                    // The page size is read from the DefaultGridPageSize application setting on
                    // every call and overrides any page size the paginator had. If the key is
                    // missing, int.Parse receives null and throws ArgumentNullException. A value
                    // that is not a number throws FormatException.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
            // Under the LastModified perspective, every header column of the result grid loses its
            // order-by option. Other perspectives leave the columns' DisplayOrderBy as it was, so
            // this method never turns ordering back on.
            if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementPerspectiveEnum.LastModified))
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn column in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    // Only the display flag changes. Each column object is updated in place, and
                    // the column collection itself is not modified during the loop.
                    column.DisplayOrderBy = false;
                }
            }
        }
    }
}
