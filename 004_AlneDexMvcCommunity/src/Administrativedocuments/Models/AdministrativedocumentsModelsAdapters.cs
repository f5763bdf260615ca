/*
 * Converts between the MVC tree view models and the service data contracts for image query
 * results, template-by-codes parameters and dossier template search parameters. Model-to-contract
 * methods build a new contract and copy only the members that are non-null and report HasValue.
 * Contract-to-model methods fill a given model or a new one. The list merge methods index a tree's
 * existing child models by InternalUID, then update matching models in place or append new nodes,
 * so feeding successive result pages into one tree grows it without duplicating entries.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.ValueNodes;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Logging.ServiceStackTextDataWritter;
using Fenlalio.CommonLibrary.Common.Tasks;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	public static partial class AdministrativedocumentsModelsAdapter
	{
		#region Adapter_GetCompanyAdministrativeDossiersImageQueryResultSetModels

		/// <summary>
		/// Merges a page of result contracts into a tree. If dcs is null or has no entries, the
		/// list is returned untouched, even when it is null, and its HasMoreChildNodes flag is not
		/// updated.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.GetCompanyAdministrativeDossiersImageQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Models.ValueNodes.GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode>();
				}
				// The tree's paging flag always follows the latest page. Merging a final page with
				// HasMoreEntities false clears a flag set by an earlier page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// LINQ ToDictionary throws if two existing children share an InternalUID, so the
				// tree must already hold unique UIDs when this runs.
				var existingNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetCompanyAdministrativeDossiersImageQueryResultSetModel model;
				foreach (var dc in dcs.Items)
				{
					if (!existingNodesDict.ContainsKey(dc.InternalUID))
					{
						model = Transform((Models.GetCompanyAdministrativeDossiersImageQueryResultSetModel)null, dc);
						list.AddChildNode(new Models.ValueNodes.GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode(model));
						// Registering the new model makes a repeated UID later in the same page
						// update this node instead of adding a second one. For UIDs A, B, A, two
						// nodes are added and the second A refills the first.
						existingNodesDict.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the overload writes into the model
						// object it is given, which is the one already held by the tree node.
						Transform(existingNodesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion regions Adapter_GetCompanyAdministrativeDossiersImageQueryResultSetModels

		#region Adapter_AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModels

		/// <summary>
		/// Returns null for a null model. Otherwise it returns a new contract with InternalUID
		/// always copied and Codes copied only when set.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract Transform(Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Codes != null && model.Codes.HasValue)
				{
					// The tree of string nodes is flattened to a plain value list for the
					// contract. Without a value, dc.Codes keeps whatever the contract constructor
					// gives it.
					dc.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList());
				}
			}
			return dc;
		}

		/// <summary>
		/// Yields null, not an empty list, when the tree is null or has no children. Otherwise
		/// items keep the child order, one contract per child.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Models.ValueNodes.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// With a null dc, the model is returned unchanged, or null if none was passed in.
		/// </summary>
		public static Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel Transform(Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel();
				}

				// InternalUID is overwritten from the contract, which is what keeps the merge
				// methods' dictionary keys in step with the service.
				model.InternalUID = dc.InternalUID;

				// A null or empty Codes list leaves model.Codes as it was, so merging into an
				// existing model never clears codes it already holds.
				if (dc.Codes != null && dc.Codes.Count > 0)
				{
					// model.Codes is dereferenced here, so it must not be null, and a newly
					// constructed model must provide it.
					model.Codes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					// OriginalValue and Value point to the same node instance, so the codes added
					// below appear in both.
					model.Codes.OriginalValue = model.Codes.Value;
					foreach (var item in dc.Codes)
					{
						model.Codes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
					}
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge as for the image results: new UIDs append nodes, known UIDs refill the
		/// existing model, and a null or empty dcs returns the list untouched.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Models.ValueNodes.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel model;
				foreach (var dc in dcs.Items)
				{
					if (!existingNodesDict.ContainsKey(dc.InternalUID))
					{
						model = Transform((Models.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel)null, dc);
						list.AddChildNode(new Models.ValueNodes.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode(model));
						existingNodesDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingNodesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion regions Adapter_AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModels

		#region Adapter_AdministrativeDossierTemplateSearchQueryQueryParametersModels

		/// <summary>
		/// One-way conversion of the search form into service parameters. No contract-to-model
		/// overload is defined here.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract Transform(Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}

				if (model.Country != null && model.Country.HasValue)
				{
					dc.Country = model.Country.Value;
				}

				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
				{
					dc.CreateDateFrom = model.CreateDateFrom.Value;
				}

				if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
				{
					dc.CreateDateTo = model.CreateDateTo.Value;
				}

				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}

				if (model.State != null && model.State.HasValue)
				{
					// State holds a wrapped value, so two levels are unwrapped to reach the value
					// the contract stores.
					dc.State = model.State.Value.Value;
				}

				// The paging bounds are copied independently. Either one can be sent without the
				// other, and an unset bound keeps the contract's default.
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}

				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					// As with State, OrderParam is unwrapped twice before it is assigned.
					dc.OrderParam = model.OrderParam.Value.Value;
				}

				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when the tree is null or childless. A child whose Value is null contributes
		/// a null item, because the single-model Transform returns null for it.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Models.ValueNodes.AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		#endregion Adapter_AdministrativeDossierTemplateSearchQueryQueryParametersModels

	}
}
