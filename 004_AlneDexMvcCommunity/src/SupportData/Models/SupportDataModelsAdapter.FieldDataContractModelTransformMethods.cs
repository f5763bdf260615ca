/*
 * Converts unit-of-measurement-pack web models into service data contracts, either the general
 * contract or the create contract, one model at a time or for every child of a tree node. Each
 * single-model method copies a field only when its model node exists and reports a value, so unset
 * fields keep the contract's defaults, and descriptions are copied language by language. The list
 * methods walk a node's children and pass each child's model to the matching single-model method.
 * A null or childless node gives null rather than an empty list. Only the general transform fills
 * audit data, after all fields are copied.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		#region FIELD DataContract-Model Transform methods

		/// <summary>
		/// Metoda koja vrši transformaciju web Modela u datacontract
		/// </summary>
		/// <param name="model">Model s podacima</param>
		/// <returns>Datacontract s podacima</returns>
		public static UnitOfMeasurementPackDataContract Transform(UnitOfMeasurementPackModel model)
		{
			// Null stays the result when model is null, so callers must be ready for a null
			// contract.
			UnitOfMeasurementPackDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new UnitOfMeasurementPackDataContract();

				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				// Both the node reference and its HasValue are checked, so a missing or empty node
				// leaves the contract's Id at its default instead of throwing.
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContract.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					// A new collection is created only inside this branch, so the contract's
					// Description stays unset unless the model's description has a value; each
					// localized entry becomes one Language/Value pair, so two cultures give two
					// entries.
					dataContract.Description = new MultiLanguageDataContractValueCollection<String>();
					foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
					{
						dataContract.Description.Add(new MultiLanguageDataContractValue<String>()
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dataContract.AccessType = model.AccessType.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dataContract.Type = model.Type.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					// For these fields a single .Value is read, unlike Id, ActivationState,
					// AccessType and Type above, which unwrap twice.
					dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
				}

				
				// Audit data is filled last, from the same model, once every field has been copied
				// into the contract.
				ModelHelper.FillAuditData(dataContract, model);
			}

			return dataContract;
		}

		public static CustomListDataContract<UnitOfMeasurementPackDataContract> Transform(NodeBase<UnitOfMeasurementPackModelValueNode> models)
		{
			CustomListDataContract<UnitOfMeasurementPackDataContract> dataContracts = null;
			// A node without children returns null, not an empty list, so callers cannot tell "no
			// node" from "empty node" by the result.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<UnitOfMeasurementPackDataContract>();
				dataContracts.Items = new CustomList<UnitOfMeasurementPackDataContract>();
				foreach (UnitOfMeasurementPackModelValueNode item in models.ChildNodes)
				{
					// Each child's Value goes through the single-model Transform; a null child
					// model adds a null entry, since that method returns null for null input.
					dataContracts.Items.Add(SupportDataModelsAdapter.Transform(item.Value));
				}
			}

			return dataContracts;
		}
		
		/// <summary>
		/// Metoda koja vrši transformaciju web Modela u datacontract
		/// </summary>
		/// <param name="model">Model s podacima</param>
		/// <returns>Datacontract s podacima</returns>
		public static UnitOfMeasurementPackCreateDataContract TransformToCreate(UnitOfMeasurementPackModel model)
		{
			UnitOfMeasurementPackCreateDataContract dataContract = null;
			if (model != null)
			{
				// Same field-by-field copy as Transform above, but into the create contract and
				// with no audit data call.
				dataContract = new UnitOfMeasurementPackCreateDataContract();

				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContract.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dataContract.Description = new MultiLanguageDataContractValueCollection<String>();
					foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
					{
						dataContract.Description.Add(new MultiLanguageDataContractValue<String>()
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dataContract.AccessType = model.AccessType.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dataContract.Type = model.Type.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}

			return dataContract;
		}

		public static CustomListDataContract<UnitOfMeasurementPackCreateDataContract> TransformToCreate(NodeBase<UnitOfMeasurementPackModelValueNode> models)
		{
			CustomListDataContract<UnitOfMeasurementPackCreateDataContract> dataContracts = null;
			// Create-contract version of the list transform: same null-for-empty rule, with each
			// child passed to TransformToCreate.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<UnitOfMeasurementPackCreateDataContract>();
				dataContracts.Items = new CustomList<UnitOfMeasurementPackCreateDataContract>();
				foreach (UnitOfMeasurementPackModelValueNode item in models.ChildNodes)
				{
					dataContracts.Items.Add(SupportDataModelsAdapter.TransformToCreate(item.Value));
				}
			}

			return dataContracts;
		}
		
		#endregion
	}
}
