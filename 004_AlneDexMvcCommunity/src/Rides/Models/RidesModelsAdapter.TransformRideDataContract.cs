/*
 * Maps ride data contracts from the service layer onto RideModel view models, and onto trees of
 * RideModelValueNode children. Every copied field sets OriginalValue to the new Value, so a
 * freshly loaded or refreshed model shows no pending edit. The single-item overloads create a
 * model when given null and otherwise update the passed model in place. The list overloads index
 * the existing children by InternalUID, refresh the matching models and append nodes for unknown
 * ids, calling a single-item overload for each contract. Drop-down contracts follow the same path
 * but carry only Id, Name and UniqueIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Extension form of the full mapping. When dc is null nothing is created or changed and
        /// the given model, possibly null, is returned as is.
        /// </summary>
        public static RideModel Transform(this RideModel model, RideDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RideModel();
                }

                // InternalUID is the key the list overloads match on, so it is set on every call.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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
                // From here on, nullable contract fields are copied only when they hold a value. A
                // null therefore keeps what an existing model already had rather than clearing it,
                // whereas fields such as Name, Description and PublishDate are always overwritten,
                // even with null.
                if (dc.QuestionairePdfFileId != null)
                {
                    model.QuestionairePdfFileId.Value = dc.QuestionairePdfFileId;
                    model.QuestionairePdfFileId.OriginalValue = model.QuestionairePdfFileId.Value;
                }

                if (dc.RideRequests != null)
                {
                    // Hands the model's current request value and the contract list to the
                    // Transform overload for those types, and stores whatever it returns.
                    model.RideRequests.Value = Transform(model.RideRequests.Value, dc.RideRequests);
                    model.RideRequests.OriginalValue = model.RideRequests.Value;
                }

                if (dc.RequiresAuthorization.HasValue)
                {
                    model.RequiresAuthorization.Value = dc.RequiresAuthorization;
                    model.RequiresAuthorization.OriginalValue = model.RequiresAuthorization.Value;
                }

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

                long? publicOperationId = dc.PublicOperationId;
                if (publicOperationId.HasValue)
                {
                    model.PublicOperationId.Value = dc.PublicOperationId;
                    model.PublicOperationId.OriginalValue = model.PublicOperationId.Value;
                }

                if (dc.FenlalioPackageId.HasValue)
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

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Runs after all ride fields are copied, passing both the model and the contract
                // to the shared helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of full contracts into the tree. When dcs is null or empty, the list,
        /// even a null one, is returned untouched, including its HasMoreChildNodes flag. Nodes are
        /// never removed. For example, a list holding A and B merged with a batch holding B and C
        /// refreshes B in place, appends C and keeps A, giving A, B, C.
        /// </summary>
        public static NodeBase<RideModelValueNode> Transform(NodeBase<RideModelValueNode> list, CustomListDataContract<RideDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RideModelValueNode>();
                }

                // The flag reflects only the latest batch, so paging state follows whichever batch
                // was merged last.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing children share an
                // InternalUID, so the tree must already hold unique keys.
                Dictionary<Guid, RideModel> existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RideDataContract dc in dcs.Items)
                {
                    if (!existingDict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((RideModel)null, dc);
                        list.AddChildNode(new RideModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch refreshes this model instead of adding a second node.
                        existingDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored, because the model is non-null and is
                        // updated in place.
                        Transform(existingDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Lighter mapping for drop-down contracts. On an existing model only Id, Name and
        /// UniqueIdentifier are refreshed and all other fields keep their values. A null dc leaves
        /// the model unchanged.
        /// </summary>
        public static RideModel Transform(RideModel model, RideDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RideModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the full-contract list overload, so mixing both contract kinds in
        /// one tree updates shared nodes by InternalUID. A drop-down batch overwrites only its
        /// three fields on nodes that full contracts loaded earlier.
        /// </summary>
        public static NodeBase<RideModelValueNode> Transform(NodeBase<RideModelValueNode> list, CustomListDataContract<RideDropDownDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RideModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, RideModel> existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RideDropDownDataContract dc in dcs.Items)
                {
                    if (!existingDict.ContainsKey(dc.InternalUID))
                    {
                        // The cast to RideModel picks the drop-down overload with a null model,
                        // which builds a new instance.
                        var model = Transform((RideModel)null, dc);
                        list.AddChildNode(new RideModelValueNode(model));
                        existingDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
