/*
 * Converts event data between MVC models and service data contracts in both directions.
 * UserTaskEventTemplateUpdateDataContract objects are copied into UserTaskEventTemplateModel
 * instances, either one at a time or merged into a NodeBase tree by InternalUID. EventOwnerModel
 * instances become plain, create or update data contracts, one at a time or as
 * CustomListDataContract lists, and an EventOwnerDataContract can be copied back into a model.
 * Each method that fills a model writes a field's Value and OriginalValue together, so a freshly
 * filled model holds no pending edits. The list methods pass each item to the matching single-item
 * overload.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Fills model from dc and returns it, creating a model when none is passed. With a null
		/// dc, the passed model (null included) comes back untouched. Nullable fields of dc
		/// overwrite the model only when they carry a value. InternalUID, Id, Subject and
		/// VersionNumber are overwritten without any check.
		/// </summary>
		public static UserTaskEventTemplateModel Transform(UserTaskEventTemplateModel model,
            AlneDex.CommonBusiness.Services.Contracts.Events.UserTaskEventTemplateUpdateDataContract dc)
            {
                    if (dc != null)
                {
                		if (model == null)
                {
                    model = new UserTaskEventTemplateModel();
                    
                }
                
                        	
                model.InternalUID = dc.InternalUID;
                                	
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue makes the field read as unchanged after
                // loading; every field below follows the same pairing.
                model.Id.OriginalValue = model.Id.Value;
				
                					// Skipping the copy on null means an update contract that
                					// omits this field leaves the model's current value in place.
                					// For example, merging a dc whose DaysToLimitDate is null into
                					// a model holding 5 keeps 5.
                					if (dc.DaysToLimitDate != null)
					{
                	model.DaysToLimitDate.Value = dc.DaysToLimitDate;
                	model.DaysToLimitDate.OriginalValue = model.DaysToLimitDate.Value;
                }
				
                					if (dc.TaskRelatedTo != null)
					{
                	model.TaskRelatedTo.Value = dc.TaskRelatedTo;
                	model.TaskRelatedTo.OriginalValue = model.TaskRelatedTo.Value;
                }
				
                					if (dc.Url != null)
					{
                	model.Url.Value = dc.Url;
                	model.Url.OriginalValue = model.Url.Value;
                }
				
                					if (dc.TaskType != null)
					{
                	model.TaskType.Value = dc.TaskType;
                	model.TaskType.OriginalValue = model.TaskType.Value;
                }
				
                					if (dc.Priority != null)
					{
                	model.Priority.Value = dc.Priority;
                	model.Priority.OriginalValue = model.Priority.Value;
                }
				
                					if (dc.SendReminder != null)
					{
                	model.SendReminder.Value = dc.SendReminder;
                	model.SendReminder.OriginalValue = model.SendReminder.Value;
                }
				
                					if (dc.ReminderPeriod != null)
					{
                	model.ReminderPeriod.Value = dc.ReminderPeriod;
                	model.ReminderPeriod.OriginalValue = model.ReminderPeriod.Value;
                }
				
                					if (dc.Description != null)
					{
                	model.Description.Value = dc.Description;
                	model.Description.OriginalValue = model.Description.Value;
                }
				
                // Subject has no null check, so a null Subject in dc clears the model's subject.
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
				
                					if (dc.EventSubscriptionTaskTemplateId != null)
					{
                	model.EventSubscriptionTaskTemplateId.Value = dc.EventSubscriptionTaskTemplateId;
                	model.EventSubscriptionTaskTemplateId.OriginalValue = model.EventSubscriptionTaskTemplateId.Value;
                }
				
                                	
                // VersionNumber is always taken from dc, so the model ends up with the version the
                // contract carries.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                }
                return model;
            }
            
            /// <summary>
            /// Merges dcs into list by InternalUID and returns list. When dcs is null or empty,
            /// list is returned as passed (possibly null) and its HasMoreChildNodes flag is left as
            /// it was.
            /// </summary>
            public static NodeBase<UserTaskEventTemplateModelValueNode> Transform(NodeBase<UserTaskEventTemplateModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.UserTaskEventTemplateUpdateDataContract> dcs)
            {
				if (dcs != null && dcs.Count > 0)
				{
				    if (list == null) 
				    {
				        list = new NodeBase<UserTaskEventTemplateModelValueNode>();
				    
				    }
				
				    list.HasMoreChildNodes = dcs.HasMoreEntities;
				
					// Indexes the nodes already present by InternalUID; ToDictionary throws if two
					// existing nodes share one. New models are added to this index too, so a
					// repeated InternalUID in dcs updates the node created for it. For example, if
					// list holds A and dcs holds A, B, B, then A is refreshed, B is added once,
					// and the second B refreshes it.
					Dictionary<Guid, UserTaskEventTemplateModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					
				    foreach (var dc in dcs.Items)
				    { 
				        if(!existing.ContainsKey(dc.InternalUID))
				        {
							// The cast names the single-model overload explicitly, and that
							// overload creates the new model.
							UserTaskEventTemplateModel model = Transform((UserTaskEventTemplateModel)null, dc);
							list.AddChildNode(new UserTaskEventTemplateModelValueNode(model));
							existing.Add(dc.InternalUID, model);
				        }
				        else
				        {
							// Updates the existing model in place, so its node keeps its position
							// in the tree.
							Transform(existing[dc.InternalUID], dc);
				        }
				    }
				}
				
				return list;
            }
            
            /// <summary>
            /// Builds a general EventOwnerDataContract from model, or returns null for a null
            /// model. Key, Id and EventSubscriptionOwnersId are copied only when the model field
            /// exists and holds a value; otherwise the contract keeps its defaults.
            /// </summary>
            public static Services.Contracts.Events.EventOwnerDataContract Transform(EventOwnerModel model)
            {
                Services.Contracts.Events.EventOwnerDataContract dc = null;
                if (model != null)
                {
                    dc =		new Services.Contracts.Events.EventOwnerDataContract();
					
					if (model != null)
					{
					dc.InternalUID = model.InternalUID;
					}
					
					if (model.Key != null && model.Key.HasValue)
					{
					dc.Key = model.Key.Value;
					}
					
					if (model.Id != null && model.Id.HasValue)
					{
					// The second .Value unwraps the value held by the field, guarded by the
					// HasValue check above.
					dc.Id = model.Id.Value.Value;
					}
					
					if (model.EventSubscriptionOwnersId != null && model.EventSubscriptionOwnersId.HasValue)
					{
					dc.EventSubscriptionOwnersId = model.EventSubscriptionOwnersId.Value.Value;
					}
					
					
				    // Only this general contract gets audit data filled; the create and update
				    // variants below do not make this call.
				    ModelHelper.FillAuditData(dc, model);
                }
                
                return dc;
            }

            /// <summary>
            /// Returns null, not an empty list, when models is null or has no child nodes.
            /// Otherwise it returns one contract per child in ChildNodes order, and a child whose
            /// Value is null yields a null entry.
            /// </summary>
            public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerDataContract> Transform(NodeBase<EventOwnerModelValueNode> models)
            {
                CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<Services.Contracts.Events.EventOwnerDataContract>();
                    dcs.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
						dcs.Items.Add(Transform(model.Value));
                    }
                }
                
                return dcs;
            }
            
            /// <summary>
            /// Copies the same fields as the general conversion, but into a create contract,
            /// without audit data or VersionNumber.
            /// </summary>
            public static AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract TransformToCreate(EventOwnerModel model)
            {
                AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract dc = null;
                if (model != null)
                {
                    dc =		new AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract();
					
					if (model != null)
					{
					dc.InternalUID = model.InternalUID;
					}
					
					if (model.Key != null && model.Key.HasValue)
					{
					dc.Key = model.Key.Value;
					}
					
					if (model.Id != null && model.Id.HasValue)
					{
					dc.Id = model.Id.Value.Value;
					}
					
					if (model.EventSubscriptionOwnersId != null && model.EventSubscriptionOwnersId.HasValue)
					{
					dc.EventSubscriptionOwnersId = model.EventSubscriptionOwnersId.Value.Value;
					}
					
					
                }
                
                return dc;
            }

            /// <summary>
            /// Uses the same null-for-empty rule as the general list conversion, mapping each child
            /// through TransformToCreate.
            /// </summary>
            public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract> TransformToCreate(NodeBase<EventOwnerModelValueNode> models)
            {
                CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract>();
                    dcs.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerCreateDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
						dcs.Items.Add(TransformToCreate(model.Value));
                    }
                }
                
                return dcs;
            }
            
            /// <summary>
            /// Works like TransformToCreate but also carries VersionNumber when the model has one;
            /// otherwise the contract keeps its default version.
            /// </summary>
            public static AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract TransformToUpdate(EventOwnerModel model)
            {
                AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract dc = null;
                if (model != null)
                {
                    dc =		new AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract();
					
					if (model != null)
					{
					dc.InternalUID = model.InternalUID;
					}
					
					if (model.Key != null && model.Key.HasValue)
					{
					dc.Key = model.Key.Value;
					}
					
					if (model.Id != null && model.Id.HasValue)
					{
					dc.Id = model.Id.Value.Value;
					}
					
					if (model.EventSubscriptionOwnersId != null && model.EventSubscriptionOwnersId.HasValue)
					{
					dc.EventSubscriptionOwnersId = model.EventSubscriptionOwnersId.Value.Value;
					}
					
					if (model.VersionNumber != null && model.VersionNumber.HasValue)
					{
					dc.VersionNumber = model.VersionNumber.Value.Value;
					}
					
					
                }
                
                return dc;
            }

            /// <summary>
            /// Uses the same null-for-empty rule, mapping each child through TransformToUpdate so
            /// every entry carries its version.
            /// </summary>
            public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract> TransformToUpdate(NodeBase<EventOwnerModelValueNode> models)
            {
                CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract>();
                    dcs.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerUpdateDataContract>();
                    
                    foreach (var model in models.ChildNodes)
                    {
						dcs.Items.Add(TransformToUpdate(model.Value));
                    }
                }
                
                return dcs;
            }
            
			/// <summary>
			/// Reverse conversion that loads an EventOwnerDataContract into model, creating one
			/// when null is passed; a null dc returns model as given. Unlike the template
			/// conversion, every field is copied without null checks, so values from dc always
			/// replace the model's.
			/// </summary>
			public static EventOwnerModel Transform(EventOwnerModel model,
			                                AlneDex.CommonBusiness.Services.Contracts.Events.EventOwnerDataContract dc)
			{
			    if (dc != null)
			    {
			        if (model == null)
			        {
			            model = new EventOwnerModel();
			        }
			        
					model.InternalUID = dc.InternalUID;
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					model.Key.Value = dc.Key;
					model.Key.OriginalValue = model.Key.Value;
					model.EventSubscriptionOwnersId.Value = dc.EventSubscriptionOwnersId;
					model.EventSubscriptionOwnersId.OriginalValue = model.EventSubscriptionOwnersId.Value;
					
		            // Audit information is copied last through ModelAdapterHelper, after the data
		            // fields and their original values are set.
		            ModelAdapterHelper.FillModelAudit(model, dc);
			    }
			
			    return model;
			}
	}
}
