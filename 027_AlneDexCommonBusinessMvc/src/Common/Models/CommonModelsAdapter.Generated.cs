namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Reporting.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Attachment;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Metamodel.Models;
    using Fenlalio.CommonLibrary.MvcBase.Csv.Models;
    using Fenlalio.CommonLibrary.MvcBase.Lists.Models;
    using Fenlalio.CommonLibrary.MvcBase.Users.Models;
    using Fenlalio.ReferenceData.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Attachments.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Attachments;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
    using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    #region Adapter
    /// <summary>
    /// Class is used to adapt objects from and to other object types
    /// It is part of the Model layer that helps views with appropriate data models
    /// and model logic
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        
        #region ReportParameterModel
        /// <summary>
        /// Goes through the data contracts and tries to add new entries for them in
        /// the provided list. If the list is null, it creates a new one, appends all entries
        /// and returns it to caller.
        /// If it's not null, appened to the provided one
        /// 
        /// </summary>
        /// <param name="list">List to append new entries to. If this is null, it creates a new list first</param>
        /// <param name="dcs">Entries(data contracts) to add new nodes for</param>
        /// <returns>List with appended nodes. If original list was null, new one is created.</returns>
        public static NodeBase<ReportParameterModelValueNode> Transform(NodeBase<ReportParameterModelValueNode> list, CustomListDataContract<ReportParameterCreateDataContract> dcs)
        {
            // An empty or null batch leaves everything untouched, including HasMoreChildNodes, and
            // a null list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ReportParameterModelValueNode>();

                // The flag is overwritten by every non-empty batch, so it reflects the latest page
                // received, not the whole tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID so incoming entries update
                // those models in place rather than adding duplicates. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var tmpMod = new ReportParameterModel();
                        tmpMod = Transform(tmpMod, dc);
                        list.AddChildNode(new ReportParameterModelValueNode(tmpMod));
                        // The new model is registered at once, so a later entry with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        existing.Add(dc.InternalUID, tmpMod);
                    }
                    else
                    {
                        // The model is changed in place and its node stays where it was; the
                        // returned reference is not needed.
                        Transform(existing[dc.InternalUID], dc); 
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Goes through the data contracts and tries to add new entries for them in
        /// the provided list. If the list is null, it creates a new one, appends all entries
        /// and returns it to caller.
        /// If it's not null, appened to the provided one
        /// 
        /// </summary>
        /// <param name="list">List to append new entries to. If this is null, it creates a new list first</param>
        /// <param name="dcs">Entries(data contracts) to add new nodes for</param>
        /// <returns>List with appended nodes. If original list was null, new one is created.</returns>
        public static NodeBase<ReportParameterModelValueNode> Transform(NodeBase<ReportParameterModelValueNode> list, CustomListDataContract<ReportParameterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ReportParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var tmpMod = new ReportParameterModel();
                        tmpMod = Transform(tmpMod, dc);
                        list.AddChildNode(new ReportParameterModelValueNode(tmpMod));
                        existing.Add(dc.InternalUID, tmpMod);
                    }
                    else
                    {
                        Transform(existing[dc.InternalUID], dc); 
                    }
                }
            }

            return list;
        }

        
            /// <summary>
        /// Performs a transformation on the provided instance and sets its properties
        /// from their respective data contract properties.
        /// </summary>
        /// <param name="model">Model instance to set it's values based on those in the data contract instance</param>
        /// <param name="dc">Data containing values for the model instance properties</param>
        /// <returns>Model as passed, with property values set based on the data contract</returns>
        /// <remarks>Only properties that can be transformed, are interpreted from the data contract</remarks>
        public static ReportParameterModel Transform(ReportParameterModel model, ReportParameterUpdateDataContract dc)
        {
            // A null contract leaves the model as passed, even if that is null; a new model is
            // created only when there is data to put in it.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReportParameterModel();
                }
            
                model.InternalUID = dc.InternalUID;
            		// Each value is copied into OriginalValue straight after it is set, so the
            		// model starts out unchanged and only later edits count as changes.
            		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;                 
		model.Name.Value = dc.Name;
		model.Name.OriginalValue = model.Name.Value;                 
		model.Prompt.Value = dc.Prompt;
		model.Prompt.OriginalValue = model.Prompt.Value;                 
		model.Type.Value = dc.Type;
		model.Type.OriginalValue = model.Type.Value;                 
		model.IsRequired.Value = dc.IsRequired;
		model.IsRequired.OriginalValue = model.IsRequired.Value;                 
		model.IsMultiSelection.Value = dc.IsMultiSelection;
		model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;                 
