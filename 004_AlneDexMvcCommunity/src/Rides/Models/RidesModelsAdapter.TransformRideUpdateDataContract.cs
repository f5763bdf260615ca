/*
 * Converts between ride service contracts and MVC view models in both directions. Update contracts
 * are copied into RideModel objects, and each wrapped field gets its OriginalValue set to the
 * value just loaded, so the model starts out matching the contract. The list overload merges a
 * batch of contracts into a tree node keyed by InternalUID and calls the single-contract overload
 * for both new and existing entries. In the other direction, search result models become
 * result-set contracts, either one at a time or one per child node of a tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Models;

using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Fills the given model from dc and returns it, creating a new model when model is null. A
        /// null dc returns the model untouched, which may be null. Some fields are always
        /// overwritten, even with null. Others are guarded below and keep their previous value when
        /// the contract leaves them null or without a value, so a partial contract does not wipe
        /// them.
        /// </summary>
        public static RideModel Transform(RideModel model, RideUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RideModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the pair equal; the same pairing
                // repeats for every wrapped field below.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.PublicOperationCode.Value = dc.PublicOperationCode;
                model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                model.PublicOperationName.Value = dc.PublicOperationName;
                model.PublicOperationName.OriginalValue = model.PublicOperationName.Value;
                model.SupplierOwnerCode.Value = dc.SupplierOwnerCode;
                model.SupplierOwnerCode.OriginalValue = model.SupplierOwnerCode.Value;
                model.SupplierUserCode.Value = dc.SupplierUserCode;
                model.SupplierUserCode.OriginalValue = model.SupplierUserCode.Value;
                if (dc.QuestionairePdfFileId != null)
                {
                    model.QuestionairePdfFileId.Value = dc.QuestionairePdfFileId;
                    model.QuestionairePdfFileId.OriginalValue = model.QuestionairePdfFileId.Value;
                }
                if (dc.RideRequests != null)
                {
                    // The current request list is passed in so the called overload can merge into
                    // it rather than replace it; this happens only when the contract actually
                    // carries requests.
                    model.RideRequests.Value = Transform(model.RideRequests.Value, dc.RideRequests);
                    model.RideRequests.OriginalValue = model.RideRequests.Value;
                }

                if (dc.RequiresAuthorization.HasValue)
                {
                    model.RequiresAuthorization.Value = dc.RequiresAuthorization;
                    model.RequiresAuthorization.OriginalValue = model.RequiresAuthorization.Value;
                }

                // PublishDate is copied without a guard, unlike the HasValue-checked fields around
                // it, so the contract's value always replaces the model's.
                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;
                if (dc.RideAuthorizationType.HasValue)
                {
                    model.RideAuthorizationType.Value = dc.RideAuthorizationType;
                    model.RideAuthorizationType.OriginalValue = model.RideAuthorizationType.Value;
                }

                if (dc.BaseState.HasValue)
                {
                    model.BaseState.Value = dc.BaseState;
                    model.BaseState.OriginalValue = model.BaseState.Value;
                }
                if (dc.PublicOperationId != null)
                {
                    model.PublicOperationId.Value = dc.PublicOperationId;
                    model.PublicOperationId.OriginalValue = model.PublicOperationId.Value;
                }

                if (dc.FenlalioPackageId != null)
                {
                    model.FenlalioPackageId.Value = dc.FenlalioPackageId;
                    model.FenlalioPackageId.OriginalValue = model.FenlalioPackageId.Value;
                }

                if (dc.MainClassificationCALVALIOCode != null)
                {
                    model.MainClassificationCALVALIOCode.Value = dc.MainClassificationCALVALIOCode;
                    model.MainClassificationCALVALIOCode.OriginalValue = model.MainClassificationCALVALIOCode.Value;
                }

                if (dc.MainClassificationCALVALIOVersion != null)
                {
                    model.MainClassificationCALVALIOVersion.Value = dc.MainClassificationCALVALIOVersion;
                    model.MainClassificationCALVALIOVersion.OriginalValue = model.MainClassificationCALVALIOVersion.Value;
                }

                if (dc.MainClassificationCALVALIONorm != null)
                {
                    model.MainClassificationCALVALIONorm.Value = dc.MainClassificationCALVALIONorm;
                    model.MainClassificationCALVALIONorm.OriginalValue = model.MainClassificationCALVALIONorm.Value;
                }

                if (dc.MainClassificationCALVALIODefaultCategoryCode != null)
                {
                    model.MainClassificationCALVALIODefaultCategoryCode.Value = dc.MainClassificationCALVALIODefaultCategoryCode;
                    model.MainClassificationCALVALIODefaultCategoryCode.OriginalValue = model.MainClassificationCALVALIODefaultCategoryCode.Value;
                }

                // UniqueIdentifier and VersionNumber are also overwritten unconditionally.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a batch of contracts into a node, matching entries by InternalUID. A null or
        /// empty batch returns the list unchanged, which may be null, and leaves HasMoreChildNodes
        /// as it was.
        /// </summary>
        public static NodeBase<RideModelValueNode> Transform(NodeBase<RideModelValueNode> list, CustomListDataContract<RideUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RideModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing entries share a key. Example: the list holds A and B, and the batch
                // brings B and C. B is updated in place and C is appended, giving A, B, C.
                Dictionary<Guid, RideModel> existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RideModel model;
                foreach (var dc in dcs.Items)
                    if (!existingDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RideModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID later in the same batch updates this model instead of adding
                        // a duplicate node.
                        existingDict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existingDict[dc.InternalUID], dc);
            }
            return list;
        }
        /// <summary>
        /// Builds a search result contract from a model; a null model yields null. A field is
        /// copied only when its wrapper exists and has a value, so missing fields keep the
        /// contract's defaults.
        /// </summary>
        public static RidesSearchQueryResultSetDataContract Transform(RidesSearchQueryResultSetModel model)
        {

            RidesSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new RidesSearchQueryResultSetDataContract();


                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                // The second .Value reads the inner value held by the wrapper's Value.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.RideDescription != null && model.RideDescription.HasValue)
                    dc.RideDescription = model.RideDescription.Value;

                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                    dc.CategoryCode = model.CategoryCode.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                // PublishDate, TotalBuyersWaiting and TotalBuyersWithRide use the same double
                // unwrap as Id.
                if (model.PublishDate != null && model.PublishDate.HasValue)
                    dc.PublishDate = model.PublishDate.Value.Value;

                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;

                if (model.TotalBuyersWaiting != null && model.TotalBuyersWaiting.HasValue)
                    dc.TotalBuyersWaiting = model.TotalBuyersWaiting.Value.Value;

                if (model.TotalBuyersWithRide != null && model.TotalBuyersWithRide.HasValue)
                    dc.TotalBuyersWithRide = model.TotalBuyersWithRide.Value.Value;
            }


            return dc;

        }

        /// <summary>
        /// Converts each child node's model to a contract, in child order. A null tree or one with
        /// no children yields null, not an empty list, and HasMoreEntities is never set here.
        /// </summary>
        public static CustomListDataContract<RidesSearchQueryResultSetDataContract> Transform(NodeBase<RidesSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RidesSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RidesSearchQueryResultSetDataContract>();
                // Items is created explicitly before any Add, since the loop below appends to it.
                dcs.Items = new CustomList<RidesSearchQueryResultSetDataContract>();

                foreach (var o in models.ChildNodes)
                    dcs.Items.Add(Transform(o.Value));
            }

            return dcs;
        }

    }


}
