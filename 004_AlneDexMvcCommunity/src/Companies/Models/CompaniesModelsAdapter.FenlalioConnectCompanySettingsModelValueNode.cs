/*
 * Maps company settings data contracts from the service layer onto
 * FenlalioConnectCompanySettingsModel objects and merges lists of them into a NodeBase tree of
 * value nodes. The list overloads index the nodes already in the tree by InternalUID. A matching
 * model is updated in place through the single-item Transform for the same contract type, and each
 * unseen InternalUID gets a new value node appended. The single-item overloads copy each contract
 * field into the model's Value and then mirror it into OriginalValue, so both hold the same value
 * right after mapping. The update overload also carries VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Resources;


namespace AlneDex.Mvc.Community.Companies.Models{
	
	public static partial class CompaniesModelsAdapter
	{								
		#region FenlalioConnectCompanySettingsModelValueNode


		#region FenlalioConnectCompanySettingsDataContract


		/// <summary>
		/// Merges a page of settings contracts into list and returns it. When dcs is null or empty
		/// nothing is touched, so a null list comes back null and HasMoreChildNodes keeps its old
		/// value. Existing nodes whose InternalUID is absent from dcs are kept, and new nodes are
		/// appended in dcs order.
		/// </summary>
		public static NodeBase<FenlalioConnectCompanySettingsModelValueNode> Transform(NodeBase<FenlalioConnectCompanySettingsModelValueNode> list, CustomListDataContract<FenlalioConnectCompanySettingsDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<FenlalioConnectCompanySettingsModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Keyed by InternalUID so that incoming items update the same model objects the
				// tree holds. ToDictionary throws if the list already contains two nodes with one
				// InternalUID.
				Dictionary<Guid, FenlalioConnectCompanySettingsModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				FenlalioConnectCompanySettingsModel newModel;
				
				foreach(FenlalioConnectCompanySettingsDataContract dc in dcs.Items)
				{
					if(!existingModels.ContainsKey(dc.InternalUID))
					{
						newModel = Transform(null, dc);
						list.AddChildNode(new FenlalioConnectCompanySettingsModelValueNode(newModel));
						// Registering the new model means a later item in dcs with the same
						// InternalUID updates this model instead of adding a second node. For
						// example, items A, B, A yield two nodes, and A's fields come from the
						// last A.
						existingModels.Add(dc.InternalUID, newModel);
					}
					else
					{
						// Updates the existing model in place; the node itself is not replaced, so
						// its position among the child nodes stays the same.
						Transform(existingModels[dc.InternalUID],dc);
					}
				}
			}
			
			return list;
        }


		#endregion FenlalioConnectCompanySettingsDataContract


		#region FenlalioConnectCompanySettingsCreateDataContract


		/// <summary>
		/// Copies a create contract into model, creating one when model is null, and returns it. A
		/// null dc returns model as passed, possibly null. VersionNumber is not copied here, so a
		/// reused model keeps its earlier version.
		/// </summary>
		public static FenlalioConnectCompanySettingsModel Transform(FenlalioConnectCompanySettingsModel model, FenlalioConnectCompanySettingsCreateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new FenlalioConnectCompanySettingsModel();
				}
				
				model.InternalUID = dc.InternalUID;				
				model.Id.Value = dc.Id;
				// Setting OriginalValue straight after Value leaves both equal once mapping is
				// done; the same pairing repeats for every field below.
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
				// Only a non-null id is copied. A null leaves the model's existing value, or a new
				// model's initial value, in place.
				if(dc.CompanyFenlalioConnectSettingsId != null)
				{
					model.CompanyFenlalioConnectSettingsId.Value = dc.CompanyFenlalioConnectSettingsId;
					model.CompanyFenlalioConnectSettingsId.OriginalValue = model.CompanyFenlalioConnectSettingsId.Value;
				}
			}
			
			return model;
		}


		#endregion FenlalioConnectCompanySettingsCreateDataContract


		#region FenlalioConnectCompanySettingsCreateDataContract


		/// <summary>
		/// Same merge as the overload above, but for create contracts. Each item goes through the
		/// create-contract Transform, so nodes built here never get VersionNumber set.
		/// </summary>
		public static NodeBase<FenlalioConnectCompanySettingsModelValueNode> Transform(NodeBase<FenlalioConnectCompanySettingsModelValueNode> list, CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<FenlalioConnectCompanySettingsModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				Dictionary<Guid, FenlalioConnectCompanySettingsModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				FenlalioConnectCompanySettingsModel newModel;
				
				foreach(FenlalioConnectCompanySettingsCreateDataContract dc in dcs.Items)
				{
					if(!existingModels.ContainsKey(dc.InternalUID))
					{
						newModel = Transform(null, dc);
						list.AddChildNode(new FenlalioConnectCompanySettingsModelValueNode(newModel));
						existingModels.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(existingModels[dc.InternalUID],dc);
					}
				}
			}
			
			return list;
        }


		#endregion FenlalioConnectCompanySettingsCreateDataContract


		#region FenlalioConnectCompanySettingsUpdateDataContract


		/// <summary>
		/// Copies an update contract the same way as the create overload, plus VersionNumber. A
		/// null dc returns model as passed, and a null model gets a new instance.
		/// </summary>
		public static FenlalioConnectCompanySettingsModel Transform(FenlalioConnectCompanySettingsModel model, FenlalioConnectCompanySettingsUpdateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new FenlalioConnectCompanySettingsModel();
				}
				
				model.InternalUID = dc.InternalUID;				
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
				// As in the create mapping, a null id in the contract leaves the model's current
				// value untouched.
				if(dc.CompanyFenlalioConnectSettingsId != null)
				{
					model.CompanyFenlalioConnectSettingsId.Value = dc.CompanyFenlalioConnectSettingsId;
					model.CompanyFenlalioConnectSettingsId.OriginalValue = model.CompanyFenlalioConnectSettingsId.Value;
				}
				// VersionNumber is copied without any check, unlike the id above, so whatever the
				// contract holds overwrites the model's version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			
			return model;
		}


		#endregion FenlalioConnectCompanySettingsUpdateDataContract 


		#endregion FenlalioConnectCompanySettingsModelValueNode

	}
}
