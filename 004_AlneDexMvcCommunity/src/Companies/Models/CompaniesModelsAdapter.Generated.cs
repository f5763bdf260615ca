/*
 * Converts between MVC models and flat service data contracts for two record kinds: localization
 * settings query results and company type profile search parameters. In the models each field is a
 * wrapper with HasValue, Value and OriginalValue. Each kind has four Transform overloads: model to
 * contract, node tree to list contract, contract to model, and list contract merged into a node
 * tree. The two list overloads hand each item to the matching single-item overload. The merge
 * overload indexes existing children by InternalUID, so loading the same records again updates
 * those models in place instead of adding duplicate nodes.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    // -----------------------------------------------------------------------------------------------------------
	/// <summary>
	/// This is a class which is supposed to support conversion from/to GetCompanyLocalizationSettingsQueryResultSetModel  
    /// </summary>
    // -----------------------------------------------------------------------------------------------------------
    public static partial class CompaniesModelsAdapter
    {
		// ---------------
		// From Model 
		// ---------------
		
        // -------------------------------------------------------------------------------------------------------
        public static GetCompanyLocalizationSettingsQueryResultSetDataContract Transform(GetCompanyLocalizationSettingsQueryResultSetModel model)
        {
            // Stays null when no model is given, so callers get null back rather than an empty
            // contract.
            GetCompanyLocalizationSettingsQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new GetCompanyLocalizationSettingsQueryResultSetDataContract();
				// InternalUID is copied without any check, because it is the key the merge
				// overload matches on when results come back.
				dataContract.InternalUID = model.InternalUID;
				// A wrapper that is null or reports no value leaves the contract property
				// untouched, so fields the user never set are not sent as values.
				if (model.CultureCode != null && model.CultureCode.HasValue)
					dataContract.CultureCode = model.CultureCode.Value;
				if (model.DefaultLanguageCode != null && model.DefaultLanguageCode.HasValue)
					dataContract.DefaultLanguageCode = model.DefaultLanguageCode.Value;
				if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
					dataContract.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
			}          
            return dataContract;
        }


		// -------------------------------------------------------------------------------------------------------
		public static CustomListDataContract<GetCompanyLocalizationSettingsQueryResultSetDataContract> Transform(NodeBase<GetCompanyLocalizationSettingsQueryResultSetModelValueNode> models)
		{
				CustomListDataContract<GetCompanyLocalizationSettingsQueryResultSetDataContract> customListDataContract = null;
				// A null tree and a tree with no children both produce null rather than an empty
				// list, so the receiver cannot tell the two apart.
				if (models != null && models.HasChildNodes)
				{
					customListDataContract = new CustomListDataContract<GetCompanyLocalizationSettingsQueryResultSetDataContract>();
					customListDataContract.Items = new CustomList<GetCompanyLocalizationSettingsQueryResultSetDataContract>();
					foreach (GetCompanyLocalizationSettingsQueryResultSetModelValueNode valueNode in models.ChildNodes)
					{
						// A child whose Value is null turns into null through the first overload,
						// and that null is passed to Add.
						customListDataContract.Items.Add(CompaniesModelsAdapter.Transform(valueNode.Value));
					}
				}
				return customListDataContract;
		}

		// ---------------
		// To Model 
		// ---------------
		// -------------------------------------------------------------------------------------------------------
        public static GetCompanyLocalizationSettingsQueryResultSetModel Transform(GetCompanyLocalizationSettingsQueryResultSetModel model, GetCompanyLocalizationSettingsQueryResultSetDataContract dc)
        {
        
            // With no contract, the model passed in is returned as it is (null included) and none
            // of its fields change.
            if (dc != null)
            {
                if (model == null)
                {
                    // A model is created only when none was passed in, so one method serves both
                    // creating and updating; the merge overload passes null for records it has not
                    // seen yet.
                    model = new GetCompanyLocalizationSettingsQueryResultSetModel();
                }
                model.InternalUID =  dc.InternalUID;

                // Only non-null contract fields overwrite the model, so a partial contract keeps
                // the model's other values. The wrapper is used directly, so the model must
                // already hold a wrapper for each field.
                if (dc.CultureCode != null)
                {
                    model.CultureCode.Value = dc.CultureCode;
                    // Setting OriginalValue to the value just loaded makes the field's original
                    // match its current value after every load or merge.
                    model.CultureCode.OriginalValue = model.CultureCode.Value;                
                }
                if (dc.DefaultLanguageCode != null)
                {
                    model.DefaultLanguageCode.Value = dc.DefaultLanguageCode;
                    model.DefaultLanguageCode.OriginalValue = model.DefaultLanguageCode.Value;                
                }
                if (dc.TimeZoneRefDataCode != null)
                {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;                
                }
              
            }           
            return model;
        }

			
		// -------------------------------------------------------------------------------------------------------
		public static NodeBase<GetCompanyLocalizationSettingsQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyLocalizationSettingsQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyLocalizationSettingsQueryResultSetDataContract> dcs)
		{
				// A null or empty contract list returns the tree as given, null included, and
				// leaves HasMoreChildNodes unchanged.
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
						list = new NodeBase<GetCompanyLocalizationSettingsQueryResultSetModelValueNode>();

					// The paging flag is overwritten on every non-empty merge, so it reflects the
					// most recent batch and not the first one.
					list.HasMoreChildNodes = dcs.HasMoreEntities;

					// The index is built from the children already present. LINQ's ToDictionary
					// throws if two existing children share an InternalUID.
					Dictionary<Guid, GetCompanyLocalizationSettingsQueryResultSetModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

					foreach (GetCompanyLocalizationSettingsQueryResultSetDataContract dc in dcs.Items)
					{
						// Example: the tree holds A and B and the contracts bring B and C. B is
						// updated in place, and C becomes a new node appended after B. A stays,
						// because the merge never removes nodes.
						if (!modelsDictionary.ContainsKey(dc.InternalUID))
						{
							GetCompanyLocalizationSettingsQueryResultSetModel model1 = Transform(null, dc);
							list.AddChildNode(new GetCompanyLocalizationSettingsQueryResultSetModelValueNode(model1));
							// Recording the new model here means a second contract with the same
							// InternalUID in the same batch is merged into this node instead of
							// adding another one.
							modelsDictionary.Add(dc.InternalUID, model1);
						}
						else
						{
							// The return value can be ignored because a non-null model is changed
							// in place and returned as the same object.
							Transform(modelsDictionary[dc.InternalUID], dc);
						}
					}
				}
				return list;
		}


		
        // -----------------------------------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------------------------

    }
}


namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    // -----------------------------------------------------------------------------------------------------------
	/// <summary>
	/// This is a class which is supposed to support conversion from/to CompanyTypeProfileSearchQueryParametersModel  
    /// </summary>
    // -----------------------------------------------------------------------------------------------------------
    public static partial class CompaniesModelsAdapter
    {
		// ---------------
		// From Model 
		// ---------------
		
        // -------------------------------------------------------------------------------------------------------
        public static CompanyTypeProfileSearchQueryParametersDataContract Transform(CompanyTypeProfileSearchQueryParametersModel model)
        {
            // As with the other record kind, a null model yields a null contract.
            CompanyTypeProfileSearchQueryParametersDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CompanyTypeProfileSearchQueryParametersDataContract();
				// The identifier travels with the search parameters even though they are a query,
				// so the merge overload can match them later.
				dataContract.InternalUID = model.InternalUID;
				// Each search criterion is sent only when the user filled it in, so criteria left
				// unset stay at the contract's own values.
				if (model.Reference != null && model.Reference.HasValue)
					dataContract.Reference = model.Reference.Value;
				if (model.Name != null && model.Name.HasValue)
					dataContract.Name = model.Name.Value;
				if (model.Description != null && model.Description.HasValue)
					dataContract.Description = model.Description.Value;
				if (model.State != null && model.State.HasValue)
					dataContract.State = model.State.Value;
				if (model.ExcludeObjectsWithReferences != null && model.ExcludeObjectsWithReferences.HasValue)
					dataContract.ExcludeObjectsWithReferences = model.ExcludeObjectsWithReferences.Value;
				// StartIdx and EndIdx are checked one at a time, so a model can send one end of
				// the range without the other.
				if (model.StartIdx != null && model.StartIdx.HasValue)
					dataContract.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue)
					dataContract.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue)
					dataContract.OrderParam = model.OrderParam.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
					dataContract.AllWords2Search = model.AllWords2Search.Value;
			}          
            return dataContract;
        }


		// -------------------------------------------------------------------------------------------------------
		public static CustomListDataContract<CompanyTypeProfileSearchQueryParametersDataContract> Transform(NodeBase<CompanyTypeProfileSearchQueryParametersModelValueNode> models)
		{
				CustomListDataContract<CompanyTypeProfileSearchQueryParametersDataContract> customListDataContract = null;
				// An empty parameter tree yields null, the same as a missing tree.
				if (models != null && models.HasChildNodes)
				{
					customListDataContract = new CustomListDataContract<CompanyTypeProfileSearchQueryParametersDataContract>();
					customListDataContract.Items = new CustomList<CompanyTypeProfileSearchQueryParametersDataContract>();
					foreach (CompanyTypeProfileSearchQueryParametersModelValueNode valueNode in models.ChildNodes)
					{
						customListDataContract.Items.Add(CompaniesModelsAdapter.Transform(valueNode.Value));
					}
				}
				return customListDataContract;
		}

		// ---------------
		// To Model 
		// ---------------
		// -------------------------------------------------------------------------------------------------------
        public static CompanyTypeProfileSearchQueryParametersModel Transform(CompanyTypeProfileSearchQueryParametersModel model, CompanyTypeProfileSearchQueryParametersDataContract dc)
        {
        
            // A null contract leaves the given model unchanged and returns it, so this call does
            // nothing when the service returned nothing.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileSearchQueryParametersModel();
                }
                // The identifier is overwritten even on an existing model. When the merge overload
                // calls this, the two identifiers are already equal.
                model.InternalUID =  dc.InternalUID;

                // A null contract field keeps the model's previous value instead of clearing it.
                if (dc.Reference != null)
                {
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
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;                
                }
                if (dc.ExcludeObjectsWithReferences != null)
                {
                    model.ExcludeObjectsWithReferences.Value = dc.ExcludeObjectsWithReferences;
                    model.ExcludeObjectsWithReferences.OriginalValue = model.ExcludeObjectsWithReferences.Value;                
                }
                if (dc.StartIdx != null)
                {
                    // The paging bounds get the same treatment as every other field: the value and
                    // OriginalValue are set together, so a reloaded range starts with its original
                    // equal to the loaded value.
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

			
		// -------------------------------------------------------------------------------------------------------
		public static NodeBase<CompanyTypeProfileSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyTypeProfileSearchQueryParametersModelValueNode> list, CustomListDataContract<CompanyTypeProfileSearchQueryParametersDataContract> dcs)
		{
				// No tree is created for an empty result, so a caller that passes null and gets
				// back an empty result still has null.
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
						list = new NodeBase<CompanyTypeProfileSearchQueryParametersModelValueNode>();

					list.HasMoreChildNodes = dcs.HasMoreEntities;

					// Keys come from each child's Value, so every existing child must hold a model
					// for this index to be built.
					Dictionary<Guid, CompanyTypeProfileSearchQueryParametersModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

					foreach (CompanyTypeProfileSearchQueryParametersDataContract dc in dcs.Items)
					{
						// Example: a batch with IDs X, X, Y against an empty tree adds nodes for X
						// and Y. The second X is merged into the first X's model.
						if (!modelsDictionary.ContainsKey(dc.InternalUID))
						{
							CompanyTypeProfileSearchQueryParametersModel model1 = Transform(null, dc);
							list.AddChildNode(new CompanyTypeProfileSearchQueryParametersModelValueNode(model1));
							modelsDictionary.Add(dc.InternalUID, model1);
						}
						else
						{
							// This update goes through the single-item overload, so only non-null
							// fields of the repeated contract replace the stored values.
							Transform(modelsDictionary[dc.InternalUID], dc);
						}
					}
				}
				// The same tree instance is returned when one was supplied, so callers may ignore
				// the result unless they passed null.
				return list;
		}


		
        // -----------------------------------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------------------------





    }
}
