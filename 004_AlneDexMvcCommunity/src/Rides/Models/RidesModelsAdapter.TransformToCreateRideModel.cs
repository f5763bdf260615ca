/*
 * Converts ride view models into the service's create and update data contracts. A field is copied
 * only when its wrapper is non-null and reports HasValue, so unset fields keep the contract's
 * defaults. The node overloads walk the direct children of a tree node and call the single-model
 * method once per child, gathering the results into a CustomList inside a CustomListDataContract.
 * Nested ride requests are converted by TransformToCUDList. A null model, a null node or a node
 * without children yields null rather than an empty contract or list.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
		/// <summary>
        /// Transforms <see cref="RideModel"/> to <see cref="RideCreateDataContract"/>
        /// </summary>
		public static RideCreateDataContract TransformToCreate(RideModel model)
        {
            // Stays null and is returned as null when no model is given, so callers must handle a
            // null contract.
            RideCreateDataContract dcontract = null;
            if (model != null)
            {
                dcontract = new RideCreateDataContract();
				if (model != null)
				{
					// InternalUID is copied as is, without a HasValue check, so whatever the model
					// holds, including a default, reaches the contract.
					dcontract.InternalUID = model.InternalUID;
				}
				
				// Each field follows the same rule: the wrapper must exist and report HasValue.
				// For example, a Name wrapper that exists but has HasValue false leaves
				// dcontract.Name at its default instead of setting it.
				if (model.Name != null && model.Name.HasValue == true)
				{
					dcontract.Name = model.Name.Value;
				}
				
				if (model.Description != null && model.Description.HasValue == true)
				{
					dcontract.Description = model.Description.Value;
				}
				
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue == true)
				{
					dcontract.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				}
				
				if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue == true)
				{
					dcontract.PublicOperationCode = model.PublicOperationCode.Value;
				}
				
				if (model.PublicOperationName != null && model.PublicOperationName.HasValue == true)
				{
					dcontract.PublicOperationName = model.PublicOperationName.Value;
				}
				
				if (model.SupplierOwnerCode != null && model.SupplierOwnerCode.HasValue == true)
				{
					dcontract.SupplierOwnerCode = model.SupplierOwnerCode.Value;
				}
				
				if (model.SupplierUserCode != null && model.SupplierUserCode.HasValue == true)
				{
					dcontract.SupplierUserCode = model.SupplierUserCode.Value;
				}
				
				if (model.QuestionairePdfFileId != null && model.QuestionairePdfFileId.HasValue == true)
				{
					dcontract.QuestionairePdfFileId = model.QuestionairePdfFileId.Value;
				}
				
				// Ride requests are copied whenever the collection is non-null, with no HasValue
				// check, and each one is converted through TransformToCUDList rather than assigned
				// directly.
				if (model.RideRequests != null)
				{
					dcontract.RideRequests = TransformToCUDList(model.RideRequests);
				}
				
				if (model.RequiresAuthorization != null && model.RequiresAuthorization.HasValue == true)
				{
					dcontract.RequiresAuthorization = model.RequiresAuthorization.Value;
				}
				
				if (model.PublishDate != null && model.PublishDate.HasValue == true)
				{
					// PublishDate is read through two levels: the wrapper's Value holds another
					// value holder, and that inner Value is what gets assigned.
					dcontract.PublishDate = model.PublishDate.Value.Value;
				}
				
				if (model.RideAuthorizationType != null && model.RideAuthorizationType.HasValue == true)
				{dcontract.RideAuthorizationType = model.RideAuthorizationType.Value.Value;
				} 
				
				if (model.BaseState != null && model.BaseState.HasValue == true)
				{dcontract.BaseState = model.BaseState.Value.Value;
				} 
				
				if (model.PublicOperationId != null && model.PublicOperationId.HasValue == true)
				{
					dcontract.PublicOperationId = model.PublicOperationId.Value;
				}
				
				if (model.FenlalioPackageId != null && model.FenlalioPackageId.HasValue == true)
				{
					dcontract.FenlalioPackageId = model.FenlalioPackageId.Value;
				}
				
				if (model.Id != null && model.Id.HasValue == true)
				{
					// Id is unwrapped twice. It is copied into the create contract as well
					// whenever the model carries one.
					dcontract.Id = model.Id.Value.Value;
				}
				
				if (model.MainClassificationCALVALIOCode != null && model.MainClassificationCALVALIOCode.HasValue == true)
				{
					dcontract.MainClassificationCALVALIOCode = model.MainClassificationCALVALIOCode.Value;
				}
				
				if (model.MainClassificationCALVALIOVersion != null && model.MainClassificationCALVALIOVersion.HasValue == true)
				{
					dcontract.MainClassificationCALVALIOVersion = model.MainClassificationCALVALIOVersion.Value;
				}
				
				if (model.MainClassificationCALVALIONorm != null && model.MainClassificationCALVALIONorm.HasValue == true)
				{
					dcontract.MainClassificationCALVALIONorm = model.MainClassificationCALVALIONorm.Value;
				}
				
				if (model.MainClassificationCALVALIODefaultCategoryCode != null && model.MainClassificationCALVALIODefaultCategoryCode.HasValue == true)
				{
					dcontract.MainClassificationCALVALIODefaultCategoryCode = model.MainClassificationCALVALIODefaultCategoryCode.Value;
				}
				
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
				{
					// UniqueIdentifier is the last field copied for a create. The create contract
					// has no VersionNumber step.
					dcontract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

            }
            // Returns a contract in which only the InternalUID, RideRequests and fields with
            // values were set.
            return dcontract;
        }

		/// <summary>
        /// Transforms <see cref="RideModel"/> to <see cref="RideCreateDataContract"/>
        /// </summary>
		public static CustomListDataContract<RideCreateDataContract> TransformToCreate(NodeBase<RideModelValueNode> models)
        {
			CustomListDataContract<RideCreateDataContract> dcContainer = null;
            // Both a null node and a node without children yield null, not an empty list, so
            // callers must tell null apart from an empty list.
            if (models != null && models.HasChildNodes == true)
            {
                dcContainer = new CustomListDataContract<RideCreateDataContract>();
                dcContainer.Items = new CustomList<RideCreateDataContract>();
                // Only direct children are visited, in the order ChildNodes gives them. Deeper
                // descendants are not converted.
                foreach (RideModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because TransformToCreate
                    // returns null for a null model. A node with three children gives three items,
                    // one per child, even if some of them are null.
                    dcContainer.Items.Add(TransformToCreate(node.Value));
                }
            }
            // Holds one item per child node, or is null when there were no children.
            return dcContainer;
        }

		/// <summary>
        /// Transforms <see cref="RideModel"/> to <see cref="RideUpdateDataContract"/>
        /// </summary>
		public static RideUpdateDataContract TransformToUpdate(RideModel model)
        {
            // The update conversion copies the same fields, under the same HasValue rules, as the
            // create conversion.
            RideUpdateDataContract dcontract = null;
            if (model != null)
            {
                dcontract = new RideUpdateDataContract();
				if (model != null)
				{
					// InternalUID is copied without a HasValue check here too.
					dcontract.InternalUID = model.InternalUID;
				}
				
				if (model.Name != null && model.Name.HasValue == true)
				{
					dcontract.Name = model.Name.Value;
				}
				
				if (model.Description != null && model.Description.HasValue == true)
				{
					dcontract.Description = model.Description.Value;
				}
				
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue == true)
				{
					dcontract.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				}
				
				if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue == true)
				{
					dcontract.PublicOperationCode = model.PublicOperationCode.Value;
				}
				
				if (model.PublicOperationName != null && model.PublicOperationName.HasValue == true)
				{
					dcontract.PublicOperationName = model.PublicOperationName.Value;
				}
				
				if (model.SupplierOwnerCode != null && model.SupplierOwnerCode.HasValue == true)
				{
					dcontract.SupplierOwnerCode = model.SupplierOwnerCode.Value;
				}
				
				if (model.SupplierUserCode != null && model.SupplierUserCode.HasValue == true)
				{
					dcontract.SupplierUserCode = model.SupplierUserCode.Value;
				}
				
				if (model.QuestionairePdfFileId != null && model.QuestionairePdfFileId.HasValue == true)
				{
					dcontract.QuestionairePdfFileId = model.QuestionairePdfFileId.Value;
				}
				
				if (model.RideRequests != null)
				{
					// Ride requests for an update also go through TransformToCUDList.
					dcontract.RideRequests = TransformToCUDList(model.RideRequests);
				}
				
				if (model.RequiresAuthorization != null && model.RequiresAuthorization.HasValue == true)
				{
					dcontract.RequiresAuthorization = model.RequiresAuthorization.Value;
				}
				
				if (model.PublishDate != null && model.PublishDate.HasValue == true)
				{
					// PublishDate is unwrapped twice, as in the create conversion.
					dcontract.PublishDate = model.PublishDate.Value.Value;
				}
				
				if (model.RideAuthorizationType != null && model.RideAuthorizationType.HasValue == true)
				{dcontract.RideAuthorizationType = model.RideAuthorizationType.Value.Value;
				} 
				
				if (model.BaseState != null && model.BaseState.HasValue == true)
				{dcontract.BaseState = model.BaseState.Value.Value;
				} 
				
				if (model.PublicOperationId != null && model.PublicOperationId.HasValue == true)
				{
					dcontract.PublicOperationId = model.PublicOperationId.Value;
				}
				
				if (model.FenlalioPackageId != null && model.FenlalioPackageId.HasValue == true)
				{
					dcontract.FenlalioPackageId = model.FenlalioPackageId.Value;
				}
				
				if (model.Id != null && model.Id.HasValue == true)
				{
					// Id is unwrapped twice. An update contract without an Id keeps the contract's
					// default.
					dcontract.Id = model.Id.Value.Value;
				}
				
				if (model.MainClassificationCALVALIOCode != null && model.MainClassificationCALVALIOCode.HasValue == true)
				{
					dcontract.MainClassificationCALVALIOCode = model.MainClassificationCALVALIOCode.Value;
				}
				
				if (model.MainClassificationCALVALIOVersion != null && model.MainClassificationCALVALIOVersion.HasValue == true)
				{
					dcontract.MainClassificationCALVALIOVersion = model.MainClassificationCALVALIOVersion.Value;
				}
				
				if (model.MainClassificationCALVALIONorm != null && model.MainClassificationCALVALIONorm.HasValue == true)
				{
					dcontract.MainClassificationCALVALIONorm = model.MainClassificationCALVALIONorm.Value;
				}
				
				if (model.MainClassificationCALVALIODefaultCategoryCode != null && model.MainClassificationCALVALIODefaultCategoryCode.HasValue == true)
				{
					dcontract.MainClassificationCALVALIODefaultCategoryCode = model.MainClassificationCALVALIODefaultCategoryCode.Value;
				}
				
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
				{
					dcontract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				
				// VersionNumber is the one field that only the update contract receives. It is
				// unwrapped twice and copied only when the wrapper reports HasValue.
				if (model.VersionNumber != null && model.VersionNumber.HasValue == true)
				{
					dcontract.VersionNumber = model.VersionNumber.Value.Value;
				}

            }
            // Returns null for a null model. Otherwise it returns a contract with InternalUID, the
            // ride requests and every field that had a value.
            return dcontract;
        }

		/// <summary>
        /// Transforms <see cref="RideModel"/> to <see cref="RideUpdateDataContract"/>
        /// </summary>
		public static CustomListDataContract<RideUpdateDataContract> TransformToUpdate(NodeBase<RideModelValueNode> models)
        {
			CustomListDataContract<RideUpdateDataContract> dcContainer = null;
            // The same rule applies as in the create list: a null node or a node without children
            // gives null instead of an empty container.
            if (models != null && models.HasChildNodes == true)
            {
                dcContainer = new CustomListDataContract<RideUpdateDataContract>();
                dcContainer.Items = new CustomList<RideUpdateDataContract>();
                foreach (RideModelValueNode node in models.ChildNodes)
                {
                    // Each direct child's Value goes through TransformToUpdate, so a child with a
                    // null Value adds a null item and the list keeps the same order as the
                    // children.
                    dcContainer.Items.Add(TransformToUpdate(node.Value));
                }
            }
            // Holds one update contract per child, or is null when there were no children to
            // convert.
            return dcContainer;
        }

    }
}
