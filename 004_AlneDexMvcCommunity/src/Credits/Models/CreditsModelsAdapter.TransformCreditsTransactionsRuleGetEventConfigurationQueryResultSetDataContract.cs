/*
 * Converts credits data between service data contracts and MVC models. Rule-event configuration
 * rows flow from contracts into models whose fields track both a current and an original value. A
 * batch of these rows is merged into a node tree keyed by InternalUID, and the merge reuses the
 * single-row overload. Credit pack search parameters flow the other way, from models to contracts,
 * either singly or as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Credits;
namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter
    {
        /// <summary>
        /// Creates the model when it is null and then copies every field from dc. A null dc returns
        /// model untouched, which may itself be null. Each field's wrapper must already exist on
        /// the model. Setting OriginalValue right after Value marks each field as unedited, so
        /// comparing the two later shows only changes the user made after loading.
        /// </summary>
        public static CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel Transform(CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel model, CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                model.CreditType.Value = dc.CreditType;
                model.CreditType.OriginalValue = model.CreditType.Value;
                model.NrCredits.Value = dc.NrCredits;
                model.NrCredits.OriginalValue = model.NrCredits.Value;
                model.TransactionType.Value = dc.TransactionType;
                model.TransactionType.OriginalValue = model.TransactionType.Value;
                model.NoCharge.Value = dc.NoCharge;
                model.NoCharge.OriginalValue = model.NoCharge.Value;
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty dcs returns list exactly as passed, including null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode> Transform(NodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode> list, CustomListDataContract<CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
			{
			    if (list == null)
			    {
			        list = new NodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode>();
			    }
                // The paging flag is overwritten on every merge, so it reflects only the latest
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities; 
                
	            // Indexes the existing nodes by InternalUID so that incoming rows can update them
	            // in place. If the list already holds duplicate InternalUIDs, ToDictionary throws.
	            Dictionary<Guid, CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel> check = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract dc in dcs.Items)
				{
				    if (!check.ContainsKey(dc.InternalUID))
				    {
				        var model = Transform(null, dc);
                        list.AddChildNode(new CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this node instead of adding a second one. For example, a batch
                        // with UIDs A, B, A yields two nodes, and A holds the values of its last
                        // occurrence.
                        check.Add(dc.InternalUID, model);
				    }
				    else
				    {
				        // Existing nodes keep their position and object identity; only their field
				        // values and original values are refreshed.
				        Transform(check[dc.InternalUID], dc);
				    }
				}
			}
			return list;
        }
	    
        /// <summary>
        /// A null model yields a null contract. A field is copied only when its wrapper is non-null
        /// and has a value; all other contract fields keep their defaults.
        /// </summary>
        public static CreditPackSearchQueryParametersDataContract Transform(CreditPackSearchQueryParametersModel model)
        {
            CreditPackSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
				dc = new CreditPackSearchQueryParametersDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;
				if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue) dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
				if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue) dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
				if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue) dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
				if (model.PackName != null && model.PackName.HasValue) dc.PackName = model.PackName.Value;
				if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
				// CreditsType, Status and OrderParam hold a wrapped value, so the second .Value
				// reads the inner value.
				if (model.CreditsType != null && model.CreditsType.HasValue) dc.CreditsType = model.CreditsType.Value.Value;
				if (model.NrCreditsLower != null && model.NrCreditsLower.HasValue) dc.NrCreditsLower = model.NrCreditsLower.Value;
				if (model.NrCreditsUpper != null && model.NrCreditsUpper.HasValue) dc.NrCreditsUpper = model.NrCreditsUpper.Value;
				if (model.PackPrice != null && model.PackPrice.HasValue) dc.PackPrice = model.PackPrice.Value;
				if (model.StartDate != null && model.StartDate.HasValue) dc.StartDate = model.StartDate.Value;
				if (model.EndDate != null && model.EndDate.HasValue) dc.EndDate = model.EndDate.Value;
				if (model.NrDaysLower != null && model.NrDaysLower.HasValue) dc.NrDaysLower = model.NrDaysLower.Value;
				if (model.NrDaysUpper != null && model.NrDaysUpper.HasValue) dc.NrDaysUpper = model.NrDaysUpper.Value;
				if (model.Status != null && model.Status.HasValue) dc.Status = model.Status.Value.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;

            }
            return dc;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Items are
        /// converted in child order, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<CreditPackSearchQueryParametersDataContract> Transform(NodeBase<CreditPackSearchQueryParametersModelValueNode> models)
        {
			CustomListDataContract<CreditPackSearchQueryParametersDataContract> listDc = null;
			if (models != null && models.HasChildNodes)
			{
				listDc = new CustomListDataContract<CreditPackSearchQueryParametersDataContract>();
				listDc.Items = new CustomList<CreditPackSearchQueryParametersDataContract>();
				foreach (CreditPackSearchQueryParametersModelValueNode model in models.ChildNodes)
				{
					listDc.Items.Add(Transform(model.Value));
				}
			}
			return listDc;
        }
    }
}
