/*
 * Maps company registration confirmation data contracts into editable MVC models and maps the VAT
 * existence query result model back into a contract. The create and update contracts each have two
 * overloads. One fills a single model, or creates one, and sets each field's OriginalValue to
 * match its new Value. The other merges a list of contracts into a NodeBase tree keyed by
 * InternalUID, reusing nodes already present. The VAT result list overload calls the single-model
 * overload once per child node.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

using Fenlalio.CommonLibrary.MvcLib.SOA;


namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		#region Transform(CompanyRegistrationConfirmationModel).

		/// <summary>
		/// Returns the passed-in model untouched, even if null, when dc is null, and creates a
		/// model only when there is a contract to copy. Pairing each Value with the same
		/// OriginalValue makes the loaded values the field's starting point.
		/// </summary>
		public static CompanyRegistrationConfirmationModel Transform(CompanyRegistrationConfirmationModel model , AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyRegistrationConfirmationModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id; 
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name; 
				model.Name.OriginalValue = model.Name.Value;
				// Description is overwritten only when the contract carries one, so a null here
				// keeps whatever the passed-in model already held.
				if (dc.Description != null)
				{ 
					model.Description.Value = dc.Description; 
					model.Description.OriginalValue = model.Description.Value; 
					}
				// HTMLCode is merged one language at a time through SetValueFromCulture. Languages
				// missing from the contract keep their current text, and unlike the scalar fields
				// no OriginalValue is assigned here.
				if (dc.HTMLCode != null)
				{ 
					foreach (var item in dc.HTMLCode)
					{ 
						model.HTMLCode.SetValueFromCulture(item.Language, item.Value); 
					} 
				}
				if (dc.WantToDOsIds != null)
				{
					// Each id list is replaced only when the contract supplies it. A null list
					// leaves the model's existing list as it was.
					model.WantToDOsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.WantToDOsIds);
					model.WantToDOsIds.OriginalValue = model.WantToDOsIds.Value;
					model.WantToDOsIds.MarkAsSaved();
				}
				if (dc.ScopesIds != null)
				{
					model.ScopesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.ScopesIds);
					model.ScopesIds.OriginalValue = model.ScopesIds.Value;
					model.ScopesIds.MarkAsSaved();
				}
				if (dc.AllowedCountriesIds != null)
				{
					model.AllowedCountriesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.AllowedCountriesIds);
					model.AllowedCountriesIds.OriginalValue = model.AllowedCountriesIds.Value;
					model.AllowedCountriesIds.MarkAsSaved();
				}
				model.ActivationState.Value = dc.ActivationState; 
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				model.DefaultLanguage.Value = dc.DefaultLanguage; 
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
			}
			return model;
		}
		
		/// <summary>
		/// Merges a batch of create contracts into the tree. A null or zero-count batch returns
		/// list as given, possibly null. HasMoreChildNodes is copied from the batch so paging state
		/// follows the latest load.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the tree by InternalUID. ToDictionary throws if
				// two existing nodes share one InternalUID.
				var addedDCDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var item in dcs.Items)
				{
					// Example: the tree holds A and the batch is A, B, B. A is refreshed in place.
					// The first B is transformed, appended as a node and added to the dictionary.
					// The second B then updates that same model instead of adding a duplicate
					// node.
					if (!(addedDCDictionary.ContainsKey(item.InternalUID)))
					{
						var model = Transform(null, item);
						list.AddChildNode(new CompanyRegistrationConfirmationModelValueNode(model));
						addedDCDictionary.Add(item.InternalUID, model);
					}
					else
					{
						// The return value is ignored because Transform updates the existing model
						// object in place when given a non-null model.
						Transform(addedDCDictionary[item.InternalUID], item);
					}
				}
			}
			return list;
		}

		#endregion

		#region Transform(CompanyRegistrationConfirmationModel).

		/// <summary>
		/// Same mapping as the create overload, with the addition of VersionNumber, which only the
		/// update contract carries.
		/// </summary>
		public static CompanyRegistrationConfirmationModel Transform(CompanyRegistrationConfirmationModel model , AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyRegistrationConfirmationModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id; 
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name; 
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{ 
					model.Description.Value = dc.Description; 
					model.Description.OriginalValue = model.Description.Value; 
					}
				if (dc.HTMLCode != null)
				{ 
					foreach (var item in dc.HTMLCode)
					{ 
						model.HTMLCode.SetValueFromCulture(item.Language, item.Value); 
					} 
				}
				if (dc.WantToDOsIds != null)
				{
					model.WantToDOsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.WantToDOsIds);
					model.WantToDOsIds.OriginalValue = model.WantToDOsIds.Value;
					model.WantToDOsIds.MarkAsSaved();
				}
				if (dc.ScopesIds != null)
				{
					model.ScopesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.ScopesIds);
					model.ScopesIds.OriginalValue = model.ScopesIds.Value;
					model.ScopesIds.MarkAsSaved();
				}
				if (dc.AllowedCountriesIds != null)
				{
					model.AllowedCountriesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.AllowedCountriesIds);
					model.AllowedCountriesIds.OriginalValue = model.AllowedCountriesIds.Value;
					model.AllowedCountriesIds.MarkAsSaved();
				}
				model.ActivationState.Value = dc.ActivationState; 
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				model.DefaultLanguage.Value = dc.DefaultLanguage; 
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
				// VersionNumber gets the same Value and OriginalValue pairing as the other scalar
				// fields.
				model.VersionNumber.Value = dc.VersionNumber; 
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				
			}
			return model;
		}
		
		/// <summary>
		/// Same InternalUID-keyed merge as the create list overload, but each item goes through the
		/// update mapping, so VersionNumber is refreshed too.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var addedDCDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var item in dcs.Items)
				{
					if (!(addedDCDictionary.ContainsKey(item.InternalUID)))
					{
						var model = Transform(null, item);
						list.AddChildNode(new CompanyRegistrationConfirmationModelValueNode(model));
						addedDCDictionary.Add(item.InternalUID, model);
					}
					else
					{
						Transform(addedDCDictionary[item.InternalUID], item);
					}
				}
			}
			return list;
		}

		#endregion
		
		#region Transform(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel).
		
		/// <summary>
		/// Reverse direction, from model to contract. A null model yields null rather than an empty
		/// contract.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract Transform(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				} 
				// Unwraps the field's inner value only when one is set. Otherwise ExistingVATCount
				// keeps the contract's default.
				if (model.ExistingVATCount != null && model.ExistingVATCount.HasValue)
				{
					dc.ExistingVATCount = model.ExistingVATCount.Value.Value;
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
		/// each child's model is converted in tree order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		
		#endregion
	}
}
