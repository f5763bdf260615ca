/*
 * Converts between service data contracts and MVC view models for terms of use and applications,
 * in both directions. Contract-to-model methods fill an existing model or create one, and set each
 * wrapped field's OriginalValue equal to its Value, so a freshly loaded model starts with both the
 * same. The list overloads merge a batch of contracts into a node tree by InternalUID: unknown
 * items become new child nodes and known ones are updated in place. Model-to-contract methods copy
 * only fields whose wrapper exists and reports HasValue, and return null when there is nothing to
 * convert.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
  
    /// <summary>
    /// Represents models transformer that transforms 
    /// data contracts to model and vice verse.
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Transforms the data contract to the model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dataContract">The data contract.</param>
        /// <returns>The transformed model.</returns>
        public static TermsOfUseModel Transform(TermsOfUseModel model, TermsOfUseUpdateDataContract dataContract)
        {
            // A null contract returns the model argument untouched, which may itself be null; no
            // new model is created in that case.
            if (dataContract != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseModel();
                }
                // InternalUID is a plain property with no Value/OriginalValue pair, so it is
                // simply overwritten; the list overload uses it as the matching key.
                model.InternalUID = dataContract.InternalUID;
                model.Id.Value = dataContract.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Name is filled one culture at a time, so cultures absent from the contract keep
                // whatever the model already held. Unlike the other fields, no OriginalValue is
                // set here.
                if (dataContract.Name != null)
                {
                    foreach (var va in dataContract.Name.Items)
                    {
                        model.Name.SetValueFromCulture(va.Language, va.Value);
                    }
                }
                // Target, Blocking, DefaultLanguage and VersionNumber are copied unconditionally.
                // A reused model therefore always takes the contract's values for them, even
                // default ones.
                model.Target.Value = dataContract.Target;
                model.Target.OriginalValue = model.Target.Value;
                model.Blocking.Value = dataContract.Blocking;
                model.Blocking.OriginalValue = model.Blocking.Value;
                // BlockTargetType and InformUsers are nullable on the contract and copied only
                // when set. When unset, a reused model keeps its previous value and OriginalValue.
                if (dataContract.BlockTargetType.HasValue)
                {
                    model.BlockTargetType.Value = dataContract.BlockTargetType;
                    model.BlockTargetType.OriginalValue = model.BlockTargetType.Value;
                }
                if (dataContract.InformUsers.HasValue)
                {
                    model.InformUsers.Value = dataContract.InformUsers;
                    model.InformUsers.OriginalValue = model.InformUsers.Value;
                }
                if (dataContract.Versions != null)
                {
                    // Hands the versions off to the Transform overload that matches the types of
                    // Versions, passing the current value so that existing entries can be merged
                    // rather than replaced.
                    model.Versions.Value = AdministrationModelsAdapter.Transform(model.Versions.Value, dataContract.Versions);
                    model.Versions.OriginalValue = model.Versions.Value;
                }
                // A null UniqueIdentifier leaves the model's existing identifier in place rather
                // than clearing it.
                if (dataContract.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                model.DefaultLanguage.Value = dataContract.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dataContract.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the data contract to the model.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="contracts">The contracts.</param>
        /// <returns>The transform model.</returns>
        public static NodeBase<TermsOfUseModelValueNode> Transform(NodeBase<TermsOfUseModelValueNode> list, CustomListDataContract<TermsOfUseUpdateDataContract> contracts)
        {
            // A null or empty batch returns the list unchanged, possibly null. HasMoreChildNodes
            // is then not touched either.
            if (contracts != null && contracts.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseModelValueNode>();
                }
                // The paging flag comes from the latest batch only and overwrites any value left
                // by an earlier merge.
                list.HasMoreChildNodes = contracts.HasMoreEntities;
                
                // Indexes the models already in the tree by InternalUID, so the loop can choose
                // between adding a node and updating an existing one.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TermsOfUseModel model;
                foreach (var dc in contracts.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new TermsOfUseModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is mutated through its reference, so the node keeps its
                        // position and the return value can be ignored. Nodes whose InternalUID is
                        // absent from the batch are left in the tree.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #region Functions

        /// <summary>
        /// Converts [Application] from [ApplicationModel] to [ApplicationDataContract].
        /// </summary>
        /// <param name="model">The source model.</param>
        /// <returns>The destination data contract.</returns>
        public static ApplicationDataContract Transform(ApplicationModel model)
        {
            // Stays null for a null model, so callers get null rather than an empty contract.
            ApplicationDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationDataContract();
                dataContract.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and has a value; otherwise the
                // contract keeps its default for that property.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.VirtualDirectoryName != null && model.VirtualDirectoryName.HasValue)
                {
                    dataContract.VirtualDirectoryName = model.VirtualDirectoryName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is itself nullable, and the second .Value unwraps it into the
                    // contract's Id.
                    dataContract.Id = model.Id.Value.Value;
                }
                // Only this plain conversion copies audit data; the create and update conversions
                // below do not call this helper.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Converts [ApplicationDataContract] from [ApplicationModel] to [CustomListDataContract<ApplicationDataContract>].
        /// </summary>
        /// <param name="models">The source models.</param>
        /// <returns>The destination data contract.</returns>
        public static CustomListDataContract<ApplicationDataContract> Transform(NodeBase<ApplicationModelValueNode> models)
        {
            CustomListDataContract<ApplicationDataContract> dataContracts = null;
            // A null tree, or one without child nodes, yields null rather than an empty list.
            // Otherwise each child is converted in tree order by the single-model overload.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationDataContract>();
                dataContracts.Items = new CustomList<ApplicationDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Converts [ApplicationCreateDataContract] from [ApplicationModel] to [ApplicationCreateDataContract].
        /// </summary>
        /// <param name="model">The source model.</param>
        /// <returns>The destination data contract.</returns>
        public static ApplicationCreateDataContract TransformToCreate(ApplicationModel model)
        {
            // Same copying rules as the plain conversion, but it carries no audit data and no
            // VersionNumber.
            ApplicationCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationCreateDataContract();
                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.VirtualDirectoryName != null && model.VirtualDirectoryName.HasValue)
                {
                    dataContract.VirtualDirectoryName = model.VirtualDirectoryName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Converts [ApplicationCreateDataContract] from [ApplicationModel] to [CustomListDataContract<ApplicationCreateDataContract>].
        /// </summary>
        /// <param name="models">The source models.</param>
        /// <returns>The destination data contract.</returns>
        public static CustomListDataContract<ApplicationCreateDataContract> TransformToCreate(NodeBase<ApplicationModelValueNode> models)
        {
            CustomListDataContract<ApplicationCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationCreateDataContract>();
                dataContracts.Items = new CustomList<ApplicationCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate, so a child whose
                    // Value is null adds a null entry to Items.
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Converts [ApplicationUpdateDataContract] from [ApplicationModel] to [ApplicationUpdateDataContract].
        /// </summary>
        /// <param name="model">The source model.</param>
        /// <returns>The destination data contract.</returns>
        public static ApplicationUpdateDataContract TransformToUpdate(ApplicationModel model)
        {
            ApplicationUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationUpdateDataContract();
                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.VirtualDirectoryName != null && model.VirtualDirectoryName.HasValue)
                {
                    dataContract.VirtualDirectoryName = model.VirtualDirectoryName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // Only the update contract carries VersionNumber, unwrapped from its nullable
                // value when present.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Converts [ApplicationUpdateDataContract] from [ApplicationModel] to [CustomListDataContract<ApplicationUpdateDataContract>].
        /// </summary>
        /// <param name="models">The source models.</param>
        /// <returns>The destination data contract.</returns>
        public static CustomListDataContract<ApplicationUpdateDataContract> TransformToUpdate(NodeBase<ApplicationModelValueNode> models)
        {
            CustomListDataContract<ApplicationUpdateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationUpdateDataContract>();
                dataContracts.Items = new CustomList<ApplicationUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToUpdate, so every item
                    // keeps its VersionNumber.
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Converts [Application] from [ApplicationDataContract] to [ApplicationModel].
        /// </summary>
        /// <param name="model">The destination model.</param>
        /// <param name="dataContract">The source data contract.</param>
        /// <returns>The destination model.</returns>
        public static ApplicationModel Transform(ApplicationModel model, ApplicationDataContract dataContract)
        {
            // A null contract returns the model argument unchanged, possibly null.
            if (dataContract != null)
            {
                if (model == null)
                {
                    model = new ApplicationModel();
                }
                model.InternalUID = dataContract.InternalUID;
                model.Id.Value = dataContract.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Name, Description and VirtualDirectoryName are copied even when null. A reused
                // model therefore loses its earlier values when the contract lacks them.
                model.Name.Value = dataContract.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dataContract.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.VirtualDirectoryName.Value = dataContract.VirtualDirectoryName;
                model.VirtualDirectoryName.OriginalValue = model.VirtualDirectoryName.Value;
                // Audit fields are transferred by a separate helper after the plain fields have
                // been set.
                ModelAdapterHelper.FillModelAudit(model, dataContract);
            }

            return model;
        }

        /// <summary>
        /// Converts [Application] from [ApplicationDataContract] to [NodeBase<ApplicationModelValueNode>].
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The list data contract.</param>
        /// <returns>The destination models.</returns>
        public static NodeBase<ApplicationModelValueNode> Transform(NodeBase<ApplicationModelValueNode> list, CustomListDataContract<ApplicationDataContract> dcs)
        {
            // Uses the same merge scheme as the terms-of-use list overload: a null or empty batch
            // returns the list unchanged, and HasMoreChildNodes reflects only this batch.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ApplicationModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast fixes the type of the null argument, so overload resolution
                        // selects the single ApplicationModel overload.
                        model = Transform((ApplicationModel)null, dc);
                        list.AddChildNode(new ApplicationModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so its node stays where it is and
                        // the returned reference is not needed.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
