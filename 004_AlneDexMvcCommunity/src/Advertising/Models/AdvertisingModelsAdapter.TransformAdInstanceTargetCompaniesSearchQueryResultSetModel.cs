/*
 * Converts between MVC models for two kinds of ad-instance search result rows (target companies
 * and by-campaign) and their service data contracts, in both directions, either one item at a time
 * or as lists. Model-to-contract methods copy only fields whose wrapper reports a value, and they
 * turn a node tree's children into a flat contract list. Contract-to-model methods fill each field
 * wrapper's Value and OriginalValue. The list variants merge incoming contracts into an existing
 * node tree keyed by InternalUID, so a later batch of results is added to what the tree already
 * holds. Null or empty input gives null, or returns the given model or tree unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Common = Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Builds a service contract from a target-company result model and returns null when the
        /// model is null. Any field whose wrapper is null or has no value keeps the contract's
        /// default.
        /// </summary>
        public static AdInstanceTargetCompaniesSearchQueryResultSetDataContract Transform(
            AdInstanceTargetCompaniesSearchQueryResultSetModel model)
        {
            AdInstanceTargetCompaniesSearchQueryResultSetDataContract adInstanceTargetCompaniesSearchQueryResultSetDataContract = null;
            if (model != null)
            {
                adInstanceTargetCompaniesSearchQueryResultSetDataContract = new AdInstanceTargetCompaniesSearchQueryResultSetDataContract();
                if (model != null)
                {
                    adInstanceTargetCompaniesSearchQueryResultSetDataContract.InternalUID = model.InternalUID;
                }
                // Id is unwrapped twice: the wrapper's Value has its own Value, and that inner
                // value is what the contract receives.
                if (model.Id != null && model.Id.HasValue)
                {
                    adInstanceTargetCompaniesSearchQueryResultSetDataContract.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    adInstanceTargetCompaniesSearchQueryResultSetDataContract.Name = model.Name.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    adInstanceTargetCompaniesSearchQueryResultSetDataContract.Code = model.Code.Value;
                }

                if (model.VAT != null && model.VAT.HasValue)
                {
                    adInstanceTargetCompaniesSearchQueryResultSetDataContract.VAT = model.VAT.Value;
                }

            }
            return adInstanceTargetCompaniesSearchQueryResultSetDataContract;
        }

        /// <summary>
        /// Flattens the children of a node tree into a contract list, in child order, passing each
        /// child through the single-model Transform above. A null tree, or one with no child nodes,
        /// yields null rather than an empty list, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<AdInstanceTargetCompaniesSearchQueryResultSetDataContract> Transform(
            NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdInstanceTargetCompaniesSearchQueryResultSetDataContract> adInstanceTargetCompaniesSearchQueryResultSetCustomListDataContract = null;
            if (models != null && models.HasChildNodes)
            {
                adInstanceTargetCompaniesSearchQueryResultSetCustomListDataContract = new CustomListDataContract<AdInstanceTargetCompaniesSearchQueryResultSetDataContract>
                {
                    Items = new CustomList<AdInstanceTargetCompaniesSearchQueryResultSetDataContract>()
                };
                foreach (var node in models.ChildNodes)
                {
                    // The single-model Transform returns null for a child whose Value is null, and
                    // that null is what gets added here.
                    adInstanceTargetCompaniesSearchQueryResultSetCustomListDataContract.Items.Add(Transform(node.Value));
                }
            }
            return adInstanceTargetCompaniesSearchQueryResultSetCustomListDataContract;
        }

        /// <summary>
        /// Copies a contract into a model, creating the model when none is passed, and returns it.
        /// With a null contract the given model, possibly null, is returned untouched. Every field
        /// is overwritten, so an existing model is fully refreshed from the contract.
        /// </summary>
        public static AdInstanceTargetCompaniesSearchQueryResultSetModel Transform(
            AdInstanceTargetCompaniesSearchQueryResultSetModel model,
            AdInstanceTargetCompaniesSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdInstanceTargetCompaniesSearchQueryResultSetModel();
                }
                // InternalUID is the key the tree merge below uses to match incoming contracts to
                // models already in the tree.
                model.InternalUID = dc.InternalUID;
                
                                
                
                // The field wrappers are dereferenced directly, so the model passed in, or the one
                // the constructor creates, needs non-null Id, Name, Code and VAT wrappers.
                model.Id.Value = dc.Id;
                // OriginalValue is taken from Value after the copy, so right after loading both
                // hold the contract's value.
                model.Id.OriginalValue = model.Id.Value;
                
                                
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                                
                
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                
                                
                
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                
                            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns the tree, creating it when null. A
        /// null or empty contract list returns the tree as given, possibly null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode> Transform(
            NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<AdInstanceTargetCompaniesSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode>();
                }
                // Carries the contract list's HasMoreEntities flag onto the tree, so the tree
                // records whether the service reported further entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, so the tree must keep those keys
                // unique.
                Dictionary<Guid, AdInstanceTargetCompaniesSearchQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);


                
                foreach (var dc in dcs.Items)
                {
					
					// Example: the tree holds A and B, and contracts arrive as B and C. B matches,
					// so its model is refreshed in place. C is new, so it is appended. The result
					// is A, B, C, with A left as it was.
					if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        AdInstanceTargetCompaniesSearchQueryResultSetModel model = Transform((AdInstanceTargetCompaniesSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in the same list updates this model instead of adding
                        // a duplicate node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is non-null and
                        // is updated in place, so its node keeps its position in the tree.
                        Transform(dictionary[dc.InternalUID], dc); // existing value that will be updated
                    }
                }


            }
            return list;
        }

        /// <summary>
        /// Performs the same model-to-contract copy for by-campaign result rows. Fields without a
        /// value keep the contract default, and a null model gives null.
        /// </summary>
        public static AdInstanceByCampaignSearchQueryResultSetDataContract Transform(
            AdInstanceByCampaignSearchQueryResultSetModel model)
        {
            AdInstanceByCampaignSearchQueryResultSetDataContract adInstanceByCampaignSearchQueryResultSetDataContract = null;
            if (model != null)
            {
                adInstanceByCampaignSearchQueryResultSetDataContract = new AdInstanceByCampaignSearchQueryResultSetDataContract();
                if (model != null)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.Name = model.Name.Value;
                }

                if (model.Content != null && model.Content.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.Content = model.Content.Value;
                }

                if (model.TargetURL != null && model.TargetURL.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.TargetURL = model.TargetURL.Value;
                }

                if (model.TargetCategory != null && model.TargetCategory.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.TargetCategory = model.TargetCategory.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    // Like Id, ActivationState is unwrapped twice before it reaches the contract.
                    adInstanceByCampaignSearchQueryResultSetDataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.FileToDisplayName != null && model.FileToDisplayName.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.FileToDisplayName = model.FileToDisplayName.Value;
                }

                if (model.TargetCategoryDescription != null && model.TargetCategoryDescription.HasValue)
                {
                    adInstanceByCampaignSearchQueryResultSetDataContract.TargetCategoryDescription = model.TargetCategoryDescription.Value;
                }

            }
            return adInstanceByCampaignSearchQueryResultSetDataContract;
        }

        /// <summary>
        /// Flattens a by-campaign node tree into a contract list in child order. A null tree, or
        /// one without children, gives null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<AdInstanceByCampaignSearchQueryResultSetDataContract> Transform(
            NodeBase<AdInstanceByCampaignSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdInstanceByCampaignSearchQueryResultSetDataContract> adInstanceByCampaignSearchQueryResultSetCustomListDataContract = null;
            if (models != null && models.HasChildNodes)
            {
                adInstanceByCampaignSearchQueryResultSetCustomListDataContract = new CustomListDataContract<AdInstanceByCampaignSearchQueryResultSetDataContract>
                {
                    Items = new CustomList<AdInstanceByCampaignSearchQueryResultSetDataContract>()
                };
                foreach (var node in models.ChildNodes)
                {
                    adInstanceByCampaignSearchQueryResultSetCustomListDataContract.Items.Add(Transform(node.Value));
                }
            }
            return adInstanceByCampaignSearchQueryResultSetCustomListDataContract;
        }

        /// <summary>
        /// Fills a by-campaign model from a contract, creating the model when none is passed; a
        /// null contract returns the model unchanged. As with the target-company version, every
        /// field wrapper must exist, and each field ends with Value equal to OriginalValue.
        /// </summary>
        public static AdInstanceByCampaignSearchQueryResultSetModel Transform(
            AdInstanceByCampaignSearchQueryResultSetModel model,
            AdInstanceByCampaignSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdInstanceByCampaignSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                
                                
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                                
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                                
                
                model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                
                                
                
                model.TargetURL.Value = dc.TargetURL;
                model.TargetURL.OriginalValue = model.TargetURL.Value;
                
                                
                
                model.TargetCategory.Value = dc.TargetCategory;
                model.TargetCategory.OriginalValue = model.TargetCategory.Value;
                
                                
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                
                                
                
                model.FileToDisplayName.Value = dc.FileToDisplayName;
                model.FileToDisplayName.OriginalValue = model.FileToDisplayName.Value;
                
                                
                
                model.TargetCategoryDescription.Value = dc.TargetCategoryDescription;
                model.TargetCategoryDescription.OriginalValue = model.TargetCategoryDescription.Value;
                
                            }
            return model;
        }

        /// <summary>
        /// Merges by-campaign contracts into a node tree by InternalUID, the same way the
        /// target-company merge does. Matches are refreshed in place, new rows are appended in
        /// arrival order, and HasMoreChildNodes follows the contract list.
        /// </summary>
        public static NodeBase<AdInstanceByCampaignSearchQueryResultSetModelValueNode> Transform(
            NodeBase<AdInstanceByCampaignSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<AdInstanceByCampaignSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<AdInstanceByCampaignSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing nodes make ToDictionary throw, so the
                // tree must hold each key only once.
                Dictionary<Guid, AdInstanceByCampaignSearchQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);


                
                foreach (var dc in dcs.Items)
                {
					
					if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        AdInstanceByCampaignSearchQueryResultSetModel model = Transform((AdInstanceByCampaignSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new AdInstanceByCampaignSearchQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model in place; the node already in the tree keeps its
                        // position and picks up the new values.
                        Transform(dictionary[dc.InternalUID], dc); // existing value that will be updated
                    }
                }


            }
            // Whenever a tree was passed in, the same instance is returned, so callers that hold
            // it already see the merged result.
            return list;
        }
    }
}
