/*
 * Converts ride request data between the MVC model and the service contracts, in both directions.
 * TransformToUpdate builds an update contract from a model, copying only the fields whose wrapper
 * exists and reports HasValue; its list form does this for each child node of a tree. The
 * Transform overloads go the other way: they fill a new or existing model from a read, create or
 * update contract and set each field's OriginalValue equal to its new Value. Their list forms
 * merge contracts into a node tree keyed by InternalUID, so repeated loads refresh existing nodes
 * in place instead of adding duplicates.
 */
using AlneDex.Services.Community.Contracts.Rides;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        #region Transform Model To Update
        /// <summary>
        /// A null model returns null. InternalUID is always copied. Every other contract field is
        /// set only when the model's wrapper exists and reports HasValue, so an unset field keeps
        /// the contract's default instead of being overwritten.
        /// </summary>
        public static RideRequestsUpdateDataContract TransformToUpdate(RideRequestsModel model)
        {
            RideRequestsUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new RideRequestsUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue) dc.CompanyName = model.CompanyName.Value;
                if (model.CompanyVAT != null && model.CompanyVAT.HasValue) dc.CompanyVAT = model.CompanyVAT.Value;
                if (model.RideRequestStatus != null && model.RideRequestStatus.HasValue) dc.RideRequestStatus = model.RideRequestStatus.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.RideRideRequestsId != null && model.RideRideRequestsId.HasValue) dc.RideRideRequestsId = model.RideRideRequestsId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// A null tree, or a tree without child nodes, gives null rather than an empty list.
        /// Otherwise each child's Value is converted in child order, one entry per child.
        /// </summary>
        public static CustomListDataContract<RideRequestsUpdateDataContract> TransformToUpdate(NodeBase<RideRequestsModelValueNode> models)
        {
            CustomListDataContract<RideRequestsUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes == true)
            {
                list = new CustomListDataContract<RideRequestsUpdateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RideRequestsUpdateDataContract>();
                foreach (RideRequestsModelValueNode itm in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(itm.Value));
                }
            }
            return list;
        }
        #endregion Transform Model To Update


        #region Transform DC To Model
        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null. Otherwise a
        /// passed model is reused, so an existing node keeps the same object while its fields are
        /// refreshed.
        /// </summary>
        public static RideRequestsModel Transform(RideRequestsModel model, RideRequestsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RideRequestsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field gets Value and OriginalValue set to the same value, so a freshly
                // filled model starts with no difference between the two.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                // Status and RideRideRequestsId are overwritten only when the contract carries
                // them. A null in the contract keeps what the model already held, unlike the other
                // fields, which are always replaced.
                if (dc.RideRequestStatus != null)
                {
                    model.RideRequestStatus.Value = dc.RideRequestStatus;
                    model.RideRequestStatus.OriginalValue = model.RideRequestStatus.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                if (dc.RideRideRequestsId != null)
                {
                    model.RideRideRequestsId.Value = dc.RideRideRequestsId;
                    model.RideRideRequestsId.OriginalValue = model.RideRideRequestsId.Value;
                }

                // Only this read-contract overload copies audit data; the create and update
                // overloads below do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<RideRequestsModelValueNode> Transform(NodeBase<RideRequestsModelValueNode> list, CustomListDataContract<RideRequestsDataContract> dcs)
        {
            // A null or empty contract list returns the given tree as is, possibly null, with
            // HasMoreChildNodes left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<RideRequestsModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID, so the tree must hold unique ids before a merge.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are A, C, C. A is
                    // refreshed in place and C is created and added. The second C finds the map
                    // entry just added and refreshes that model, so the tree ends as A, B, C. B
                    // stays even though it was not in the batch.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new RideRequestsModelValueNode(model));
                        // Adding the new model to the map stops a repeated InternalUID later in
                        // the same batch from adding a second node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform DC To Model

        #region Transform Create To Model
        /// <summary>
        /// Same mapping as the read-contract overload, but no audit data is filled.
        /// </summary>
        public static RideRequestsModel Transform(RideRequestsModel model, RideRequestsCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RideRequestsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                if (dc.RideRequestStatus != null)
                {
                    model.RideRequestStatus.Value = dc.RideRequestStatus;
                    model.RideRequestStatus.OriginalValue = model.RideRequestStatus.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                if (dc.RideRideRequestsId != null)
                {
                    model.RideRideRequestsId.Value = dc.RideRideRequestsId;
                    model.RideRideRequestsId.OriginalValue = model.RideRideRequestsId.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into the tree by InternalUID in the same way as the
        /// read-contract list overload, calling the create overload for each item.
        /// </summary>
        public static NodeBase<RideRequestsModelValueNode> Transform(NodeBase<RideRequestsModelValueNode> list, CustomListDataContract<RideRequestsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<RideRequestsModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new RideRequestsModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform Create To Model

        #region Transform Update To Model
        /// <summary>
        /// Same as the create overload, plus VersionNumber, which is always replaced from the
        /// contract, with its OriginalValue set to match.
        /// </summary>
        public static RideRequestsModel Transform(RideRequestsModel model, RideRequestsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RideRequestsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyVAT.Value = dc.CompanyVAT;
                model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                if (dc.RideRequestStatus != null)
                {
                    model.RideRequestStatus.Value = dc.RideRequestStatus;
                    model.RideRequestStatus.OriginalValue = model.RideRequestStatus.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                if (dc.RideRideRequestsId != null)
                {
                    model.RideRideRequestsId.Value = dc.RideRideRequestsId;
                    model.RideRideRequestsId.OriginalValue = model.RideRideRequestsId.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }
            return model;
        }


        #endregion Transform Update To Model

    }
}
