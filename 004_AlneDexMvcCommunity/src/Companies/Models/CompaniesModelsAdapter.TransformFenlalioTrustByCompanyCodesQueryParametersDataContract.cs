/* ----------------------------------------
 * ATTENTION: Auto-generated code. Manual changes will be lost at next code generation...
 * ------------------------------------
 * CodeTemplate:   MvcCSharpWebLayer.ModelsAdapter.tt
 * Generation date: 29/9/2021 12:52:42
 * ------------------------------------
 */

using System.Linq;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
    
        /// <summary>
        /// Converts company query rows between tree-node view models and service data contracts, in
        /// both directions. The merge overloads take an existing node tree and a batch of
        /// contracts. They index the tree's current models by InternalUID, add a new child node for
        /// each unseen id and refresh matched models in place, so the tree can be fed more batches.
        /// The model-to-contract overloads copy only the fields whose wrapper is present and holds
        /// a value. Their list forms convert each child node's model through the single-item
        /// overload. The contract-to-model overload sets each field's Value and OriginalValue
        /// together, so a freshly loaded model has no pending change.
        /// </summary>
        public static NodeBase<FenlalioTrustByCompanyCodesQueryParametersModelValueNode> Transform(NodeBase<FenlalioTrustByCompanyCodesQueryParametersModelValueNode> list, CustomListDataContract<FenlalioTrustByCompanyCodesQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // will use the base non generic class method NodeBase<FenlalioTrustByCompanyCodesQueryParametersModel> to add new child nodes...
                if (list == null)
                {
                    list = new NodeBase<FenlalioTrustByCompanyCodesQueryParametersModelValueNode>();
                }
                
                // This runs only for a non-empty batch, so the paging flag always comes from the
                // latest non-empty batch. A null or empty dcs skips all of this and returns list
                // exactly as passed, which may still be null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // tree must hold each id at most once before it is merged.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                FenlalioTrustByCompanyCodesQueryParametersModel model = null;

                foreach (var dc in dcs.Items)
                {
                    // The map is looked up before each item and extended after each insert. So a
                    // duplicate id later in the same batch updates the model just added instead of
                    // creating a second node. Example: for ids A, B, A, the first A and B add
                    // nodes, and the third item refreshes A's model, leaving two nodes.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        // Passing null as the existing model asks for a new model built from dc
                        // rather than an update of an earlier one.
                        model = CompaniesModelsAdapter.Transform(null, dc);

                        // Store Primary key Child Node
                        list.AddChildNode(new FenlalioTrustByCompanyCodesQueryParametersModelValueNode(model));

                        // add the model in the map, so the next time we can search in the map instead of
                        // searching in the list (just a performance bonus)
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // already exists, so just update it...
                        CompaniesModelsAdapter.Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// <param name="model"></param>
        /// </summary>
        /// <returns></returns>
        public static CompanyGetActiveCompaniesByNameQueryResultSetDataContract Transform(CompanyGetActiveCompaniesByNameQueryResultSetModel model)
        {
            // A null model gives a null contract, not an empty one.
            CompanyGetActiveCompaniesByNameQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new CompanyGetActiveCompaniesByNameQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                
                // A field is copied only when its wrapper exists and reports a value. Otherwise
                // the contract field keeps its default, so an unset Id and an Id of zero can look
                // alike on the service side. The inner Value reads the wrapped payload.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                
                // Name and Code follow the same rule, and these are read with a single Value.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }
                
            }
            return dataContract;
        }
        /// <summary>
        /// <param name="models"></param>
        /// </summary>
        /// <returns></returns>
        public static CustomListDataContract<CompanyGetActiveCompaniesByNameQueryResultSetDataContract> Transform(NodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode> models)
        {
            // This stays null unless there is at least one child node. Callers get null, never an
            // empty list, for a null or childless tree.
            CustomListDataContract<CompanyGetActiveCompaniesByNameQueryResultSetDataContract> listContract = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    listContract = new CustomListDataContract<CompanyGetActiveCompaniesByNameQueryResultSetDataContract>();
                    listContract.Items = new CustomList<CompanyGetActiveCompaniesByNameQueryResultSetDataContract>();

                    // Child nodes are converted in tree order, so Items keeps the same order as
                    // the tree.
                    foreach (var model in models.ChildNodes)
                    {
                        // If a child node carries a null model, the single-item overload returns
                        // null and that null is added as an item.
                        listContract.Items.Add(Transform(model.Value));
                    }
                }
            }
            return listContract;
        }
        /// <summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// </summary>
        /// <returns></returns>
        public static CompanyGetActiveCompaniesByNameQueryResultSetModel Transform(CompanyGetActiveCompaniesByNameQueryResultSetModel model,CompanyGetActiveCompaniesByNameQueryResultSetDataContract dc)
        {
            // With a null dc nothing is touched, and the model is returned as given, possibly
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                // The new model is created only when none is supplied. The merge method relies on
                // this by passing null for unseen ids and an existing model for known ones.
                model = new CompanyGetActiveCompaniesByNameQueryResultSetModel();
                }
                
                // Copying InternalUID keeps the model matchable by the merge method's map on later
                // batches.
                model.InternalUID = dc.InternalUID;
                
                // The field wrappers are written directly, so each model must already provide
                // non-null Id, Name and Code wrappers.
                model.Id.Value = dc.Id;
                // Making OriginalValue equal to the just-loaded Value sets the baseline for this
                // field. After loading or refreshing, the field carries no difference between
                // current and original.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

            }
            return model;
        }
        /// <summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// </summary>
        /// <returns></returns>
        public static NodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode> Transform(NodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode> list, CustomListDataContract<CompanyGetActiveCompaniesByNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // will use the base non generic class method NodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModel> to add new child nodes...
                if (list == null)
                {
                    list = new NodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode>();
                }
                
                // The paging flag is overwritten only by a non-empty batch. An empty final page
                // leaves the previous flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are keyed by their model's InternalUID. Duplicate ids already in
                // the tree make this call throw.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                CompanyGetActiveCompaniesByNameQueryResultSetModel model = null;

                foreach (var dc in dcs.Items)
                {
                    // For example, if the tree holds ids 1 and 2 and the batch brings 2 and 3, id
                    // 2 is refreshed in place, id 3 gets a new node, and the tree ends with three
                    // nodes in the order 1, 2, 3.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        model = CompaniesModelsAdapter.Transform(null, dc);

                        // Store Primary key Child Node
                        list.AddChildNode(new CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode(model));

                        // add the model in the map, so the next time we can search in the map instead of
                        // searching in the list (just a performance bonus)
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // already exists, so just update it...
                        CompaniesModelsAdapter.Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            // A null or empty batch returns the tree unchanged, even when it was passed as null.
            return list;
        }
        /// <summary>
        /// <param name="model"></param>
        /// </summary>
        /// <returns></returns>
        public static GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract Transform(GetCompaniesFromCompanyGroupByIdQueryResultSetModel model)
        {
            // Null in gives null out, as in the other single-model conversion.
            GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                
                // Each field below follows one rule. It is copied only when its wrapper is
                // non-null and has a value, and otherwise the contract keeps its default.
                // CompanyId, IsLeader, GroupQuota, TypeOfDocument, WantToDO, ApprovalState,
                // GroupShareApprovalInfoHistory and GroupShareId are unwrapped with a second
                // Value, while the text-like fields take a single Value.
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dataContract.CompanyId = model.CompanyId.Value.Value;
                }
                
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }
                
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dataContract.CompanyName = model.CompanyName.Value;
                }
                
                // An unset IsLeader leaves the contract's default value, which is
                // indistinguishable from an explicit false of the same default.
                if (model.IsLeader != null && model.IsLeader.HasValue)
                {
                    dataContract.IsLeader = model.IsLeader.Value.Value;
                }
                
                if (model.GroupQuota != null && model.GroupQuota.HasValue)
                {
                    dataContract.GroupQuota = model.GroupQuota.Value.Value;
                }
                
                if (model.Country != null && model.Country.HasValue)
                {
                    dataContract.Country = model.Country.Value;
                }
                
                if (model.TypeOfDocument != null && model.TypeOfDocument.HasValue)
                {
                    dataContract.TypeOfDocument = model.TypeOfDocument.Value.Value;
                }
                
                if (model.VAT != null && model.VAT.HasValue)
                {
                    dataContract.VAT = model.VAT.Value;
                }
                
                if (model.WantToDO != null && model.WantToDO.HasValue)
                {
                    dataContract.WantToDO = model.WantToDO.Value.Value;
                }
                
                if (model.ApprovalState != null && model.ApprovalState.HasValue)
                {
                    dataContract.ApprovalState = model.ApprovalState.Value.Value;
                }
                
                if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue)
                {
                    dataContract.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;
                }
                
                if (model.GroupShareApprovalInfoHistory != null && model.GroupShareApprovalInfoHistory.HasValue)
                {
                    dataContract.GroupShareApprovalInfoHistory = model.GroupShareApprovalInfoHistory.Value.Value;
                }
                
                if (model.GroupShareId != null && model.GroupShareId.HasValue)
                {
                    dataContract.GroupShareId = model.GroupShareId.Value.Value;
                }
                
            }
            // A contract is returned even when no field had a value, carrying only InternalUID and
            // defaults.
            return dataContract;
        }
        /// <summary>
        /// <param name="models"></param>
        /// </summary>
        /// <returns></returns>
        public static CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> Transform(NodeBase<GetCompaniesFromCompanyGroupByIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> listContract = null;
            if (models != null)
            {
                // A tree with no child nodes yields null rather than an empty list, the same as a
                // null tree.
                if (models.HasChildNodes)
                {
                    listContract = new CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract>();
                    listContract.Items = new CustomList<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract>();

                    foreach (var model in models.ChildNodes)
                    {
                        // Each child's model is converted independently, and the order of the
                        // child nodes is kept in Items.
                        listContract.Items.Add(Transform(model.Value));
                    }
                }
            }
            // Unlike the merge direction, the tree's more-child-nodes flag is not carried into the
            // list contract here.
            return listContract;
        }
    
    }
}
