/*
 * Maps a contract-notice search query model, whose filters are held in tree-model value nodes,
 * onto the service's search parameters data contract, and maps a node collection of such models
 * onto a list data contract. The single-item Transform copies a filter only when its node exists
 * and holds a value, so unset filters keep the data contract's defaults. The collection overload
 * calls the single-item Transform once per child node, in child order, so both overloads share one
 * mapping rule.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class that encapsulates Model-Dto object-relational mapping logic for Tendering MVC layer
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transform ContractNoticeIndexedSearchQueryParametersModel to ContractNoticeIndexedSearchQueryParametersDataContract.
        /// </summary>
        /// <param name="model">Instance of ContractNoticeIndexedSearchQueryParametersModel.</param>
        /// <returns>Instance of ContractNoticeIndexedSearchQueryParametersDataContract.</returns>
        public static ContractNoticeIndexedSearchQueryParametersDataContract Transform(this ContractNoticeIndexedSearchQueryParametersModel model)
        {
            // Stays null when the model is null, so a null input yields a null contract rather
            // than an empty one.
            ContractNoticeIndexedSearchQueryParametersDataContract tmpDataContract = null;


            if (model != null)
            {
                tmpDataContract = new ContractNoticeIndexedSearchQueryParametersDataContract();
                // With no braces, this test covers only the InternalUID assignment; the filter
                // copies below run under the outer null check.
                if (model != null)
                          tmpDataContract.InternalUID = model.InternalUID;
                          // Each filter needs both tests: a missing node would throw on HasValue,
                          // and an empty node has no value to copy. Skipped filters keep whatever
                          // the new data contract holds by default.
                          if ((model.AuthorityName != null) && (model.AuthorityName.HasValue)) { tmpDataContract.AuthorityName = model.AuthorityName.Value; } 
                          // List filters are flattened with ToValueList and wrapped in a
                          // StringListDataRecord, so the contract gets plain string values rather
                          // than nodes.
                          if ((model.AuthorityVatNumbers != null) && (model.AuthorityVatNumbers.HasValue)) { tmpDataContract.AuthorityVatNumbers = new StringListDataRecord(model.AuthorityVatNumbers.ToValueList()); } 
                          if ((model.Reference != null) && (model.Reference.HasValue)) { tmpDataContract.Reference = model.Reference.Value; } 
                          if ((model.Description != null) && (model.Description.HasValue)) { tmpDataContract.Description = model.Description.Value; } 
                          if ((model.Country != null) && (model.Country.HasValue)) { tmpDataContract.Country = model.Country.Value; } 
                          if ((model.Region != null) && (model.Region.HasValue)) { tmpDataContract.Region = model.Region.Value; } 
                          if ((model.Regulation != null) && (model.Regulation.HasValue)) { tmpDataContract.Regulation = model.Regulation.Value; } 
                          if ((model.RequestType != null) && (model.RequestType.HasValue)) { tmpDataContract.RequestType = model.RequestType.Value; } 
                          // Here the node's Value is itself a wrapper, and its inner Value is what
                          // the contract stores; OrderParam is read the same way.
                          if ((model.RequestStatus != null) && (model.RequestStatus.HasValue)) { tmpDataContract.RequestStatus = model.RequestStatus.Value.Value; } 
                          if ((model.ProcedureType != null) && (model.ProcedureType.HasValue)) { tmpDataContract.ProcedureType = model.ProcedureType.Value; } 
                          // Each range bound is copied on its own, so a From without a To reaches
                          // the contract as a one-sided range, and the bounds are not compared
                          // here.
                          if ((model.PublishDateFrom != null) && (model.PublishDateFrom.HasValue)) { tmpDataContract.PublishDateFrom = model.PublishDateFrom.Value; } 
                          if ((model.PublishDateTo != null) && (model.PublishDateTo.HasValue)) { tmpDataContract.PublishDateTo = model.PublishDateTo.Value; } 
                          if ((model.TendersDeadlineFrom != null) && (model.TendersDeadlineFrom.HasValue)) { tmpDataContract.TendersDeadlineFrom = model.TendersDeadlineFrom.Value; } 
                          if ((model.TendersDeadlineTo != null) && (model.TendersDeadlineTo.HasValue)) { tmpDataContract.TendersDeadlineTo = model.TendersDeadlineTo.Value; } 
                          if ((model.OpenDateFrom != null) && (model.OpenDateFrom.HasValue)) { tmpDataContract.OpenDateFrom = model.OpenDateFrom.Value; } 
                          if ((model.OpenDateTo != null) && (model.OpenDateTo.HasValue)) { tmpDataContract.OpenDateTo = model.OpenDateTo.Value; } 
                          if ((model.CompanyCode != null) && (model.CompanyCode.HasValue)) { tmpDataContract.CompanyCode = model.CompanyCode.Value; } 
                          if ((model.MainCategory != null) && (model.MainCategory.HasValue)) { tmpDataContract.MainCategory = model.MainCategory.Value; } 
                          if ((model.CategorizationSystemCode != null) && (model.CategorizationSystemCode.HasValue)) { tmpDataContract.CategorizationSystemCode = model.CategorizationSystemCode.Value; } 
                          if ((model.Categories != null) && (model.Categories.HasValue)) { tmpDataContract.Categories = new StringListDataRecord(model.Categories.ToValueList()); } 
                          // Paging bounds are passed through unchanged; this method applies no
                          // range check to StartIdx or EndIdx.
                          if ((model.StartIdx != null) && (model.StartIdx.HasValue)) { tmpDataContract.StartIdx = model.StartIdx.Value; } 
                          if ((model.EndIdx != null) && (model.EndIdx.HasValue)) { tmpDataContract.EndIdx = model.EndIdx.Value; } 
                          if ((model.OrderParam != null) && (model.OrderParam.HasValue)) { tmpDataContract.OrderParam = model.OrderParam.Value.Value; } 
                          if ((model.AllWords2Search != null) && (model.AllWords2Search.HasValue)) { tmpDataContract.AllWords2Search = model.AllWords2Search.Value; }             }
            // Holds null for a null model, otherwise a contract holding InternalUID and each
            // filter that had a value.
            return tmpDataContract;
        }


        /// <summary>
        /// Tranform a node collection that contains ContractNoticeIndexedSearchQueryParametersModel objects into CustomListDataContractnode collection that contains ContractNoticeIndexedSearchQueryParametersDataContract objects.
        /// </summary>
        /// <param name="models">A node collection that contains ContractNoticeIndexedSearchQueryParametersModel objects.</param>
        /// <returns>Instance of CustomListDataContract node collectioncontaining ContractNoticeIndexedSearchQueryParametersDataContract objects.</returns>
        public static CustomListDataContract<ContractNoticeIndexedSearchQueryParametersDataContract> Transform(this NodeBase<ContractNoticeIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeIndexedSearchQueryParametersDataContract> tmpDataContracts = null;

            // A null collection and a collection with no child nodes both give null, not an empty
            // list, so callers must handle null either way.
            if ((models != null) && models.HasChildNodes)
            {
                tmpDataContracts = new CustomListDataContract<ContractNoticeIndexedSearchQueryParametersDataContract>();
                // Items must be created here, because the loop below adds to it directly.
                tmpDataContracts.Items = new CustomList<ContractNoticeIndexedSearchQueryParametersDataContract>();
                foreach (ContractNoticeIndexedSearchQueryParametersModelValueNode tmpChildValueNode in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item Transform, so a child
                    // holding a null model adds a null entry, and list order follows child order.
                    tmpDataContracts.Items.Add(tmpChildValueNode.Value.Transform());
                }
            }
            // Holds null when no child nodes were found, otherwise one converted contract per
            // child.
            return tmpDataContracts;
        }
    }
}
