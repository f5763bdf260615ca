// Beside src/: the amendment notice details' CUD list transforms (the lists to create, update and delete, and back), which the
// models adapter's piece TenderingModelsAdapter.TransformToCUDListContractNoticeDateModelValueNodeCollectionValueNode.cs holds
// beside the contract notice dates' and static terms', whose models are out of the build; the request amendment view's adapter
// pieces (TenderingModelsAdapter.TransformToUpdateAmendmentNoticeModel.cs) call them. Their two methods as that first piece gives
// them.
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models {
    public static partial class TenderingModelsAdapter {
    /// <summary>
    /// Transforms collections of AmendmentNoticeDetailModel form Model to DataContract
    /// </summary>
    /// <param name="model">AmendmentNoticeDetailModel Model</param>
    /// <returns>CUDListDataContract<AmendmentNoticeDetailCreateDataContract, AmendmentNoticeDetailUpdateDataContract></returns>
    public static AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract TransformToCUDList(AmendmentNoticeDetailModelValueNodeCollectionValueNode model) {
      // Same rules as the contract-notice-date version: null means nothing to create, update or
      // delete.
      AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract dataContract = null;

      if (model != null) {
        if (model.HasValue) {
          foreach (AmendmentNoticeDetailModelValueNode node in model.Value) {
            // Missing or non-positive Id means a new amendment detail; a positive Id means an
            // update of an existing one.
            if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract();
              if (dataContract.NewEntities == null) {
                dataContract.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract>();
                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract>();
              }
              dataContract.NewEntities.Add(TransformToCreate(node.Value));
            } else {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract();
              if (dataContract.ExistingEntities == null) {
                dataContract.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailUpdateDataContract>();
                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailUpdateDataContract>();
              }
              dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
            }
          }
        }


        // Deletions are collected whether or not any nodes remain, so removing every row still
        // reaches the service.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
          if (dataContract == null)
            dataContract = new AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract();
          if (dataContract.DeletedEntities == null) {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }
          foreach (long removedId in model.RemovedIds) {
            dataContract.DeletedEntities.Add(removedId);
          }
        }
      }

      // Each list in the result is either null or non-empty.
      return dataContract;
    }

    /// <summary>
    /// Transforms collections of AmendmentNoticeDetailModel form DataContract to Model
    /// </summary>
    /// <param name="list">AmendmentNoticeDetailModel TreeModel</param>
    /// <param name="dc">AmendmentNoticeDetail DataContractCollection</param>
    /// <returns>AmendmentNoticeDetailModelValueNode</returns>
    public static NodeBase<AmendmentNoticeDetailModelValueNode> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract dc) {
      // Overload resolution picks the amendment-detail converters for the two Transform delegates.
      return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailUpdateDataContract, AmendmentNoticeDetailModelValueNode, AmendmentNoticeDetailModel>(dc, list, new NodeBase<AmendmentNoticeDetailModelValueNode>(), Transform, Transform);
    }

  }
}
