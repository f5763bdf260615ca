/*
 * Converts between MVC tree-model objects and service data contracts. It covers the
 * GetContactsForConnectGetQuote query parameters, the ValidateCompanyVATExistence,
 * CompanyTypeSearch and CompanyVATSearchQuery query result sets. Model-to-contract methods build a
 * new contract and copy InternalUID plus each property whose value node is non-null and has a
 * value; the list forms run the single-item overload on every child node and wrap the results in a
 * CustomListDataContract. Contract-to-model methods create the model when none is given and set
 * each Value together with its OriginalValue. Their list forms merge contracts into an existing
 * node tree keyed by InternalUID. CompanyVATSearchQuery has only the single model-to-contract
 * direction here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UIElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.FormRenderer;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Common.DomainModel;
using Fenlalio.CommonLibrary.MvcLib.Common.DomainModel.DTO;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Common.DomainMembership;
using Fenlalio.CommonLibrary.MvcLib.Common.Validation.DomainModel;



namespace AlneDex.Mvc.Community.Companies.Models
{
   /// <summary>
	/// Class holding transform methods between Companies models and data contracts.
	/// </summary>
	public static partial class CompaniesModelsAdapter
	{
        
        /// <summary>
        /// Gets the contactsforconnectgetquote query parameters data contract.
        /// </summary>
        /// <param name="model">The GetContactsForConnectGetQuoteQueryParametersModel</param>
        /// <returns>The GetContactsForConnectGetQuoteQueryParametersDataContract.</returns>
        public static GetContactsForConnectGetQuoteQueryParametersDataContract Transform(GetContactsForConnectGetQuoteQueryParametersModel model)
        {
			// Stays null when no model is given, so callers get null rather than an empty
			// contract.
			GetContactsForConnectGetQuoteQueryParametersDataContract dataContractResult = null;
 
			if(model != null)
			{   dataContractResult = new GetContactsForConnectGetQuoteQueryParametersDataContract();
                { 
    // InternalUID is copied unconditionally because it is the key the list-merge overloads match
    // on when results come back.
    dataContractResult.InternalUID = model.InternalUID;
 }   if(model.CompanyCodes != null && model.CompanyCodes.HasValue)
{
// The code list is flattened into a StringListDataRecord; when the node is null or has no value,
// the contract's CompanyCodes keeps whatever its constructor set.
dataContractResult.CompanyCodes = new StringListDataRecord(model.CompanyCodes.ToValueList());
}
			}

			return dataContractResult;
		}

		/// <summary>
        /// Gets the contactsforconnectgetquote query parameters data contract collection.
        /// </summary>
        /// <param name="models">The GetContactsForConnectGetQuoteQueryParametersModel models.</param>
        /// <returns> The GetContactsForConnectGetQuoteQueryParametersDataContracts</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContactsForConnectGetQuoteQueryParametersDataContract> Transform(NodeBase<GetContactsForConnectGetQuoteQueryParametersModelValueNode> models)
        {
            // A null tree and a tree without child nodes both yield null, not an empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContactsForConnectGetQuoteQueryParametersDataContract> possibleResult = null;

            if(models != null && models.HasChildNodes)
            {
	            possibleResult = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContactsForConnectGetQuoteQueryParametersDataContract>();
	            possibleResult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContactsForConnectGetQuoteQueryParametersDataContract>();
	            foreach (GetContactsForConnectGetQuoteQueryParametersModelValueNode modelNode in models.ChildNodes)
	            {
		            // Each child is converted through the single-item overload, which returns null
		            // for a null Value, so such a child adds a null item.
		            possibleResult.Items.Add(Transform(modelNode.Value));
	            }
			}

            return possibleResult;
        }

        /// <summary>
        /// Extends the model with the provided data contract.
        /// </summary>
        /// <param name="model">The GetContactsForConnectGetQuoteQueryParametersModel model.</param>
        /// <param name="dc">The GetContactsForConnectGetQuoteQueryParametersDataContract dataContract.</param>
        /// <returns>The GetContactsForConnectGetQuoteQueryParametersModel.</returns>
        public static GetContactsForConnectGetQuoteQueryParametersModel Transform(GetContactsForConnectGetQuoteQueryParametersModel model, GetContactsForConnectGetQuoteQueryParametersDataContract dc) 
        {
            // With a null contract nothing is created or changed, and the passed model, possibly
            // null, is returned as is.
            if(dc != null)
            {
                if (model == null)
                {
                    model = new GetContactsForConnectGetQuoteQueryParametersModel();
                }
    				model.InternalUID = dc.InternalUID;
    // Only a non-empty code list replaces the model's codes; a null or empty list leaves any codes
    // already on an existing model untouched.
    if(dc.CompanyCodes != null && dc.CompanyCodes.Count > 0)
	{       
        // A fresh node tree replaces the previous one instead of appending to it, so applying the
        // same contract twice does not duplicate codes.
        model.CompanyCodes.Value = new NodeBase<StringValueNode>();
        // OriginalValue is assigned here, before the loop adds the code nodes, so the model counts
        // as unchanged after loading.
        model.CompanyCodes.OriginalValue = model.CompanyCodes.Value;
        foreach (string item in dc.CompanyCodes)                     
        {
            model.CompanyCodes.Value.AddChildNode(new StringValueNode(item));
        }
	}
            }

            return model;
        }

        /// <summary>
        /// Extends the model collection with the provided data contract collection.
        /// </summary>
        /// <param name="list">The GetContactsForConnectGetQuoteQueryParametersModel model collection.</param>
        /// <param name="dcs">The GetContactsForConnectGetQuoteQueryParametersDataContract dataContract collection.</param>
        /// <returns>The GetContactsForConnectGetQuoteQueryParametersModel collection.</returns>
        public static NodeBase<GetContactsForConnectGetQuoteQueryParametersModelValueNode> Transform(NodeBase<GetContactsForConnectGetQuoteQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContactsForConnectGetQuoteQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the passed list unchanged, which may itself be
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContactsForConnectGetQuoteQueryParametersModelValueNode>();
                }

                // The service's HasMoreEntities flag is carried over so the tree can tell whether
                // more pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing nodes share the same InternalUID.
                Dictionary<Guid, GetContactsForConnectGetQuoteQueryParametersModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetContactsForConnectGetQuoteQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are A, C, C. A is updated
                    // in place, the first C is appended, and the second C updates that new node,
                    // so the tree ends with A, B, C.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        
			            GetContactsForConnectGetQuoteQueryParametersModel transformedModel = Transform(null, dc);
                        list.AddChildNode(new GetContactsForConnectGetQuoteQueryParametersModelValueNode(transformedModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        currentModels.Add(dc.InternalUID, transformedModel);
                    }
                    else
                    {

			            // The matched model is changed in place, so the return value of the call
			            // is not needed.
			            Transform(currentModels[dc.InternalUID], dc);
                    }                                                                                       
                }
            }

            return list;
        }

        
        /// <summary>
        /// Gets the validatecompanyvatexistence query result set data contract.
        /// </summary>
        /// <param name="model">The ValidateCompanyVATExistenceQueryResultSetModel</param>
        /// <returns>The ValidateCompanyVATExistenceQueryResultSetDataContract.</returns>
        public static ValidateCompanyVATExistenceQueryResultSetDataContract Transform(ValidateCompanyVATExistenceQueryResultSetModel model)
        {
			// Stays null when no model is given.
			ValidateCompanyVATExistenceQueryResultSetDataContract dataContractResult = null;
 
			if(model != null)
			{   dataContractResult = new ValidateCompanyVATExistenceQueryResultSetDataContract();
                { 
    // InternalUID is copied unconditionally so the result can be matched back to its model.
    dataContractResult.InternalUID = model.InternalUID;
 }   if(model.ExistingVATCount != null && model.ExistingVATCount.HasValue)
{
// The first Value is the node's nullable value, and the second unwraps it; the HasValue check
// guards that unwrap.
dataContractResult.ExistingVATCount = model.ExistingVATCount.Value.Value;
}
			}

			return dataContractResult;
		}

		/// <summary>
        /// Gets the validatecompanyvatexistence query result set data contract collection.
        /// </summary>
        /// <param name="models">The ValidateCompanyVATExistenceQueryResultSetModel models.</param>
        /// <returns> The ValidateCompanyVATExistenceQueryResultSetDataContracts</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidateCompanyVATExistenceQueryResultSetDataContract> Transform(NodeBase<ValidateCompanyVATExistenceQueryResultSetModelValueNode> models)
        {
            // Returns null for a null tree or a tree without child nodes.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidateCompanyVATExistenceQueryResultSetDataContract> possibleResult = null;

            if(models != null && models.HasChildNodes)
            {
	            possibleResult = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidateCompanyVATExistenceQueryResultSetDataContract>();
	            possibleResult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidateCompanyVATExistenceQueryResultSetDataContract>();
	            foreach (ValidateCompanyVATExistenceQueryResultSetModelValueNode modelNode in models.ChildNodes)
	            {
		            // Each child goes through the single-item overload, so a null Value adds a
		            // null item.
		            possibleResult.Items.Add(Transform(modelNode.Value));
	            }
			}

            return possibleResult;
        }

        /// <summary>
        /// Extends the model with the provided data contract.
        /// </summary>
        /// <param name="model">The ValidateCompanyVATExistenceQueryResultSetModel model.</param>
        /// <param name="dc">The ValidateCompanyVATExistenceQueryResultSetDataContract dataContract.</param>
        /// <returns>The ValidateCompanyVATExistenceQueryResultSetModel.</returns>
        public static ValidateCompanyVATExistenceQueryResultSetModel Transform(ValidateCompanyVATExistenceQueryResultSetModel model, ValidateCompanyVATExistenceQueryResultSetDataContract dc) 
        {
            // A null contract leaves the passed model, possibly null, as it is.
            if(dc != null)
            {
                if (model == null)
                {
                    model = new ValidateCompanyVATExistenceQueryResultSetModel();
                }
    				model.InternalUID = dc.InternalUID;
    				// Unlike the model-to-contract direction, the count is always written, even
    				// when the contract holds its default.
    				model.ExistingVATCount.Value = dc.ExistingVATCount;
    				// Setting OriginalValue equal to Value marks the loaded count as unchanged.
    				model.ExistingVATCount.OriginalValue = model.ExistingVATCount.Value;
            }

            return model;
        }

        /// <summary>
        /// Extends the model collection with the provided data contract collection.
        /// </summary>
        /// <param name="list">The ValidateCompanyVATExistenceQueryResultSetModel model collection.</param>
        /// <param name="dcs">The ValidateCompanyVATExistenceQueryResultSetDataContract dataContract collection.</param>
        /// <returns>The ValidateCompanyVATExistenceQueryResultSetModel collection.</returns>
        public static NodeBase<ValidateCompanyVATExistenceQueryResultSetModelValueNode> Transform(NodeBase<ValidateCompanyVATExistenceQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidateCompanyVATExistenceQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the passed list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ValidateCompanyVATExistenceQueryResultSetModelValueNode>();
                }

                // Carries the paging flag from the service list to the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID.
                Dictionary<Guid, ValidateCompanyVATExistenceQueryResultSetModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ValidateCompanyVATExistenceQueryResultSetDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs are appended as new nodes; known ones update the
                    // existing model in place.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        
			            ValidateCompanyVATExistenceQueryResultSetModel transformedModel = Transform(null, dc);
                        list.AddChildNode(new ValidateCompanyVATExistenceQueryResultSetModelValueNode(transformedModel));
                        // Lets a later contract with the same InternalUID in this batch update
                        // this model rather than add a duplicate node.
                        currentModels.Add(dc.InternalUID, transformedModel);
                    }
                    else
                    {

			            // Updates the matched model in place; the returned reference is the same
			            // object.
			            Transform(currentModels[dc.InternalUID], dc);
                    }                                                                                       
                }
            }

            return list;
        }

        
        /// <summary>
        /// Gets the companytypesearch query result set data contract.
        /// </summary>
        /// <param name="model">The CompanyTypeSearchQueryResultSetModel</param>
        /// <returns>The CompanyTypeSearchQueryResultSetDataContract.</returns>
        public static CompanyTypeSearchQueryResultSetDataContract Transform(CompanyTypeSearchQueryResultSetModel model)
        {
			// Stays null when no model is given.
			CompanyTypeSearchQueryResultSetDataContract dataContractResult = null;
 
			if(model != null)
			{   dataContractResult = new CompanyTypeSearchQueryResultSetDataContract();
                { 
    // InternalUID is copied unconditionally because the list merge keys on it.
    dataContractResult.InternalUID = model.InternalUID;
 }   if(model.Id != null && model.Id.HasValue)
{
// Id and State are unwrapped through a second Value, while Reference, Name and CompanyTypeProfile
// are assigned directly; any skipped property keeps the contract's constructor default.
dataContractResult.Id = model.Id.Value.Value;
} if(model.Reference != null && model.Reference.HasValue)
{
dataContractResult.Reference = model.Reference.Value;
} if(model.Name != null && model.Name.HasValue)
{
dataContractResult.Name = model.Name.Value;
} if(model.CompanyTypeProfile != null && model.CompanyTypeProfile.HasValue)
{
dataContractResult.CompanyTypeProfile = model.CompanyTypeProfile.Value;
} if(model.State != null && model.State.HasValue)
{
dataContractResult.State = model.State.Value.Value;
}
			}

			return dataContractResult;
		}

		/// <summary>
        /// Gets the companytypesearch query result set data contract collection.
        /// </summary>
        /// <param name="models">The CompanyTypeSearchQueryResultSetModel models.</param>
        /// <returns> The CompanyTypeSearchQueryResultSetDataContracts</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> Transform(NodeBase<CompanyTypeSearchQueryResultSetModelValueNode> models)
        {
            // Returns null for a null tree or a tree without child nodes.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> possibleResult = null;

            if(models != null && models.HasChildNodes)
            {
	            possibleResult = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract>();
	            possibleResult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeSearchQueryResultSetDataContract>();
	            foreach (CompanyTypeSearchQueryResultSetModelValueNode modelNode in models.ChildNodes)
	            {
		            // Each child's Value is converted by the single-item overload, so a null Value
		            // yields a null item.
		            possibleResult.Items.Add(Transform(modelNode.Value));
	            }
			}

            return possibleResult;
        }

        /// <summary>
        /// Extends the model with the provided data contract.
        /// </summary>
        /// <param name="model">The CompanyTypeSearchQueryResultSetModel model.</param>
        /// <param name="dc">The CompanyTypeSearchQueryResultSetDataContract dataContract.</param>
        /// <returns>The CompanyTypeSearchQueryResultSetModel.</returns>
        public static CompanyTypeSearchQueryResultSetModel Transform(CompanyTypeSearchQueryResultSetModel model, CompanyTypeSearchQueryResultSetDataContract dc) 
        {
            // A null contract leaves the passed model, possibly null, unchanged.
            if(dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeSearchQueryResultSetModel();
                }
    				model.InternalUID = dc.InternalUID;
    				// Every property is overwritten from the contract, including defaults and
    				// nulls, with no HasValue-style checks.
    				model.Id.Value = dc.Id;
    				// Each OriginalValue is set right after its Value so that all five loaded
    				// fields count as unchanged.
    				model.Id.OriginalValue = model.Id.Value;
    				model.Reference.Value = dc.Reference;
    				model.Reference.OriginalValue = model.Reference.Value;
    				model.Name.Value = dc.Name;
    				model.Name.OriginalValue = model.Name.Value;
    				model.CompanyTypeProfile.Value = dc.CompanyTypeProfile;
    				model.CompanyTypeProfile.OriginalValue = model.CompanyTypeProfile.Value;
    				model.State.Value = dc.State;
    				model.State.OriginalValue = model.State.Value;
            }

            return model;
        }

        /// <summary>
        /// Extends the model collection with the provided data contract collection.
        /// </summary>
        /// <param name="list">The CompanyTypeSearchQueryResultSetModel model collection.</param>
        /// <param name="dcs">The CompanyTypeSearchQueryResultSetDataContract dataContract collection.</param>
        /// <returns>The CompanyTypeSearchQueryResultSetModel collection.</returns>
        public static NodeBase<CompanyTypeSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyTypeSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the passed list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeSearchQueryResultSetModelValueNode>();
                }

                // Carries the paging flag from the service list to the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID.
                Dictionary<Guid, CompanyTypeSearchQueryResultSetModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs are appended as new nodes; known ones update their
                    // existing model.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        
			            CompanyTypeSearchQueryResultSetModel transformedModel = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeSearchQueryResultSetModelValueNode(transformedModel));
                        // Registering the model lets a repeated InternalUID later in the batch
                        // update it instead of appending again.
                        currentModels.Add(dc.InternalUID, transformedModel);
                    }
                    else
                    {

			            // The existing model is mutated in place, so the return value is not
			            // needed.
			            Transform(currentModels[dc.InternalUID], dc);
                    }                                                                                       
                }
            }

            return list;
        }

        
        /// <summary>
        /// Gets the companyvatsearchquery query result set data contract.
        /// </summary>
        /// <param name="model">The CompanyVATSearchQueryQueryResultSetModel</param>
        /// <returns>The CompanyVATSearchQueryQueryResultSetDataContract.</returns>
        public static CompanyVATSearchQueryQueryResultSetDataContract Transform(CompanyVATSearchQueryQueryResultSetModel model)
        {
			// Stays null when no model is given.
			CompanyVATSearchQueryQueryResultSetDataContract dataContractResult = null;
 
			if(model != null)
			{   dataContractResult = new CompanyVATSearchQueryQueryResultSetDataContract();
                { 
    // InternalUID is copied unconditionally, as in the other contracts.
    dataContractResult.InternalUID = model.InternalUID;
 }   if(model.CompanyId != null && model.CompanyId.HasValue)
{
// CompanyId is unwrapped through a second Value behind the HasValue check; CompanyCode, Name and
// VAT are assigned directly, and any skipped property keeps the contract's default.
dataContractResult.CompanyId = model.CompanyId.Value.Value;
} if(model.CompanyCode != null && model.CompanyCode.HasValue)
{
dataContractResult.CompanyCode = model.CompanyCode.Value;
} if(model.Name != null && model.Name.HasValue)
{
dataContractResult.Name = model.Name.Value;
} if(model.VAT != null && model.VAT.HasValue)
{
dataContractResult.VAT = model.VAT.Value;
}
			}

			return dataContractResult;
		}
   }
}
