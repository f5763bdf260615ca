/*
 * Converts between service data contracts and MVC tree-model objects for company types,
 * company-type-profile query results and recently-modified-company query results. The single-item
 * Transform overloads that take a contract copy its fields onto a model, creating the model when
 * none is passed, and set each field's OriginalValue equal to its new Value so the loaded model
 * starts with matching pairs. The list overloads merge a contract list into a node collection
 * keyed by InternalUID, updating matching models in place and appending the rest. The
 * model-to-contract overloads build new contracts and copy only fields whose nodes exist and hold
 * a value.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// When dc is null the passed model is returned untouched, which may itself be null.
		/// </summary>
		public static CompanyTypeModel Transform(CompanyTypeModel model, CompanyTypeUpdateDataContract dc)
		{
			if (dc != null) {
				if (model == null)
					model = new CompanyTypeModel();
				

					// InternalUID, Id and Reference are copied unconditionally, so a null in the
					// contract overwrites the model's current value.
					model.InternalUID = dc.InternalUID;

									model.Id.Value = dc.Id;
						model.Id.OriginalValue = model.Id.Value;
					
									model.Reference.Value = dc.Reference;
						model.Reference.OriginalValue = model.Reference.Value;
					// Name is merged culture by culture, so cultures missing from dc keep whatever
					// the model already held.
					if (dc.Name != null)
					{
						foreach (MultiLanguageDataContractValue<string> item in dc.Name)
						{
							model.Name.SetValueFromCulture(item.Language, item.Value);
						}
					}
				if (dc.Description != null)
					{
						foreach (MultiLanguageDataContractValue<string> item in dc.Description)
						{
							model.Description.SetValueFromCulture(item.Language, item.Value);
						}
					}
									// Each id collection is replaced only when the contract
									// supplies it, and MarkAsSaved runs after the
									// Value/OriginalValue pair is set; a null collection leaves
									// the model's existing one in place.
									if (dc.WantToDOsIds != null)
				{
					model.WantToDOsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.WantToDOsIds);
					model.WantToDOsIds.OriginalValue = model.WantToDOsIds.Value;
					model.WantToDOsIds.MarkAsSaved();
				}
									if (dc.ScopesIds != null)
				{
					model.ScopesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ScopesIds);
					model.ScopesIds.OriginalValue = model.ScopesIds.Value;
					model.ScopesIds.MarkAsSaved();
				}
									if (dc.MarketsIds != null)
				{
					model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
					model.MarketsIds.OriginalValue = model.MarketsIds.Value;
					model.MarketsIds.MarkAsSaved();
				}
									if (dc.PortalsIds != null)
				{
					model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
					model.PortalsIds.OriginalValue = model.PortalsIds.Value;
					model.PortalsIds.MarkAsSaved();
				}
									// These two fields are guarded by null checks, unlike the
									// unconditional ActivationState, DefaultLanguage and
									// VersionNumber assignments below.
									if (dc.CompanyTypeProfileId != null)
				{
						model.CompanyTypeProfileId.Value = dc.CompanyTypeProfileId;
						model.CompanyTypeProfileId.OriginalValue = model.CompanyTypeProfileId.Value;
				}
					if (dc.FillAllowedCompanies != null)
				{
						model.FillAllowedCompanies.Value = dc.FillAllowedCompanies;
						model.FillAllowedCompanies.OriginalValue = model.FillAllowedCompanies.Value;
				}
									if (dc.AllowedCountriesIds != null)
				{
					model.AllowedCountriesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedCountriesIds);
					model.AllowedCountriesIds.OriginalValue = model.AllowedCountriesIds.Value;
					model.AllowedCountriesIds.MarkAsSaved();
				}
									if (dc.NotAllowedCountriesIds != null)
				{
					model.NotAllowedCountriesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.NotAllowedCountriesIds);
					model.NotAllowedCountriesIds.OriginalValue = model.NotAllowedCountriesIds.Value;
					model.NotAllowedCountriesIds.MarkAsSaved();
				}
									model.ActivationState.Value = dc.ActivationState;
						model.ActivationState.OriginalValue = model.ActivationState.Value;
					
									model.DefaultLanguage.Value = dc.DefaultLanguage;
						model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
					
									model.VersionNumber.Value = dc.VersionNumber;
						model.VersionNumber.OriginalValue = model.VersionNumber.Value;
					
				}
				return model;
		}
		
		/// <summary>
		/// For a null or empty dcs, the list is returned as passed, possibly null, and
		/// HasMoreChildNodes is left unchanged.
		/// </summary>
		public static NodeBase<CompanyTypeModelValueNode> Transform(NodeBase<CompanyTypeModelValueNode> list, CustomListDataContract<CompanyTypeUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CompanyTypeModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Building this dictionary throws if the existing list already holds two nodes
				// with the same InternalUID.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CompanyTypeModel model;
				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CompanyTypeModelValueNode(model));

						// Registering the new model here means a UID repeated later in dcs updates
						// this model instead of adding a second node; for UIDs A, B, A the list
						// gains two nodes and the second A's data overwrites the first.
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}	
		/// <summary>
		/// Only InternalUID and Reference are carried over; a null model yields a null contract.
		/// </summary>
		public static GetCompanyTypeProfileQueryResultSetDataContract Transform(GetCompanyTypeProfileQueryResultSetModel model)
		{
			GetCompanyTypeProfileQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCompanyTypeProfileQueryResultSetDataContract();

				if (model != null) dc.InternalUID = model.InternalUID;
				
					// Reference is copied only when its node exists and has a value, otherwise the
					// contract keeps its default.
					if (model.Reference != null && model.Reference.HasValue)
						dc.Reference = model.Reference.Value;
				
					
			}			
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes; each
		/// child is converted with the single-model overload above.
		/// </summary>
		public static CustomListDataContract<GetCompanyTypeProfileQueryResultSetDataContract> Transform(NodeBase<GetCompanyTypeProfileQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompanyTypeProfileQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetCompanyTypeProfileQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetCompanyTypeProfileQueryResultSetDataContract>();

				foreach (GetCompanyTypeProfileQueryResultSetModelValueNode node in models.ChildNodes)
					dcs.Items.Add(Transform(node.Value));
			}
			return dcs;
		}

		/// <summary>
		/// Unlike the company-type overload, Reference is assigned only when the contract's value
		/// is non-null, so an existing model value survives a null.
		/// </summary>
		public static GetCompanyTypeProfileQueryResultSetModel Transform(GetCompanyTypeProfileQueryResultSetModel model, GetCompanyTypeProfileQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
					model = new GetCompanyTypeProfileQueryResultSetModel();

						model.InternalUID = dc.InternalUID;

					if (dc.Reference != null) { 
						model.Reference.Value = dc.Reference;
						model.Reference.OriginalValue = model.Reference.Value;
					}			
			}

			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID as the company-type list overload: existing models are updated
		/// in place, unseen UIDs become new child nodes, and a null or empty dcs returns list
		/// unchanged.
		/// </summary>
		public static NodeBase<GetCompanyTypeProfileQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyTypeProfileQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyTypeProfileQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetCompanyTypeProfileQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetCompanyTypeProfileQueryResultSetModel model;
				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetCompanyTypeProfileQueryResultSetModelValueNode(model));

						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}	
		/// <summary>
		/// Each field is copied only when its node exists and reports HasValue, so absent values
		/// leave the contract's defaults.
		/// </summary>
		public static CompanyRecentlyModifiedQueryResultSetDataContract Transform(CompanyRecentlyModifiedQueryResultSetModel model)
		{
			CompanyRecentlyModifiedQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyRecentlyModifiedQueryResultSetDataContract();

				if (model != null) dc.InternalUID = model.InternalUID;
				
					// The second .Value takes the inner value held by the node's Value before
					// assigning it to the contract; the same is done for CompanyRegistrationDate.
					if (model.CompanyId != null && model.CompanyId.HasValue)
						dc.CompanyId = model.CompanyId.Value.Value;
				
					if (model.CompanyName != null && model.CompanyName.HasValue)
						dc.CompanyName = model.CompanyName.Value;
				
					if (model.CompanyRegistrationDate != null && model.CompanyRegistrationDate.HasValue)
						dc.CompanyRegistrationDate = model.CompanyRegistrationDate.Value.Value;
				
					
			}			
			return dc;
		}

}
}
