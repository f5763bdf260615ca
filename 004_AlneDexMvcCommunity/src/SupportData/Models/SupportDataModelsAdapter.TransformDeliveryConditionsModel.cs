/*
 * Converts a delivery-conditions view model, or a tree node holding many of them, into the service
 * data contracts used for plain transfer, for creation and for update. Each single-model method
 * builds a new contract and copies a field only when the model's wrapper for it exists and has a
 * value, so absent fields keep the contract's initial values. Each list overload walks the node's
 * children and passes each child's value to the matching single-model method. The three pairs
 * share one copy pattern: only the plain transfer also fills audit data, and only the update also
 * carries the version number. A null model, or a node without children, yields null rather than an
 * empty result.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

#region DeliveryConditionsModels
namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it returns a new contract whose fields are
		/// filled one at a time from the model's wrappers.
		/// </summary>
		public static DeliveryConditionsDataContract Transform(DeliveryConditionsModel model)
		{
			DeliveryConditionsDataContract dataContractToReturn = null;
			if (model != null)
			{
				dataContractToReturn = new DeliveryConditionsDataContract();
				// InternalUID is copied with no HasValue test. The outer check already guarantees
				// the model exists, so this field is set even when it holds an empty or default
				// value.
				if (model != null)
				{
					dataContractToReturn.InternalUID = model.InternalUID;
				}
				// Every wrapper is checked for null before HasValue is read, so a missing wrapper
				// is skipped instead of throwing. A skipped field keeps whatever the freshly
				// created contract starts with.
				if (model.Id != null && model.Id.HasValue)
				{
					// The wrapped Id is converted with an explicit cast to the contract's long Id.
					dataContractToReturn.Id = (long)model.Id.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContractToReturn.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					// A new collection is created only when the description has a value. Each
					// localized node from GetAllValues becomes one language/value pair, so a
					// description with values in two languages yields a collection of two entries.
					dataContractToReturn.Description = new MultiLanguageDataContractValueCollection<string>();
                    
					foreach (LocalizedStringValueNode textValueNode in model.Description.GetAllValues())
					{
						dataContractToReturn.Description.Add(new MultiLanguageDataContractValue<string>() { Language = textValueNode.Language, Value = textValueNode.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dataContractToReturn.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dataContractToReturn.Type = (SupportDataTypeDataContract)model.Type.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dataContractToReturn.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContractToReturn.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContractToReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContractToReturn.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// Runs after all field copies and receives both the finished contract and the
				// model. The create and update variants never make this call.
				ModelHelper.FillAuditData(dataContractToReturn, model);
			}
			return dataContractToReturn;
		}

		public static CustomListDataContract<DeliveryConditionsDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionsModelValueNode> models)
		{
			CustomListDataContract<DeliveryConditionsDataContract> listToReturn = null;
			// A null node and a node without children both return null, not an empty list, so
			// callers must test the result for null before reading Items.
			if (models != null && models.HasChildNodes)
			{
				listToReturn = new CustomListDataContract<DeliveryConditionsDataContract>();
				listToReturn.Items = new CustomList<DeliveryConditionsDataContract>();
				foreach (DeliveryConditionsModelValueNode modelNode in models.ChildNodes)
				{
					// A child whose Value is null adds a null item, because Transform returns null
					// for a null model. Items keep the order in which ChildNodes enumerates the
					// children.
					listToReturn.Items.Add(Transform(modelNode.Value));
				}
			}
			return listToReturn;
		}

		/// <summary>
		/// Copies the same fields under the same presence rules as Transform, but into the create
		/// contract and without filling audit data.
		/// </summary>
		public static DeliveryConditionsCreateDataContract TransformToCreate(DeliveryConditionsModel model)
		{
			DeliveryConditionsCreateDataContract dataContractToReturn = null;
			if (model != null)
			{
				dataContractToReturn = new DeliveryConditionsCreateDataContract();
				// Like Transform, InternalUID is copied whenever the model exists, whatever its
				// value.
				if (model != null)
				{
					dataContractToReturn.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContractToReturn.Id = (long)model.Id.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContractToReturn.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dataContractToReturn.Description = new MultiLanguageDataContractValueCollection<string>();
                    
					foreach (LocalizedStringValueNode textValueNode in model.Description.GetAllValues())
					{
						dataContractToReturn.Description.Add(new MultiLanguageDataContractValue<string>() { Language = textValueNode.Language, Value = textValueNode.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dataContractToReturn.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dataContractToReturn.Type = (SupportDataTypeDataContract)model.Type.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dataContractToReturn.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContractToReturn.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContractToReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContractToReturn.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return dataContractToReturn;
		}

		/// <summary>
		/// Same shape as the list overload of Transform: null for a null or childless node,
		/// otherwise one item per child, with TransformToCreate applied to each child's value.
		/// </summary>
		public static CustomListDataContract<DeliveryConditionsCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionsModelValueNode> models)
		{
			CustomListDataContract<DeliveryConditionsCreateDataContract> listToReturn = null;
			if (models != null && models.HasChildNodes)
			{
				listToReturn = new CustomListDataContract<DeliveryConditionsCreateDataContract>();
				listToReturn.Items = new CustomList<DeliveryConditionsCreateDataContract>();
				foreach (DeliveryConditionsModelValueNode modelNode in models.ChildNodes)
				{
					// A child with a null Value adds a null entry instead of being skipped.
					listToReturn.Items.Add(TransformToCreate(modelNode.Value));
				}
			}
			return listToReturn;
		}

		/// <summary>
		/// Copies the same fields as TransformToCreate into the update contract and also carries
		/// the version number. Audit data is not filled here.
		/// </summary>
		public static DeliveryConditionsUpdateDataContract TransformToUpdate(DeliveryConditionsModel model)
		{
			DeliveryConditionsUpdateDataContract dataContractToReturn = null;
			if (model != null)
			{
				dataContractToReturn = new DeliveryConditionsUpdateDataContract();
				if (model != null)
				{
					dataContractToReturn.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContractToReturn.Id = (long)model.Id.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContractToReturn.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dataContractToReturn.Description = new MultiLanguageDataContractValueCollection<string>();
                    
					foreach (LocalizedStringValueNode textValueNode in model.Description.GetAllValues())
					{
						dataContractToReturn.Description.Add(new MultiLanguageDataContractValue<string>() { Language = textValueNode.Language, Value = textValueNode.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dataContractToReturn.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dataContractToReturn.Type = (SupportDataTypeDataContract)model.Type.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dataContractToReturn.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContractToReturn.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContractToReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContractToReturn.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// The version number sits two levels deep. The wrapper's Value is itself a wrapped
				// value, and its inner Value is what the contract receives.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dataContractToReturn.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dataContractToReturn;
		}

		public static CustomListDataContract<DeliveryConditionsUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionsModelValueNode> models)
		{
			CustomListDataContract<DeliveryConditionsUpdateDataContract> listToReturn = null;
			// Follows the same null rule as the other list overloads: a missing or childless node
			// gives null.
			if (models != null && models.HasChildNodes)
			{
				listToReturn = new CustomListDataContract<DeliveryConditionsUpdateDataContract>();
				listToReturn.Items = new CustomList<DeliveryConditionsUpdateDataContract>();
				foreach (DeliveryConditionsModelValueNode modelNode in models.ChildNodes)
				{
					// Each child is converted by TransformToUpdate, so each item also carries that
					// child's version number when it is present.
					listToReturn.Items.Add(TransformToUpdate(modelNode.Value));
				}
			}
			return listToReturn;
		}
	}
}
#endregion
