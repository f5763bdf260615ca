/*
 * Converts event-related records between tree-node view models and service data contracts, with
 * warning 108 (a member hiding an inherited one) turned off for the file. Model-to-contract
 * overloads copy only the fields whose wrapper is present and reports HasValue. Node-to-list
 * overloads convert each child node's Value with them. Contract-to-model overloads create or
 * refresh a single model and set each copied field's OriginalValue equal to its Value. The merge
 * overloads feed every contract through the single-item overload and match models on InternalUID,
 * so what a merge changes depends on what that overload copies.
 */
#pragma warning disable 108

using System.Linq;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{

        
        public static partial class EventsModelsAdapter
        {
            /// <summary>
            /// Merges a contract list into a node tree, keyed by InternalUID. Existing models with
            /// a matching UID are updated in place, and unmatched contracts become new child nodes
            /// appended in contract order. For example, if the tree holds A and B and the contracts
            /// are B and C, then B is refreshed, C is added, and the result is A, B, C. When dcs is
            /// null or empty, list is returned untouched and may still be null, and
            /// HasMoreChildNodes is not changed.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerUpdateDataContract> dcs)
            {
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode>();
                    }

                    // Overwrites whatever flag an earlier merge set, so the tree always shows the
                    // value from the most recent non-empty batch.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // The map gives constant-time lookups by UID. ToDictionary throws if two
                    // existing child values already share an InternalUID.
                    var existingEntityUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        // If the same UID appears twice in dcs, the first occurrence adds a node.
                        // The second then finds it through the map and updates that same model, so
                        // the later contract's data wins and only one node exists.
                        if (!existingEntityUIDMap.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform((CustomRecipientOwnerModel)null, dc);
                            list.AddChildNode(new CustomRecipientOwnerModelValueNode(model));
                            // Registering the new model here is what routes a repeated UID later
                            // in dcs to the update branch instead of a second node.
                            existingEntityUIDMap.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(existingEntityUIDMap[dc.InternalUID], dc);
                        }
                    }
                }
                
                return list;
            }
            
            
            /// <summary>
            /// Returns null for a null model. Fields whose wrapper is null or lacks a value stay at
            /// the contract's defaults instead of being overwritten.
            /// </summary>
            public static AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract Transform(FindItemByDateEventConfigurationParametersQueryResultSetModel model)
            {
                AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract dc = null;
                
                if (model != null)
                {
                    dc = new AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract();

			if (model != null)
			{
				dc.InternalUID = model.InternalUID;
			}

			// HasValue is checked before the double .Value.Value read, which unwraps the wrapper's
			// value, itself a nullable, into the contract field.
			if (model.FoundItem != null && model.FoundItem.HasValue)
			{
				dc.FoundItem = model.FoundItem.Value.Value;
			} 
                    
                }
                
                return dc;
            }
            /// <summary>
            /// Returns null, not an empty list, when models is null or has no child nodes. Items
            /// keep ChildNodes order, and a child whose Value is null adds a null entry, because
            /// the single-item overload returns null for it.
            /// </summary>
            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode> models)
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> customList = null;
                
                if (models != null && models.HasChildNodes)
                {
                    customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract>();
                    customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
                        customList.Items.Add(Transform(model.Value));
                    }
                }
                
                return customList;
            } 
            
            /// <summary>
            /// Returns model unchanged when dc is null, so a null model stays null. Otherwise it
            /// fills either the given instance or a new one.
            /// </summary>
            public static FindItemByDateEventConfigurationParametersQueryResultSetModel Transform(
                FindItemByDateEventConfigurationParametersQueryResultSetModel model, 
                AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract dc)
            {
                if (dc != null)
                {
                    if (model == null)
                    {
                        model = new FindItemByDateEventConfigurationParametersQueryResultSetModel();
                    } 
                    
                    model.InternalUID = dc.InternalUID;
                    // FoundItem is copied without a presence check. Setting OriginalValue right
                    // after means Value and OriginalValue start equal once loaded from the
                    // service.
                    model.FoundItem.Value = dc.FoundItem;
                            model.FoundItem.OriginalValue = model.FoundItem.Value;
                        
                }

                return model;
            }            
            
            /// <summary>
            /// Same UID-keyed merge as the other tree overloads: an empty or null dcs leaves list
            /// and its HasMoreChildNodes flag as they were, and new nodes are appended after the
            /// existing ones.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersQueryResultSetDataContract> dcs)
            {
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    var existingEntityUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        if (!existingEntityUIDMap.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform((FindItemByDateEventConfigurationParametersQueryResultSetModel)null, dc);
                            list.AddChildNode(new FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode(model));
                            existingEntityUIDMap.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            // Because a non-null model is passed, the overload mutates and returns
                            // that same instance, so the return value can be dropped and the node
                            // keeps its object.
                            Transform(existingEntityUIDMap[dc.InternalUID], dc);
                        }
                    }
                }
                
                return list;
            }
            
            
            /// <summary>
            /// Id and LanguageCode are read with a single .Value, so the contract receives the
            /// wrapper's value exactly as stored. This differs from the result-set overloads, which
            /// unwrap twice.
            /// </summary>
            public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract Transform(EmailContentGetHtmlCodeByIdQueryParametersModel model)
            {
                AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract dc = null;
                
                if (model != null)
                {
                    dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract();

			if (model != null)
			{
				dc.InternalUID = model.InternalUID;
			}

			if (model.Id != null && model.Id.HasValue)
			{
				dc.Id = model.Id.Value;
			}

			if (model.LanguageCode != null && model.LanguageCode.HasValue)
			{
				dc.LanguageCode = model.LanguageCode.Value;
			} 
                    
                }
                
                return dc;
            }
            /// <summary>
            /// Null or childless input yields null. Otherwise there is one contract per child node,
            /// in order, including null entries for null child values.
            /// </summary>
            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentGetHtmlCodeByIdQueryParametersModelValueNode> models)
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract> customList = null;
                
                if (models != null && models.HasChildNodes)
                {
                    customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract>();
                    customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
                        customList.Items.Add(Transform(model.Value));
                    }
                }
                
                return customList;
            } 
            
            /// <summary>
            /// Only fields the contract actually carries are copied. A null Id or LanguageCode
            /// leaves the model's current Value and OriginalValue alone. So refreshing an existing
            /// model whose Id is 5 with a contract whose Id is null keeps 5.
            /// </summary>
            public static EmailContentGetHtmlCodeByIdQueryParametersModel Transform(
                EmailContentGetHtmlCodeByIdQueryParametersModel model, 
                AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract dc)
            {
                if (dc != null)
                {
                    if (model == null)
                    {
                        model = new EmailContentGetHtmlCodeByIdQueryParametersModel();
                    } 
                    
                    model.InternalUID = dc.InternalUID;
                    // dc.Id is nullable here, and this check keeps a missing Id from clearing a
                    // value already held by a model being refreshed during a merge.
                    if (dc.Id.HasValue)
                        {
                            model.Id.Value = dc.Id;
                            model.Id.OriginalValue = model.Id.Value;
                        }
                        
                    // LanguageCode is tested against null rather than HasValue, so it is a
                    // reference-typed value on the contract.
                    if (dc.LanguageCode != null)
                        {
                            model.LanguageCode.Value = dc.LanguageCode;
                            model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                        }
                        
                }

                return model;
            }            
            
            /// <summary>
            /// Merge by InternalUID as above. Updates go through the overload that skips absent Id
            /// and LanguageCode, so a merge never blanks those fields on matched models.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentGetHtmlCodeByIdQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentGetHtmlCodeByIdQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdQueryParametersDataContract> dcs)
            {
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentGetHtmlCodeByIdQueryParametersModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    var existingEntityUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        if (!existingEntityUIDMap.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform((EmailContentGetHtmlCodeByIdQueryParametersModel)null, dc);
                            list.AddChildNode(new EmailContentGetHtmlCodeByIdQueryParametersModelValueNode(model));
                            existingEntityUIDMap.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(existingEntityUIDMap[dc.InternalUID], dc);
                        }
                    }
                }
                
                return list;
            }
            
            
            /// <summary>
            /// Returns null for a null model. Id, State and JobType are unwrapped twice into the
            /// contract, while the other fields are copied with a single .Value. Any field whose
            /// wrapper is null or reports no value keeps the contract's default.
            /// </summary>
            public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract Transform(EventSubscriptionIndexedSearchCommunityQueryResultSetModel model)
            {
                AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract dc = null;
                
                if (model != null)
                {
                    dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract();

			if (model != null)
			{
				dc.InternalUID = model.InternalUID;
			}

			if (model.Id != null && model.Id.HasValue)
			{
				dc.Id = model.Id.Value.Value;
			}

			if (model.Name != null && model.Name.HasValue)
			{
				dc.Name = model.Name.Value;
			}

			if (model.Description != null && model.Description.HasValue)
			{
				dc.Description = model.Description.Value;
			}

			if (model.Event != null && model.Event.HasValue)
			{
				dc.Event = model.Event.Value;
			}

			if (model.BeginDate != null && model.BeginDate.HasValue)
			{
				dc.BeginDate = model.BeginDate.Value;
			}

			if (model.EndDate != null && model.EndDate.HasValue)
			{
				dc.EndDate = model.EndDate.Value;
			}

			if (model.State != null && model.State.HasValue)
			{
				dc.State = model.State.Value.Value;
			}

			if (model.JobType != null && model.JobType.HasValue)
			{
				dc.JobType = model.JobType.Value.Value;
			}

			if (model.EventName != null && model.EventName.HasValue)
			{
				dc.EventName = model.EventName.Value;
			} 
                    
                }
                
                return dc;
            }
            /// <summary>
            /// Produces null for a null or childless tree. Otherwise each child's Value goes
            /// through the overload above, preserving ChildNodes order.
            /// </summary>
            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> models)
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> customList = null;
                
                if (models != null && models.HasChildNodes)
                {
                    customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract>();
                    customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
                        customList.Items.Add(Transform(model.Value));
                    }
                }
                
                return customList;
            } 
        }
}
