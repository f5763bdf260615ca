/*
 * Converts company query results between service data contracts and MVC models, in both
 * directions, for four result-set kinds. The contract-to-model overloads copy InternalUID and each
 * field into the model's field wrappers, then set OriginalValue equal to Value, so a freshly
 * loaded model starts with no changes. The list overloads that take a NodeBase and a
 * CustomListDataContract merge one page of contracts into a tree of value nodes keyed by
 * InternalUID, calling the single-item overload for each contract. The model-to-contract overloads
 * copy back only fields whose wrappers hold a value, and their list forms convert every child node
 * in order. CompanyTypeProfileSearchQueryResultSet has only the contract-to-model direction here,
 * and CompanyGetCompaniesIdsByCodes has no merge overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Community;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models

{
    public static partial class CompaniesModelsAdapter
    {

	

        /// <summary>
        /// Fills model from dc and returns it. Passing null as model gets a new instance, which is
        /// how the merge overload builds models for new nodes.
        /// </summary>
        public static CompanyTypeProfileSearchQueryResultSetModel Transform(CompanyTypeProfileSearchQueryResultSetModel model, CompanyTypeProfileSearchQueryResultSetDataContract dc)
        {
            // When dc is null nothing is touched, and the model passed in comes back as is, even
            // if it is null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileSearchQueryResultSetModel();
                }
				
				// InternalUID is copied because the merge overload uses it as the key that matches
				// this model to later contracts for the same row.
				model.InternalUID = dc.InternalUID;
				
				
				// The wrappers are written without a null check, so a model passed in, or one
				// built by the parameterless constructor, must already have them.
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just written marks the field as unchanged.
				// Calling this again on an existing model resets that baseline to the contract's
				// values, so earlier edits no longer show as changes.
				model.Id.OriginalValue = model.Id.Value;
				
				
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				
				
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				

            }
            return model;
        }
	
			


        /// <summary>
        /// Merges one page of contracts into list and returns it. Example: a list holding A and B,
        /// merged with contracts B and C, gives A, then B with its fields overwritten, then C
        /// appended. A stays even though it is absent from the page.
        /// </summary>
        public static NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode>();
                }
                // The flag is taken from the latest page only, so it describes the most recent
                // fetch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in list. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, CompanyTypeProfileSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyTypeProfileSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var data = Transform((CompanyTypeProfileSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new CompanyTypeProfileSearchQueryResultSetModelValueNode(data));
                        // Adding the new model to the lookup means a second contract with the same
                        // InternalUID in this page updates that model instead of adding another
                        // node.
                        dict.Add(dc.InternalUID, data);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node keeps its position and
                        // its OriginalValue fields are reset to the new values.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
	

        /// <summary>
        /// Builds a contract from the model's current values. A null model gives a null contract.
        /// </summary>
        public static GetCompanyGroupShareQueryResultSetDataContract Transform(GetCompanyGroupShareQueryResultSetModel model)
        {
            GetCompanyGroupShareQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyGroupShareQueryResultSetDataContract();
									if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
																																																																// A field whose wrapper is null or has no value is
																																																																// skipped, so the contract keeps whatever its
																																																																// constructor set for that field.
																																																																if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
																																																												// Leader is read through Value.Value, one step
																																																												// deeper than CompanyCode, after the same wrapper
																																																												// check.
																																																												if (model.Leader != null && model.Leader.HasValue)
				{
					dc.Leader = model.Leader.Value.Value;
				}
																																			}
            return dc;
        }
	
	

        /// <summary>
        /// Converts every child node, in order, through the single-model overload. A null tree, or
        /// one without child nodes, returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<GetCompanyGroupShareQueryResultSetDataContract> Transform(NodeBase<GetCompanyGroupShareQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyGroupShareQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyGroupShareQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyGroupShareQueryResultSetDataContract>();
                foreach (GetCompanyGroupShareQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // A node whose Value is null adds a null item, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
	



        /// <summary>
        /// Same contract-to-model copy as the first overload: a null dc returns model unchanged, a
        /// null model is replaced by a new one, and each OriginalValue is set equal to its new
        /// Value.
        /// </summary>
        public static GetCompanyGroupShareQueryResultSetModel Transform(GetCompanyGroupShareQueryResultSetModel model, GetCompanyGroupShareQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyGroupShareQueryResultSetModel();
                }
				
				model.InternalUID = dc.InternalUID;
				
				
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				
				
				model.Leader.Value = dc.Leader;
				model.Leader.OriginalValue = model.Leader.Value;
				

            }
            return model;
        }
	
			


        /// <summary>
        /// Same merge as the CompanyTypeProfile list overload, keyed on InternalUID: matching nodes
        /// are updated, new contracts are appended, and nodes missing from the page are kept.
        /// </summary>
        public static NodeBase<GetCompanyGroupShareQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyGroupShareQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyGroupShareQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyGroupShareQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetCompanyGroupShareQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetCompanyGroupShareQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var data = Transform((GetCompanyGroupShareQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetCompanyGroupShareQueryResultSetModelValueNode(data));
                        dict.Add(dc.InternalUID, data);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
	

        /// <summary>
        /// Copies the four directory fields into a new contract, each only when its wrapper exists
        /// and has a value. A null model yields null.
        /// </summary>
        public static DirectoryCompanySearchQueryQueryResultSetDataContract Transform(DirectoryCompanySearchQueryQueryResultSetModel model)
        {
            DirectoryCompanySearchQueryQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new DirectoryCompanySearchQueryQueryResultSetDataContract();
									if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
												// CompanyId and IsActive are read through
												// Value.Value, while CompanyCode and CommercialName
												// take Value directly.
												if (model.CompanyId != null && model.CompanyId.HasValue)
				{
					dc.CompanyId = model.CompanyId.Value.Value;
				}
																																						if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
																																						if (model.CommercialName != null && model.CommercialName.HasValue)
				{
					dc.CommercialName = model.CommercialName.Value;
				}
																																						if (model.IsActive != null && model.IsActive.HasValue)
				{
					dc.IsActive = model.IsActive.Value.Value;
				}
																			}
            return dc;
        }
	
	

        /// <summary>
        /// Returns null, not an empty list, when there are no child nodes, so callers must handle a
        /// null result. Only Items is filled, in child node order.
        /// </summary>
        public static CustomListDataContract<DirectoryCompanySearchQueryQueryResultSetDataContract> Transform(NodeBase<DirectoryCompanySearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DirectoryCompanySearchQueryQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DirectoryCompanySearchQueryQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DirectoryCompanySearchQueryQueryResultSetDataContract>();
                foreach (DirectoryCompanySearchQueryQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
	



        /// <summary>
        /// Writes into the CompanyId, CompanyCode, CommercialName and IsActive wrappers and resets
        /// each OriginalValue. A null dc leaves the model, possibly null, untouched.
        /// </summary>
        public static DirectoryCompanySearchQueryQueryResultSetModel Transform(DirectoryCompanySearchQueryQueryResultSetModel model, DirectoryCompanySearchQueryQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DirectoryCompanySearchQueryQueryResultSetModel();
                }
				
				model.InternalUID = dc.InternalUID;
				
				
				model.CompanyId.Value = dc.CompanyId;
				model.CompanyId.OriginalValue = model.CompanyId.Value;
				
				
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				
				
				model.CommercialName.Value = dc.CommercialName;
				model.CommercialName.OriginalValue = model.CommercialName.Value;
				
				
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				

            }
            return model;
        }
	
			


        /// <summary>
        /// Merges a page of directory search contracts the same way: HasMoreChildNodes follows the
        /// page, known InternalUIDs are updated in place, and unknown ones are appended as new
        /// nodes.
        /// </summary>
        public static NodeBase<DirectoryCompanySearchQueryQueryResultSetModelValueNode> Transform(NodeBase<DirectoryCompanySearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<DirectoryCompanySearchQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DirectoryCompanySearchQueryQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, DirectoryCompanySearchQueryQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (DirectoryCompanySearchQueryQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var data = Transform((DirectoryCompanySearchQueryQueryResultSetModel)null, dc);
                        list.AddChildNode(new DirectoryCompanySearchQueryQueryResultSetModelValueNode(data));
                        dict.Add(dc.InternalUID, data);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
	

        /// <summary>
        /// Only InternalUID and Id are carried over. Id is copied when its wrapper exists and has a
        /// value; otherwise the contract keeps its default.
        /// </summary>
        public static CompanyGetCompaniesIdsByCodesQueryResultSetDataContract Transform(CompanyGetCompaniesIdsByCodesQueryResultSetModel model)
        {
            CompanyGetCompaniesIdsByCodesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyGetCompaniesIdsByCodesQueryResultSetDataContract();
									if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
												if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
							}
            return dc;
        }
	
	

        /// <summary>
        /// Converts each child node in order through the single-model overload above, and returns
        /// null when the tree is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<CompanyGetCompaniesIdsByCodesQueryResultSetDataContract> Transform(NodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyGetCompaniesIdsByCodesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyGetCompaniesIdsByCodesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGetCompaniesIdsByCodesQueryResultSetDataContract>();
                foreach (CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
	



        /// <summary>
        /// Loads InternalUID and Id from the contract and makes Id's OriginalValue match it,
        /// creating the model first when none is passed.
        /// </summary>
        public static CompanyGetCompaniesIdsByCodesQueryResultSetModel Transform(CompanyGetCompaniesIdsByCodesQueryResultSetModel model, CompanyGetCompaniesIdsByCodesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyGetCompaniesIdsByCodesQueryResultSetModel();
                }
				
				model.InternalUID = dc.InternalUID;
				
				
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				

            }
            // Returns the model passed in, possibly null, when dc is null.
            return model;
        }
	
    }
}
