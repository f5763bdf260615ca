/*
 * Converts an edited MVC list of base legal framework entries into one create/update/delete data
 * contract, and maps a returned contract back onto a node tree. TransformToCUDList walks the
 * list's values, sending entries without a positive Id to TransformToCreate and the rest to
 * TransformToUpdate, then copies the list's removed ids as deletions. The reverse Transform hands
 * the contract, the current list and a fresh empty node to ModelsAdapterHelper.TransformLists,
 * together with Transform callbacks for created and updated items.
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
        public static BaseLegalFrameworkListCUDListDataContract TransformToCUDList(BaseLegalFrameworkListModelValueNodeCollectionValueNode model)
        {
            // Stays null until something is added, so a null model, or one with no values and no
            // removed ids, yields a null contract rather than an empty one.
            BaseLegalFrameworkListCUDListDataContract dsInfo = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An entry counts as new when its Id is missing or not positive; for Ids
                        // null, 0 and 7, the first two become creates and 7 becomes an update.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            // The contract and each of its three lists are built only on first
                            // need, so a list stays null when no entry of that kind exists.
                            if (dsInfo == null)
                                dsInfo = new BaseLegalFrameworkListCUDListDataContract();
                            if (dsInfo.NewEntities == null)
                            {
                                dsInfo.NewEntities = new CustomListDataContract<BaseLegalFrameworkListCreateDataContract>();
                                dsInfo.NewEntities.Items = new CustomList<BaseLegalFrameworkListCreateDataContract>();
                            }
                            dsInfo.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dsInfo == null)
                                dsInfo = new BaseLegalFrameworkListCUDListDataContract();
                            if (dsInfo.ExistingEntities == null)
                            {
                                dsInfo.ExistingEntities = new CustomListDataContract<BaseLegalFrameworkListUpdateDataContract>();
                                dsInfo.ExistingEntities.Items = new CustomList<BaseLegalFrameworkListUpdateDataContract>();
                            }
                            dsInfo.ExistingEntities.Add(TransformToUpdate(item.Value)); //Update
                        }
                    }
                }
                // Removed ids are read whether or not HasValue is set, so a list with only
                // removals still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dsInfo == null)
                        dsInfo = new BaseLegalFrameworkListCUDListDataContract();
                    if (dsInfo.DeletedEntities == null)
                    {
                        dsInfo.DeletedEntities = new CustomListDataContract<long>();
                        dsInfo.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in order without filtering, so duplicates and non-positive
                    // values pass through unchanged.
                    foreach (var id in model.RemovedIds)
                    {
                        dsInfo.DeletedEntities.Add(id); //Delete
                    }
                }
            }
            return dsInfo;
        }

        /// <summary>
        /// Adapteri nga Mvc ne datacontract per list CUD
        /// </summary>
        public static NodeBase<BaseLegalFrameworkListModelValueNode> Transform(NodeBase<BaseLegalFrameworkListModelValueNode> list, BaseLegalFrameworkListCUDListDataContract dc)
        {
            // The method group Transform is passed for both callbacks; overload resolution picks
            // the overload whose signature matches each delegate parameter of the helper.
            return ModelsAdapterHelper.TransformLists<BaseLegalFrameworkListCUDListDataContract, BaseLegalFrameworkListCreateDataContract, BaseLegalFrameworkListUpdateDataContract, BaseLegalFrameworkListModelValueNode, BaseLegalFrameworkListModel>(dc, list, //Sends the source and initial dest info
               new NodeBase<BaseLegalFrameworkListModelValueNode>(), //Target destnation result,
               Transform, //Create status callback
               Transform); //Update status callback
        }
    }
}
