/*
 * Converts service data contracts for password policies into PasswordPolicyModel objects and into
 * trees of PasswordPolicyModelValueNode children. The single-item overloads copy contract fields
 * into a model, creating the model when none is passed. The list overloads merge a batch of
 * contracts into an existing node list, keyed by InternalUID, and call the matching single-item
 * overload for each contract. Existing models are updated in place, and new ones are appended as
 * child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.Translator.Mvc.Models;




namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or a new one when model is null. When dc is null nothing
        /// is copied and the model comes back as passed, which may be null.
        /// </summary>
        public static PasswordPolicyModel Transform(PasswordPolicyModel model, PasswordPolicyUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PasswordPolicyModel();
                // InternalUID is assigned directly, with no OriginalValue pair; it is the key the
                // list overloads use to match contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // For each copied field, Value and OriginalValue are set to the same incoming
                // value, so the two agree right after this call.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.PasswordLength.Value = dc.PasswordLength;
                model.PasswordLength.OriginalValue = model.PasswordLength.Value;
                model.PasswordValidationPeriod.Value = dc.PasswordValidationPeriod;
                model.PasswordValidationPeriod.OriginalValue = model.PasswordValidationPeriod.Value;
                model.PasswordValidationPeriodType.Value = dc.PasswordValidationPeriodType;
                model.PasswordValidationPeriodType.OriginalValue = model.PasswordValidationPeriodType.Value;
                model.ContainLetters.Value = dc.ContainLetters;
                model.ContainLetters.OriginalValue = model.ContainLetters.Value;
                model.ContainNumbers.Value = dc.ContainNumbers;
                model.ContainNumbers.OriginalValue = model.ContainNumbers.Value;
                model.ContainSpecialCharacters.Value = dc.ContainSpecialCharacters;
                model.ContainSpecialCharacters.OriginalValue = model.ContainSpecialCharacters.Value;
                model.DefaultPolicy.Value = dc.DefaultPolicy;
                model.DefaultPolicy.OriginalValue = model.DefaultPolicy.Value;
                // Each of the three id collections is replaced only when the contract carries it.
                // The contract value is converted through SOAAdapter and then MarkAsSaved is
                // called. A null collection leaves the model's current collection as it was.
                if (dc.MarketplacesIds != null)
                {
                    model.MarketplacesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketplacesIds);
                    model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
                    model.MarketplacesIds.MarkAsSaved();
                }
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }
                if (dc.CompaniesIds != null)
                {
                    model.CompaniesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.CompaniesIds);
                    model.CompaniesIds.OriginalValue = model.CompaniesIds.Value;
                    model.CompaniesIds.MarkAsSaved();
                }
                // The nullable recovery settings are copied only when they have a value, so a
                // missing value never clears one already on the model. For example, if
                // dc.RecoveryAttemptsLimit is null and the model holds 5, the model keeps 5.
                if (dc.RecoveryAttemptsLimit.HasValue)
                {
                    model.RecoveryAttemptsLimit.Value = dc.RecoveryAttemptsLimit;
                    model.RecoveryAttemptsLimit.OriginalValue = model.RecoveryAttemptsLimit.Value;
                }
                if (dc.RecoveryTimeBlocked.HasValue)
                {
                    model.RecoveryTimeBlocked.Value = dc.RecoveryTimeBlocked;
                    model.RecoveryTimeBlocked.OriginalValue = model.RecoveryTimeBlocked.Value;
                }
                if (dc.RecoveryTimeBlockedType.HasValue)
                {
                    model.RecoveryTimeBlockedType.Value = dc.RecoveryTimeBlockedType;
                    model.RecoveryTimeBlockedType.OriginalValue = model.RecoveryTimeBlockedType.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // A null Code likewise keeps the model's existing code instead of overwriting it.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts into list. For a null or empty dcs, the list is returned as
        /// given (null stays null) and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, CustomListDataContract<PasswordPolicyUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PasswordPolicyModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share one.
                Dictionary<Guid, PasswordPolicyModel> dictCurrent = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PasswordPolicyUpdateDataContract dc in dcs.Items)
                {
                    if (!dictCurrent.ContainsKey(dc.InternalUID))
                    {
                        PasswordPolicyModel item = Transform((PasswordPolicyModel)null, dc);
                        list.AddChildNode(new PasswordPolicyModelValueNode(item));
                        // Registering the new item means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dictCurrent.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The matched model is non-null, so it is updated in place and the return
                        // value is not needed. Children with no matching contract stay in the list
                        // untouched.
                        Transform(dictCurrent[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills only InternalUID, Code (when non-null) and Name from a reference contract. Every
        /// other field of an existing model keeps its current value, and a new model has only these
        /// three set.
        /// </summary>
        public static PasswordPolicyModel Transform(PasswordPolicyModel model, PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PasswordPolicyModel();
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Performs the same merge as the update-list overload, but through the reference overload.
        /// Matched existing models therefore get only Code and Name refreshed, and new nodes carry
        /// just those fields plus InternalUID.
        /// </summary>
        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, CustomListDataContract<PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PasswordPolicyModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, PasswordPolicyModel> dictCurrent = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract dc in dcs.Items)
                {
                    if (!dictCurrent.ContainsKey(dc.InternalUID))
                    {
                        PasswordPolicyModel item = Transform((PasswordPolicyModel)null, dc);
                        list.AddChildNode(new PasswordPolicyModelValueNode(item));
                        dictCurrent.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dictCurrent[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        
    }
}
