/*
 * Converts system notification recipient models to service data contracts (plain, create and
 * update shapes) and copies data contracts back onto models. Model-to-contract methods copy only
 * the wrapper fields that report a value, while contract-to-model methods overwrite every field
 * and set each wrapper's OriginalValue equal to its new Value. The tree-node overloads walk the
 * child nodes in order and reuse the single-item methods. When filling a node list from contracts,
 * existing entries are matched by InternalUID and updated in place, and unknown ones are appended
 * as new nodes.
 */
namespace AlneDex.Mvc.Community.Administration.Models

{

    using AlneDex.Services.Community.Contracts.Administration;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using SC = AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;


    /// <summary>
    /// Defines logic for transforming model to data contracts and vice versa
    /// </summary>
    public static partial class AdministrationModelsAdapter

    {

        /// <summary>
        /// Transforms model to data contract
        /// </summary>
        /// <param name="model">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static SystemNotificationRecipientDataContract Transform(SystemNotificationRecipientModel model)

        {

            // Stays null unless a model is given, so a null model yields a null contract rather
            // than an empty one.
            SystemNotificationRecipientDataContract dc = null;



            if (model != null)

            {

                dc = new SystemNotificationRecipientDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                // Each optional field is copied only when its wrapper exists and reports a value;
                // otherwise the contract property keeps its default. For example, a model whose
                // Name wrapper has no value gives a contract with Name unset while EmailAddress
                // can still be copied.
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;

                if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;

                // Id and ActivationState are read through two Value steps: the wrapper's Value is
                // itself nullable, and the inner Value yields the plain value stored on the
                // contract.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;



                // Audit data is filled only after the recipient fields are set, and only in this
                // plain transform; the create and update transforms below do not call it.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;

        }

        

        /// <summary>
        /// Transforms models to data contracts
        /// </summary>
        /// <param name="models">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static CustomListDataContract<SC.Administration.SystemNotificationRecipientDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> models)

        {

            CustomListDataContract<SC.Administration.SystemNotificationRecipientDataContract> dcs = null;



            // A null node or one without children gives null, not an empty list, so callers must
            // handle a null result.
            if (models != null && models.HasChildNodes)

            {

                dcs = new CustomListDataContract<SC.Administration.SystemNotificationRecipientDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SC.Administration.SystemNotificationRecipientDataContract>();

                // Child order is kept: the n-th child becomes the n-th item, each converted by the
                // single-model Transform above.
                foreach (SystemNotificationRecipientModelValueNode node in models.ChildNodes)

                {

                    dcs.Items.Add(Transform(node.Value));

                }



            }

            return dcs;

        }

        /// <summary>
        /// Transforms model to create data contract
        /// </summary>
        /// <param name="model">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static SC.Administration.SystemNotificationRecipientCreateDataContract TransformToCreate(SystemNotificationRecipientModel model)

        {

            SC.Administration.SystemNotificationRecipientCreateDataContract dc = null;



            // Follows the same rules as the plain transform: null in gives null out, and only
            // wrapper fields that report a value are copied.
            if (model != null)

            {

                dc = new SC.Administration.SystemNotificationRecipientCreateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;

                if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;

                // The create contract receives the same four fields as the plain contract, but no
                // audit data.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;

            }

            return dc;

        }

        /// <summary>
        /// Transforms models to create data contracts
        /// </summary>
        /// <param name="models">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static CustomListDataContract<SC.Administration.SystemNotificationRecipientCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> models)

        {

            CustomListDataContract<SC.Administration.SystemNotificationRecipientCreateDataContract> dcs = null;



            // Null or childless input returns null, as in the plain list overload.
            if (models != null && models.HasChildNodes)

            {

                dcs = new CustomListDataContract<SC.Administration.SystemNotificationRecipientCreateDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SC.Administration.SystemNotificationRecipientCreateDataContract>();

                foreach (SystemNotificationRecipientModelValueNode node in models.ChildNodes)

                {

                    // Each child is converted by the single-model TransformToCreate, in child
                    // order.
                    dcs.Items.Add(TransformToCreate(node.Value));

                }



            }

            return dcs;

        }

        /// <summary>
        /// Transforms model to update data contract
        /// </summary>
        /// <param name="model">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static SC.Administration.SystemNotificationRecipientUpdateDataContract TransformToUpdate(SystemNotificationRecipientModel model)

        {

            SC.Administration.SystemNotificationRecipientUpdateDataContract dc = null;



            // Null in gives null out; otherwise the create fields are copied, plus the version
            // number below.
            if (model != null)

            {

                dc = new SC.Administration.SystemNotificationRecipientUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;

                if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;

                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;

                // VersionNumber is copied only for the update contract and is unwrapped twice, as
                // Id is.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;

            }

            return dc;

        }

        /// <summary>
        /// Transforms models to update data contracts
        /// </summary>
        /// <param name="models">Model to be transformed</param>
        /// <returns>Transformed data contract</returns>
        public static CustomListDataContract<SC.Administration.SystemNotificationRecipientUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> models)

