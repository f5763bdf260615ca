/*
 * Converts between the MVC operation model and service data contracts. Each model field is a
 * wrapper object carrying a Value, an OriginalValue and a HasValue flag. In one direction, update
 * contracts are built from a single model, or from the children of a tree node, copying only the
 * fields whose wrapper reports a value. In the other direction, a model is filled from a read
 * contract, and each copied field's OriginalValue is set equal to its new Value. Audit data is
 * added by a shared helper only after the field copy.
 */
using AlneDex.Mvc.Community.Operations.Models.Generated;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Operations.Models
{
	public static partial class OperationsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise InternalUID is always copied, but each wrapped
		/// field is copied only when its wrapper exists and HasValue is true. Fields that fail that
		/// test keep whatever value a new PublicOperationUpdateDataContract starts with.
		/// </summary>
		public static PublicOperationUpdateDataContract TransformToUpdate(PublicOperationModel model)
		{
			PublicOperationUpdateDataContract toReturn = null;
			if (model != null)
			{
				toReturn = new PublicOperationUpdateDataContract();
				if (model != null) toReturn.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue) toReturn.Name = model.Name.Value;
				if (model.Reference != null && model.Reference.HasValue) toReturn.Reference = model.Reference.Value;
				if (model.Description != null && model.Description.HasValue) toReturn.Description = model.Description.Value;
				if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue) toReturn.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue) toReturn.ResponsibleUserCode = model.ResponsibleUserCode.Value;
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) toReturn.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue) toReturn.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
				if (model.NumOfAssociatedRides != null && model.NumOfAssociatedRides.HasValue) toReturn.NumOfAssociatedRides = model.NumOfAssociatedRides.Value;
				if (model.LocationId != null && model.LocationId.HasValue) toReturn.LocationId = model.LocationId.Value;
				if (model.LocationDescription != null && model.LocationDescription.HasValue) toReturn.LocationDescription = model.LocationDescription.Value;
				if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue) toReturn.OwnerCompanyId = model.OwnerCompanyId.Value;
				if (model.OwnerCompanyName != null && model.OwnerCompanyName.HasValue) toReturn.OwnerCompanyName = model.OwnerCompanyName.Value;
				if (model.ResponsibleCompanyId != null && model.ResponsibleCompanyId.HasValue) toReturn.ResponsibleCompanyId = model.ResponsibleCompanyId.Value;
				if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue) toReturn.ResponsibleUserId = model.ResponsibleUserId.Value;
				// For Id, ActivationState and VersionNumber, the wrapper's Value is read one level
				// deeper (.Value.Value) before it is assigned to the contract.
				if (model.Id != null && model.Id.HasValue) toReturn.Id = model.Id.Value.Value;
				if (model.ActivationState != null && model.ActivationState.HasValue) toReturn.ActivationState = model.ActivationState.Value.Value;
				if (model.Code != null && model.Code.HasValue) toReturn.Code = model.Code.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) toReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue) toReturn.VersionNumber = model.VersionNumber.Value.Value;
			}
			return toReturn;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Otherwise it
		/// adds one contract per child, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<PublicOperationUpdateDataContract> TransformToUpdate(NodeBase<PublicOperationModelValueNode> models)
		{
			CustomListDataContract<PublicOperationUpdateDataContract> toReturn = null;
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<PublicOperationUpdateDataContract>();
				toReturn.Items = new CustomList<PublicOperationUpdateDataContract>();
				foreach (var child in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for a null model.
					toReturn.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return toReturn;
		}

        /// <summary>
        /// Returns the model untouched, possibly null, when dc is null. Id, Name, Reference,
        /// Description, ActivationState and UniqueIdentifier are copied even when dc holds null for
        /// them. The other fields are copied only when dc's value is not null.
        /// </summary>
        public static PublicOperationModel Transform(PublicOperationModel model, PublicOperationDataContract dc)
		{
			if (dc != null)
			{
				// The wrappers are dereferenced right after this, so a newly constructed model
				// must already have every wrapper field created.
				if (model == null) model = new PublicOperationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded makes the field's starting point
				// equal to what came from the contract. Each copied field below repeats this
				// pairing.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				// When dc holds null here, the field is skipped, so a reused model keeps its
				// previous Value and OriginalValue for that field. For example, a model already
				// showing a company code keeps that code if the contract's code is null.
				if (dc.ResponsibleCompanyCode != null)
				{
					model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
					model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;
				}
				if (dc.ResponsibleUserCode != null)
				{
					model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
					model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				if (dc.LocationUniqueIdentifier != null)
				{
					model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
					model.LocationUniqueIdentifier.OriginalValue = model.LocationUniqueIdentifier.Value;
				}
				if (dc.NumOfAssociatedRides != null)
				{
					model.NumOfAssociatedRides.Value = dc.NumOfAssociatedRides;
					model.NumOfAssociatedRides.OriginalValue = model.NumOfAssociatedRides.Value;
				}
				if (dc.LocationId != null)
				{
					model.LocationId.Value = dc.LocationId;
					model.LocationId.OriginalValue = model.LocationId.Value;
				}
				if (dc.LocationDescription != null)
				{
					model.LocationDescription.Value = dc.LocationDescription;
					model.LocationDescription.OriginalValue = model.LocationDescription.Value;
				}
				if (dc.OwnerCompanyId != null)
				{
					model.OwnerCompanyId.Value = dc.OwnerCompanyId;
					model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
				}
				if (dc.OwnerCompanyName != null)
				{
					model.OwnerCompanyName.Value = dc.OwnerCompanyName;
					model.OwnerCompanyName.OriginalValue = model.OwnerCompanyName.Value;
				}
				if (dc.ResponsibleCompanyId != null)
				{
					model.ResponsibleCompanyId.Value = dc.ResponsibleCompanyId;
					model.ResponsibleCompanyId.OriginalValue = model.ResponsibleCompanyId.Value;
				}
				if (dc.ResponsibleUserId != null)
				{
					model.ResponsibleUserId.Value = dc.ResponsibleUserId;
					model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// Audit data is filled from the same contract after all field copies are done.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			// When a model was passed in, the same instance is returned after being filled in
			// place.
			return model;
		}
	}
}
