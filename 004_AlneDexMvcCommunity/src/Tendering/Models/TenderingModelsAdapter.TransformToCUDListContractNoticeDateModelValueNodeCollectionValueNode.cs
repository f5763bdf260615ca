/*
 * Converts edited tree-model collections for three tendering item kinds (contract notice dates,
 * amendment notice details and static terms) into create/update/delete list contracts for the
 * service layer, and converts such contracts back into tree nodes. Each TransformToCUDList walks
 * the collection's nodes and sorts every item by its Id into a new or an existing list, using the
 * per-item TransformToCreate and TransformToUpdate overloads. It then copies the collection's
 * RemovedIds into a deleted list. Each reverse Transform hands the work to
 * ModelsAdapterHelper.TransformLists and passes the per-item Transform overloads as method groups.
 * The contract and each of its lists are created only on first use, so any part with nothing in it
 * stays null.
 */
using System.Web;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.MvcHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using ServiceHelper = Fenlalio.CommonLibrary.MvcLib.Helpers.ServiceHelper;

namespace AlneDex.Mvc.Community.Tendering.Models {
    public static partial class TenderingModelsAdapter {
    /// <summary>
    /// Transforms collections of ContractNoticeDateModel form Model to DataContract
    /// </summary>
    /// <param name="model">ContractNoticeDateModel Model</param>
    /// <returns>CUDListDataContract<ContractNoticeDateCreateDataContract, ContractNoticeDateUpdateDataContract></returns>
    public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract TransformToCUDList(ContractNoticeDateModelValueNodeCollectionValueNode model) {
      // Stays null unless something is added, so a null model, or one with no value and no removed
      // ids, yields null rather than an empty contract; callers must check for null.
      AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract dataContract = null;

      if (model != null) {
        // When HasValue is false, only the node loop is skipped; removed ids are still gathered
        // below, because that check sits outside this block.
        if (model.HasValue) {
          foreach (ContractNoticeDateModelValueNode node in model.Value) {
            // A missing or non-positive Id marks an item that is not yet stored. For example, Id
            // null, 0 or -3 goes to NewEntities, while Id 17 goes to ExistingEntities. node.Value
            // is read without a check, so every node in the collection must carry a value.
            if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
              // The contract is created inside each branch rather than before the loop, which
              // keeps the result null when the collection turns out to be empty.
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract();
              // The list contract and its inner Items collection are set up together on first use,
              // so every later Add finds both in place.
              if (dataContract.NewEntities == null) {
                dataContract.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCreateDataContract>();
                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCreateDataContract>();
              }
              // The overload picked by node.Value's type builds the create contract; items are
              // appended in the order the collection yields them.
              dataContract.NewEntities.Add(TransformToCreate(node.Value));
            } else {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract();
              if (dataContract.ExistingEntities == null) {
                dataContract.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateUpdateDataContract>();
                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateUpdateDataContract>();
              }
              // Existing items keep their positive Id, which the update contract needs in order to
              // target the stored record.
              dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
            }
          }
        }


        // A null or empty RemovedIds leaves DeletedEntities null. Deletions therefore appear in
        // the contract only when at least one id was removed.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
          if (dataContract == null)
            dataContract = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract();
          if (dataContract.DeletedEntities == null) {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }
          // Ids are copied as they are, without filtering, so an id listed twice is added twice.
          foreach (long removedId in model.RemovedIds) {
            dataContract.DeletedEntities.Add(removedId);
          }
        }
      }