// Null here means "not sent": the model keeps its current value and original value instead of
// being cleared. Only these reference fields are guarded; the others are always overwritten.
if ( dc.Value != null)
{           
		model.Value.Value = dc.Value;
		model.Value.OriginalValue = model.Value.Value;           }    
		model.Event.Value = dc.Event;
		model.Event.OriginalValue = model.Event.Value;                 
		model.EventLevel.Value = dc.EventLevel;
		model.EventLevel.OriginalValue = model.EventLevel.Value;                 
		model.EventTarget.Value = dc.EventTarget;
		model.EventTarget.OriginalValue = model.EventTarget.Value;                 
if ( dc.AssemblyLocation != null)
{           
		model.AssemblyLocation.Value = dc.AssemblyLocation;
		model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;           }    
if ( dc.AssemblyClass != null)
{           
		model.AssemblyClass.Value = dc.AssemblyClass;
		model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;           }    
if ( dc.AssemblyMethod != null)
{           
		model.AssemblyMethod.Value = dc.AssemblyMethod;
		model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;           }    
if (dc.PermittedValues != null)
{
             
		// The permitted values are merged into the existing list, not replaced, and the merged
		// result becomes the new baseline.
		model.PermittedValues.Value = Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchinputModelsAdapter.Transform(model.PermittedValues.Value, dc.PermittedValues);
		model.PermittedValues.OriginalValue = model.PermittedValues.Value;
}                
		model.VersionNumber.Value = dc.VersionNumber;
		model.VersionNumber.OriginalValue = model.VersionNumber.Value;                                
            }
                        
            return model;
        }

        
            /// <summary>
        /// Transforms the model collection into its create/update/delete list data contract
        /// </summary>
        /// <param name="model">The model that should be transformed</param>
        /// <returns>Create/update/delete list data contract with populated properties</returns>
        public static ReportParameterCUDListDataContract TransformToCUDList(ReportParameterModelValueNodeCollectionValueNode model)
        {
            // The result stays null unless something is added, so a null model, or one with no
            // entries and no removed ids, gives null and not an empty contract.
            ReportParameterCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var entry in model.Value)
                    {
                        // An entry with no Id, or an Id of zero or below, has never been stored,
                        // so it goes into the create list; Id 5 goes into the update list, while 0
                        // or -1 goes into the create list.
                        if (!entry.Value.Id.HasValue || entry.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new ReportParameterCUDListDataContract();
                            }

                            // Each of the three lists is built on first use, so a list with no
                            // entries stays null instead of being empty.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ReportParameterCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ReportParameterCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(entry.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new ReportParameterCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ReportParameterUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ReportParameterUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(entry.Value));
                        }

                    }
                }

                // Removals are read even when the collection has no value, so a collection whose
                // entries were all removed still sends its deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ReportParameterCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    
                    // Ids are copied as they stand, without checking them against the entries
                    // above or for repeats.
                    foreach (var entry in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(entry);
                    }
                }
            }
            return dc;
        }
            /// <summary>
        /// Goes through the data contracts and tries to add new entries for them in
        /// the provided list. If the list is null, it creates a new one, appends all entries
        /// and returns it to caller.
        /// If it's not null, appened to the provided one
        /// 
        /// </summary>
        /// <param name="list">List to append new entries to. If this is null, it creates a new list first</param>
        /// <param name="dc">Entries(data contracts) to add new nodes for</param>
        /// <returns>List with appended nodes. If original list was null, new one is created.</returns>
        public static NodeBase<ReportParameterModelValueNode> Transform(NodeBase<ReportParameterModelValueNode> list, ReportParameterCUDListDataContract dc)
        {
            // The shared helper merges create, update and delete lists together; the two Transform
            // overloads passed here handle the created and updated entries, and the empty node is
            // handed in for the helper to use as a new list.
            return ModelsAdapterHelper.TransformLists<ReportParameterCUDListDataContract,
                                                    ReportParameterCreateDataContract,
                                                    ReportParameterUpdateDataContract,
                                                    ReportParameterModelValueNode,
                                                    ReportParameterModel>(dc, list,
                                                                       new NodeBase<ReportParameterModelValueNode>(),
                                                                       Transform, Transform);
        }
        #endregion
    }
    #endregion
}
