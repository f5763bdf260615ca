/*
 * Splits an edited MVC list of justification type of contract items into a create/update/delete
 * data contract, and turns such a contract back into a node tree. TransformToCUDList treats the Id
 * of each value as the deciding test: a missing or non-positive Id makes a create through
 * TransformToCreate, a positive one an update through TransformToUpdate. The model's RemovedIds
 * are then appended as deleted ids, independent of whether the model holds any values. The reverse
 * Transform delegates all work to ModelsAdapterHelper.TransformLists, giving it the contract, the
 * current list, an empty result node and Transform callbacks.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Vendos metoda genetike konvertimi per listat CUD
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Adapteri nga lista ne Mvc, ne dataContract CUD
        /// </summary>
        public static JustificationTypeOfContractItemCUDListDataContract TransformToCUDList(JustificationTypeOfContractItemModelValueNodeCollectionValueNode model)
        {
            // Remains null unless at least one create, update or delete is recorded, so an empty
            // edit returns null to the caller.
            JustificationTypeOfContractItemCUDListDataContract dsInfo = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Zero and negative Ids are grouped with missing ones as new items; for
                        // Ids 0, 5 and null, 5 is the only update.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            if (dsInfo == null)
                                dsInfo = new JustificationTypeOfContractItemCUDListDataContract();
                            // NewEntities and its Items list are created together the first time a
                            // new item is met, and reused for every later one.
                            if (dsInfo.NewEntities == null)
                            {
                                dsInfo.NewEntities = new CustomListDataContract<JustificationTypeOfContractItemCreateDataContract>();
                                dsInfo.NewEntities.Items = new CustomList<JustificationTypeOfContractItemCreateDataContract>();
                            }
                            dsInfo.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dsInfo == null)
                                dsInfo = new JustificationTypeOfContractItemCUDListDataContract();
                            if (dsInfo.ExistingEntities == null)
                            {
                                dsInfo.ExistingEntities = new CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract>();
                                dsInfo.ExistingEntities.Items = new CustomList<JustificationTypeOfContractItemUpdateDataContract>();
                            }
                            dsInfo.ExistingEntities.Add(TransformToUpdate(item.Value)); //Update
                        }
                    }
                }
                // This block sits outside the HasValue check, so deletions are collected even when
                // the model carries no values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dsInfo == null)
                        dsInfo = new JustificationTypeOfContractItemCUDListDataContract();
                    if (dsInfo.DeletedEntities == null)
                    {
                        dsInfo.DeletedEntities = new CustomListDataContract<long>();
                        dsInfo.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Each id is added as given; with RemovedIds {2, 8} DeletedEntities holds 2
                    // then 8.
                    foreach (var id in model.RemovedIds)
                    {
                        dsInfo.DeletedEntities.Add(id); //Delete
                    }
                }
            }
            // With one new item, no existing items and no removals, the result has NewEntities set
            // and ExistingEntities and DeletedEntities still null.
            return dsInfo;
        }

        /// <summary>
        /// Adapteri nga Mvc ne datacontract per list CUD
        /// </summary>
        public static NodeBase<JustificationTypeOfContractItemModelValueNode> Transform(NodeBase<JustificationTypeOfContractItemModelValueNode> list, JustificationTypeOfContractItemCUDListDataContract dc)
        {
            // The result node is created fresh on each call and passed as the target, while the
            // incoming list is passed separately as the initial destination data.
            return ModelsAdapterHelper.TransformLists<JustificationTypeOfContractItemCUDListDataContract, JustificationTypeOfContractItemCreateDataContract, JustificationTypeOfContractItemUpdateDataContract, JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>(dc, list, //Sends the source and initial dest info
               new NodeBase<JustificationTypeOfContractItemModelValueNode>(), //Target destnation result,
               Transform, //Create status callback
               Transform); //Update status callback
        }
    }
}
