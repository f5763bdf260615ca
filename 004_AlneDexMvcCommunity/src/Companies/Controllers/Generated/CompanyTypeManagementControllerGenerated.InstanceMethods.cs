#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    
    
    /// <summary>
    /// Generator base class for controller CompanyTypeManagementController
    /// </summary>
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel> {
        
        #region Instance methods
        
        #region FillModel
        /// <summary>Fill the current model with the values available in message.</summary>
        /// <param name="resp">Instance of the contract that should be used to fill the models.</param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Companies.InitCompanyTypeManagementModelResponseMessage resp) {
            #region Fill InitCompanyTypeManagement
            // The result set is taken only when the response list is non-null and has at least one
            // row. A null or empty list leaves the model's current result untouched, so an empty
            // response never clears rows already in the model. The adapter's Transform gets both
            // the existing model value and the contract list and returns the new value.
            // OriginalValue is then set to that same value, so the node counts as unchanged right
            // after filling.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).MatchingResult != null && ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).MatchingResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value;
            }
            // Search criteria follow the same pattern but need only a non-null check, because this
            // is a single parameters object rather than a list. Transform receives the existing
            // criteria model as its first argument.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value;
            }
            // The temporary variable is used only for the null test. The assignment inside each
            // branch reads the response property again instead of reusing it.
            bool? tmpBoolResult;
            tmpBoolResult = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
            // DisplayAdvancedParams is copied only when the response carries a value. A null
            // response value keeps whatever true, false or null the model already held.
            if (tmpBoolResult != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value;
            }
            // The same bool temporary is reused for SearchExecuted, overwriting the value read for
            // DisplayAdvancedParams. This works because each value is tested right after it is
            // read.
            tmpBoolResult = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
            if (tmpBoolResult != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value;
            }
            // One nullable int temporary serves the three paging numbers that follow. Each number
            // is copied only when non-null, and the node's OriginalValue is then set equal to its
            // new Value.
            int? tmpIntResult;
            tmpIntResult = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).PageNumber;
            // PageNumber copied here is later read by SetGridState and SetCustomSearchGridState to
            // set the grids' current page.
            if (tmpIntResult != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).PageNumber;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value;
            }
            // StartIndex gets the same null-guarded copy. For example, a response with StartIndex
            // 10 and EndIndex null updates only StartIndex and keeps the model's old EndIndex.
            tmpIntResult = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).StartIndex;
            if (tmpIntResult != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).StartIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value;
            }
            // EndIndex is handled independently of StartIndex, so the two can come from different
            // responses if one of them is null here.
            tmpIntResult = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).EndIndex;
            if (tmpIntResult != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).EndIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value;
            }
            // HasValue is the same test as the null comparisons above, applied without a
            // temporary. The paging style copied here is the number that the grid methods map to a
            // paginator style: 0 or 1.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle.HasValue) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value;
            }
            // CustomSearchMode is copied only when the response has a value, and its original
            // value is reset to match.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomSearchMode.HasValue) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value = ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value;
            }
            // The selected folder goes through the common models adapter rather than the companies
            // adapter. A null folder in the response keeps the model's current folder.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).SelectedFolder);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value;
            }
            // Base states are copied only when the list is non-null and non-empty, so a response
            // with zero states leaves the model's existing states in place.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).BaseStates != null && ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).BaseStates.Count > 0) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).BaseStates);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value;
            }
            // Extra folders use the same non-empty guard and the common adapter. Transform
            // receives the current model list together with the contract list.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).ExtraFolders != null && ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).ExtraFolders);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value;
            }
            // Custom query result rows are mapped through the query builder adapter and only when
            // at least one row is present. A custom search that returns nothing therefore keeps
            // the previous rows in the model.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryResult != null && ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value;
            }
            // Custom query columns are guarded separately from the rows, so rows and columns can
            // each be kept or replaced on their own.
            if (((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns != null && ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value, ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value;
            }
            #endregion
            // The hook runs after every field assignment above, whichever fields were actually
            // set, so an override sees the fully filled model.
            this.OnAfterFillModel();
        }
        #endregion

        #region FillInitModelRequestMessage
        /// <summary>Fills the provided request message instance with the data of the screen model</summary>
        /// <param name="req">Instance of the contract class.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Companies.InitCompanyTypeManagementModelRequestMessage req) {
            ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).InitialSearchParameters = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchQueryParametersDataContract();
            ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).PerpectiveName = base.Model.CurrentPerspective.ToString();
            ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).LoggedUserCode = this.CurrentUserContext.UserCode;
            ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).ControllerScreenCode = this.ScreenCode;
            // A fresh parameters contract is created just above and passed to FillQueryParameters
            // to be filled from the screen. Any earlier InitialSearchParameters on the request is
            // always replaced. The perspective is sent as the enum member's name via ToString.
            this.FillQueryParameters(((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).InitialSearchParameters);
            // The init action name is written only for the Index action. For any other action the
            // request's ControllerInitActionName is not touched by this method.
            if ((base.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementInitActionEnum.Index)) {
                ((AlneDex.Services.Community.Contracts.Companies.Generated.InitCompanyTypeManagementModelRequestMessageGenerated)(req)).ControllerInitActionName = AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion


        #region SetGridState
        /// <summary>Sets the state of the DynamicGrid element named GrdResultList on the CompanyTypeManagement.</summary>
        public virtual void SetGridState() {
            // The model's CurrentPagingStyle node holds a nullable int. Its value selects which
            // paginator style the result list grid uses.
            int? tmpInt;
            tmpInt = this.Model.CurrentPagingStyle.Value;
            // The test is true only when the value is exactly 0. A null value gives
            // GetValueOrDefault 0, but HasValue then fails, so null does not count as style 0.
            if ((((tmpInt.GetValueOrDefault() == 0) 
                        && tmpInt.HasValue) == true)) {
                // Style 0 maps to the standard paginator.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MVCWebpageStandard);
            }
            else {
                // The node is read again before the second test. It gives the same value as the
                // first read unless the node changes in between.
                tmpInt = this.Model.CurrentPagingStyle.Value;
                if ((((tmpInt.GetValueOrDefault() == 1) 
                            && tmpInt.HasValue) == true)) {
                    // Style 1 maps to the simple paginator. Any other number, or null, makes no
                    // call, so the grid keeps the style it already had.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MVCWebpageSimple);
                }
            }
            // The paging style is applied before the page number, and ActivePaginator is read only
            // after that.
            tmpInt = this.Model.PageNumber.Value;
            // Both conditions must hold: the page number is set and the grid has an active
            // paginator. Otherwise the page and page size are left as the grid has them.
            if ((tmpInt.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)) {
                // Value.Value is safe here because HasValue was just checked on the same node
                // value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting on each call. For
                // example, a setting of "25" gives 25 rows per page. int.Parse throws if the
                // setting is missing or is not an integer, and in that case CurrentPage has
                // already been set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective, ordering is turned off for every header column of
            // the result list. In other perspectives the columns' DisplayOrderBy flags are not
            // changed here.
            if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementPerspectiveEnum.LastModified)) {
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cHeaderColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns) {
                    cHeaderColumn.DisplayOrderBy = false;
                }
            }
        }
        #endregion
        #region SetCustomSearchGridState
        /// <summary>Sets the state of the DynamicGrid element named GrdCustomQueryResultGrid on the CompanyTypeManagement.</summary>
        public virtual void SetCustomSearchGridState() {
            // Same paging logic as SetGridState, applied to the custom query result grid: 0 gives
            // the standard style, 1 the simple style, and anything else leaves the style as it is.
            // This grid has no perspective-based column step.
            int? tmpInt;
            tmpInt = this.Model.CurrentPagingStyle.Value;
            if ((((tmpInt.GetValueOrDefault() == 0) 
                        && tmpInt.HasValue) == true)) {
                // Style 0 selects the standard paginator for the custom query grid.
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MVCWebpageStandard);
            }
            else {
                tmpInt = this.Model.CurrentPagingStyle.Value;
                if ((((tmpInt.GetValueOrDefault() == 1) 
                            && tmpInt.HasValue) == true)) {
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MVCWebpageSimple);
                }
            }
            tmpInt = this.Model.PageNumber.Value;
            // The page number is applied only when it is set and the custom grid has an active
            // paginator.
            if ((tmpInt.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)) {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size is read from the same DefaultGridPageSize setting as the main
                // grid, so both grids share one page size. It fails the same way if the setting is
                // missing or not an integer.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion

        #region CleanUpTitleFields
        /// <summary>Empties the fields that are charactristic for the CompanyTypeManagement.</summary>
        public virtual void CleanUpTitleFields() {
            // Each of the four title spans gets a new StringValueWrapper, replacing any text set
            // earlier. They are the filtering-over text, the advanced search title, the quick
            // search title and the grid title end.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        #endregion

        #region RenderTitleFields
        /// <summary>Renders fields that are charactristic for the CompanyTypeManagement.</summary>
        public virtual void RenderTitleFields() {
            // The writer wraps the response's output writer directly, so the markup goes into the
            // HTTP response as these calls run, not through a view result.
            using (System.Web.UI.HtmlTextWriter wr = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                // The title row cell is rendered first, so its markup comes before the search
                // friendly text in the response.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(wr);
                // The search friendly text element is rendered second, inside the same using
                // block, so both elements go through one writer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(wr);
            }
        }
        #endregion
        #endregion
    }
}

#pragma warning restore 1591
