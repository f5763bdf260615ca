/*
 * Copies a service initialization response into the controller's Model one field at a time, and
 * fills nothing else. Each field is written only when the response actually carries it, so
 * anything absent keeps whatever the Model held before the call. Complex fields go through adapter
 * Transform methods that receive the Model's current value along with the response data. Two plain
 * lists are rebuilt as tree nodes. Every written field also gets its OriginalValue set to the
 * value just stored, and the OnAfterFillModel hook runs once at the end.
 */
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Session;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        
        
        /// <summary>
        /// Preenche o Modelo com base na resposta do servico.
        /// </summary>
        protected virtual void FillModel(InitOpportunityDossierManagementBulkActionModelResponseMessage resp)
        {
            // Lists need to be non-null and non-empty before they are copied, so an empty list in
            // the response never clears data already in the Model. The same guard is used for
            // every collection field below.
            if ((object)resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the Model's existing value as well as the response list,
                // and its result replaces Value.
                base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value makes the two equal once loading is
                // done. Later comparisons between them therefore reflect only what changed after
                // this fill.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only a null check applies; an empty object is
            // still copied.
            if ((object)resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Only null is skipped for these nullable flags. A response with false is still
            // written, so the Model's value goes from true to false.
            bool? displayAdvancedParams = resp.DisplayAdvancedParams;
            if (displayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            bool? searchExecuted = resp.SearchExecuted;
            if (searchExecuted != null)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            // The paging numbers work the same way: zero is a real value. A PageNumber of 0 is
            // stored, and only a missing PageNumber leaves the Model unchanged.
            int? pageNumber = resp.PageNumber;
            if (pageNumber != null)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            int? startIndex = resp.StartIndex;
            if (startIndex != null)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            int? endIndex = resp.EndIndex;
            if (endIndex != null)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            // HasValue is the same null test written another way, and it has the same
            // skip-only-when-missing rule.
            if (resp.CurrentPagingStyle.HasValue)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            if ((object)resp.SelectedFolder != null)
            {
                // The folder objects use the shared common-models adapter rather than the
                // tendering one.
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            // The adapter's namespace decides which mapping is used. Dossier states go through the
            // Marketplace tendering adapter, and contract-notice fields further down go through
            // the Community one.
            if ((object)resp.OpportunityDossierStates != null && resp.OpportunityDossierStates.Count > 0)
            {
                base.Model.OpportunityDossierStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.OpportunityDossierStates.Value, resp.OpportunityDossierStates);
                base.Model.OpportunityDossierStates.OriginalValue = base.Model.OpportunityDossierStates.Value;
            }
            if ((object)resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if ((object)resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // The custom query result and columns both go through the query-builder adapter,
                // each under its own non-empty guard.
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if ((object)resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            if ((object)resp.ContractNoticeAccessList != null && resp.ContractNoticeAccessList.Count > 0)
            {
                base.Model.ContractNoticeAccessList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.ContractNoticeAccessList.Value, resp.ContractNoticeAccessList);
                base.Model.ContractNoticeAccessList.OriginalValue = base.Model.ContractNoticeAccessList.Value;
            }
            if ((object)resp.ViewedByUserCodeSelectionToRemove != null && resp.ViewedByUserCodeSelectionToRemove.Count > 0)
            {
                // There is no adapter call here. A fresh node replaces the old Value, so strings
                // left from before are not merged with the response items.
                base.Model.ViewedByUserCodeSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // OriginalValue is assigned before any children are added. The loop below adds
                // children through Value only.
                base.Model.ViewedByUserCodeSelectionToRemove.OriginalValue = base.Model.ViewedByUserCodeSelectionToRemove.Value;
                // The strings are read from Items. The guard above checks Count on the list
                // object, not on Items directly.
                foreach (string item in resp.ViewedByUserCodeSelectionToRemove.Items)
                {
                    // Each code becomes its own child node, in the order Items yields them. If the
                    // response has two codes, the Model gets two StringValueNode children.
                    base.Model.ViewedByUserCodeSelectionToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
            if ((object)resp.SelectedViewedByUserCode != null && resp.SelectedViewedByUserCode.Count > 0)
            {
                // The selected user codes use the references adapter, even though the list of
                // codes to remove above is built by hand.
                base.Model.SelectedViewedByUserCode.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.SelectedViewedByUserCode.Value, resp.SelectedViewedByUserCode);
                base.Model.SelectedViewedByUserCode.OriginalValue = base.Model.SelectedViewedByUserCode.Value;
            }
            if ((object)resp.ContractNotices != null && resp.ContractNotices.Count > 0)
            {
                base.Model.ContractNotices.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.ContractNotices.Value, resp.ContractNotices);
                base.Model.ContractNotices.OriginalValue = base.Model.ContractNotices.Value;
            }
            if ((object)resp.OpportunityDossiersSelected != null && resp.OpportunityDossiersSelected.Count > 0)
            {
                // This mirrors the string case above with Int64 nodes. Passing a fresh node
                // discards any earlier selection whenever the response has at least one id.
                base.Model.OpportunityDossiersSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                base.Model.OpportunityDossiersSelected.OriginalValue = base.Model.OpportunityDossiersSelected.Value;
                foreach (long item in resp.OpportunityDossiersSelected.Items)
                {
                    // Each long id is wrapped in one Int64ValueNode and appended under the new
                    // root.
                    base.Model.OpportunityDossiersSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // The hook runs after every field has been considered, so an override sees the fully
            // filled Model. It also runs when the response filled nothing at all.
            OnAfterFillModel();
        }
    }
}
