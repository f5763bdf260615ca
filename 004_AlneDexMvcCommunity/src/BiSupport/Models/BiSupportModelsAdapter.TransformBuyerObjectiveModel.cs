/*
 * Converts buyer-objective data between the MVC tree model and the service data contracts, in both
 * directions. Outbound, each single-model method copies only the wrapper fields that hold a value.
 * The tree overloads run the matching single-model method over every child node, in child order.
 * Inbound, a contract overwrites a model's values and resets each field's original value to match.
 * The tree overload merges a page of contracts into an existing tree by InternalUID, updating
 * matching nodes and appending the rest.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.BiSupport;
using System.Linq;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    public static partial class BiSupportModelsAdapter
    {
		
        //Adapters from Model to DataContract
        public static BuyerObjectiveDataContract Transform(BuyerObjectiveModel model)
        {
            // This stays null when model is null, so callers get null rather than an empty
            // contract.
            BuyerObjectiveDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new BuyerObjectiveDataContract();
                if (model != null) dataContract.InternalUID = model.InternalUID;
                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract keeps that property's default value. The second .Value reads the
                // value held inside the wrapper.
                if (model.Year != null && model.Year.HasValue) dataContract.Year = model.Year.Value.Value;
                if (model.ObjectiveType != null && model.ObjectiveType.HasValue) dataContract.ObjectiveType = model.ObjectiveType.Value.Value;
                if (model.InternalValue != null && model.InternalValue.HasValue) dataContract.InternalValue = model.InternalValue.Value.Value;
                if (model.ExternalValue != null && model.ExternalValue.HasValue) dataContract.ExternalValue = model.ExternalValue.Value.Value;
                if (model.WeightInTotalScore != null && model.WeightInTotalScore.HasValue) dataContract.WeightInTotalScore = model.WeightInTotalScore.Value.Value;
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
                // Audit data is copied here only. The create and update contracts built below get
                // no audit fields.
                ModelHelper.FillAuditData(dataContract, model);

            }
            return dataContract;
        }

        public static CustomListDataContract<BuyerObjectiveDataContract> Transform(NodeBase<BuyerObjectiveModelValueNode> models)
        {
            CustomListDataContract<BuyerObjectiveDataContract> dataContracts = null;


            // A null tree or one without children yields null, not an empty list, so callers must
            // null-check the result.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BuyerObjectiveDataContract>();
                dataContracts.Items = new CustomList<BuyerObjectiveDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    // Child order is kept. A child whose Value is null adds a null entry, because
                    // the single-model Transform returns null for it.
                    dataContracts.Items.Add(Transform(child.Value));
                }
            }

            return dataContracts;
        }

        public static BuyerObjectiveCreateDataContract TransformToCreate(BuyerObjectiveModel model)
        {
            BuyerObjectiveCreateDataContract dataContract = null;

            if (model != null)
            {
                // This is the same field copy as Transform, but without the audit data.
                dataContract = new BuyerObjectiveCreateDataContract();
                if (model != null) dataContract.InternalUID = model.InternalUID;
                if (model.Year != null && model.Year.HasValue) dataContract.Year = model.Year.Value.Value;
                if (model.ObjectiveType != null && model.ObjectiveType.HasValue) dataContract.ObjectiveType = model.ObjectiveType.Value.Value;
                if (model.InternalValue != null && model.InternalValue.HasValue) dataContract.InternalValue = model.InternalValue.Value.Value;
                if (model.ExternalValue != null && model.ExternalValue.HasValue) dataContract.ExternalValue = model.ExternalValue.Value.Value;
                if (model.WeightInTotalScore != null && model.WeightInTotalScore.HasValue) dataContract.WeightInTotalScore = model.WeightInTotalScore.Value.Value;
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;


            }
            return dataContract;
        }

        public static CustomListDataContract<BuyerObjectiveCreateDataContract> TransformToCreate(NodeBase<BuyerObjectiveModelValueNode> models)
        {
            CustomListDataContract<BuyerObjectiveCreateDataContract> dataContracts = null;


            // Like the Transform overload, this returns null for a null or childless tree.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BuyerObjectiveCreateDataContract>();
                dataContracts.Items = new CustomList<BuyerObjectiveCreateDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(child.Value));
                }
            }

            return dataContracts;
        }

        public static BuyerObjectiveUpdateDataContract TransformToUpdate(BuyerObjectiveModel model)
        {
            BuyerObjectiveUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new BuyerObjectiveUpdateDataContract();
                if (model != null) dataContract.InternalUID = model.InternalUID;
                if (model.Year != null && model.Year.HasValue) dataContract.Year = model.Year.Value.Value;
                if (model.ObjectiveType != null && model.ObjectiveType.HasValue) dataContract.ObjectiveType = model.ObjectiveType.Value.Value;
                if (model.InternalValue != null && model.InternalValue.HasValue) dataContract.InternalValue = model.InternalValue.Value.Value;
                if (model.ExternalValue != null && model.ExternalValue.HasValue) dataContract.ExternalValue = model.ExternalValue.Value.Value;
                if (model.WeightInTotalScore != null && model.WeightInTotalScore.HasValue) dataContract.WeightInTotalScore = model.WeightInTotalScore.Value.Value;
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
                // VersionNumber is copied only into the update contract; the other contracts leave
                // it out.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;


            }
            return dataContract;
        }

        public static CustomListDataContract<BuyerObjectiveUpdateDataContract> TransformToUpdate(NodeBase<BuyerObjectiveModelValueNode> models)
        {
            CustomListDataContract<BuyerObjectiveUpdateDataContract> dataContracts = null;


            // Like the Transform overload, this returns null for a null or childless tree.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BuyerObjectiveUpdateDataContract>();
                dataContracts.Items = new CustomList<BuyerObjectiveUpdateDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return dataContracts;
        }

        //Adapters from DataContract to Model
        public static BuyerObjectiveModel Transform(BuyerObjectiveModel model, BuyerObjectiveDataContract dc)
        {
            // A null contract returns model as passed, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new BuyerObjectiveModel();

                model.InternalUID = dc.InternalUID;
                // Each field's OriginalValue is set equal to its new Value, so right after a load
                // the current value and its baseline match. These fields are assigned even when
                // the contract carries a default value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                // ObjectiveType is the only guarded field. A contract without one leaves the
                // model's earlier ObjectiveType and its OriginalValue as they were.
                if (dc.ObjectiveType.HasValue)
                {
                    model.ObjectiveType.Value = dc.ObjectiveType;
                    model.ObjectiveType.OriginalValue = model.ObjectiveType.Value;
                }
                model.InternalValue.Value = dc.InternalValue;
                model.InternalValue.OriginalValue = model.InternalValue.Value;
                model.ExternalValue.Value = dc.ExternalValue;
                model.ExternalValue.OriginalValue = model.ExternalValue.Value;
                model.WeightInTotalScore.Value = dc.WeightInTotalScore;
                model.WeightInTotalScore.OriginalValue = model.WeightInTotalScore.Value;
                // The audit fields come from the contract through the helper, after the data
                // fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }

        public static NodeBase<BuyerObjectiveModelValueNode> Transform(NodeBase<BuyerObjectiveModelValueNode> list, CustomListDataContract<BuyerObjectiveDataContract> dcs)
        {
			// A null response leaves the tree untouched. An empty one only updates HasMoreChildNodes.
			// Either way the tree is returned as passed, which may be null.
			if (dcs != null && list != null) list.HasMoreChildNodes = dcs.HasMoreEntities;
			// Only a response with at least one record can create a tree when none was passed in.
			if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BuyerObjectiveModelValueNode>();
                // Paging flag follows the latest response, whether or not that response has
                // records.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This indexes the existing nodes by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var dcsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BuyerObjectiveModel model;

                foreach (var dc in dcs.Items)
                {
                    // For example, a tree holding A and B and a response of A' and C ends with A
                    // updated from A', B unchanged, and C appended as a new last child.
                    if (!dcsDic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BuyerObjectiveModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // response updates this node instead of adding a second one.
                        dcsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The node's existing model is updated in place, so the return value can
                        // be ignored. Nodes missing from the response stay in the tree.
                        Transform(dcsDic[dc.InternalUID], dc);
                    }
                }
            }

            // This is the same tree instance that was passed in, unless a new tree had to be
            // created for a non-empty response.
            return list;
        }
    }
}
