/*
 * Part of the abstract partial controller for the administrative dossier template bulk action
 * screen. It copies an init response into the model, builds the init request's starting search
 * filter from the current perspective, and clears the grid title spans. FillModel copies a
 * response field only when it is present, converts it through an adapter where needed, records the
 * result as the field's OriginalValue, and then calls OnAfterFillModel.
 * FillInitModelRequestMessage sets a state filter before handing the parameters to
 * FillQueryParameters. SetUpGridTitle relies on all four span fields having been assigned before
 * it runs.
 */
#region Using	 

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Common;

using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

using AlneDex.Mvc.Community.Administrativedocuments;




using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Common;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.CertificateValidator.Client;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller implementation for drawing the AdministrativeDossierTemplateManagementBulkAction UI
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        #region Members

		/// <summary>
		/// AdvancedSearchTitle auto resolved member
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

		/// <summary>
		/// QuickSearchTitle auto resolved member
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

		/// <summary>
		/// FilteringOver auto resolved member
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		/// <summary>
		/// GridTitleEnd auto resolved member
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;


	#endregion

	#region Top Level Methods

	#region FillModel

		/// <summary>
		/// A response field that is absent leaves that model field as it was, so calling this on an
		/// existing model only overwrites the fields the service sent back.
		/// </summary>
		protected virtual void FillModel(InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage resp)
		{

        	// A list with Count 0 is handled like null and skipped, so an empty result list from
        	// the service does not clear an existing model value.
        	if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter is given both the current model value and the response list, and its
                // return value replaces Value.
                this.Model.MatchingResult.Value = Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// Records the freshly filled value as the field's OriginalValue. Each branch below
				// repeats this pairing.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

        	if (resp.SearchCriteria != null)
            {
                this.Model.SearchCriteria.Value = Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

        	// Only a null nullable is skipped, so an explicit false from the response is still
        	// copied.
        	if (resp.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}

        	if (resp.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}

        	// As with the other nullable numbers, 0 is a real value and is copied. Only null is
        	// skipped.
        	if (resp.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

        	if (resp.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

        	if (resp.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

        	// Only a null reference is skipped here. There is no length check as there is for the
        	// lists.
        	if (resp.CurrentPagingStyle != null)
            {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}

        	if (resp.CustomSearchMode != null)
            {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}

        	// SelectedFolder is a single object, so only null is tested before it is adapted.
        	if (resp.SelectedFolder != null)
            {
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);                
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

        	if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                this.Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}

        	if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

        	if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

        	if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}

        	// Replaces any previous selection tree with a new root whose children are the selected
        	// ids. For example, Items {5, 9} yields a root with two Int64ValueNode children
        	// holding 5 and 9.
        	if (resp.AdministrativeDossierTemplatesSelected != null && resp.AdministrativeDossierTemplatesSelected.Count > 0)
			{
				this.Model.AdministrativeDossierTemplatesSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				// OriginalValue is assigned before the children are added in the loop below.
				Model.AdministrativeDossierTemplatesSelected.OriginalValue = Model.AdministrativeDossierTemplatesSelected.Value;
				// Each item adds one child in Items order. A repeated id produces a second child
				// because nothing filters duplicates.
				foreach (long item in resp.AdministrativeDossierTemplatesSelected.Items)
					this.Model.AdministrativeDossierTemplatesSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
			}


			// Runs on every call, even when no field was copied, so derived classes can
			// post-process the filled model.
			OnAfterFillModel();
		}

	#endregion

	#region FillInitModelRequestMessage

        /// <summary>
        /// Always starts from a new parameters object, so any InitialSearchParameters already on
        /// the request are discarded.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();

            // Activate searches for Inactive templates and Deactivate searches for Active ones, so
            // the initial list shows only templates the chosen action can apply to. Any other
            // perspective leaves State untouched.
            if (this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if (this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }

            // Called after State is set, so FillQueryParameters can read or overwrite the state
            // filter chosen above.
            FillQueryParameters(req.InitialSearchParameters);
        }

	#endregion

	#region SetUp UI Functions

    
		/// <summary>
		/// Gives each of the four title spans a new, separate StringValueWrapper. Each span field
		/// must be non-null here, or the assignment throws a NullReferenceException.
		/// </summary>
		protected void SetUpGridTitle()
        {
		    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

	#endregion

#endregion
    }
}
