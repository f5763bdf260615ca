/*
 * Converts between UI tree models and service data contracts for delivery conditions and fiduciary
 * entities. The delivery-conditions Transform merges one page of service contracts into a tree of
 * model nodes: it matches each contract to an existing model by InternalUID and hands each item to
 * the single-item Transform overload, either to build a new model or to update one in place. The
 * fiduciary-entity methods go the other way. Each list overload walks a node's children and passes
 * every child to the matching per-model overload, which copies only those optional fields whose
 * wrapper holds a value. The three per-model variants differ in their target contract type. Only
 * Transform fills audit data, and only TransformToUpdate carries VersionNumber.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    using SDC = AlneDex.Services.Community.Contracts.SupportData;

    /// <summary>
    /// Provides implementation of the UI module model adapter.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Update passed <paramref name="list"/> of <see cref="DeliveryConditionsModel"/> by data from <paramref name="dcs"/>.
        /// If passed <paramref name="list"/> is null, function creates new node with data from passed <paramref name="dcs"/>.
        /// </summary>
        /// <param name="list"><see cref="DeliveryConditionsModel"/> tree model which should be updated.</param>
        /// <param name="dcs"><see cref="SDC.DeliveryConditionsUpdateDataContract"/> data which should be used for update.</param>
        /// <returns>Returns updated <paramref name="list"/>. Function creates new object if passed <paramref name="list"/> is null.</returns>
        public static NodeBase<DeliveryConditionsModelValueNode> Transform(NodeBase<DeliveryConditionsModelValueNode> list, CustomListDataContract<SDC.DeliveryConditionsUpdateDataContract> dcs)
        {
            // A null or empty page leaves the tree untouched and returns it as passed. If the list
            // was null and the page is empty, the result is null, not an empty tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A root node is created only once there is at least one contract to put into
                    // it. Callers that pass null therefore get a new tree back and must use the
                    // return value.
                    list = new NodeBase< DeliveryConditionsModelValueNode >();
                }
                
                // The paging flag is taken from the latest page each time, so it overwrites the
                // value set by any earlier merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing models are indexed by InternalUID so that each incoming contract is
                // matched with one lookup instead of a scan of the child nodes. ToDictionary
                // throws on a duplicate key, so the existing children must have distinct
                // InternalUID values.
                Dictionary<System.Guid, DeliveryConditionsModel> existingModels =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (SDC.DeliveryConditionsUpdateDataContract dc in dcs.Items)
                {
                    // An unknown InternalUID produces a new model, which is appended as a child
                    // node and also added to the index. If the same InternalUID appears twice in
                    // one page, the second contract updates the model created for the first
                    // instead of adding a second node. For example, with contracts A, B, A against
                    // an empty tree, the result is two nodes, and A holds the data of the later
                    // contract.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        DeliveryConditionsModel newModel = Transform(null, dc);
                        list.AddChildNode(new DeliveryConditionsModelValueNode(newModel));
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // A known model is updated in place through the single-item overload. Its
                        // node keeps its position, and any view holding a reference to the model
                        // sees the new data.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms Model to WCF Contract.
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Contract</returns>
        public static SDC.FiduciaryEntityDataContract Transform(FiduciaryEntityModel model)
        {
            // A null model gives a null contract, not an empty one.
            SDC.FiduciaryEntityDataContract contract = null;
            if(model != null)
            {
                contract = new SDC.FiduciaryEntityDataContract();
                if(model != null)
                {
                    // InternalUID is copied whenever a model is given, unlike the optional fields
                    // below.
                    contract.InternalUID = model.InternalUID;                    
                }
                // Each optional field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract property keeps its default, so an unset field and a field
                // set to its default look the same on the contract.
                if(model.Id != null && model.Id.HasValue)
                {
                    contract.Id = (long)model.Id.Value;                    
                }
                if(model.ActivationState != null && model.ActivationState.HasValue)
                {
                    // The model's activation state value is cast to BaseStateDataContract. The two
                    // must stay compatible, because the cast is not range-checked here.
                    contract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;                    
                }
                if(model.Description != null && model.Description.HasValue)
                {
                    // A new Description collection is built with one entry per language value of
                    // the model, copying language and text pairwise. The collection is created
                    // only when the model's description has a value, so otherwise it stays at the
                    // contract's default.
                    contract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<string>(){ Language = value.Language, Value = value.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                    contract.ExternalID = model.ExternalID.Value;                    
                }
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                    contract.Disabled = (bool)model.Disabled.Value;                    
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                    contract.MappingID = model.MappingID.Value;                    
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;                    
                }
                if(model.FiduciaryEntitiesId != null && model.FiduciaryEntitiesId.HasValue)
                {
                    contract.FiduciaryEntitiesId = model.FiduciaryEntitiesId.Value;                    
                }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    contract.DefaultLanguage = model.DefaultLanguage.Value;                    
                }
                
                // Audit data is filled only for this general contract. The create and update
                // conversions below leave it out.
                ModelHelper.FillAuditData(contract, model);
            }
            return contract;
        }

        /// <summary>
        /// Transforms Models to WCF Contracts.
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Contracts</returns>
        public static CustomListDataContract<SDC.FiduciaryEntityDataContract> Transform(NodeBase<FiduciaryEntityModelValueNode> models)
        {
            CustomListDataContract<SDC.FiduciaryEntityDataContract> contracts = null;
            // A null node, or one without children, yields null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<SDC.FiduciaryEntityDataContract>();
                contracts.Items = new CustomList<SDC.FiduciaryEntityDataContract>();
                foreach (FiduciaryEntityModelValueNode o in models.ChildNodes)
                {
                    // Children are converted in their tree order through the single-model
                    // overload. A child whose Value is null adds a null entry to Items.
                    contracts.Items.Add(Transform(o.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Transforms Model to WCF Contract (to Create data contract).
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Contract</returns>
        public static SDC.FiduciaryEntityCreateDataContract TransformToCreate(FiduciaryEntityModel model)
        {
            SDC.FiduciaryEntityCreateDataContract contract = null;
            if(model != null)
            {
                // The create contract gets the same field rules as the general one. It has no
                // audit data and no VersionNumber.
                contract = new SDC.FiduciaryEntityCreateDataContract();
                if(model != null)
                {
                    contract.InternalUID = model.InternalUID;                    
                }
                // Id is copied whenever the model has one, even though this builds a create
                // contract.
                if(model.Id != null && model.Id.HasValue)
                {
                    contract.Id = (long)model.Id.Value;                    
                }
                if(model.ActivationState != null && model.ActivationState.HasValue)
                {
                    contract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;                    
                }
                if(model.Description != null && model.Description.HasValue)
                {
                    contract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<string>(){ Language = value.Language, Value = value.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                    contract.ExternalID = model.ExternalID.Value;                    
                }
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                    contract.Disabled = (bool)model.Disabled.Value;                    
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                    contract.MappingID = model.MappingID.Value;                    
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;                    
                }
                if(model.FiduciaryEntitiesId != null && model.FiduciaryEntitiesId.HasValue)
                {
                    contract.FiduciaryEntitiesId = model.FiduciaryEntitiesId.Value;                    
                }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    contract.DefaultLanguage = model.DefaultLanguage.Value;                    
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms Models to WCF Contracts (to Create Data Contracts).
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Contracts</returns>
        public static CustomListDataContract<SDC.FiduciaryEntityCreateDataContract> TransformToCreate(NodeBase<FiduciaryEntityModelValueNode> models)
        {
            CustomListDataContract<SDC.FiduciaryEntityCreateDataContract> contracts = null;
            // Same rules as the general list conversion: a null or childless node yields null, and
            // each child maps to one entry in the same order.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<SDC.FiduciaryEntityCreateDataContract>();
                contracts.Items = new CustomList<SDC.FiduciaryEntityCreateDataContract>();
                foreach (FiduciaryEntityModelValueNode o in models.ChildNodes)
                {
                    // Every child goes through the create conversion, so the list never carries
                    // audit data or version numbers.
                    contracts.Items.Add(TransformToCreate(o.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Transforms Model to WCF Contract (to Update Data Contract).
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Contract</returns>
        public static SDC.FiduciaryEntityUpdateDataContract TransformToUpdate(FiduciaryEntityModel model)
        {
            SDC.FiduciaryEntityUpdateDataContract contract = null;
            if(model != null)
            {
                // The update contract receives the same fields as the create contract, plus
                // VersionNumber.
                contract = new SDC.FiduciaryEntityUpdateDataContract();
                if(model != null)
                {
                    contract.InternalUID = model.InternalUID;                    
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    contract.Id = (long)model.Id.Value;                    
                }
                if(model.ActivationState != null && model.ActivationState.HasValue)
                {
                    contract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;                    
                }
                if(model.Description != null && model.Description.HasValue)
                {
                    contract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<string>(){ Language = value.Language, Value = value.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                    contract.ExternalID = model.ExternalID.Value;                    
                }
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                    contract.Disabled = (bool)model.Disabled.Value;                    
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                    contract.MappingID = model.MappingID.Value;                    
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;                    
                }
                if(model.FiduciaryEntitiesId != null && model.FiduciaryEntitiesId.HasValue)
                {
                    contract.FiduciaryEntitiesId = model.FiduciaryEntitiesId.Value;                    
                }
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    contract.DefaultLanguage = model.DefaultLanguage.Value;                    
                }
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // The wrapped VersionNumber value is unwrapped once more to get the raw number
                    // stored on the contract. The outer HasValue check does not test that inner
                    // value.
                    contract.VersionNumber = model.VersionNumber.Value.Value;                    
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms Models to WCF Contracts (to Update Data Contracts).
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Contracts</returns>
        public static CustomListDataContract<SDC.FiduciaryEntityUpdateDataContract> TransformToUpdate(NodeBase<FiduciaryEntityModelValueNode> models)
        {
            CustomListDataContract<SDC.FiduciaryEntityUpdateDataContract> contracts = null;
            // A null or childless node yields null, matching the other list conversions.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<SDC.FiduciaryEntityUpdateDataContract>();
                contracts.Items = new CustomList<SDC.FiduciaryEntityUpdateDataContract>();
                foreach (FiduciaryEntityModelValueNode o in models.ChildNodes)
                {
                    // Each child is converted with the update conversion, so every entry carries
                    // its model's VersionNumber when one is set.
                    contracts.Items.Add(TransformToUpdate(o.Value));
                }
            }

            return contracts;
        }
    }
}
