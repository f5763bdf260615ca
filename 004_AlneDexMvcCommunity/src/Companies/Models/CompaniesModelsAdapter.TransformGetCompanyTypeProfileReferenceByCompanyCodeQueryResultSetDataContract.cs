/*
 * Converts between MVC view models and service data contracts for company-type-profile query
 * results, company-type search parameters and partner companies. Model-to-contract conversions
 * copy a wrapped field only when the wrapper exists and has a value, so unset fields keep the
 * contract's defaults. Contract-to-model conversions write each non-null field into both Value and
 * OriginalValue. The merge overloads look up nodes already in the tree by InternalUID, then either
 * append a new node or refresh the matching model in place, so later result pages can be merged
 * into the same tree.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using CommonLibrarySOA = AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
		/// <summary>
		/// Used as static class that converts MVC Views models to proper Services models.
		/// </summary>
		public static partial class CompaniesModelsAdapter 
        {
			#region GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSet --- GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSet
    
			/// <summary>
			/// Transform the list of contract data classes into list of mvc models
			/// </summary>
			public static NodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract> dcs)
			{
				// A null or empty dcs skips all work, so the caller's list comes back untouched,
				// even if it is null.
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
					{
						list = new NodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode>();
					}
                    
					// The flag is overwritten on each call, so after several merges it reflects
					// only the most recent page.
					list.HasMoreChildNodes = dcs.HasMoreEntities;

					// Built from the nodes already in list, keyed by each model's InternalUID;
					// ToDictionary throws if two existing nodes share an InternalUID.
					Dictionary<Guid, GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel> guids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

					foreach (GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
					{
						// Example: list holds A and the page holds A, B, B. A is refreshed in
						// place, B is appended once, and the second B refreshes the model just
						// added, because each new item is also added to guids.
						if (!guids.ContainsKey(dc.InternalUID))
						{
							// Passing null as the model makes the two-argument Transform create a
							// new model.
							GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel item = Transform(null, dc);
							list.AddChildNode(new GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode(item));
							guids.Add(dc.InternalUID, item);
						}
						else
						{
							// The existing model is updated in place, so its node keeps its
							// position in the tree and fields that are null in dc keep their
							// current values.
							Transform(guids[dc.InternalUID], dc);
						}
					}
				}
            
				return list;
			}
			#endregion GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSet --- GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSet 

			#region CompanyTypeSearchQueryParameters --- CompanyTypeSearchQueryParameters
    
			/// <summary>
			/// Transform a mvc model into data class model
			/// </summary>
			public static CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract Transform(CompanyTypeSearchQueryParametersModel model)
			{
                // Stays null when model is null, so callers get null rather than an empty
                // contract.
                CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract dc = null;
				if (model != null)
				{
					dc = new CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract();
                    if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
					// Each field is copied only when its wrapper is present and HasValue is true;
					// otherwise the contract keeps whatever its constructor set.
					if (model.Reference != null && model.Reference.HasValue)
					{
						dc.Reference = model.Reference.Value;
					}
					if (model.Name != null && model.Name.HasValue)
					{
						dc.Name = model.Name.Value;
					}
					if (model.Description != null && model.Description.HasValue)
					{
						dc.Description = model.Description.Value;
					}
					if (model.CompanyTypeProfile != null && model.CompanyTypeProfile.HasValue)
					{
						dc.CompanyTypeProfile = model.CompanyTypeProfile.Value;
					}
					if (model.State != null && model.State.HasValue)
					{
						// State is read with a second .Value, which unwraps the value held inside
						// the wrapper before it is assigned to the contract.
						dc.State = model.State.Value.Value;
					}
					if (model.CurrentLanguage != null && model.CurrentLanguage.HasValue)
					{
						dc.CurrentLanguage = model.CurrentLanguage.Value;
					}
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
						// OrderParam is unwrapped twice in the same way as State.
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
			/// Transform a list of CompanyTypeSearchQueryParametersModel into a list of data contracts
			/// </summary>
			public static CustomListDataContract<CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract> Transform(NodeBase<CompanyTypeSearchQueryParametersModelValueNode> models)
			{
				// Returns null, not an empty list, when models is null or has no child nodes.
				CustomListDataContract<CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract> list = null;

				if (models != null && models.HasChildNodes)
				{
					list = new CustomListDataContract<CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract>();
					list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract>();

					foreach (CompanyTypeSearchQueryParametersModelValueNode item in models.ChildNodes)
					{
						// Children are converted in tree order, so the contract list keeps the
						// same order as the nodes.
						list.Items.Add(Transform(item.Value));
					}
				}

				return list;
			}

			/// <summary>
			/// Transform data contract into mvc model.
			/// </summary>
			public static CompanyTypeSearchQueryParametersModel Transform(CompanyTypeSearchQueryParametersModel model, CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract dc)
			{
				// With a null dc, the model argument is returned unchanged, even if it is null.
				if (dc != null)
				{
					if (model == null)
					{
						model = new CompanyTypeSearchQueryParametersModel();
					}
					// InternalUID is always overwritten, because the merge overloads match nodes
					// to contracts by this key.
					model.InternalUID = dc.InternalUID;
					if (dc.Reference != null)
					{
						// Setting OriginalValue to the new Value records this load as the
						// baseline. A field that is null in dc keeps both its previous Value and
						// its previous OriginalValue.
						model.Reference.Value = dc.Reference;
						model.Reference.OriginalValue = model.Reference.Value;
					}
					if (dc.Name != null)
					{
						model.Name.Value = dc.Name;
						model.Name.OriginalValue = model.Name.Value;
					}
					if (dc.Description != null)
					{
						model.Description.Value = dc.Description;
						model.Description.OriginalValue = model.Description.Value;
					}
					if (dc.CompanyTypeProfile != null)
					{
						model.CompanyTypeProfile.Value = dc.CompanyTypeProfile;
						model.CompanyTypeProfile.OriginalValue = model.CompanyTypeProfile.Value;
					}
					// State is tested with HasValue rather than a null comparison because the
					// contract exposes it as a nullable value.
					if (dc.State.HasValue)
					{
						model.State.Value = dc.State;
						model.State.OriginalValue = model.State.Value;
					}
					if (dc.CurrentLanguage != null)
					{
						model.CurrentLanguage.Value = dc.CurrentLanguage;
						model.CurrentLanguage.OriginalValue = model.CurrentLanguage.Value;
					}
					if (dc.StartIdx != null)
					{
						model.StartIdx.Value = dc.StartIdx;
						model.StartIdx.OriginalValue = model.StartIdx.Value;
					}
					if (dc.EndIdx != null)
					{
						model.EndIdx.Value = dc.EndIdx;
						model.EndIdx.OriginalValue = model.EndIdx.Value;
					}
					if (dc.OrderParam != null)
					{
						model.OrderParam.Value = dc.OrderParam;
						model.OrderParam.OriginalValue = model.OrderParam.Value;
					}
					if (dc.AllWords2Search != null)
					{
						model.AllWords2Search.Value = dc.AllWords2Search;
						model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
					}
				}
            
				return model;
			}

			/// <summary>
			/// Takes a server side list of data contracts, and populates client side collection 
			/// </summary>
			public static NodeBase<CompanyTypeSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyTypeSearchQueryParametersModelValueNode> list, CustomListDataContract<CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract> dcs)
			{
				// Follows the same merge rules as the query result set overload above: empty input
				// is a no-op, and existing entries are matched by InternalUID.
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
					{
						list = new NodeBase<CompanyTypeSearchQueryParametersModelValueNode>();
					}
                    
					list.HasMoreChildNodes = dcs.HasMoreEntities;

					Dictionary<Guid, CompanyTypeSearchQueryParametersModel> guids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

					foreach (CommonLibrarySOA.CompanyTypeSearchQueryParametersDataContract dc in dcs.Items)
					{
						// A contract whose InternalUID is not yet in the tree becomes a new child
						// node. A contract that is already present refreshes the model in that
						// node.
						if (!guids.ContainsKey(dc.InternalUID))
						{
							CompanyTypeSearchQueryParametersModel item = Transform(null, dc);
							list.AddChildNode(new CompanyTypeSearchQueryParametersModelValueNode(item));
							guids.Add(dc.InternalUID, item);
						}
						else
						{
							Transform(guids[dc.InternalUID], dc);
						}
					}
				}
            
				return list;
			}
			#endregion CompanyTypeSearchQueryParameters --- CompanyTypeSearchQueryParameters 

			#region PartnerCompany --- PartnerCompany
    
			/// <summary>
			/// Transform a mvc model into data class model
			/// </summary>
			public static CommonLibrarySOA.PartnerCompanyDataContract Transform(PartnerCompanyModel model)
			{
                // Follows the same pattern as the search parameters conversion, with audit data
                // copied at the end.
                CommonLibrarySOA.PartnerCompanyDataContract dc = null;
				if (model != null)
				{
					dc = new CommonLibrarySOA.PartnerCompanyDataContract();
                    if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
					if (model.PartnerName != null && model.PartnerName.HasValue)
					{
						dc.PartnerName = model.PartnerName.Value;
					}
					if (model.PartnerType != null && model.PartnerType.HasValue)
					{
						// PartnerType is unwrapped twice before it is assigned, in the same way as
						// State.
						dc.PartnerType = model.PartnerType.Value.Value;
					}
					if (model.PartnerIdentificationNumber != null && model.PartnerIdentificationNumber.HasValue)
					{
						dc.PartnerIdentificationNumber = model.PartnerIdentificationNumber.Value;
					}
					if (model.PartnerContactName != null && model.PartnerContactName.HasValue)
					{
						dc.PartnerContactName = model.PartnerContactName.Value;
					}
					if (model.PartnerExperience != null && model.PartnerExperience.HasValue)
					{
						dc.PartnerExperience = model.PartnerExperience.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						// Id is unwrapped twice in the same way as PartnerType.
						dc.Id = model.Id.Value.Value;
					}
					if (model.Code != null && model.Code.HasValue)
					{
						dc.Code = model.Code.Value;
					}
					if (model.CompanyPartnerCompaniesId != null && model.CompanyPartnerCompaniesId.HasValue)
					{
						dc.CompanyPartnerCompaniesId = model.CompanyPartnerCompaniesId.Value;
					}
					// Audit data is filled by ModelHelper after the field copies, whichever fields
					// had values.
					ModelHelper.FillAuditData(dc, model);
				}
            
				return dc;
			}

			/// <summary>
			/// Transform a list of PartnerCompanyModel into a list of data contracts
			/// </summary>
			public static CustomListDataContract<CommonLibrarySOA.PartnerCompanyDataContract> Transform(NodeBase<PartnerCompanyModelValueNode> models)
			{
				// As with the search parameters list, this stays null when there are no child
				// nodes to convert.
				CustomListDataContract<CommonLibrarySOA.PartnerCompanyDataContract> list = null;

				if (models != null && models.HasChildNodes)
				{
					list = new CustomListDataContract<CommonLibrarySOA.PartnerCompanyDataContract>();
					list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommonLibrarySOA.PartnerCompanyDataContract>();

					foreach (PartnerCompanyModelValueNode item in models.ChildNodes)
					{
						// Each child's model is converted on its own by the single-model overload,
						// keeping tree order.
						list.Items.Add(Transform(item.Value));
					}
				}

				return list;
			}
			#endregion PartnerCompany --- PartnerCompany 
		}
}
