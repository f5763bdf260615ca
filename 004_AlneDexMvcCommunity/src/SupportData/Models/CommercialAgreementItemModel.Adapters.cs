/*
 * Turns an edited MVC list of commercial agreement items into a single create/update/delete data
 * contract, and rebuilds a node tree from such a contract. In TransformToCUDList, each value with
 * no Id or an Id of zero or less goes through TransformToCreate into NewEntities, every other
 * value goes through TransformToUpdate into ExistingEntities, and RemovedIds fill DeletedEntities.
 * The reverse Transform only forwards the contract, the source list and a new empty result node to
 * ModelsAdapterHelper.TransformLists with Transform as both the create and the update callback.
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
        public static CommercialAgreementItemCUDListDataContract TransformToCUDList(CommercialAgreementItemModelValueNodeCollectionValueNode model)
        {
            // Returning this null means there was nothing to send: the model was null, or it had
            // no values and no removed ids.
            CommercialAgreementItemCUDListDataContract dsInfo = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Example: items with Ids null, -1 and 12 give two create contracts and
                        // one update contract, in the order they appear in model.Value.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            if (dsInfo == null)
                                dsInfo = new CommercialAgreementItemCUDListDataContract();
                            // Items is assigned right after the list contract is constructed,
                            // before the first Add on it.
                            if (dsInfo.NewEntities == null)
                            {
                                dsInfo.NewEntities = new CustomListDataContract<CommercialAgreementItemCreateDataContract>();
                                dsInfo.NewEntities.Items = new CustomList<CommercialAgreementItemCreateDataContract>();
                            }
                            dsInfo.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dsInfo == null)
                                dsInfo = new CommercialAgreementItemCUDListDataContract();
                            if (dsInfo.ExistingEntities == null)
                            {
                                dsInfo.ExistingEntities = new CustomListDataContract<CommercialAgreementItemUpdateDataContract>();
                                dsInfo.ExistingEntities.Items = new CustomList<CommercialAgreementItemUpdateDataContract>();
                            }
                            dsInfo.ExistingEntities.Add(TransformToUpdate(item.Value)); //Update
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dsInfo == null)
                        dsInfo = new CommercialAgreementItemCUDListDataContract();
                    if (dsInfo.DeletedEntities == null)
                    {
                        dsInfo.DeletedEntities = new CustomListDataContract<long>();
                        dsInfo.DeletedEntities.Items = new CustomList<long>();
                    }
                    // With RemovedIds {4, 4, 9}, DeletedEntities ends up holding 4, 4 and 9, since
                    // no duplicates are removed.
                    foreach (var id in model.RemovedIds)
                    {
                        dsInfo.DeletedEntities.Add(id); //Delete
                    }
                }
            }
            // A non-null result holds only the lists that received at least one entry; callers
            // must allow for any of the three being null.
            return dsInfo;
        }

        /// <summary>
        /// Adapteri nga Mvc ne datacontract per list CUD
        /// </summary>
        public static NodeBase<CommercialAgreementItemModelValueNode> Transform(NodeBase<CommercialAgreementItemModelValueNode> list, CommercialAgreementItemCUDListDataContract dc)
        {
            // Overload resolution chooses, for each callback argument, the Transform overload
            // whose parameters fit that delegate type.
            return ModelsAdapterHelper.TransformLists<CommercialAgreementItemCUDListDataContract, CommercialAgreementItemCreateDataContract, CommercialAgreementItemUpdateDataContract, CommercialAgreementItemModelValueNode, CommercialAgreementItemModel>(dc, list, //Sends the source and initial dest info
               new NodeBase<CommercialAgreementItemModelValueNode>(), //Target destnation result,
               Transform, //Create status callback
               Transform); //Update status callback
        }
    }
}
