/*
 * Copies an InterestUpdateDataContract into the tree-model InterestModel. For each field it sets
 * the node's Value and then its OriginalValue to the same value, so a freshly loaded model starts
 * with current and original values equal. Several fields are copied only when the contract's value
 * is non-null, so an existing model keeps its earlier values for them. The list overload merges a
 * contract list into a node collection keyed by InternalUID: it updates matching models in place
 * through the single-item overload and appends new ones. Nested collections go through other
 * Transform overloads of the same partial class.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using AlneDex.Services.Community.Contracts.Interests.Generated;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq;

    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// A null dc returns the passed model untouched, which may itself be null; otherwise a
        /// missing model is created, so the caller must use the return value.
        /// </summary>
        public static InterestModel Transform(InterestModel model, InterestUpdateDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new InterestModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the node after Value is set, so both hold
                // whatever the node stored; the same pairing repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;

                // Guarded fields are skipped when null and keep their prior model values, while
                // unguarded fields such as Title or Scope are always overwritten, even with null
                // or default values.
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.CreatedById.Value = dc.CreatedById;
                model.CreatedById.OriginalValue = model.CreatedById.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.StarterUsersGroup != null)
                {
                    model.StarterUsersGroup.Value = dc.StarterUsersGroup;
                    model.StarterUsersGroup.OriginalValue = model.StarterUsersGroup.Value;
                }

                if (dc.MinPriceValue != null)
                {
                    model.MinPriceValue.Value = dc.MinPriceValue;
                    model.MinPriceValue.OriginalValue = model.MinPriceValue.Value;
                }

                if (dc.MaxPriceValue != null)
                {
                    model.MaxPriceValue.Value = dc.MaxPriceValue;
                    model.MaxPriceValue.OriginalValue = model.MaxPriceValue.Value;
                }

                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                model.ByValue.Value = dc.ByValue;
                model.ByValue.OriginalValue = model.ByValue.Value;
                model.ByMarket.Value = dc.ByMarket;
                model.ByMarket.OriginalValue = model.ByMarket.Value;
                model.ByBusinessProcess.Value = dc.ByBusinessProcess;
                model.ByBusinessProcess.OriginalValue = model.ByBusinessProcess.Value;
                model.ByArea.Value = dc.ByArea;
                model.ByArea.OriginalValue = model.ByArea.Value;
                model.ByBuyer.Value = dc.ByBuyer;
                model.ByBuyer.OriginalValue = model.ByBuyer.Value;
                model.AccessedByAllUsers.Value = dc.AccessedByAllUsers;
                model.AccessedByAllUsers.OriginalValue = model.AccessedByAllUsers.Value;

                if (dc.TenderMarketId != null)
                {
                    model.TenderMarketId.Value = dc.TenderMarketId;
                    model.TenderMarketId.OriginalValue = model.TenderMarketId.Value;
                }

                if (dc.TenderProcedureProfiles != null)
                {
                    // The existing collection is passed in so the nested Transform can merge into
                    // it rather than replace it.
                    model.TenderProcedureProfiles.Value = Transform(model.TenderProcedureProfiles.Value, dc.TenderProcedureProfiles);
                    model.TenderProcedureProfiles.OriginalValue = model.TenderProcedureProfiles.Value;
                }

                if (dc.InterestBuyersIds != null)
                {
                    model.InterestBuyersIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.InterestBuyersIds);
                    model.InterestBuyersIds.OriginalValue = model.InterestBuyersIds.Value;
                    // This collection is rebuilt from the contract rather than merged, and then
                    // marked as saved; none of the other fields in this method get that call.
                    model.InterestBuyersIds.MarkAsSaved();
                }

                if (dc.ManuallyIntroducedCategories != null)
                {
                    model.ManuallyIntroducedCategories.Value = Transform(model.ManuallyIntroducedCategories.Value, dc.ManuallyIntroducedCategories);
                    model.ManuallyIntroducedCategories.OriginalValue = model.ManuallyIntroducedCategories.Value;
                }

                if (dc.TenderCountries != null)
                {
                    model.TenderCountries.Value = Transform(model.TenderCountries.Value, dc.TenderCountries);
                    model.TenderCountries.OriginalValue = model.TenderCountries.Value;
                }

                if (dc.CreationType != null)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.PriceCurrencyCode != null)
                {
                    model.PriceCurrencyCode.Value = dc.PriceCurrencyCode;
                    model.PriceCurrencyCode.OriginalValue = model.PriceCurrencyCode.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Null or empty dcs leaves the list, including its HasMoreChildNodes flag, exactly as
        /// passed, and the list may still be null.
        /// </summary>
        public static NodeBase<InterestModelValueNode> Transform(NodeBase<InterestModelValueNode> list, CustomListDataContract<InterestUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<InterestModelValueNode>();
                // Copied from the incoming page on every non-empty call, so the last merged page
                // decides this flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have distinct InternalUID values, since ToDictionary throws
                // on a duplicate key.
                var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (modelsDict.ContainsKey(dc.InternalUID) == false)
                    {
                        var newValue = Transform(null, dc);
                        list.AddChildNode(new InterestModelValueNode(newValue));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a duplicate. For example,
                        // existing [B] merged with A, B, A gives A added, B updated, then A
                        // updated again, leaving [B, A].
                        modelsDict.Add(dc.InternalUID, newValue);
                    }
                    else
                    {
                        // The model is non-null here, so Transform changes that same instance and
                        // its return value can be ignored.
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
