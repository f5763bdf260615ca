/*
 * Converts between view-model trees and service data contracts for administrative document
 * template query results and template families. The two merge methods take a page of contracts and
 * fold it into a NodeBase tree keyed by InternalUID, so a repeated load refreshes existing nodes
 * in place instead of adding duplicates. They also copy the page's HasMoreEntities flag onto the
 * tree. Each merge calls a single-item contract-to-model overload: with null to build a new model,
 * or with the existing model to refresh it. The model-to-contract methods copy only fields whose
 * wrapper exists and holds a value, and their list forms apply the single-item transform to every
 * child node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	public static partial class AdministrativedocumentsModelsAdapter
	{
		/// <summary>
		/// Merges one page of country-code query results into the tree. A null or empty page
		/// returns the tree untouched, possibly null, and leaves HasMoreChildNodes as it was. A
		/// tree is created only when there is something to add.
		/// </summary>
		public static NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> Transform(
			NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> list,
			CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes must have distinct InternalUID values, because ToDictionary
				// throws on a duplicate key.
				var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						var model = Transform((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(model));
						// Registering the new model means a later contract in the same page with
						// the same UID refreshes this model instead of adding a second node. For
						// example, a page with UIDs A, B, A yields two nodes, and A ends up
						// holding the third contract's values.
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is updated in place, so its node keeps its position
						// in the tree and no node is added.
						Transform((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel)existingItems[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		/// <summary>
		/// A null model gives a null contract. A field whose wrapper is null or has no value leaves
		/// the contract property at its default. Id is unwrapped twice, first from its wrapper and
		/// then from the nullable inside it.
		/// </summary>
		public static AdministrativeDocumentTemplateByCodeQueryResultSetDataContract Transform(AdministrativeDocumentTemplateByCodeQueryResultSetModel model)
		{
			AdministrativeDocumentTemplateByCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new AdministrativeDocumentTemplateByCodeQueryResultSetDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.Code != null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
			}

			return dc;
		}
		/// <summary>
		/// A null tree or one without child nodes gives null rather than an empty list. Otherwise
		/// there is one contract per child node, in child order.
		/// </summary>
		public static CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract> Transform(NodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract> dcList = null;

			if (models != null && models.HasChildNodes)
			{
				dcList = new CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract>();
				dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract>();

				foreach (var model in models.ChildNodes)
				{
					dcList.Items.Add(Transform(model.Value));
				}
			}

			return dcList;
		}
		/// <summary>
		/// A null contract returns the given model unchanged, which may itself be null. Each
		/// field's OriginalValue is set to the value just loaded, so a model refreshed by a merge
		/// takes the new service values as its baseline.
		/// </summary>
		public static AdministrativeDocumentTemplateByCodeQueryResultSetModel Transform(AdministrativeDocumentTemplateByCodeQueryResultSetModel model, AdministrativeDocumentTemplateByCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new AdministrativeDocumentTemplateByCodeQueryResultSetModel();

				model.InternalUID = dc.InternalUID;
 				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}

			return model;
		}
		/// <summary>
		/// Same merge as the country-code overload above, for code query results. It relies on the
		/// overload above to create or refresh each model by InternalUID.
		/// </summary>
		public static NodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode> Transform(
			NodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode> list,
			CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						var model = Transform((AdministrativeDocumentTemplateByCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode(model));
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						Transform((AdministrativeDocumentTemplateByCodeQueryResultSetModel)existingItems[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		/// <summary>
		/// A null model gives a null contract. Name is multi-language, so every language entry
		/// returned by GetAllValues is copied into a new collection. Each entry must be a
		/// ValueNodeBase&lt;string&gt; for the cast to succeed. Audit fields are filled last from
		/// the model.
		/// </summary>
		public static AdministrativeDocumentTemplateFamilyDataContract Transform(AdministrativeDocumentTemplateFamilyModel model)
		{
			AdministrativeDocumentTemplateFamilyDataContract dc = null;
			if (model != null)
			{
				dc = new AdministrativeDocumentTemplateFamilyDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
 				if (model.UniqueName != null && model.UniqueName.HasValue)
 					dc.UniqueName = model.UniqueName.Value;
				if (model.Name != null && model.Name.HasValue)
				{
					// A new collection is built on every call, so the contract never shares the
					// model's value list.
					dc.Name = new MultiLanguageDataContractValueCollection<string>();
					foreach(var value in model.Name.GetAllValues())
					{
						dc.Name.Add(new MultiLanguageDataContractValue<string>()
						{
							Language = value.Language,
							Value = ((ValueNodeBase<string>)value).Value
						});		
					}
						
				}
				if (model.Description != null && model.Description.HasValue)
 					dc.Description = model.Description.Value;
 				if (model.Id != null && model.Id.HasValue)
 					dc.Id = model.Id.Value.Value;
 				if (model.Code != null && model.Code.HasValue)
 					dc.Code = model.Code.Value;
 				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
 					dc.DefaultLanguage = model.DefaultLanguage.Value;
				// Only this full contract receives audit data; the update contract built by
				// TransformToUpdate does not.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}
		public static CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> Transform(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> models)
		{
			CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> dcList = null;

			if (models != null && models.HasChildNodes)
			{
				dcList = new CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract>();
				dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateFamilyDataContract>();

				foreach (var model in models.ChildNodes)
				{
					dcList.Items.Add(Transform(model.Value));
				}
			}

			return dcList;
		}
		/// <summary>
		/// Builds the update contract, which copies the same fields as the full transform plus
		/// VersionNumber and leaves out audit data. A null model gives null.
		/// </summary>
		public static AdministrativeDocumentTemplateFamilyUpdateDataContract TransformToUpdate(AdministrativeDocumentTemplateFamilyModel model)
		{
			AdministrativeDocumentTemplateFamilyUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new AdministrativeDocumentTemplateFamilyUpdateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
 				if (model.UniqueName != null && model.UniqueName.HasValue)
 					dc.UniqueName = model.UniqueName.Value;
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = new MultiLanguageDataContractValueCollection<string>();
					foreach(var value in model.Name.GetAllValues())
					{
						dc.Name.Add(new MultiLanguageDataContractValue<string>()
						{
							Language = value.Language,
							Value = ((ValueNodeBase<string>)value).Value
						});		
					}
						
				}
				if (model.Description != null && model.Description.HasValue)
 					dc.Description = model.Description.Value;
 				if (model.Id != null && model.Id.HasValue)
 					dc.Id = model.Id.Value.Value;
 				if (model.Code != null && model.Code.HasValue)
 					dc.Code = model.Code.Value;
 				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
 					dc.DefaultLanguage = model.DefaultLanguage.Value;
 				// VersionNumber is unwrapped twice, like Id, first from its wrapper and then from
 				// its nullable value.
 				if (model.VersionNumber != null && model.VersionNumber.HasValue)
 					dc.VersionNumber = model.VersionNumber.Value.Value;
			}

			return dc;
		}
		/// <summary>
		/// Follows the same null rule as the other list transform: a null or childless tree gives
		/// null, and otherwise there is one update contract per child node, in order.
		/// </summary>
		public static CustomListDataContract<AdministrativeDocumentTemplateFamilyUpdateDataContract> TransformToUpdate(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> models)
		{
			CustomListDataContract<AdministrativeDocumentTemplateFamilyUpdateDataContract> dcList = null;

			if (models != null && models.HasChildNodes)
			{
				dcList = new CustomListDataContract<AdministrativeDocumentTemplateFamilyUpdateDataContract>();
				dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateFamilyUpdateDataContract>();

				foreach (var model in models.ChildNodes)
				{
					dcList.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return dcList;
		}
	}
}
