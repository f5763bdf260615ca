/*
 * Converts ride-search query parameter contracts from the service layer into MVC models and node
 * trees. It also packs an edited ride-request node collection into a create/update/delete contract
 * for the service. The single-contract Transform copies each non-null field into the model. The
 * list Transform calls it once per contract and matches existing child nodes by InternalUID, so
 * repeated loads update models in place. TransformToCUDList splits nodes by Id into new and
 * existing entities and appends removed ids. The last Transform passes a CUD contract to
 * ModelsAdapterHelper.TransformLists with Transform method groups as the conversions.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.Mvc.Community.Rides.Models {
  public static partial class RidesModelsAdapter {
    /// <summary>
    /// A null dc returns the model as passed, which may be null, so a model is created only when
    /// there is data to copy. A null contract field leaves the model's current value alone, so a
    /// partial contract merges into an existing model. Each copied field also gets OriginalValue
    /// set to the same value, so a freshly loaded field starts with its value equal to its
    /// original.
    /// </summary>
    public static PublicOperationRidesSearchQueryParametersModel Transform(PublicOperationRidesSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract dc) {
      if (dc != null) {
        if (model == null) {
          model = new PublicOperationRidesSearchQueryParametersModel();
        }
        // InternalUID is copied unconditionally because the list overload keys its lookup of
        // existing models on it.
        model.InternalUID = dc.InternalUID;
        if (dc.PublicOperationName != null) {
          model.PublicOperationName.Value = dc.PublicOperationName;
          model.PublicOperationName.OriginalValue = model.PublicOperationName.Value;
        }
        if (dc.CategoryCode != null) {
          model.CategoryCode.Value = dc.CategoryCode;
          model.CategoryCode.OriginalValue = model.CategoryCode.Value;
        }
        if (dc.POCompanyCode != null) {
          model.POCompanyCode.Value = dc.POCompanyCode;
          model.POCompanyCode.OriginalValue = model.POCompanyCode.Value;
        }
        if (dc.RideCompanyCode != null) {
          model.RideCompanyCode.Value = dc.RideCompanyCode;
          model.RideCompanyCode.OriginalValue = model.RideCompanyCode.Value;
        }
        if (dc.Name != null) {
          model.Name.Value = dc.Name;
          model.Name.OriginalValue = model.Name.Value;
        }
        if (dc.Description != null) {
          model.Description.Value = dc.Description;
          model.Description.OriginalValue = model.Description.Value;
        }
        if (dc.ReplyUniqueIdentifier != null) {
          model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
          model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
        }
        if (dc.CurrentCompanyCode != null) {
          model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
          model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;
        }
        if (dc.PublishDateFrom != null) {
          model.PublishDateFrom.Value = dc.PublishDateFrom;
          model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
        }
        if (dc.PublishDateTo != null) {
          model.PublishDateTo.Value = dc.PublishDateTo;
          model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
        }
        if (dc.State != null) {
          model.State.Value = dc.State;
          model.State.OriginalValue = model.State.Value;
        }
        if (dc.StartIdx != null) {
          model.StartIdx.Value = dc.StartIdx;
          model.StartIdx.OriginalValue = model.StartIdx.Value;
        }
        if (dc.EndIdx != null) {
          model.EndIdx.Value = dc.EndIdx;
          model.EndIdx.OriginalValue = model.EndIdx.Value;
        }
        if (dc.OrderParam != null) {
          model.OrderParam.Value = dc.OrderParam;
          model.OrderParam.OriginalValue = model.OrderParam.Value;
        }
        if (dc.AllWords2Search != null) {
          model.AllWords2Search.Value = dc.AllWords2Search;
          model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
        }
      }
      return model;
    }
    public static NodeBase<PublicOperationRidesSearchQueryParametersModelValueNode> Transform(NodeBase<PublicOperationRidesSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract> dcs) {
      // A null or empty contract list returns the node list as passed, possibly null, and leaves
      // HasMoreChildNodes untouched.
      if (dcs != null && dcs.Count > 0) {
        if (list == null) {
          list = new NodeBase<PublicOperationRidesSearchQueryParametersModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Existing children are indexed by InternalUID so that incoming contracts can be matched
        // to them. ToDictionary throws if two existing nodes share the same InternalUID.
        var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (var dc in dcs.Items) {
          if (!modelsDict.ContainsKey(dc.InternalUID)) {
            var model = Transform(null, dc);
            list.AddChildNode(new PublicOperationRidesSearchQueryParametersModelValueNode(model));
            // The new model is registered here so a second contract with the same UID in this
            // batch merges into it. For example, items with UIDs A, B, A produce two nodes, and
            // the second A updates the first.
            modelsDict.Add(dc.InternalUID, model);
          } else {
            Transform(modelsDict[dc.InternalUID], dc);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Returns null when the model is null or there is nothing to send, meaning no values and no
    /// removed ids. Each of the three lists is created only when its first entry arrives, so unused
    /// categories stay null.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract TransformToCUDList(RideRequestsModelValueNodeCollectionValueNode model) {
      AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract dc = null;
      if (model != null) {
        if (model.HasValue) {
          foreach (var node in model.Value) {
            // Because && binds tighter than ||, this reads as (Id set and Id <= 0) or Id missing.
            // So Id null, 0 or -3 goes to creation, while Id 42 goes to update.
            if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue) {
              if (dc == null) {
                dc = new AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract();
              }
              if (dc.NewEntities == null) {
                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract>();
                dc.NewEntities.Items = new CustomList<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract>();
              }
              dc.NewEntities.Add(TransformToCreate(node.Value));
            } else {
              if (dc == null) {
                dc = new AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract();
              }
              if (dc.ExistingEntities == null) {
                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsUpdateDataContract>();
                dc.ExistingEntities.Items = new CustomList<AlneDex.Services.Community.Contracts.Rides.RideRequestsUpdateDataContract>();
              }
              dc.ExistingEntities.Add(TransformToUpdate(node.Value));
            }
          }
        }
        // Removed ids are collected even when HasValue is false, so a collection whose nodes were
        // all deleted still yields a delete-only contract.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
          if (dc == null) {
            dc = new AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract();
          }
          if (dc.DeletedEntities == null) {
            dc.DeletedEntities = new CustomListDataContract<long>();
            dc.DeletedEntities.Items = new CustomList<long>();
          }
          foreach (var removedId in model.RemovedIds) {
            dc.DeletedEntities.Add(removedId);
          }
        }
      }
      return dc;
    }
    public static NodeBase<RideRequestsModelValueNode> Transform(NodeBase<RideRequestsModelValueNode> list, AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract dc) {
      return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract, AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract, AlneDex.Services.Community.Contracts.Rides.RideRequestsUpdateDataContract, RideRequestsModelValueNode, RideRequestsModel>(dc, list, new NodeBase<RideRequestsModelValueNode>(), Transform, Transform);
    }
  }

}
