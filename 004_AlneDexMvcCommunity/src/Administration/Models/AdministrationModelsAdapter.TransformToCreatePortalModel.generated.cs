/*
 * Converts a portal administration view model into the service data contracts used to create,
 * update, reference by code and list portals in drop-downs, with one overload per contract for a
 * single model and one for a tree node of models. Every single-model method follows the same path:
 * null in gives null out, otherwise a new contract is built, InternalUID is copied, and each
 * wrapped field is copied only when its wrapper exists and reports HasValue. Every list overload
 * walks a node's children in order and feeds each child's Value to the matching single-model
 * overload. No state is shared between calls, so the methods can be called in any order.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using AlneDex.Mvc.Community.Administration.Models;
    using System;

    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// The transform to create.
        /// </summary>
        /// <param name="model">The <see cref="PortalModel"/>.</param>
        /// <returns>The <see cref="AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Administration.Models.PortalModel model)
        {
            // The result stays null unless a model is supplied, so callers must handle a null
            // contract for null input rather than an empty one.
            AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract result = null;
            if (model != null)
            {
                // A fresh contract is created on every call, so fields the model leaves unset keep
                // the contract type's own defaults instead of values from an earlier call.
                result = new AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any HasValue test, so it is always carried
                    // over, even when the model holds its default value.
                    result.InternalUID = model.InternalUID;
                }
                // Each field is copied only when the wrapper is non-null and HasValue is true. For
                // example, a model whose Name holds "Main" and whose Description wrapper exists
                // but has no value gives a contract with Name "Main" and Description left at its
                // default.
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }

                if (model.MandatorySkinId != null && model.MandatorySkinId.HasValue)
                {
                    result.MandatorySkinId = model.MandatorySkinId.Value;
                }

                if (model.DefaultSkinId != null && model.DefaultSkinId.HasValue)
                {
                    result.DefaultSkinId = model.DefaultSkinId.Value;
                }

                // MarketsIds and Marketplaces are collections, so they are tested only for null,
                // with no HasValue check; an empty collection is still passed on for conversion.
                if (model.MarketsIds != null)
                {
                    // The shared SOA adapter converts the model's market id collection into the
                    // contract's list form.
                    result.MarketsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MarketsIds);
                }

                // Marketplaces go through TransformToCUDList of this class rather than being
                // assigned directly, because the contract holds its own list type.
                if (model.Marketplaces != null)
                {
                    result.Marketplaces = TransformToCUDList(model.Marketplaces);
                }

                // State, Type, Id and VersionNumber unwrap two levels: the wrapper's Value holds a
                // further Value, and only that inner value is stored on the contract.
                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = model.Type.Value.Value;
                }

                if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue)
                {
                    result.MainCategorizationSystem = model.MainCategorizationSystem.Value;
                }

                if (model.PublicSearchCategorizationSystem != null && model.PublicSearchCategorizationSystem.HasValue)
                {
                    result.PublicSearchCategorizationSystem = model.PublicSearchCategorizationSystem.Value;
                }

                if (model.DefaultCountryCode != null && model.DefaultCountryCode.HasValue)
                {
                    result.DefaultCountryCode = model.DefaultCountryCode.Value;
                }

                if (model.HasDefaultCountryCode != null && model.HasDefaultCountryCode.HasValue)
                {
                    result.HasDefaultCountryCode = model.HasDefaultCountryCode.Value;
                }

                // Id is copied into the create contract as well, so any identifier the model
                // already carries is sent along with a create request.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

            }
            // Returns the populated contract, or null when the model was null.
            return result;
        }

        /// <summary>
        /// The transform to create.
        /// </summary>
        /// <param name="models">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{PortalModelValueNode}"/>.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract}"/>.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalModelValueNode> models)
        {
            // Stays null when no node is given or the node has no children, so callers get null
            // rather than an empty list in both cases.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract> result = null;
            if ((models != null) && (models.HasChildNodes))
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract>();
                // The Items collection is created only once at least one child is known to exist,
                // so a non-null result always has a non-null Items collection.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalCreateDataContract>();
                // Children are visited in the node's own order, and the list keeps that order, one
                // item per child.
                foreach (PortalModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child's Value is routed to the single-model overload above; a child
                    // whose Value is null adds a null entry instead of being skipped, so the item
                    // count always equals the child count.
                    result.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            // Returns the filled list contract, or null when there were no children to convert.
            return result;
        }

        /// <summary>
        /// The transform to created by code attr group.
        /// </summary>
        /// <param name="model">The <see cref="PortalModel"/>.</param>
        /// <returns>The <see cref="AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract TransformToReferencedPortalByCodeAttrGroup(AlneDex.Mvc.Community.Administration.Models.PortalModel model)
        {
            // Builds the reduced contract that names a referenced portal, carrying only
            // InternalUID, Code and Name; every other model field is ignored.
            AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Code and Name follow the same rule as elsewhere and are set only when present
                // and holding a value, so a model with an empty Code wrapper yields a contract
                // with only InternalUID and possibly Name.
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

            }
            return result;
        }

        /// <summary>
        /// The transform to created by code attr group.
        /// </summary>
        /// <param name="models">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{PortalModelValueNode}"/>.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract}"/>.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract> TransformToReferencedPortalByCodeAttrGroup(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract> result = null;
            // A null node or a node without children gives null, matching the other list
            // overloads.
            if ((models != null) && (models.HasChildNodes))
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalReferencedPortalByCodeAttrGroupDataContract>();
                foreach (PortalModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child maps through the single-model reference overload, keeping child
                    // order and adding null entries for null child values.
                    result.Items.Add(TransformToReferencedPortalByCodeAttrGroup(valueNode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// The transform to update.
        /// </summary>
        /// <param name="model">The <see cref="PortalModel"/>.</param>
        /// <returns>The <see cref="AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Administration.Models.PortalModel model)
        {
            // Builds the update contract. It copies the same fields as the create contract and
            // adds VersionNumber.
            AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Field rules match the create conversion: wrapper present and HasValue true,
                // otherwise the contract default remains.
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }

                if (model.MandatorySkinId != null && model.MandatorySkinId.HasValue)
                {
                    result.MandatorySkinId = model.MandatorySkinId.Value;
                }

                if (model.DefaultSkinId != null && model.DefaultSkinId.HasValue)
                {
                    result.DefaultSkinId = model.DefaultSkinId.Value;
                }

                if (model.MarketsIds != null)
                {
                    result.MarketsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MarketsIds);
                }

                if (model.Marketplaces != null)
                {
                    result.Marketplaces = TransformToCUDList(model.Marketplaces);
                }

                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = model.Type.Value.Value;
                }

                if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue)
                {
                    result.MainCategorizationSystem = model.MainCategorizationSystem.Value;
                }

                if (model.PublicSearchCategorizationSystem != null && model.PublicSearchCategorizationSystem.HasValue)
                {
                    result.PublicSearchCategorizationSystem = model.PublicSearchCategorizationSystem.Value;
                }

                if (model.DefaultCountryCode != null && model.DefaultCountryCode.HasValue)
                {
                    result.DefaultCountryCode = model.DefaultCountryCode.Value;
                }

                if (model.HasDefaultCountryCode != null && model.HasDefaultCountryCode.HasValue)
                {
                    result.HasDefaultCountryCode = model.HasDefaultCountryCode.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                // VersionNumber exists only on the update contract. It is unwrapped two levels
                // like Id and is left at its default when the model supplies none.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            // Returns null for a null model, otherwise the update contract with every field the
            // model supplied.
            return result;
        }

        /// <summary>
        /// The transform to update.
        /// </summary>
        /// <param name="models">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{PortalModelValueNode}"/>.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract}"/>.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract> result = null;
            // Empty or missing input gives a null list contract, not an empty one.
            if ((models != null) && (models.HasChildNodes))
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalUpdateDataContract>();
                foreach (PortalModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child becomes one update contract through the single-model overload, in
                    // child order.
                    result.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// The transform to drop down.
        /// </summary>
        /// <param name="model">The <see cref="PortalModel"/>.</param>
        /// <returns>The <see cref="AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract TransformToDropDown(AlneDex.Mvc.Community.Administration.Models.PortalModel model)
        {
            // Builds the small contract used for drop-down lists, carrying only InternalUID, Id,
            // Code and Name.
            AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Id is unwrapped two levels as in the other conversions. For example, a model
                // whose Id wrapper exists but has no value gives a drop-down entry with the
                // default Id while Code and Name may still be set.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

            }
            // Returns null for a null model, otherwise the drop-down contract.
            return result;
        }

        /// <summary>
        /// The transform to drop down.
        /// </summary>
        /// <param name="models">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{PortalModelValueNode}"/>.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract}"/>.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract> TransformToDropDown(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PortalModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract> result = null;
            // A null node or one with no children again yields null, so drop-down callers must
            // treat null as "no entries".
            if ((models != null) && (models.HasChildNodes))
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalDropDownDataContract>();
                foreach (PortalModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child is converted by the single-model drop-down overload and appended
                    // in order; null child values produce null entries.
                    result.Items.Add(TransformToDropDown(valueNode.Value));
                }
            }
            // Returns the list contract of drop-down entries, or null when there were no children
            // to convert.
            return result;
        }

    }
}
