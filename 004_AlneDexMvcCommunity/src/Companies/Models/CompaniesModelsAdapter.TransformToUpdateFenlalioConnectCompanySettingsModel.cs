/*
 * Converts company connect settings between the MVC edit model and the service data contracts. The
 * TransformToUpdate and TransformToMapInfo overloads build outgoing contracts and copy only the
 * model wrappers that currently hold a value. Their tree overloads walk the child nodes of a
 * NodeBase and pass each node's Value to the single-model overload. Transform goes the other way:
 * it fills a model from a returned contract and sets each wrapper's OriginalValue to the Value
 * just loaded, so that loaded state becomes the baseline. The outgoing methods return null for
 * null input, while Transform returns its model argument untouched when the contract is null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		

		#region FenlalioConnectCompanySettingsModel Adapter

		/// <summary>
		/// Builds the update contract field by field from the model's wrappers and returns null
		/// when the model is null, so callers must handle a null result.
		/// </summary>
		public static FenlalioConnectCompanySettingsUpdateDataContract TransformToUpdate(FenlalioConnectCompanySettingsModel model)
		{
			FenlalioConnectCompanySettingsUpdateDataContract CompanySettingsDataContract = null;
			if (model != null)
			{
				CompanySettingsDataContract = new FenlalioConnectCompanySettingsUpdateDataContract();

				if (model != null)
					CompanySettingsDataContract.InternalUID = model.InternalUID;

				// Each flag is copied only when the wrapper exists and HasValue is true;
				// Value.Value unwraps the wrapper and then the nullable inside it. A wrapper
				// without a value leaves the contract property at the default it had after
				// construction, so an unset flag is not sent as false by this code.
				if (model.ValidateInternalCode != null && model.ValidateInternalCode.HasValue)
					CompanySettingsDataContract.ValidateInternalCode = model.ValidateInternalCode.Value.Value;

				if (model.ValidateMeasurementUnit != null && model.ValidateMeasurementUnit.HasValue)
					CompanySettingsDataContract.ValidateMeasurementUnit = model.ValidateMeasurementUnit.Value.Value;

				if (model.ValidateMatchBetweenInternalCodeAndMeasurementUnit != null && model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.HasValue)
					CompanySettingsDataContract.ValidateMatchBetweenInternalCodeAndMeasurementUnit = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value.Value;

				if (model.ValidateAwardedQuantity != null && model.ValidateAwardedQuantity.HasValue)
					CompanySettingsDataContract.ValidateAwardedQuantity = model.ValidateAwardedQuantity.Value.Value;

				if (model.ValidateAlternativeItemsQuantity != null && model.ValidateAlternativeItemsQuantity.HasValue)
					CompanySettingsDataContract.ValidateAlternativeItemsQuantity = model.ValidateAlternativeItemsQuantity.Value.Value;

				if (model.BlockActionsAfterValidationErrors != null && model.BlockActionsAfterValidationErrors.HasValue)
					CompanySettingsDataContract.BlockActionsAfterValidationErrors = model.BlockActionsAfterValidationErrors.Value.Value;

				if (model.ShowSuppliersGlobalEvaluation != null && model.ShowSuppliersGlobalEvaluation.HasValue)
					CompanySettingsDataContract.ShowSuppliersGlobalEvaluation = model.ShowSuppliersGlobalEvaluation.Value.Value;

				if (model.DisableQuantityEditing != null && model.DisableQuantityEditing.HasValue)
					CompanySettingsDataContract.DisableQuantityEditing = model.DisableQuantityEditing.Value.Value;
				if (model.ValidateIfDeliveryDateIsInFuture != null && model.ValidateIfDeliveryDateIsInFuture.HasValue)
					CompanySettingsDataContract.ValidateIfDeliveryDateIsInFuture = model.ValidateIfDeliveryDateIsInFuture.Value.Value;
				if (model.RefuseContractIfDeliveryDateIsInThePast != null && model.RefuseContractIfDeliveryDateIsInThePast.HasValue)
					CompanySettingsDataContract.RefuseContractIfDeliveryDateIsInThePast = model.RefuseContractIfDeliveryDateIsInThePast.Value.Value;
				// Id and VersionNumber go through the same guarded unwrap as the flags, so a model
				// without an Id yields a contract whose Id keeps its constructed default.
				if (model.Id != null && model.Id.HasValue)
					CompanySettingsDataContract.Id = model.Id.Value.Value;
				// Only the wrapper's Value is taken here, with no second unwrap, so the contract
				// property receives the nullable as it stands.
				if (model.CompanyFenlalioConnectSettingsId != null && model.CompanyFenlalioConnectSettingsId.HasValue)
					CompanySettingsDataContract.CompanyFenlalioConnectSettingsId = model.CompanyFenlalioConnectSettingsId.Value;

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					CompanySettingsDataContract.VersionNumber = model.VersionNumber.Value.Value;
			}
			return CompanySettingsDataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Items are
		/// added in the order ChildNodes enumerates them. A child whose Value is null adds a null
		/// item, because the single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract> TransformToUpdate(NodeBase<FenlalioConnectCompanySettingsModelValueNode> models)
		{
			CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract>();
				result.Items = new CustomList<FenlalioConnectCompanySettingsUpdateDataContract>();
				foreach (FenlalioConnectCompanySettingsModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// Builds the map-info contract with the same guarded copy as the update contract, but only
		/// for Id and the first eight flags. The two delivery-date flags,
		/// CompanyFenlalioConnectSettingsId and VersionNumber are not copied here.
		/// </summary>
		public static FenlalioConnectCompanySettingsMapInfoDataContract TransformToMapInfo(FenlalioConnectCompanySettingsModel model)
		{
			FenlalioConnectCompanySettingsMapInfoDataContract CompanySettingsDataContract = null;
			if (model != null)
			{
				CompanySettingsDataContract = new FenlalioConnectCompanySettingsMapInfoDataContract();

				if (model != null)
					CompanySettingsDataContract.InternalUID = model.InternalUID;

				if (model.Id != null && model.Id.HasValue)
					CompanySettingsDataContract.Id = model.Id.Value.Value;

				if (model.ValidateInternalCode != null && model.ValidateInternalCode.HasValue)
					CompanySettingsDataContract.ValidateInternalCode = model.ValidateInternalCode.Value.Value;

				if (model.ValidateMeasurementUnit != null && model.ValidateMeasurementUnit.HasValue)
					CompanySettingsDataContract.ValidateMeasurementUnit = model.ValidateMeasurementUnit.Value.Value;

				if (model.ValidateMatchBetweenInternalCodeAndMeasurementUnit != null && model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.HasValue)
					CompanySettingsDataContract.ValidateMatchBetweenInternalCodeAndMeasurementUnit = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value.Value;

				if (model.ValidateAwardedQuantity != null && model.ValidateAwardedQuantity.HasValue)
					CompanySettingsDataContract.ValidateAwardedQuantity = model.ValidateAwardedQuantity.Value.Value;

				if (model.ValidateAlternativeItemsQuantity != null && model.ValidateAlternativeItemsQuantity.HasValue)
					CompanySettingsDataContract.ValidateAlternativeItemsQuantity = model.ValidateAlternativeItemsQuantity.Value.Value;

				if (model.BlockActionsAfterValidationErrors != null && model.BlockActionsAfterValidationErrors.HasValue)
					CompanySettingsDataContract.BlockActionsAfterValidationErrors = model.BlockActionsAfterValidationErrors.Value.Value;

				if (model.ShowSuppliersGlobalEvaluation != null && model.ShowSuppliersGlobalEvaluation.HasValue)
					CompanySettingsDataContract.ShowSuppliersGlobalEvaluation = model.ShowSuppliersGlobalEvaluation.Value.Value;

				if (model.DisableQuantityEditing != null && model.DisableQuantityEditing.HasValue)
					CompanySettingsDataContract.DisableQuantityEditing = model.DisableQuantityEditing.Value.Value;
			}
			return CompanySettingsDataContract;
		}

		/// <summary>
		/// Mirrors the update tree overload: null or childless input gives null, and each child's
		/// Value is mapped in enumeration order, with a null Value producing a null item.
		/// </summary>
		public static CustomListDataContract<FenlalioConnectCompanySettingsMapInfoDataContract> TransformToMapInfo(NodeBase<FenlalioConnectCompanySettingsModelValueNode> models)
		{
			CustomListDataContract<FenlalioConnectCompanySettingsMapInfoDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioConnectCompanySettingsMapInfoDataContract>();
				result.Items = new CustomList<FenlalioConnectCompanySettingsMapInfoDataContract>();

				foreach (FenlalioConnectCompanySettingsModelValueNode node in models.ChildNodes)
				{			
					result.Items.Add(TransformToMapInfo(node.Value));
				}
			}

			return result;
		}

		#endregion

        /// <summary>
        /// Loads a contract into a model and returns that model. A null contract returns the
        /// argument unchanged, which may itself be null.
        /// </summary>
        public static FenlalioConnectCompanySettingsModel Transform(FenlalioConnectCompanySettingsModel model, FenlalioConnectCompanySettingsDataContract dc)
        {
       
            if (dc != null)
            {
                // A null model is replaced with a new one, so passing null gets a fresh model
                // filled from the contract.
                if (model == null)
                {
                    model = new FenlalioConnectCompanySettingsModel();
                }
                model.InternalUID = dc.InternalUID;
                // The wrapper properties are dereferenced directly, so every one of them must
                // already be non-null on the model. OriginalValue is read from the Value set on
                // the line before. Swapping the two lines would record the previous Value as the
                // baseline instead of the loaded one.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ValidateInternalCode.Value = dc.ValidateInternalCode;
                model.ValidateInternalCode.OriginalValue = model.ValidateInternalCode.Value;
                model.ValidateMeasurementUnit.Value = dc.ValidateMeasurementUnit;
                model.ValidateMeasurementUnit.OriginalValue = model.ValidateMeasurementUnit.Value;
                model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value = dc.ValidateMatchBetweenInternalCodeAndMeasurementUnit;
                model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.OriginalValue = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value;
                model.ValidateAwardedQuantity.Value = dc.ValidateAwardedQuantity;
                model.ValidateAwardedQuantity.OriginalValue = model.ValidateAwardedQuantity.Value;
                model.ValidateAlternativeItemsQuantity.Value = dc.ValidateAlternativeItemsQuantity;
                model.ValidateAlternativeItemsQuantity.OriginalValue = model.ValidateAlternativeItemsQuantity.Value;      
                model.BlockActionsAfterValidationErrors.Value = dc.BlockActionsAfterValidationErrors;
                model.BlockActionsAfterValidationErrors.OriginalValue = model.BlockActionsAfterValidationErrors.Value;
                model.ShowSuppliersGlobalEvaluation.Value = dc.ShowSuppliersGlobalEvaluation;
                model.ShowSuppliersGlobalEvaluation.OriginalValue = model.ShowSuppliersGlobalEvaluation.Value;
                model.DisableQuantityEditing.Value = dc.DisableQuantityEditing;
                model.DisableQuantityEditing.OriginalValue = model.DisableQuantityEditing.Value;
                model.ValidateIfDeliveryDateIsInFuture.Value = dc.ValidateIfDeliveryDateIsInFuture;
                model.ValidateIfDeliveryDateIsInFuture.OriginalValue = model.ValidateIfDeliveryDateIsInFuture.Value;
                model.RefuseContractIfDeliveryDateIsInThePast.Value = dc.RefuseContractIfDeliveryDateIsInThePast;
                model.RefuseContractIfDeliveryDateIsInThePast.OriginalValue = model.RefuseContractIfDeliveryDateIsInThePast.Value;
                // The settings id is overwritten only when the contract carries one. Otherwise the
                // model keeps its earlier Value and OriginalValue; for example, a model holding 5
                // stays at 5 when the contract's id is null.
                if (dc.CompanyFenlalioConnectSettingsId.HasValue)
                {
                    model.CompanyFenlalioConnectSettingsId.Value = dc.CompanyFenlalioConnectSettingsId;
                    model.CompanyFenlalioConnectSettingsId.OriginalValue = model.CompanyFenlalioConnectSettingsId.Value;
                }
                // Runs after all field copies and receives the same contract.
                model.FillModelAudit(dc);
            }
            return model;

        }
	}
}
