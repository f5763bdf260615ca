/*
 * Copies the data returned by the service's init response into the bulk-action model, one property
 * at a time. A property is overwritten only when the response carries a value for it (non-null,
 * and non-empty for collections), so anything missing leaves the model's existing value in place.
 * After each assignment the same value is also stored as OriginalValue, so current and original
 * start out equal. Collection and object values go through adapter Transform calls that receive
 * both the model's current value and the response data. The selected certificate ids are instead
 * rebuilt as a tree of 64-bit value nodes, and the method ends by calling OnAfterFillModel.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  using System.Security.Principal;
  using System.Web.Mvc;
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.MvcBase.Common;
  using Fenlalio.CommonLibrary.MvcBase.Common.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Certificatekb.Models;


	  using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


		using AlneDex.Services.Community.Contracts.Certificatekb;

  public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
  {
    /// <summary>
    /// Can be overridden to change how the response maps onto Model; an override that skips the
    /// base call also skips OnAfterFillModel.
    /// </summary>
    protected virtual void FillModel(InitRecognizedCertificateManagementBulkActionModelResponseMessage resp)
    {
      // An empty list counts as no data, so a response with zero matches keeps whatever
      // MatchingResult the model already held rather than clearing it.
      if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
      {
        Model.MatchingResult.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
              // Setting OriginalValue to the value just assigned gives a baseline for later
              // comparison with user edits.
              Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
      }
      // Single objects are checked for null only; there is no count test as there is for the
      // lists.
      if (resp.SearchCriteria != null)
      {
        Model.SearchCriteria.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
              Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
      }
      // Scalar fields are copied directly with no adapter; null means the response did not supply
      // the field.
      if (resp.DisplayAdvancedParams != null)
      {
        Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
              Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
      }
      if (resp.SearchExecuted != null)
      {
        Model.SearchExecuted.Value = resp.SearchExecuted;
              Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
      }
      // The paging values PageNumber, StartIndex and EndIndex are each taken on their own, so a
      // response may update some of them and leave the others unchanged.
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
        Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
              Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
      }
      if (resp.CertificateTypes != null && resp.CertificateTypes.Count > 0)
      {
        Model.CertificateTypes.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.CertificateTypes.Value, resp.CertificateTypes);
              Model.CertificateTypes.OriginalValue = Model.CertificateTypes.Value;
      }
      if (resp.BooleanTypes != null && resp.BooleanTypes.Count > 0)
      {
        Model.BooleanTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BooleanTypes.Value, resp.BooleanTypes);
              Model.BooleanTypes.OriginalValue = Model.BooleanTypes.Value;
      }
      if (resp.BaseStates != null && resp.BaseStates.Count > 0)
      {
        Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
              Model.BaseStates.OriginalValue = Model.BaseStates.Value;
      }
      if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
      {
        Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
              Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
      }
      // The custom query results and columns are filled independently; if only one of them is
      // non-empty, only that one is replaced.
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
          if (resp.RecognizedCertificatesSelected != null && resp.RecognizedCertificatesSelected.Count > 0)
          {
              // A new empty root replaces any earlier selection tree rather than merging into it,
              // and OriginalValue is set before the loop below adds children.
              Model.RecognizedCertificatesSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
              Model.RecognizedCertificatesSelected.OriginalValue = Model.RecognizedCertificatesSelected.Value;
            // Each id in Items becomes one child node in the order listed; a repeated id produces
            // a second node with the same value.
            foreach (long item in resp.RecognizedCertificatesSelected.Items)
            {
                Model.RecognizedCertificatesSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
            }
          }

              // Runs after every field has been handled, even when the response supplied nothing
              // and no field changed.
              OnAfterFillModel();
    }
  }
}
