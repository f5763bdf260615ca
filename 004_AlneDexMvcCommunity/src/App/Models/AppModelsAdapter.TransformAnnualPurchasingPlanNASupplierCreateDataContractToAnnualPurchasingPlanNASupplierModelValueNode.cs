/*
 * Converts between tree-based view models and service data contracts for purchasing-plan supplier
 * rows, acquisitions supplier search parameters and related-acquisitions result rows. The
 * search-parameter and result-set types each get a model-to-contract transform, a node-list
 * version that maps every child through it, and a contract-to-model transform that copies values
 * and records them as original values. The supplier and search-parameter types also get a merge
 * that folds a contract list into an existing node list keyed by InternalUID. The merge reuses
 * matching models and appends new nodes, so repeated calls with further result pages grow one
 * list.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.App.Models
{
	public static partial class AppModelsAdapter
	{
		/// <summary>
		/// Merges contracts into the node list by InternalUID. A null or empty dcs returns list
		/// untouched, which may still be null. Otherwise a missing list is created and its
		/// more-pages flag is taken from the contract list.
		/// </summary>
		public static NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<AnnualPurchasingPlanNASupplierModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the list must
				// hold unique UIDs before the call.
				var ncmDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AnnualPurchasingPlanNASupplierModel m;
				foreach (var dc in dcs.Items)
				{
					if (!ncmDict.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new AnnualPurchasingPlanNASupplierModelValueNode(m));
						// Recording the new model here means a UID repeated later in the same
						// batch updates this model instead of adding a second node.
						ncmDict.Add(dc.InternalUID, m);
					}
					else
						Transform(ncmDict[dc.InternalUID], dc);
				}
			}

			return list;
		}
		
		/// <summary>
		/// Returns null for a null model. Only fields whose wrapper has a value are copied, so
		/// unset fields keep the contract's defaults. APPId and AccessType are read through two
		/// Value levels to reach the inner value.
		/// </summary>
		public static AcquisitionsSupplierSearchQueryParametersDataContract Transform(AcquisitionsSupplierSearchQueryParametersModel model)
		{
			AcquisitionsSupplierSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AcquisitionsSupplierSearchQueryParametersDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.APPId != null && model.APPId.HasValue) dc.APPId = model.APPId.Value.Value;
				if (model.QuickSearch != null && model.QuickSearch.HasValue) dc.QuickSearch = model.QuickSearch.Value;
				// The string tree is flattened with ToValueList into a StringListDataRecord.
				if (model.ProceduresTypes != null && model.ProceduresTypes.HasValue) dc.ProceduresTypes = new StringListDataRecord(model.ProceduresTypes.ToValueList());
				if (model.CategoryCodes != null && model.CategoryCodes.HasValue) dc.CategoryCodes = model.CategoryCodes.Value;
				if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = model.AccessType.Value.Value;
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;

			}
			return dc;
		}

		/// <summary>
		/// A null or childless node yields null rather than an empty list, so callers must check
		/// for null. Children are mapped in tree order.
		/// </summary>
		public static CustomListDataContract<AcquisitionsSupplierSearchQueryParametersDataContract> Transform(NodeBase<AcquisitionsSupplierSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AcquisitionsSupplierSearchQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AcquisitionsSupplierSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<AcquisitionsSupplierSearchQueryParametersDataContract>();
				foreach (var item in models.ChildNodes)
					dcs.Items.Add(Transform(item.Value));
			}

			return dcs;
		}

		/// <summary>
		/// Fills a new model when model is null, otherwise overwrites the given one. Each copied
		/// value is also stored as OriginalValue, so the model starts with no difference between
		/// the two. APPId and CategoryCodes are always copied. The other fields are copied only
		/// when non-null, so a null leaves an existing model's earlier value.
		/// </summary>
		public static AcquisitionsSupplierSearchQueryParametersModel Transform(AcquisitionsSupplierSearchQueryParametersModel model, AcquisitionsSupplierSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new AcquisitionsSupplierSearchQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				model.APPId.Value = dc.APPId;
				model.APPId.OriginalValue = model.APPId.Value;
				if (dc.QuickSearch  != null)
				{
					model.QuickSearch.Value = dc.QuickSearch ;
					model.QuickSearch.OriginalValue = model.QuickSearch.Value;

				}
				// A null or empty list leaves ProceduresTypes as it was. Value and OriginalValue
				// get the same new node before it is filled, so both end up with the same
				// children.
				if (dc.ProceduresTypes != null && dc.ProceduresTypes.Count > 0)
				{
					model.ProceduresTypes.Value = new NodeBase<StringValueNode>();
					model.ProceduresTypes.OriginalValue = model.ProceduresTypes.Value;
					foreach (var item in dc.ProceduresTypes)
						model.ProceduresTypes.Value.AddChildNode(new StringValueNode(item));
				}
				model.CategoryCodes.Value = dc.CategoryCodes;
				model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
				if (dc.AccessType != null )
				{
					model.AccessType.Value = dc.AccessType;
					model.AccessType.OriginalValue = model.AccessType.Value;

				}
				if (dc.OwnerPortalCode != null )
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode ;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;

				}
				if (dc.OwnerCompanyCode != null )
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode ;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

				}
				if (dc.StartIdx != null )
				{
					model.StartIdx.Value = dc.StartIdx ;
					model.StartIdx.OriginalValue = model.StartIdx.Value;

				}
				if (dc.EndIdx != null )
				{
					model.EndIdx.Value = dc.EndIdx ;
					model.EndIdx.OriginalValue = model.EndIdx.Value;

				}
			}
			return model;
		}
		
		/// <summary>
		/// Same merge by InternalUID as the supplier version, applied to search-parameter nodes.
		/// </summary>
		public static NodeBase<AcquisitionsSupplierSearchQueryParametersModelValueNode> Transform(NodeBase<AcquisitionsSupplierSearchQueryParametersModelValueNode> list, CustomListDataContract<AcquisitionsSupplierSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<AcquisitionsSupplierSearchQueryParametersModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ncmDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AcquisitionsSupplierSearchQueryParametersModel m;
				foreach (var dc in dcs.Items)
				{
					if (!ncmDict.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new AcquisitionsSupplierSearchQueryParametersModelValueNode(m));
						ncmDict.Add(dc.InternalUID, m);
					}
					else
						Transform(ncmDict[dc.InternalUID], dc);
				}
			}

			return list;
		}
		
		/// <summary>
		/// Returns null for a null model. Id is unwrapped through two Value levels only when set,
		/// and PPI is copied only when set.
		/// </summary>
		public static GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract Transform(GetContractNoticeRelatedAcquisitionsQueryResultSetModel model)
		{
			GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.PPI != null && model.PPI.HasValue) dc.PPI = model.PPI.Value;

			}
			return dc;
		}

		/// <summary>
		/// As with search parameters, a null or childless node yields null.
		/// </summary>
		public static CustomListDataContract<GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract>();
				foreach (var item in models.ChildNodes)
					dcs.Items.Add(Transform(item.Value));
			}

			return dcs;
		}

		/// <summary>
		/// Id and PPI are copied without null checks, so a null PPI in the contract clears the
		/// model's value and its original value.
		/// </summary>
		public static GetContractNoticeRelatedAcquisitionsQueryResultSetModel Transform(GetContractNoticeRelatedAcquisitionsQueryResultSetModel model, GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetContractNoticeRelatedAcquisitionsQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.PPI.Value = dc.PPI;
				model.PPI.OriginalValue = model.PPI.Value;
			}
			return model;
		}
	}
}
