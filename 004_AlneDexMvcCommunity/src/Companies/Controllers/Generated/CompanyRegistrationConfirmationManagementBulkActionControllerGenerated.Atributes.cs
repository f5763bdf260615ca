namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    #region [Usings]
    

    using Newtonsoft.Json;

    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Country;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
    #endregion """""""""""

    #region [class definition]
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel> {
        #region [Atributes]
        #region [functionality atributes - bound to this controller]
        protected virtual void FillModel(
                AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistrationConfirmationManagementBulkActionModelResponseMessage resp) {

            if ( ( resp.MatchingResult != null ) && ( resp.MatchingResult.Count > 0) ) {
                this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform( this.Model.MatchingResult.Value, resp.MatchingResult);

                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }

            if ( resp.SearchCriteria != null ) {
                this.Model.SearchCriteria.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform( this.Model.SearchCriteria.Value, resp.SearchCriteria);

                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }


            if ( resp.DisplayAdvancedParams.HasValue ) {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;

                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }

            if ( resp.SearchExecuted.HasValue ) {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;

                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }

            if ( resp.PageNumber.HasValue ) {
                this.Model.PageNumber.Value = resp.PageNumber;

                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }

            if ( resp.StartIndex.HasValue ) {
                this.Model.StartIndex.Value = resp.StartIndex;

                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }

            if ( resp.EndIndex.HasValue ) {
                this.Model.EndIndex.Value = resp.EndIndex;

                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }

            if ( resp.CurrentPagingStyle.HasValue ) {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;

                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }

            if ( resp.CustomSearchMode.HasValue ) {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;

                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }

            if ( resp.SelectedFolder != null ) {
                this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform( this.Model.SelectedFolder.Value, resp.SelectedFolder);

                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }

            if ( ( resp.BaseStates != null ) && ( resp.BaseStates.Count > 0) ) {
                this.Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform( this.Model.BaseStates.Value, resp.BaseStates);

                this.Model.BaseStates.OriginalValue = this.Model.BaseStates.Value;
            }

            if ( ( resp.ExtraFolders != null ) && ( resp.ExtraFolders.Count > 0) ) {
                this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform( this.Model.ExtraFolders.Value, resp.ExtraFolders);

                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }

            if ( ( resp.CustomQueryResult != null ) && ( resp.CustomQueryResult.Count > 0) ) {
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform( this.Model.CustomQueryResult.Value, resp.CustomQueryResult);

                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }

            if ( ( resp.CustomQueryColumns != null ) && ( resp.CustomQueryColumns.Count > 0) ) {
                this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform( this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);

                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }

            if ( ( resp.CompanyRegistrationConfirmationsSelected != null ) && ( resp.CompanyRegistrationConfirmationsSelected.Count > 0) ) {
                this.Model.CompanyRegistrationConfirmationsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                this.Model.CompanyRegistrationConfirmationsSelected.OriginalValue = this.Model.CompanyRegistrationConfirmationsSelected.Value;

                foreach ( long t in resp.CompanyRegistrationConfirmationsSelected.Items) {
                    this.Model.CompanyRegistrationConfirmationsSelected.Value.AddChildNode( new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode (t));
                }
            }
            this.OnAfterFillModel();

        }

        protected virtual void FillInitModelRequestMessage(
                AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage req) {

            req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract();

            if ( this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate ) {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            } else
                if ( this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate ) {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            } else
                if ( this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete ) {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }


            this.FillQueryParameters( req.InitialSearchParameters);

        }
        #endregion
        #region [message bound atributes]        
        protected void SetUpGridTitle() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

        }
        #endregion
        #endregion Atributes
    }
    #endregion
}
