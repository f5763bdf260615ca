/*
 * Converts resource view models to and from service data contracts, in both single-item and list
 * forms. Model-to-contract methods copy each wrapped field only when it holds a value, and build
 * plain, create or update contracts, the last of which also carries VersionNumber.
 * Contract-to-model methods set each field's Value and OriginalValue together, and merge incoming
 * lists into an existing node tree keyed by InternalUID. TransformToCUDList sorts an edited
 * collection into update, create and delete lists for one batched call, and the last two methods
 * convert resource-type enumeration lists without any merging.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controls.ManageLists;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Resources.Models;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.EquipmentCatalog;
using System.Linq;
using System.Web;
using Fenlalio.Translator.Services.Contracts.PhraseTranslation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using Fenlalio.ReferenceData.Services.Contracts.CountryList;
using Fenlalio.ReferenceData.Services.Contracts.CurrencyList;
using Fenlalio.ReferenceData.Services.Contracts.TypeOfCurrencyActivity;
using AlneDex.CommonBusiness.Services.Contracts.Definitions;
using AlneDex.Services.Marketplace.Contracts.ServiceCatalog;
using AlneDex.Services.Marketplace.Contracts.ServiceCatalogService;
using UIProcess.Mvc.Selectors;
#region CGen_Usings
#endregion
namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    /// <summary>
    /// Has no fields, so every method's result depends only on its arguments and the methods can be
    /// called in any order.
    /// </summary>
    public static class ResourcesModelsAdapter
    {
      
        #region GeneratedCode
        #region ResourceModel

        /// <summary>
        /// Returns null for a null model. Every model field is a wrapper that is copied only when
        /// the wrapper is non-null and HasValue is true; otherwise the contract field keeps its
        /// default. ResourceType and Id hold a value that is itself unwrapped once more, hence the
        /// double .Value.
        /// </summary>
        public static ResourceDataContract Transform(ResourceModel model)
        {
            ResourceDataContract dc = null;
            if (model != null)
            {

			    dc = new ResourceDataContract();

			    // This repeats the outer guard, so InternalUID is copied unconditionally whenever
			    // a contract is built.
			    if (model != null)
				dc.InternalUID = model.InternalUID;
			    if (model.Code!= null && model.Code.HasValue)
				dc.Code = model.Code.Value;
			    if (model.Name!= null && model.Name.HasValue)
				dc.Name = model.Name.Value;
			    if (model.ResourceType != null && model.ResourceType.HasValue)
				dc.ResourceType = model.ResourceType.Value.Value;
			    if (model.Id != null && model.Id.HasValue)
				dc.Id = model.Id.Value.Value;
                // Only this plain-contract variant passes the pair to ModelHelper.FillAuditData;
                // the create and update variants below do not.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null. Items keep ChildNodes order. A child whose Value is null adds a
        /// null entry, because Transform(null) returns null.
        /// </summary>
        public static  CustomListDataContract<ResourceDataContract> Transform(NodeBase<ResourceModelValueNode> models)
        {
            CustomListDataContract<ResourceDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
            list = new CustomListDataContract<ResourceDataContract>();
            list.Items = new CustomList<ResourceDataContract>();
                foreach (ResourceModelValueNode child in models.ChildNodes)
                {
                    list.Items.Add(Transform(child.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Same field mapping as Transform above, into a create contract and without the audit
        /// step. Id is still copied when present.
        /// </summary>
        public static ResourceCreateDataContract TransformToCreate(ResourceModel model)
        {
            ResourceCreateDataContract dc = null;
            if (model != null)
            {

			    dc = new ResourceCreateDataContract();

			    if (model != null)
				dc.InternalUID = model.InternalUID;
			    if (model.Code!= null && model.Code.HasValue)
				dc.Code = model.Code.Value;
			    if (model.Name!= null && model.Name.HasValue)
				dc.Name = model.Name.Value;
			    if (model.ResourceType != null && model.ResourceType.HasValue)
				dc.ResourceType = model.ResourceType.Value.Value;
			    if (model.Id != null && model.Id.HasValue)
				dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Same null-or-empty rule as the plain list overload: no children gives null.
        /// </summary>
        public static  CustomListDataContract<ResourceCreateDataContract> TransformToCreate(NodeBase<ResourceModelValueNode> models)
        {
            CustomListDataContract<ResourceCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
            list = new CustomListDataContract<ResourceCreateDataContract>();
            list.Items = new CustomList<ResourceCreateDataContract>();
                foreach (ResourceModelValueNode child in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(child.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors TransformToCreate and also copies VersionNumber, which neither of the other two
        /// contract types receives here.
        /// </summary>
        public static ResourceUpdateDataContract TransformToUpdate(ResourceModel model)
        {
            ResourceUpdateDataContract dc = null;
            if (model != null)
            {

			    dc = new ResourceUpdateDataContract();

			    if (model != null)
				dc.InternalUID = model.InternalUID;
			    if (model.Code!= null && model.Code.HasValue)
				dc.Code = model.Code.Value;
			    if (model.Name!= null && model.Name.HasValue)
				dc.Name = model.Name.Value;
			    if (model.ResourceType != null && model.ResourceType.HasValue)
				dc.ResourceType = model.ResourceType.Value.Value;
			    if (model.Id != null && model.Id.HasValue)
				dc.Id = model.Id.Value.Value;
			    if (model.VersionNumber != null && model.VersionNumber.HasValue)
				dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Null when models is null or childless; otherwise one update contract per child in order.
        /// </summary>
        public static  CustomListDataContract<ResourceUpdateDataContract> TransformToUpdate(NodeBase<ResourceModelValueNode> models)
        {
            CustomListDataContract<ResourceUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
            list = new CustomListDataContract<ResourceUpdateDataContract>();
            list.Items = new CustomList<ResourceUpdateDataContract>();
                foreach (ResourceModelValueNode child in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(child.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the model argument untouched, possibly null, when dc is null. A null model is
        /// replaced by a new ResourceModel. Each field gets Value and then OriginalValue from the
        /// same contract value, so the two agree right after loading. Unlike the model-to-contract
        /// direction, every field is written, even when the contract holds a default.
        /// </summary>
        public static ResourceModel Transform(ResourceModel model, ResourceDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ResourceModel();

                model.InternalUID = dc.InternalUID;

                
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                
                    model.ResourceType.Value = dc.ResourceType;
                    model.ResourceType.OriginalValue = model.ResourceType.Value;

                // Audit data flows back through ModelAdapterHelper, the counterpart of the
                // FillAuditData call in Transform(ResourceModel).
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }


        /// <summary>
        /// Merges contracts into a node tree. When dcs is null or empty, list is returned as
        /// passed, possibly null, and HasMoreChildNodes is left alone. Example: the list holds UIDs
        /// A and B, and dcs holds B and C. B's model is overwritten in place, C is appended as a
        /// new node, and A stays. Nodes missing from dcs are never removed.
        /// </summary>
        public static NodeBase<ResourceModelValueNode> Transform(NodeBase<ResourceModelValueNode> list, CustomListDataContract<ResourceDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ResourceModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID, or if a
                // child's Value is null.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new ResourceModelValueNode(newModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
/// <summary>
/// Create-contract counterpart of the mapping above. It writes the same four fields and has no
/// audit step.
/// </summary>
public static ResourceModel Transform(ResourceModel model, ResourceCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ResourceModel();

                model.InternalUID = dc.InternalUID;

                
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                
                    model.ResourceType.Value = dc.ResourceType;
                    model.ResourceType.OriginalValue = model.ResourceType.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge-by-InternalUID logic as the plain-contract overload, with create contracts.
        /// </summary>
        public static NodeBase<ResourceModelValueNode> Transform(NodeBase<ResourceModelValueNode> list, CustomListDataContract<ResourceCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ResourceModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new ResourceModelValueNode(newModel));
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
/// <summary>
/// Update-contract counterpart. It also loads VersionNumber so a later TransformToUpdate sends it
/// back.
/// </summary>
public static ResourceModel Transform(ResourceModel model, ResourceUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ResourceModel();

                model.InternalUID = dc.InternalUID;

                
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                
                    model.ResourceType.Value = dc.ResourceType;
                    model.ResourceType.OriginalValue = model.ResourceType.Value;
                
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge-by-InternalUID logic, with update contracts.
        /// </summary>
        public static NodeBase<ResourceModelValueNode> Transform(NodeBase<ResourceModelValueNode> list, CustomListDataContract<ResourceUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ResourceModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new ResourceModelValueNode(newModel));
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Transforms changes made to business objects on model level to contract dcs
        /// </summary>
        /// <param name="model">the updated model that will be used to create the contract</param>
        /// <returns>a ResourceCUDListDataContract containing a list with model that need to be created and another with the once that need to be updated</returns>
        public static ResourceCUDListDataContract TransformToCUDList(ResourceModelValueNodeCollectionValueNode model)
        {
            // Created lazily, so the method returns null when model is null, or when it has no
            // value and no removed ids.
            ResourceCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false, children are skipped but RemovedIds are still processed
                // below.
                if (model.HasValue)
			    {
                    foreach (ResourceModelValueNode child in model.Value)
				    {
                        // Example: children with Id 5, with no Id, and with Id 0 give one update
                        // contract and two create contracts. Only a present, positive Id counts as
                        // an existing entity.
                        if (child.Value.Id.HasValue && child.Value.Id.Value > 0)
					    {
						    if (dc == null) dc = new ResourceCUDListDataContract();
						    if (dc.ExistingEntities == null)
						    {
							    // The list contract and its Items are allocated together on first
							    // use so that Add has a collection to append to.
							    dc.ExistingEntities = new CustomListDataContract<ResourceUpdateDataContract>();
							    dc.ExistingEntities.Items = new CustomList<ResourceUpdateDataContract>();
						    }
                            dc.ExistingEntities.Add(TransformToUpdate(child.Value));
					    }
                        else
                        {
                            if (dc == null) dc = new ResourceCUDListDataContract();
						    if (dc.NewEntities == null)
						    {
							    dc.NewEntities = new CustomListDataContract<ResourceCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ResourceCreateDataContract>();
						    }
                            dc.NewEntities.Add(TransformToCreate(child.Value));
                        }
				    }
			    }
			
                // Removed ids are appended as they come, so duplicates in RemovedIds remain
                // duplicates in DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new ResourceCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long deletedId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(deletedId);
					}
				}
            }
            return dc;
        }

        public static NodeBase<ResourceModelValueNode> Transform(NodeBase<ResourceModelValueNode> list, ResourceCUDListDataContract dc)
        {
            // The work is delegated to ModelsAdapterHelper.TransformLists with a fresh empty node.
            // The two Transform method groups resolve to the create- and update-contract item
            // overloads that match the delegate types TransformLists takes.
            return ModelsAdapterHelper.TransformLists<ResourceCUDListDataContract, ResourceCreateDataContract, ResourceUpdateDataContract, ResourceModelValueNode, ResourceModel>(dc, list, new NodeBase<ResourceModelValueNode>(), Transform, Transform);
        }

        #endregion
        
        /// <summary>
        /// Never returns null. A null list becomes an empty node. When enumDcList has items, a
        /// brand-new node replaces the incoming list instead of merging into it, so earlier
        /// children are discarded. A null or empty enumDcList returns the incoming or newly created
        /// list unchanged.
        /// </summary>
        public static NodeBase<ResourceTypeValueNode> Transform(NodeBase<ResourceTypeValueNode> list, CustomListDataContract<ResourceTypeDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<ResourceTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ResourceTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Each contract is wrapped directly in a value node, with no lookup for
                    // duplicates.
                    list.AddChildNode(new ResourceTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Never returns null. When node is null or has no children, the result is a new contract
        /// whose Items was not assigned by this method.
        /// </summary>
        public static CustomListDataContract<ResourceTypeDataContract> Transform(NodeBase<ResourceTypeValueNode> node)
        {
            var dc = new CustomListDataContract<ResourceTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // This second allocation replaces the one made above, so the returned contract is
                // always one whose Items and HasMoreEntities were set here.
                dc = new CustomListDataContract<ResourceTypeDataContract>();
                dc.Items = new CustomList<ResourceTypeDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var child in node.ChildNodes)
                {
                    // Children without a value, or whose value holds nothing, are skipped, so
                    // Items can be shorter than ChildNodesCount.
                    if (child.HasValue)
                    {
                        var val = child.Value;
                        if(val.HasValue)
                            dc.Items.Add(child.Value.Value);
                    }
                }
            }
            return dc;
        }
        #endregion
    }
}
