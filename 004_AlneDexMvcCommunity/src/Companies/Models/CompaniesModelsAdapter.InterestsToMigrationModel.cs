/*
 * Converts InterestsToMigration MVC models to the read, create and update data contracts of the
 * Community services, and converts those contracts back into models. Each single-item method
 * copies InternalUID, Id, ExternalId and LogicalId; the update pair also copies VersionNumber.
 * Only the read direction fills audit data. Each list method walks the children of a NodeBase tree
 * and calls the matching single-item method for each one. Going from model to contract, a field is
 * copied only when its model wrapper holds a value. Going from contract to model, each wrapper
 * gets both Value and OriginalValue, and list results are merged into an existing tree by
 * InternalUID.
 */
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Adapter for transformations between MVC models and DataContracts of Community project
	/// </summary>
    public static partial class CompaniesModelsAdapter
    {
        #region InterestsToMigrationModel

        #region MVC -> Read Operations DC

        /// <summary>
        /// Transforms MVC Model to DC for Read Operations
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <returns>DC</returns>		
        public static InterestsToMigrationDataContract Transform(InterestsToMigrationModel model)
        {
            // The method stays null and is returned as null when model is null, so callers get no
            // contract rather than an empty one.
            InterestsToMigrationDataContract dc = null;

            if (model != null)
            {
                dc = new InterestsToMigrationDataContract();

                // InternalUID is copied for every non-null model with no HasValue test. It is the
                // key the list merges below use to match contracts to existing nodes.
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Wrappers without a value leave the contract property at its default, so an unset
                // ExternalId is never written over the contract's initial value.
                if (model.ExternalId != null && model.ExternalId.HasValue)
                    dc.ExternalId = model.ExternalId.Value;

                if (model.LogicalId != null && model.LogicalId.HasValue)
                    dc.LogicalId = model.LogicalId.Value;

                // Id is unwrapped twice, once for the wrapper's Value and once for the nullable
                // inside it. The HasValue test guards that second unwrap.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit data is filled only for the read contract. The create and update
                // transforms below do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms MVC Model list to DC list for Read Operations
        /// </summary>
        /// <param name="models">Source MVC Model list</param>
        /// <returns>DC list</returns>
        public static CustomListDataContract<InterestsToMigrationDataContract> Transform(NodeBase<InterestsToMigrationModelValueNode> models)
        {
            // A null or childless tree yields null, not an empty list, so callers must check for
            // null before reading Items.
            CustomListDataContract<InterestsToMigrationDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestsToMigrationDataContract>();
                dcs.Items = new CustomList<InterestsToMigrationDataContract>();

                // Each child's Value goes through the single-item Transform, so a child whose
                // Value is null adds a null entry to Items.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        #endregion

        #region MVC -> Create Operations DC

        /// <summary>
        /// Transforms MVC Model to DC for Create Operations
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <returns>DC</returns>		
        public static InterestsToMigrationCreateDataContract TransformToCreate(InterestsToMigrationModel model)
        {
            // Same mapping as the read transform but without audit data. A null model again gives
            // a null contract.
            InterestsToMigrationCreateDataContract dc = null;

            if (model != null)
            {
                dc = new InterestsToMigrationCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.ExternalId != null && model.ExternalId.HasValue)
                    dc.ExternalId = model.ExternalId.Value;

                if (model.LogicalId != null && model.LogicalId.HasValue)
                    dc.LogicalId = model.LogicalId.Value;

                // As in the read transform, Id is unwrapped twice and only when the wrapper
                // reports a value.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms MVC Model list to DC list for Create Operations
        /// </summary>
        /// <param name="models">Source MVC Model list</param>
        /// <returns>DC list</returns>
        public static CustomListDataContract<InterestsToMigrationCreateDataContract> TransformToCreate(NodeBase<InterestsToMigrationModelValueNode> models)
        {
            // Returns null when there are no child nodes, matching the read-list behaviour.
            CustomListDataContract<InterestsToMigrationCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestsToMigrationCreateDataContract>();
                dcs.Items = new CustomList<InterestsToMigrationCreateDataContract>();

                // Each child is mapped with TransformToCreate, so the items are create contracts
                // without audit fields.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(model.Value));
            }

            return dcs;
        }

        #endregion

        #region MVC -> Update Operations DC

        /// <summary>
        /// Transforms MVC Model to DC for Update Operations
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <returns>DC</returns>		
        public static InterestsToMigrationUpdateDataContract TransformToUpdate(InterestsToMigrationModel model)
        {
            // The update contract gets the same fields as the create contract plus VersionNumber.
            InterestsToMigrationUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new InterestsToMigrationUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.ExternalId != null && model.ExternalId.HasValue)
                    dc.ExternalId = model.ExternalId.Value;

                if (model.LogicalId != null && model.LogicalId.HasValue)
                    dc.LogicalId = model.LogicalId.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // VersionNumber is copied only when set. Otherwise the update contract keeps its
                // default for that property.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms MVC Model list to DC list for Update Operations
        /// </summary>
        /// <param name="models">Source MVC Model list</param>
        /// <returns>DC list</returns>
        public static CustomListDataContract<InterestsToMigrationUpdateDataContract> TransformToUpdate(NodeBase<InterestsToMigrationModelValueNode> models)
        {
            // Returns null when there are no child nodes, matching the other list transforms.
            CustomListDataContract<InterestsToMigrationUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestsToMigrationUpdateDataContract>();
                dcs.Items = new CustomList<InterestsToMigrationUpdateDataContract>();

                // Each child is mapped with TransformToUpdate, so every item carries VersionNumber
                // when the model has one.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(model.Value));
            }

            return dcs;
        }

        #endregion

        #region Read Operations DC -> MVC

        /// <summary>
        /// Transforms DC to MVC Model
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <param name="dc">Source DC</param>
        /// <returns>MVC Model</returns>		
        public static InterestsToMigrationModel Transform(InterestsToMigrationModel model, InterestsToMigrationDataContract dc)
        {
            // A null dc returns the given model untouched, which may itself be null. A new model
            // is created only when there is data to fill it.
            if (dc != null)
            {
                if (model == null)
                    model = new InterestsToMigrationModel();

                // InternalUID is copied directly because the list merge relies on it to find this
                // model again.
                model.InternalUID = dc.InternalUID;

                // Writing into model.Id and the other wrappers requires them to already exist on
                // the passed-in or newly created model.
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so after the transform Value and
                // OriginalValue match for each copied field.
                model.Id.OriginalValue = model.Id.Value; 
	
                model.ExternalId.Value = dc.ExternalId;
                model.ExternalId.OriginalValue = model.ExternalId.Value; 
	
                model.LogicalId.Value = dc.LogicalId;
                model.LogicalId.OriginalValue = model.LogicalId.Value;

                // Audit fields come from the read contract only. The create and update reverse
                // transforms do not fill them.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms DC list to MVC Model list
        /// </summary>
        /// <param name="list">Source MVC Model list</param>
        /// <param name="dcs">Source DC list</param>
        /// <returns>MVC Model list</returns>		
        public static NodeBase<InterestsToMigrationModelValueNode> Transform(NodeBase<InterestsToMigrationModelValueNode> list, CustomListDataContract<InterestsToMigrationDataContract> dcs)
        {
            // A null or empty dcs returns list exactly as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<InterestsToMigrationModelValueNode>();

                // The contract's HasMoreEntities flag is carried onto the tree so the caller can
                // tell more pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built from the nodes already in the tree. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<System.Guid, InterestsToMigrationModel> existingItems 
                	= list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                // Example: the tree holds A and dcs holds A and B. A's model is updated in place
                // and B is transformed into a new node appended after A.
                foreach (var dc in dcs.Items)
                {	
            	    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform create a fresh model for a
                        // contract that matches no existing node.
                        var model = Transform(null, dc);
                        list.AddChildNode(new InterestsToMigrationModelValueNode(model));
                        // Registering the new model means a later contract in the same dcs with
                        // the same InternalUID updates this model instead of adding a second node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    	Transform(existingItems[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion

        #region Create Operations DC -> MVC

        /// <summary>
        /// Transforms DC to MVC Model
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <param name="dc">Source DC</param>
        /// <returns>MVC Model</returns>	        
        public static InterestsToMigrationModel Transform(InterestsToMigrationModel model, InterestsToMigrationCreateDataContract dc)
        {
            // The create contract is mapped like the read contract but without FillModelAudit, so
            // audit fields on the model are left as they were.
            if (dc != null)
            {
                if (model == null)
                    model = new InterestsToMigrationModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same loaded Id, as in the read transform.
                model.Id.OriginalValue = model.Id.Value; 
	
                model.ExternalId.Value = dc.ExternalId;
                model.ExternalId.OriginalValue = model.ExternalId.Value; 
	
                model.LogicalId.Value = dc.LogicalId;
                model.LogicalId.OriginalValue = model.LogicalId.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms DC list to MVC Model list
        /// </summary>
        /// <param name="list">Source MVC Model list</param>
        /// <param name="dcs">Source DC list</param>
        /// <returns>MVC Model list</returns>	        
        public static NodeBase<InterestsToMigrationModelValueNode> Transform(NodeBase<InterestsToMigrationModelValueNode> list, CustomListDataContract<InterestsToMigrationCreateDataContract> dcs)
        {
            // A null or empty dcs leaves list unchanged, including null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<InterestsToMigrationModelValueNode>();

                // The tree's HasMoreChildNodes follows the contract list's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID. Duplicate keys already in the tree
                // make this call throw.
                Dictionary<System.Guid, InterestsToMigrationModel> existingItems 
                	= list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {	
            	    // Matching works as in the read merge: unknown InternalUIDs add nodes, known
            	    // ones refresh the existing model in place.
            	    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new InterestsToMigrationModelValueNode(model));
                        // Adding the new key keeps repeated InternalUIDs within dcs from producing
                        // duplicate nodes.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    	Transform(existingItems[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion

        #region Update Operations DC -> MVC

        /// <summary>
        /// Transforms DC to MVC Model
        /// </summary>
        /// <param name="model">Source MVC Model</param>
        /// <param name="dc">Source DC</param>
        /// <returns>MVC Model</returns>	        
        public static InterestsToMigrationModel Transform(InterestsToMigrationModel model, InterestsToMigrationUpdateDataContract dc)
        {
            // A null dc returns the model as passed. Otherwise a missing model is created before
            // fields are copied.
            if (dc != null)
            {
                if (model == null)
                    model = new InterestsToMigrationModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; 
	
                model.ExternalId.Value = dc.ExternalId;
                model.ExternalId.OriginalValue = model.ExternalId.Value; 
	
                model.LogicalId.Value = dc.LogicalId;
                model.LogicalId.OriginalValue = model.LogicalId.Value; 
	
                // Only the update reverse transform loads VersionNumber. Like the other fields,
                // its OriginalValue is set to the loaded value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value; 
	
            }

            return model;
        }

        /// <summary>
        /// Transforms DC list to MVC Model list
        /// </summary>
        /// <param name="list">Source MVC Model list</param>
        /// <param name="dcs">Source DC list</param>
        /// <returns>MVC Model list</returns>	        
        public static NodeBase<InterestsToMigrationModelValueNode> Transform(NodeBase<InterestsToMigrationModelValueNode> list, CustomListDataContract<InterestsToMigrationUpdateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<InterestsToMigrationModelValueNode>();

                // The paging flag from the contract list is copied onto the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID. The call throws if the tree already
                // has duplicates.
                Dictionary<System.Guid, InterestsToMigrationModel> existingItems 
                	= list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {	
            	    // Unknown InternalUIDs are appended as new nodes, and known ones are refreshed
            	    // in place, including VersionNumber.
            	    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new InterestsToMigrationModelValueNode(model));
                        // The new model is indexed at once, so a repeated InternalUID later in dcs
                        // updates it rather than adding another node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    	Transform(existingItems[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion
        #endregion

    }
}