        {

            CustomListDataContract<SC.Administration.SystemNotificationRecipientUpdateDataContract> dcs = null;



            // Null or childless input returns null rather than an empty list.
            if (models != null && models.HasChildNodes)

            {

                dcs = new CustomListDataContract<SC.Administration.SystemNotificationRecipientUpdateDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SC.Administration.SystemNotificationRecipientUpdateDataContract>();

                foreach (SystemNotificationRecipientModelValueNode node in models.ChildNodes)

                {

                    // Each child is converted by the single-model TransformToUpdate, in child
                    // order.
                    dcs.Items.Add(TransformToUpdate(node.Value));

                }



            }

            return dcs;

        }


        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="model">Model on which transformed property values will be set</param>
        /// <param name="dc">Data contract to be transformed</param>
        /// <returns>Transformed model with values from given data contract set</returns>
        public static SystemNotificationRecipientModel Transform(SystemNotificationRecipientModel model, SC.Administration.SystemNotificationRecipientDataContract dc)

        {

            // With a null contract the given model is returned untouched, which may itself be
            // null.
            if (dc != null)

            {

                // A missing model is created here, so callers may pass null to get a fresh model.
                if (model == null)

                { model = new SystemNotificationRecipientModel(); }

                model.InternalUID = dc.InternalUID;

                // The wrapper properties are dereferenced without checks, so they must be non-null
                // on any model passed in or created here.
                model.Id.Value = dc.Id;

                // OriginalValue is set from the value just assigned, so right after loading both
                // match and any later edit to Value makes them differ.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;

                model.Name.OriginalValue = model.Name.Value;

                model.EmailAddress.Value = dc.EmailAddress;

                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                model.ActivationState.Value = dc.ActivationState;

                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Copies audit data from the contract onto the model once all recipient fields are
                // set.
                ModelAdapterHelper.FillModelAudit(model, dc);



            }

            return model;

        }


        /// <summary>
        /// Transforms data contracts to existing model collection
        /// </summary>
        /// <param name="list">Model collection on which changes will be set</param>
        /// <param name="dcs">Data contracts to be transformed</param>
        /// <returns>Transformed model collection with values from given data contract set</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> list, CustomListDataContract<SC.Administration.SystemNotificationRecipientDataContract> dcs)

        {

            // A null or empty contract list returns the given list as is, possibly null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)

            {

                if (list == null)

                { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode>(); }

                // The paging flag is taken from the contract list even when every item is already
                // present.
                list.HasMoreChildNodes = dcs.HasMoreEntities;



                // Indexes existing nodes by InternalUID; if two existing nodes share an
                // InternalUID, ToDictionary throws an ArgumentException.
                Dictionary<Guid, SystemNotificationRecipientModel> exModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);



                SystemNotificationRecipientModel model;

                foreach (SC.Administration.SystemNotificationRecipientDataContract dc in dcs.Items)

                {                    

                    // For example, a list holding A and contracts A, B, B: A is updated in place,
                    // B is appended once, and the second B overwrites that new node's values.
                    if(!exModels.ContainsKey(dc.InternalUID))

                    {

                        model = Transform(null, dc);

                        list.AddChildNode(new SystemNotificationRecipientModelValueNode(model));
                        // Registering the new model keeps the index in step with the list, so a
                        // repeated InternalUID later in the same batch updates this node instead
                        // of adding another.
                        exModels.Add(dc.InternalUID, model);

                    }

                    else

                    { Transform(exModels[dc.InternalUID], dc); }

                }

            }