      // The returned contract may hold any mix of the three lists; a list that received no items
      // stays null.
      return dataContract;
    }

    /// <summary>
    /// Transforms collections of ContractNoticeDateModel form DataContract to Model
    /// </summary>
    /// <param name="list">ContractNoticeDateModel TreeModel</param>
    /// <param name="dc">ContractNoticeDate DataContractCollection</param>
    /// <returns>ContractNoticeDateModelValueNode</returns>
    public static NodeBase<ContractNoticeDateModelValueNode> Transform(NodeBase<ContractNoticeDateModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract dc) {
      // The generic arguments fix the contract, create, update, node and model types. The compiler
      // matches the two Transform method groups to the delegate types TransformLists expects, and
      // a fresh empty NodeBase is supplied together with the existing list.
      return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateUpdateDataContract, ContractNoticeDateModelValueNode, ContractNoticeDateModel>(dc, list, new NodeBase<ContractNoticeDateModelValueNode>(), Transform, Transform);
    }

    /// <summary>
    /// Transforms collections of AmendmentNoticeDetailModel form Model to DataContract
    /// </summary>
    /// <param name="model">AmendmentNoticeDetailModel Model</param>
    /// <returns>CUDListDataContract<AmendmentNoticeDetailCreateDataContract, AmendmentNoticeDetailUpdateDataContract></returns>
    public static AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract TransformToCUDList(AmendmentNoticeDetailModelValueNodeCollectionValueNode model) {
      // Same flow as the contract notice date overload, applied to amendment notice details; the
      // result is null when nothing is created, updated or removed.
      AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract dataContract = null;

      if (model != null) {
        if (model.HasValue) {
          foreach (AmendmentNoticeDetailModelValueNode node in model.Value) {
            // An amendment detail with Id 0 is sent for creation, and one with Id 5 is sent for
            // update.
            if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract();
              if (dataContract.NewEntities == null) {
                dataContract.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract>();
                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract>();
              }
              // The create and update overloads are chosen here by the AmendmentNoticeDetailModel
              // type of node.Value.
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


        // Removed ids are recorded even when the value collection is absent, so a form that only
        // deletes items still produces a contract.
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

      // May return a contract that holds only DeletedEntities, when every item was removed and
      // none were added or edited.
      return dataContract;
    }

    /// <summary>
    /// Transforms collections of AmendmentNoticeDetailModel form DataContract to Model
    /// </summary>
    /// <param name="list">AmendmentNoticeDetailModel TreeModel</param>
    /// <param name="dc">AmendmentNoticeDetail DataContractCollection</param>
    /// <returns>AmendmentNoticeDetailModelValueNode</returns>
    public static NodeBase<AmendmentNoticeDetailModelValueNode> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract dc) {
      // Works like the contract notice date reverse transform, with the amendment detail types
      // bound into TransformLists.
      return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.AmendmentNoticeDetailUpdateDataContract, AmendmentNoticeDetailModelValueNode, AmendmentNoticeDetailModel>(dc, list, new NodeBase<AmendmentNoticeDetailModelValueNode>(), Transform, Transform);
    }

    /// <summary>
    /// Transforms collections of StaticTermModel form Model to DataContract
    /// </summary>
    /// <param name="model">StaticTermModel Model</param>
    /// <returns>CUDListDataContract<StaticTermCreateDataContract, StaticTermUpdateDataContract></returns>
    public static AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract TransformToCUDList(StaticTermModelValueNodeCollectionValueNode model) {
      // Static terms follow the same rules: the contract is created on first use, and null is
      // returned when there is nothing to send.
      AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract dataContract = null;

      if (model != null) {
        if (model.HasValue) {
          foreach (StaticTermModelValueNode node in model.Value) {
            // A static term whose Id has no value counts as new even if other fields are filled
            // in; only a positive Id routes it to an update.
            if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract();
              if (dataContract.NewEntities == null) {
                dataContract.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.StaticTermCreateDataContract>();
                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.StaticTermCreateDataContract>();
              }
              // Every new static term is appended to the single NewEntities list, which is created
              // once per call.
              dataContract.NewEntities.Add(TransformToCreate(node.Value));
            } else {
              if (dataContract == null)
                dataContract = new AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract();
              if (dataContract.ExistingEntities == null) {
                dataContract.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.StaticTermUpdateDataContract>();
                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.StaticTermUpdateDataContract>();
              }
              // Update contracts are appended to ExistingEntities in the order the nodes are
              // visited.
              dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
            }
          }
        }


        // This check runs only when the model itself is non-null, because it sits inside the outer
        // null test.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
          if (dataContract == null)
            dataContract = new AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract();
          if (dataContract.DeletedEntities == null) {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
          }
          // Each removed id is a long, matching the element type of DeletedEntities.
          foreach (long removedId in model.RemovedIds) {
            dataContract.DeletedEntities.Add(removedId);
          }
        }
      }

      // A null result tells the caller that this static term collection carries no changes.
      return dataContract;
    }

    /// <summary>
    /// Transforms collections of StaticTermModel form DataContract to Model
    /// </summary>
    /// <param name="list">StaticTermModel TreeModel</param>
    /// <param name="dc">StaticTerm DataContractCollection</param>
    /// <returns>StaticTermModelValueNode</returns>
    public static NodeBase<StaticTermModelValueNode> Transform(NodeBase<StaticTermModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract dc) {
      // The static term types are bound into TransformLists here, and the per-item Transform
      // overloads are resolved for them in the same way as above.
      return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.StaticTermCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.StaticTermCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.StaticTermUpdateDataContract, StaticTermModelValueNode, StaticTermModel>(dc, list, new NodeBase<StaticTermModelValueNode>(), Transform, Transform);
    }

  }
}
