/*
 * Converts between view models and service data contracts for ParameterTemplate and
 * AdministrativeDocumentTemplateCountry. The outbound methods read each model field wrapper and
 * copy its value only when the wrapper exists and has a value. Their list forms build a
 * CustomListDataContract one item at a time, or return null when there are no child nodes. The
 * inbound methods write both Value and OriginalValue of each field wrapper. Their list forms merge
 * contracts into an existing node list keyed by InternalUID, so loading again updates models in
 * place instead of duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Metamodels;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Methods which transform view models to data contracts and vice versa
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter
    {

    
            /// <summary>
	/// SIMPLE - transform from create data contracts to view models for ParameterTemplate, updating models already in the list.
	/// </summary>
    /// <param name="list">The list of view models to fill; created when null.</param>
    /// <param name="dcs">The create data contracts to transform.</param>
	public static NodeBase<ParameterTemplateModelValueNode> Transform(NodeBase<ParameterTemplateModelValueNode> list, CustomListDataContract<ParameterTemplateCreateDataContract> dcs)
	{
        // A null or empty contract list returns the list unchanged, which may still be null, and
        // leaves HasMoreChildNodes untouched.
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
                list = new NodeBase<ParameterTemplateModelValueNode>();
            // Carries the service paging flag onto the node list so the view can tell that more
            // entities exist beyond this batch.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Indexes the models already in the list by InternalUID. Every existing node must have
            // a non-null Value, and two nodes sharing an InternalUID make ToDictionary throw.
            Dictionary<Guid, ParameterTemplateModel> modelsWithInternalUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (ParameterTemplateCreateDataContract dataContract in dcs.Items)
            {
                // An unseen InternalUID gets a freshly built model appended as a new child node.
                if (!modelsWithInternalUid.ContainsKey(dataContract.InternalUID))
                {
                    ParameterTemplateModel model = Transform(null, dataContract);
                    list.AddChildNode(new ParameterTemplateModelValueNode(model));
                    // Registering the new model here means a repeated InternalUID later in the
                    // same batch updates it. For example, a batch with UIDs A, B, A yields two
                    // nodes, and A holds the third contract's data.
                    modelsWithInternalUid.Add(dataContract.InternalUID, model);
                }
                else
                {
                    // A known InternalUID is updated in place, so node order and identity in the
                    // list are kept.
                    Transform(modelsWithInternalUid[dataContract.InternalUID], dataContract);
                }
            }
        }
		return list;
	}
	#region AdministrativeDocumentTemplateCountry

	/// <summary>
	/// SIMPLE - transform from view model for AdministrativeDocumentTemplateCountry to data contract , may require duplication.
	/// </summary>
	public static AdministrativeDocumentTemplateCountryDataContract Transform(AdministrativeDocumentTemplateCountryModel model)
	{
		// A null model yields a null contract.
		AdministrativeDocumentTemplateCountryDataContract dataContract = null;
		if (model != null )
		{
			dataContract = new AdministrativeDocumentTemplateCountryDataContract();
		            
			// InternalUID is always copied because it is the identity key the inbound merge uses
			// to match contracts back to models.
			dataContract.InternalUID = model.InternalUID;
			// Each field is guarded by a null check on the wrapper and by its HasValue. A missing
			// or empty field leaves the contract property at its default.
			if (model.CountryDescription != null && model.CountryDescription.HasValue)
				dataContract.CountryDescription = model.CountryDescription.Value;

			// The Id wrapper holds a nullable long, so .Value.Value reads the underlying long for
			// the contract.
			if (model.Id != null && model.Id.HasValue)
				dataContract.Id = model.Id.Value.Value;

			if (model.CountryCode != null && model.CountryCode.HasValue)
				dataContract.CountryCode = model.CountryCode.Value;

			if (model.CountryVersion != null && model.CountryVersion.HasValue)
				dataContract.CountryVersion = model.CountryVersion.Value;

			if (model.CountryNorm != null && model.CountryNorm.HasValue)
				dataContract.CountryNorm = model.CountryNorm.Value;

			if (model.AdministrativeDocumentTemplateForeignCountriesId != null && model.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
				dataContract.AdministrativeDocumentTemplateForeignCountriesId = model.AdministrativeDocumentTemplateForeignCountriesId.Value;

			// Only this general transform copies audit data. The update and create variants below
			// do not call FillAuditData.
			ModelHelper.FillAuditData(dataContract, model);
		}
		return dataContract;
	}

	/// <summary>
	/// SIMPLE - transform from view models for AdministrativeDocumentTemplateCountry to data contracts , may require duplication.
	/// </summary>
	public static CustomListDataContract<AdministrativeDocumentTemplateCountryDataContract> Transform(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> models)
	{
		CustomListDataContract<AdministrativeDocumentTemplateCountryDataContract> dataContracts = null;
		// No child nodes gives null rather than an empty list, so callers must check for null.
		if (models != null && models.HasChildNodes)
		{
			dataContracts = new CustomListDataContract<AdministrativeDocumentTemplateCountryDataContract>();
			// Items is created explicitly before any contract is added to it.
			dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateCountryDataContract>();
			foreach (AdministrativeDocumentTemplateCountryModelValueNode node in models.ChildNodes)
			{
				// A node whose Value is null contributes a null entry, because the single-item
				// transform returns null for it.
				dataContracts.Items.Add(Transform(node.Value));
			}
		}
		return dataContracts;
	}

	/// <summary>
	/// SIMPLE - transform to update transforms from view model for AdministrativeDocumentTemplateCountry to update data contract , may require duplication.
	/// </summary>
	public static AdministrativeDocumentTemplateCountryUpdateDataContract TransformToUpdate(AdministrativeDocumentTemplateCountryModel model)
	{
		// Copies the same fields as the general transform. It adds VersionNumber but leaves out
		// audit data.
		AdministrativeDocumentTemplateCountryUpdateDataContract dataContract = null;
		if (model != null )
		{
			dataContract = new AdministrativeDocumentTemplateCountryUpdateDataContract();
			
			dataContract.InternalUID = model.InternalUID;
							
			if (model.CountryDescription != null && model.CountryDescription.HasValue)
				dataContract.CountryDescription = model.CountryDescription.Value;
				
			if (model.Id != null && model.Id.HasValue)
				dataContract.Id = model.Id.Value.Value;
				
			if (model.CountryCode != null && model.CountryCode.HasValue)
				dataContract.CountryCode = model.CountryCode.Value;
				
			if (model.CountryVersion != null && model.CountryVersion.HasValue)
				dataContract.CountryVersion = model.CountryVersion.Value;
				
			if (model.CountryNorm != null && model.CountryNorm.HasValue)
				dataContract.CountryNorm = model.CountryNorm.Value;
				
			if (model.AdministrativeDocumentTemplateForeignCountriesId != null && model.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
				dataContract.AdministrativeDocumentTemplateForeignCountriesId = model.AdministrativeDocumentTemplateForeignCountriesId.Value;
				
			// VersionNumber is copied only for updates. Like Id, it is unwrapped twice to reach
			// the plain value.
			if (model.VersionNumber != null && model.VersionNumber.HasValue)
				dataContract.VersionNumber = model.VersionNumber.Value.Value;

		}
		return dataContract;
		
	}

	/// <summary>
	/// SIMPLE - transform to update transforms from view model for AdministrativeDocumentTemplateCountry to update data contract , may require duplication.
	/// </summary>
	public static CustomListDataContract<AdministrativeDocumentTemplateCountryUpdateDataContract> TransformToUpdate(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> models)
	{
		// Returns null for a null or childless node list, otherwise one update contract per child
		// node in order.
		CustomListDataContract<AdministrativeDocumentTemplateCountryUpdateDataContract> dataContracts = null;
		if (models != null && models.HasChildNodes)
		{
			dataContracts = new CustomListDataContract<AdministrativeDocumentTemplateCountryUpdateDataContract>();
			dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateCountryUpdateDataContract>();
			foreach (AdministrativeDocumentTemplateCountryModelValueNode node in models.ChildNodes)
			{
				dataContracts.Items.Add(TransformToUpdate(node.Value));
			}
		}
		return dataContracts;
	}

	/// <summary>
	/// SIMPLE - transform to create transforms from view model for AdministrativeDocumentTemplateCountry to create data contract , may require duplication.
	/// </summary>
	public static AdministrativeDocumentTemplateCountryCreateDataContract TransformToCreate(AdministrativeDocumentTemplateCountryModel model)
	{
		// Copies the same fields as the general transform, with neither audit data nor
		// VersionNumber. Id is still sent when present.
		AdministrativeDocumentTemplateCountryCreateDataContract dataContract = null;
		if (model != null )
		{
			dataContract = new AdministrativeDocumentTemplateCountryCreateDataContract();
			
			dataContract.InternalUID = model.InternalUID;
							
			if (model.CountryDescription != null && model.CountryDescription.HasValue)
				dataContract.CountryDescription = model.CountryDescription.Value;
				
			if (model.Id != null && model.Id.HasValue)
				dataContract.Id = model.Id.Value.Value;
				
			if (model.CountryCode != null && model.CountryCode.HasValue)
				dataContract.CountryCode = model.CountryCode.Value;
				
			if (model.CountryVersion != null && model.CountryVersion.HasValue)
				dataContract.CountryVersion = model.CountryVersion.Value;
				
			if (model.CountryNorm != null && model.CountryNorm.HasValue)
				dataContract.CountryNorm = model.CountryNorm.Value;
				
			if (model.AdministrativeDocumentTemplateForeignCountriesId != null && model.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
				dataContract.AdministrativeDocumentTemplateForeignCountriesId = model.AdministrativeDocumentTemplateForeignCountriesId.Value;

		}
		return dataContract;
		
	}

	/// <summary>
	/// SIMPLE - transform to create transforms from view model for AdministrativeDocumentTemplateCountry to create data contract , may require duplication.
	/// </summary>
	public static CustomListDataContract<AdministrativeDocumentTemplateCountryCreateDataContract> TransformToCreate(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> models)
	{
		// Returns null for a null or childless node list, otherwise one create contract per child
		// node in order.
		CustomListDataContract<AdministrativeDocumentTemplateCountryCreateDataContract> dataContracts = null;
		if (models != null && models.HasChildNodes)
		{
			dataContracts = new CustomListDataContract<AdministrativeDocumentTemplateCountryCreateDataContract>();
			dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateCountryCreateDataContract>();
			foreach (AdministrativeDocumentTemplateCountryModelValueNode node in models.ChildNodes)
			{
				dataContracts.Items.Add(TransformToCreate(node.Value));
			}
		}
		return dataContracts;
	}
	#endregion
	#region AdministrativeDocumentTemplateCountry

	/// <summary>
	/// SIMPLE - transform from data contract to model for AdministrativeDocumentTemplateCountry, may require replication.
	/// </summary>
	public static AdministrativeDocumentTemplateCountryModel Transform(AdministrativeDocumentTemplateCountryModel model, AdministrativeDocumentTemplateCountryDataContract dc)
	{
		// A null contract returns the given model untouched, which is null when none was passed.
		if (dc != null)
		{
			// The field wrappers are written directly below, so each must already be non-null on
			// the model, whether it was passed in or newly constructed.
			if (model == null)
				model = new AdministrativeDocumentTemplateCountryModel();

			model.InternalUID = dc.InternalUID;
				 			
			// Id, CountryCode, CountryVersion and CountryNorm are always overwritten.
			// OriginalValue is set to the same value so that both match right after loading.
			model.Id.Value = new long?(dc.Id);
			model.Id.OriginalValue = model.Id.Value;
  			
			// CountryDescription is replaced only when the contract carries one. An existing model
			// being merged keeps its previous description when the contract's is null.
			if (dc.CountryDescription != null)
			{
				model.CountryDescription.Value = dc.CountryDescription;
				model.CountryDescription.OriginalValue = model.CountryDescription.Value;
			}
  			
			model.CountryCode.Value = dc.CountryCode;
			model.CountryCode.OriginalValue = model.CountryCode.Value;
  			
			model.CountryVersion.Value = dc.CountryVersion;
			model.CountryVersion.OriginalValue = model.CountryVersion.Value;
  			
			model.CountryNorm.Value = dc.CountryNorm;
			model.CountryNorm.OriginalValue = model.CountryNorm.Value;
  			
			// The foreign countries id follows the same rule. A contract without it leaves the
			// model's current value and original value as they were.
			if (dc.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
			{
				model.AdministrativeDocumentTemplateForeignCountriesId.Value = dc.AdministrativeDocumentTemplateForeignCountriesId;
				model.AdministrativeDocumentTemplateForeignCountriesId.OriginalValue = model.AdministrativeDocumentTemplateForeignCountriesId.Value;
			}

            // Copies the contract's audit information back onto the model, mirroring FillAuditData
            // on the outbound path.
            ModelAdapterHelper.FillModelAudit(model, dc);

		}
		return model;
	}

	/// <summary>
	/// SIMPLE - transform from data contract to model for AdministrativeDocumentTemplateCountry, may require replication.
	/// </summary>
	public static NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateCountryDataContract> dcs)
	{
		// Uses the same merge as the ParameterTemplate list: null or empty input returns the list
		// as given and leaves the paging flag untouched.
		if (dcs != null && dcs.Count > 0)
		{
			if (list == null)
				list = new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>();

			// Copies the paging flag from the contract list before merging.
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			// Existing nodes must have non-null values and distinct InternalUIDs, or building this
			// index fails.
			Dictionary<Guid, AdministrativeDocumentTemplateCountryModel> modelsWithInternalUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			foreach (AdministrativeDocumentTemplateCountryDataContract dataContract in dcs.Items)
			{
				// New InternalUIDs are appended and registered, so duplicates within one batch
				// update the model already added.
				if (!modelsWithInternalUid.ContainsKey(dataContract.InternalUID))
				{
					AdministrativeDocumentTemplateCountryModel model = Transform(null, dataContract);
					list.AddChildNode(new AdministrativeDocumentTemplateCountryModelValueNode(model));
					modelsWithInternalUid.Add(dataContract.InternalUID, model);
				}
				else
				{
					// Known InternalUIDs are refreshed in place through the single-item transform,
					// which keeps the existing description and foreign id when the contract lacks
					// them.
					Transform(modelsWithInternalUid[dataContract.InternalUID], dataContract);
				}
			}
		}
		return list;
	}

	#endregion // AdministrativeDocumentTemplateCountry
    }
}
