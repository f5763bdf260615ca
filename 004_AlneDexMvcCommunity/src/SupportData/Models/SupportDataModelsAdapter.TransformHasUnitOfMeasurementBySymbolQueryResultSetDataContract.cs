/*
 * Converts between tree-node view models and service data contracts for one result type and two
 * query-parameter types. Going from model to contract, a field is copied only when its wrapper
 * exists and reports a value, and the list form converts each child node in order. Going from
 * contract to model, each field's Value and OriginalValue are both set, so the loaded model starts
 * out matching its source. The list-merge overloads index existing nodes by InternalUID, update
 * matching models in place and append the rest, so merging the same page again refreshes the nodes
 * rather than duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		#region HasUnitOfMeasurementBySymbolQueryResultSetModel

		/// <summary>
		/// Merges a page of contracts into a node tree. A null or empty page returns list
		/// untouched, and that may be null. Example: list holds A and B, and the page holds B and
		/// C; B is updated in place, C gets a new node, and the result is A, B, C.
		/// </summary>
		public static NodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode> Transform(NodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode> list, CustomListDataContract<HasUnitOfMeasurementBySymbolQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode>();

				// Comes only from the latest page, so an earlier page's flag is overwritten.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the tree's
				// ids must be unique before merging.
				Dictionary<Guid, HasUnitOfMeasurementBySymbolQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (HasUnitOfMeasurementBySymbolQueryResultSetDataContract dc in dcs.Items)
				{
					// The new model goes into dic right after it is added. A second contract with
					// the same id in this page then updates that model instead of adding another
					// node, and the later contract's values win.
					if (!dic.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item overload create a new model.
						var model = Transform(null, dc);
						list.AddChildNode(new HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode(model));
						dic.Add(dc.InternalUID, model);
					}
					else
						Transform(dic[dc.InternalUID], dc);
				}
			}
			return list;
		}

		

		#endregion
		#region GetDocumentsTypeClassByCatalogNameQueryParametersModel

		/// <summary>
		/// A null model gives a null contract. Fields whose wrapper is null or has no value keep
		/// the contract's defaults.
		/// </summary>
		public static GetDocumentsTypeClassByCatalogNameQueryParametersDataContract Transform(GetDocumentsTypeClassByCatalogNameQueryParametersModel model)
		{
			GetDocumentsTypeClassByCatalogNameQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new GetDocumentsTypeClassByCatalogNameQueryParametersDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if(model.CatalogName != null && model.CatalogName.HasValue)
                    dc.CatalogName = model.CatalogName.Value;

				if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;

			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no children, so
		/// callers must handle null.
		/// </summary>
		public static CustomListDataContract<GetDocumentsTypeClassByCatalogNameQueryParametersDataContract> Transform(NodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetDocumentsTypeClassByCatalogNameQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetDocumentsTypeClassByCatalogNameQueryParametersDataContract>();
				dcs.Items = new CustomList<GetDocumentsTypeClassByCatalogNameQueryParametersDataContract>();
				foreach (GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Dereferences the model's field wrappers without checks, so a model built here or passed
		/// in must already have them. GetAuditFields is copied only when the contract carries a
		/// value; otherwise the model's previous flag stays.
		/// </summary>
		public static GetDocumentsTypeClassByCatalogNameQueryParametersModel Transform(GetDocumentsTypeClassByCatalogNameQueryParametersModel model, GetDocumentsTypeClassByCatalogNameQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetDocumentsTypeClassByCatalogNameQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				// Setting OriginalValue to the same value marks the field as unchanged from its
				// loaded state.
				model.CatalogName.Value = model.CatalogName.OriginalValue = dc.CatalogName;
            if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = model.GetAuditFields.OriginalValue = dc.GetAuditFields; }			}
			return model;
		}

		/// <summary>
		/// Uses the same id-keyed merge as the result-set overload: existing ids are updated and
		/// new ids are appended.
		/// </summary>
		public static NodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode> Transform(NodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode> list, CustomListDataContract<GetDocumentsTypeClassByCatalogNameQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetDocumentsTypeClassByCatalogNameQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetDocumentsTypeClassByCatalogNameQueryParametersDataContract dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode(model));
						dic.Add(dc.InternalUID, model);
					}
					else
						Transform(dic[dc.InternalUID], dc);
				}
			}
			return list;
		}

		#endregion
		#region DocClassificationsSelectSearchQueryParametersModel

		/// <summary>
		/// Builds a search contract from the model, again returning null for a null model.
		/// </summary>
		public static DocClassificationsSelectSearchQueryParametersDataContract Transform(DocClassificationsSelectSearchQueryParametersModel model)
		{
			DocClassificationsSelectSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new DocClassificationsSelectSearchQueryParametersDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if(model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;

				if(model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;

				if(model.Language != null && model.Language.HasValue)
                    dc.Language = model.Language.Value;

				// The wrapper's Value is unwrapped a second time to fill the contract's field.
				if(model.OnlyActive != null && model.OnlyActive.HasValue)
                    dc.OnlyActive = model.OnlyActive.Value.Value;

				if(model.DescFilter != null && model.DescFilter.HasValue)
                    dc.DescFilter = model.DescFilter.Value;

				// The StartIdx and EndIdx paging bounds are forwarded only when set, so an unset
				// bound leaves the contract default.
				if(model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

				if(model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

			}
			return dc;
		}

		public static CustomListDataContract<DocClassificationsSelectSearchQueryParametersDataContract> Transform(NodeBase<DocClassificationsSelectSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<DocClassificationsSelectSearchQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DocClassificationsSelectSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<DocClassificationsSelectSearchQueryParametersDataContract>();
				foreach (DocClassificationsSelectSearchQueryParametersModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// The four code, language and flag fields are always overwritten. DescFilter, StartIdx and
		/// EndIdx are copied only when non-null, so a null in the contract keeps the model's
		/// existing filter and range.
		/// </summary>
		public static DocClassificationsSelectSearchQueryParametersModel Transform(DocClassificationsSelectSearchQueryParametersModel model, DocClassificationsSelectSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new DocClassificationsSelectSearchQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				model.OwnerPortalCode.Value = model.OwnerPortalCode.OriginalValue = dc.OwnerPortalCode;
				model.OwnerCompanyCode.Value = model.OwnerCompanyCode.OriginalValue = dc.OwnerCompanyCode;
				model.Language.Value = model.Language.OriginalValue = dc.Language;
				model.OnlyActive.Value = model.OnlyActive.OriginalValue = dc.OnlyActive;
			if (dc.DescFilter != null) { model.DescFilter.Value = model.DescFilter.OriginalValue = dc.DescFilter;}			if (dc.StartIdx != null) { model.StartIdx.Value = model.StartIdx.OriginalValue = dc.StartIdx;}			if (dc.EndIdx != null) { model.EndIdx.Value = model.EndIdx.OriginalValue = dc.EndIdx;}			}
			return model;
		}

		/// <summary>
		/// Same merge as above. A contract whose InternalUID matches an existing node refreshes
		/// that node's model, including its OriginalValue baselines.
		/// </summary>
		public static NodeBase<DocClassificationsSelectSearchQueryParametersModelValueNode> Transform(NodeBase<DocClassificationsSelectSearchQueryParametersModelValueNode> list, CustomListDataContract<DocClassificationsSelectSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<DocClassificationsSelectSearchQueryParametersModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, DocClassificationsSelectSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (DocClassificationsSelectSearchQueryParametersDataContract dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new DocClassificationsSelectSearchQueryParametersModelValueNode(model));
						dic.Add(dc.InternalUID, model);
					}
					else
						Transform(dic[dc.InternalUID], dc);
				}
			}
			return list;
		}

		#endregion
	}
}
