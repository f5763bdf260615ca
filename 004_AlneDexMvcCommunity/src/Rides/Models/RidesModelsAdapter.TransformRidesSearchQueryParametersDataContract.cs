/*
 * Converts rides search-query parameter contracts into MVC models, and ride-request models into
 * the contracts sent to the service, in a general form and a create form. Inbound, the single-item
 * Transform fills or creates one model, and the list overload merges a contract list into a node
 * tree keyed by InternalUID, calling the single-item method for each entry. Outbound, the
 * single-item methods build a new contract from the model's fields that are set, and the list
 * overloads build one contract per child node. The methods are static and keep no state of their
 * own, and a null input is returned as is or turned into a null result rather than raising an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using CommonDataContract = Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Rides.Models
{
    /// <summary>
    /// Implements static methods used to transform "Rides" module models into data contracts and vice-versa.
    /// </summary>
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Merges one contract into a model and returns it. A contract field that is null leaves
        /// the model's current value alone, so calling this on an existing model updates only the
        /// fields the contract supplies.
        /// </summary>
        public static RidesSearchQueryParametersModel Transform(RidesSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract dc)
        {
            // With a null contract nothing happens and the given model, which may itself be null,
            // is returned unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RidesSearchQueryParametersModel();
                }

                // InternalUID is copied unconditionally, so the list overload can use it as the
                // match key.
                model.InternalUID = dc.InternalUID;

                // Each field follows the same pattern: the contract value goes into Value and then
                // into OriginalValue, so after the copy the two are equal for every field that was
                // supplied.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.CategoryCode != null)
                {
                    model.CategoryCode.Value = dc.CategoryCode;
                    model.CategoryCode.OriginalValue = model.CategoryCode.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.ReplyUniqueIdentifier != null)
                {
                    model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                    model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                }
                if (dc.PublicOperationName != null)
                {
                    model.PublicOperationName.Value = dc.PublicOperationName;
                    model.PublicOperationName.OriginalValue = model.PublicOperationName.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.PublishDateFrom != null)
                {
                    model.PublishDateFrom.Value = dc.PublishDateFrom;
                    model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
                }
                if (dc.PublishDateTo != null)
                {
                    model.PublishDateTo.Value = dc.PublishDateTo;
                    model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
                }
                if (dc.TotalBuyersWaitingFrom != null)
                {
                    model.TotalBuyersWaitingFrom.Value = dc.TotalBuyersWaitingFrom;
                    model.TotalBuyersWaitingFrom.OriginalValue = model.TotalBuyersWaitingFrom.Value;
                }
                if (dc.TotalBuyersWaitingTo != null)
                {
                    model.TotalBuyersWaitingTo.Value = dc.TotalBuyersWaitingTo;
                    model.TotalBuyersWaitingTo.OriginalValue = model.TotalBuyersWaitingTo.Value;
                }
                if (dc.TotalBuyersWithRideFrom != null)
                {
                    model.TotalBuyersWithRideFrom.Value = dc.TotalBuyersWithRideFrom;
                    model.TotalBuyersWithRideFrom.OriginalValue = model.TotalBuyersWithRideFrom.Value;
                }
                if (dc.TotalBuyersWithRideTo != null)
                {
                    model.TotalBuyersWithRideTo.Value = dc.TotalBuyersWithRideTo;
                    model.TotalBuyersWithRideTo.OriginalValue = model.TotalBuyersWithRideTo.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }


            }
            // This is the new instance when the caller passed null, so callers must use the return
            // value rather than their own argument.
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree, matching entries by InternalUID. Nodes whose
        /// InternalUID is not in the list are kept, matching nodes are updated in place and new
        /// ones are appended. Example: existing A and B with incoming B, C, C updates B, appends
        /// one C node, then merges the second C into that same node.
        /// </summary>
        public static NodeBase<RidesSearchQueryParametersModelValueNode> Transform(NodeBase<RidesSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list changes nothing: the tree is returned as given,
            // possibly null, and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RidesSearchQueryParametersModelValueNode>();
                }
                // The paging flag is copied from the contract list before any node is added.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child nodes by their model's InternalUID. Two existing
                // nodes with the same InternalUID make ToDictionary throw.
                Dictionary<Guid, RidesSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // A model is created only for an InternalUID not yet indexed, whether it was
                    // already in the tree or added earlier in this loop.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        RidesSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new RidesSearchQueryParametersModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same list updates this node instead of adding a second one.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place through its reference, so the node
                        // already in the tree sees the change.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Builds a new RideRequestsDataContract from a model and returns null for a null model. A
        /// field is copied only when its wrapper is non-null and HasValue is true, and any other
        /// field keeps the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract Transform(RideRequestsModel model)
        {
            AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
                {
                    dc.CompanyVAT = model.CompanyVAT.Value;
                }
                // RideRequestStatus and Id take the inner Value of the wrapper's Value, unlike the
                // other fields, which are assigned directly.
                if (model.RideRequestStatus != null && model.RideRequestStatus.HasValue)
                {
                    dc.RideRequestStatus = model.RideRequestStatus.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.RideRideRequestsId != null && model.RideRideRequestsId.HasValue)
                {
                    dc.RideRideRequestsId = model.RideRideRequestsId.Value;
                }
                // Runs last, after all field copies, and is passed both the contract and the
                // model. TransformToCreate does not make this call.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
        /// <summary>
        /// Converts every child node's model into a contract in tree order. The result is null, not
        /// an empty list, when the tree is null or has no child nodes, and its HasMoreEntities is
        /// not set here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract> Transform(NodeBase<RideRequestsModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract>();
                // Each model goes through the single-item Transform, so a child whose Value is
                // null adds a null item to the list.
                foreach (RideRequestsModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        
        /// <summary>
        /// Builds a RideRequestsCreateDataContract with the same field rules as Transform, and
        /// returns null for a null model. It differs from Transform only in the target type and in
        /// not calling ModelHelper.FillAuditData.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract TransformToCreate(RideRequestsModel model)
        {
            AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // As in Transform, a null or empty wrapper leaves the contract field at its
                // default.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
                {
                    dc.CompanyVAT = model.CompanyVAT.Value;
                }
                if (model.RideRequestStatus != null && model.RideRequestStatus.HasValue)
                {
                    // Unwraps twice, like Id below, and relies on the HasValue check made just
                    // before.
                    dc.RideRequestStatus = model.RideRequestStatus.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.RideRideRequestsId != null && model.RideRideRequestsId.HasValue)
                {
                    dc.RideRideRequestsId = model.RideRideRequestsId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// The create form of the list conversion. It returns null for a null or childless tree,
        /// keeps tree order, and leaves HasMoreEntities unset.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract> TransformToCreate(NodeBase<RideRequestsModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Rides.RideRequestsCreateDataContract>();
                foreach (RideRequestsModelValueNode model in models.ChildNodes)
                {
                    // Calls the single-item TransformToCreate, so no audit data is filled for any
                    // item.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
    }

}