            return list;

        }

        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="model">Model on which transformed property values will be set</param>
        /// <param name="dc">Data contract to be transformed</param>
        /// <returns>Transformed model with values from given data contract set</returns>
        public static SystemNotificationRecipientModel Transform(SystemNotificationRecipientModel model, SC.Administration.SystemNotificationRecipientCreateDataContract dc)

        {

            // Same as the plain contract-to-model transform, but copies no audit data onto the
            // model.
            if (dc != null)

            {

                if (model == null)

                { model = new SystemNotificationRecipientModel(); }

                model.InternalUID = dc.InternalUID;

                // Each field's OriginalValue is set right after its Value, so the loaded model
                // starts with both equal.
                model.Id.Value = dc.Id;

                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;

                model.Name.OriginalValue = model.Name.Value;

                model.EmailAddress.Value = dc.EmailAddress;

                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                model.ActivationState.Value = dc.ActivationState;

                model.ActivationState.OriginalValue = model.ActivationState.Value;



            }

            return model;

        }


        /// <summary>
        /// Transforms data contracts to existing model collection
        /// </summary>
        /// <param name="list">Model collection on which changes will be set</param>
        /// <param name="dcs">Data contracts to be transformed</param>
        /// <returns>Transformed model collection with values from given data contract set</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode> list, CustomListDataContract<SC.Administration.SystemNotificationRecipientCreateDataContract> dcs)

        {

            // Null or empty input returns the list unchanged; otherwise the list is created if
            // missing and the paging flag copied.
            if (dcs != null && dcs.Count > 0)

            {

                if (list == null)

                { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SystemNotificationRecipientModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;



                // Matching by InternalUID has the same duplicate rule as the plain overload:
                // duplicate keys in the existing list make ToDictionary throw.
                Dictionary<Guid, SystemNotificationRecipientModel> exModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);



                SystemNotificationRecipientModel model;

                foreach (SC.Administration.SystemNotificationRecipientCreateDataContract dc in dcs.Items)

                {                    

                    // Unknown InternalUIDs get a new model built from the create contract; known
                    // ones are overwritten in place.
                    if(!exModels.ContainsKey(dc.InternalUID))

                    {

                        model = Transform(null, dc);

                        list.AddChildNode(new SystemNotificationRecipientModelValueNode(model));
                        // Adding the key right away lets repeated InternalUIDs in one batch map to
                        // the node just created.
                        exModels.Add(dc.InternalUID, model);

                    }

                    else

                    { Transform(exModels[dc.InternalUID], dc); }

                }

            }

            return list;

        }

        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="model">Model on which transformed property values will be set</param>
        /// <param name="dc">Data contract to be transformed</param>
        /// <returns>Transformed model with values from given data contract set</returns>
        public static SystemNotificationRecipientModel Transform(SystemNotificationRecipientModel model, SC.Administration.SystemNotificationRecipientUpdateDataContract dc)

        {

            // Null contract leaves the given model unchanged; a null model is replaced by a new
            // one before copying.
            if (dc != null)

            {

                if (model == null)

                { model = new SystemNotificationRecipientModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;

                model.Name.OriginalValue = model.Name.Value;

                model.EmailAddress.Value = dc.EmailAddress;

                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                model.ActivationState.Value = dc.ActivationState;

                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // VersionNumber is loaded only from the update contract, and its OriginalValue is
                // set to match like the other fields.
                model.VersionNumber.Value = dc.VersionNumber;

                model.VersionNumber.OriginalValue = model.VersionNumber.Value;



            }

            return model;

        }

    }

}
