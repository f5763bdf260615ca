/*
 * Copies ride data-contract values into a RideModel whose fields each hold a Value and an
 * OriginalValue, setting both to the same incoming value. The single-contract overload fills the
 * given model, or a new one when none is passed. The list overload merges a contract list into a
 * node tree by InternalUID: existing nodes are updated in place and unseen ones are appended. The
 * two overloads call each other: the single one passes RideRequests to a Transform overload, and
 * the list one runs the single overload for each item.
 */
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model untouched, which may itself be null; otherwise the filled
        /// model is returned, so a caller passing null must use the return value to get the new
        /// instance.
        /// </summary>
        public static RideModel Transform(RideModel model, RideCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RideModel();
                }

                // InternalUID is assigned directly with no OriginalValue, and it is the key the
                // list overload uses to match incoming contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after assignment leaves both equal, so
                // each field starts from the contract's value as its baseline.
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

                // Fields wrapped in a null check keep whatever the model already held when the
                // contract carries null, while unwrapped fields such as Id, Name and PublishDate
                // are overwritten on every call.
                if (dc.QuestionairePdfFileId != null)
                {
                    model.QuestionairePdfFileId.Value = dc.QuestionairePdfFileId;
                    model.QuestionairePdfFileId.OriginalValue = model.QuestionairePdfFileId.Value;
                }


                if (dc.RideRequests != null)
                {
                    // The model's current RideRequests value is passed in and the result is
                    // written back, so an existing nested value is handed to the overload rather
                    // than dropped.
                    model.RideRequests.Value = Transform(model.RideRequests.Value, dc.RideRequests);
                    model.RideRequests.OriginalValue = model.RideRequests.Value;
                }

                if (dc.RequiresAuthorization != null)
                {
                    model.RequiresAuthorization.Value = dc.RequiresAuthorization;
                    model.RequiresAuthorization.OriginalValue = model.RequiresAuthorization.Value;
                }

                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;

                if (dc.RideAuthorizationType != null)
                {
                    model.RideAuthorizationType.Value = dc.RideAuthorizationType;
                    model.RideAuthorizationType.OriginalValue = model.RideAuthorizationType.Value;
                }


                if (dc.BaseState != null)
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



                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, even if it is null, so an empty incoming list
        /// neither clears existing nodes nor creates a tree.
        /// </summary>
        public static NodeBase<RideModelValueNode> Transform(NodeBase<RideModelValueNode> list, CustomListDataContract<RideCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RideModelValueNode>();
                }

                // HasMoreEntities is copied on every non-empty merge, replacing the previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID; the dictionary
                // values are the nodes' own model objects, so updating through it changes the tree
                // in place.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RideCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new RideModelValueNode(item));
                        // Registering the new item means a repeated InternalUID later in the same
                        // batch updates this node instead of adding another; for incoming UIDs A,
                        // B, A on an empty list, two nodes result and the second A overwrites the
                        // first.
                        dict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value can be ignored here because the model is non-null and
                        // is modified in place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
