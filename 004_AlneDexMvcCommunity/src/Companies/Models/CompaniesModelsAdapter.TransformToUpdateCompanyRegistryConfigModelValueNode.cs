using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Represents the models and data contracts adapter for the CompaniesModelsAdapter classes.
	/// </summary>
	public static partial class CompaniesModelsAdapter
	{
		#region Update
		/// <summary>
		/// Transforms the given models from the presentational layer to the data contract instances to be used for updating data
		/// in some kind of data repository. The method iterates all of the models in the given list of models and for each one of them
		/// it invokes the method {@link CompaniesModelsAdapter#transformToUpdate}.
		/// </summary>
		/// <param name="models">list of models that need to be transformed.</param>
		/// <returns>the corresponding list of data contracts to be used for updating data.</returns>
		public static CustomListDataContract<CompanyRegistryConfigUpdateDataContract> TransformToUpdate(NodeBase<CompanyRegistryConfigModelValueNode> models)
		{
			CustomListDataContract<CompanyRegistryConfigUpdateDataContract> dataContracts = null;
			// A null or childless tree gives null rather than an empty list, so callers must
			// handle null.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyRegistryConfigUpdateDataContract>();
				dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryConfigUpdateDataContract>();
				foreach (CompanyRegistryConfigModelValueNode modelNode in models.ChildNodes)
				{
					// The list holds one entry per child node in tree order; each entry comes from
					// the single-model overload.
					dataContracts.Items.Add(TransformToUpdate(modelNode.Value));
				}				
			}
			return dataContracts;
		}

		#endregion

		#region Creation
		

		/// <summary>
		/// Transforms a new and properly initialized model representation to a new instance of the underlying data contract that will
		/// be used for persisting/creating data in some kind of data repository.
		/// Only the model's attributes and compositions that are set are copied into the data contract.
		/// </summary>
		/// <param name="model">the user visible representation of the data.</param>
		/// <returns>the corresponding data contract to be used for transferring over the wire (e.g. creating data);
		/// the result is null if the given model is null.</returns>
		public static CompanyRegistryConfigCreateDataContract TransformToCreate(CompanyRegistryConfigModel model)
		{
			CompanyRegistryConfigCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyRegistryConfigCreateDataContract();				
	          		// This check always passes inside the outer null check; InternalUID is copied
	          		// unconditionally so the created item can be matched back to its model.
	          		if (model != null) { dataContract.InternalUID = model.InternalUID; }
             // Each optional value is copied only when it is set, so unset fields keep the
             // contract's defaults and are not sent as explicit values.
             if (model.PortalId != null && model.PortalId.HasValue) {
					 dataContract.PortalId = (long)(model.PortalId.Value); 
		    }
             if (model.FieldGroups != null) {
					 // Child collections are turned into their own create/update/delete lists, so
					 // nested changes travel with the parent.
					 dataContract.FieldGroups = TransformToCUDList(model.FieldGroups); 
		    }
             if (model.Documents != null) {
					 dataContract.Documents = TransformToCUDList(model.Documents); 
		    }
             if (model.AllowedPlatformActions != null) {
					 dataContract.AllowedPlatformActions = TransformToCUDList(model.AllowedPlatformActions); 
		    }
             if (model.AllowedMarketsIds != null) {
					 dataContract.AllowedMarketsIds = SOAAdapter.Transform(model.AllowedMarketsIds); 
		    }
             if (model.HasSystemAllMandatoryFields != null && model.HasSystemAllMandatoryFields.HasValue) {
					 dataContract.HasSystemAllMandatoryFields = model.HasSystemAllMandatoryFields.Value; 
		    }
             if (model.Id != null && model.Id.HasValue) {
					 dataContract.Id = (long)(model.Id.Value); 
		    }
             if (model.ActivationState != null && model.ActivationState.HasValue) {
					 // Cast from the model's nullable state to the contract state type; only
					 // applied when a state has been chosen.
					 dataContract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)(model.ActivationState.Value); 
		    }
			}
			return dataContract;
		}
		
		/// <summary>
		/// Transforms a list of new and properly initialized model representations to a list of new instance of the underlying data contract that will
		/// be used for persisting/creating data in some kind of data repository.
		/// </summary>
		/// <param name="models">the user visible representation of the data.</param>
		/// <returns>the corresponding data contract to be used for transferring over the wire (e.g. creating data);
		/// the result can be null if no references are available in the given model list.</returns>
		public static CustomListDataContract<CompanyRegistryConfigCreateDataContract> TransformToCreate(NodeBase<CompanyRegistryConfigModelValueNode> models)
		{
			CustomListDataContract<CompanyRegistryConfigCreateDataContract> dataContracts = null;
			// As with updates, no children gives null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyRegistryConfigCreateDataContract>();
				dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryConfigCreateDataContract>();
				foreach (CompanyRegistryConfigModelValueNode modelNode in models.ChildNodes)
				{
					// Each child goes through the single-model overload, so a node whose value is
					// null adds a null item instead of being skipped.
					dataContracts.Items.Add(TransformToCreate(modelNode.Value));
				}
			}
			return dataContracts;
		}
		#endregion

		#region Transform

		/// <summary>
		/// Transforms the provided data contract <code>DataContract</code> in to the model <code>CompanyRegistryConfigModel</code>.
		/// If the model is null, a new one is created.
		/// Every transferred value is also stored as the original value of the corresponding part of the model.
		/// </summary>
		/// <param name="model">the target model where data is to be transferred. Can be null, in case a new one is to be created.</param>
		/// <param name="dc">the source data contract where data is to be extracted into the model.</param>
		/// <returns>The model filled with the data contract's attribute values</returns>
		public static CompanyRegistryConfigModel Transform(CompanyRegistryConfigModel model, CompanyRegistryConfigDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyRegistryConfigModel();
				}
				model.InternalUID = dc.InternalUID;

             // Storing each value as its original value as well means a freshly loaded model
             // reports no pending changes until the user edits it.
             model.Id.Value = (long)(dc.Id); model.Id.OriginalValue = model.Id.Value;

             model.PortalId.Value = (long)(dc.PortalId); model.PortalId.OriginalValue = model.PortalId.Value;

             // Collections that are null in the contract keep whatever the model already held,
             // including their earlier original values.
             if (dc.FieldGroups != null) { model.FieldGroups.Value = Transform(model.FieldGroups.Value, dc.FieldGroups); model.FieldGroups.OriginalValue = model.FieldGroups.Value; }

             if (dc.Documents != null) { model.Documents.Value = Transform(model.Documents.Value, dc.Documents); model.Documents.OriginalValue = model.Documents.Value; }

             if (dc.AllowedPlatformActions != null) { model.AllowedPlatformActions.Value = Transform(model.AllowedPlatformActions.Value, dc.AllowedPlatformActions); model.AllowedPlatformActions.OriginalValue = model.AllowedPlatformActions.Value; }

				if (dc.AllowedMarketsIds != null)
				{
					model.AllowedMarketsIds.Value = dc.AllowedMarketsIds.TransformToNodeCollectionBase();
             		model.AllowedMarketsIds.OriginalValue = model.AllowedMarketsIds.Value;
					// The market ids come straight from the service and are marked as saved, so
					// they are not treated as new entries on the next update.
					model.AllowedMarketsIds.MarkAsSaved();
					}
				

             // A missing flag leaves the model's previous value and original value in place
             // instead of clearing them.
             if (dc.HasSystemAllMandatoryFields.HasValue) {
					 model.HasSystemAllMandatoryFields.Value = (System.Nullable<bool>)dc.HasSystemAllMandatoryFields; model.HasSystemAllMandatoryFields.OriginalValue = model.HasSystemAllMandatoryFields.Value; 
		    }
             model.ActivationState.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)dc.ActivationState; model.ActivationState.OriginalValue = model.ActivationState.Value;

				// Audit data is filled after the field values so that it comes from the same
				// contract.
				model.FillModelAudit(dc);	
			}
			return model;
		}
		
		/// <summary>
		/// Transforms the provided data contract <code>DataContract</code> in to the model <code>CompanyRegistryConfigModel</code>.
		/// </summary>
		/// <param name="list">the target list of models where data is to be transferred. Can be null, in case a new one is to be created.</param>
		/// <param name="dcs">the source data contract where data is to be extracted into the model.</param>
		/// <returns>The model filled with the data contract's attribute values</returns>
		public static NodeBase<CompanyRegistryConfigModelValueNode> Transform(NodeBase<CompanyRegistryConfigModelValueNode> list, CustomListDataContract<CompanyRegistryConfigDataContract> dcs)
		{
			// A null or empty contract list leaves the given list unchanged, so a null list stays
			// null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyRegistryConfigModelValueNode>();
				}		
				// Carries the paging flag across so the view can tell whether more entries are
				// still to be loaded.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keyed by InternalUID so entries already in the list are updated in place and not
				// duplicated; a list holding two nodes with the same InternalUID makes
				// ToDictionary throw.
				Dictionary<Guid, CompanyRegistryConfigModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);				
				CompanyRegistryConfigModel storedModel;
				foreach (CompanyRegistryConfigDataContract dc in dcs.Items)
				{
					if (!existing.ContainsKey(dc.InternalUID))
					{
						storedModel = Transform(null, dc);
						list.AddChildNode(new CompanyRegistryConfigModelValueNode(storedModel));
						// Registering the new model keeps a second contract with the same
						// InternalUID in this batch merging into it instead of adding another
						// node.
						existing.Add(dc.InternalUID, storedModel);
					} else {
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
    }
}
