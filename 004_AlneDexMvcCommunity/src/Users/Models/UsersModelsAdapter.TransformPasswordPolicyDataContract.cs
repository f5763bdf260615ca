/*
 * Copies password policy data contracts from the service layer into PasswordPolicyModel objects
 * and merges lists of them into a NodeBase tree keyed by InternalUID. Each copied field gets its
 * Value from the contract and its OriginalValue set to that same value, so a freshly loaded field
 * starts with both equal. The full contract overload fills every policy field, the id collections,
 * the optional recovery settings and the audit data, while the drop-down overload fills only Id
 * and Name. Both list overloads update models already in the list in place and append new nodes
 * for unseen InternalUIDs.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using AlneDex.Services.Community.Contracts.Users;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class UsersModelsAdapter
    {
        #region PasswordPolicyModel

        /// <summary>
        /// A null dc returns model as passed, which may be null. A null model is replaced by a new
        /// one; an existing model is overwritten in place, so any other holder of that instance
        /// sees the new values.
        /// </summary>
        public static PasswordPolicyModel Transform(PasswordPolicyModel model, PasswordPolicyDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PasswordPolicyModel();
                }

                model.InternalUID = dc.InternalUID;

                // Assigning OriginalValue from the just-set Value makes both equal right after
                // loading.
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

                // Each id collection is converted through SOAAdapter and then marked as saved. A
                // null collection in the contract leaves the model's current collection as it was
                // instead of clearing it.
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

                // The recovery settings and Code are copied only when the contract has them, so
                // re-transforming an existing model with these missing keeps its earlier values.
                var recoveryAttemptsLimit = dc.RecoveryAttemptsLimit;
                if (recoveryAttemptsLimit.HasValue)
                {
                    model.RecoveryAttemptsLimit.Value = dc.RecoveryAttemptsLimit;
                    model.RecoveryAttemptsLimit.OriginalValue = model.RecoveryAttemptsLimit.Value;
                }

                if (dc.RecoveryTimeBlocked != null)
                {
                    model.RecoveryTimeBlocked.Value = dc.RecoveryTimeBlocked;
                    model.RecoveryTimeBlocked.OriginalValue = model.RecoveryTimeBlocked.Value;
                }

                if (dc.RecoveryTimeBlockedType != null)
                {
                    model.RecoveryTimeBlockedType.Value = dc.RecoveryTimeBlockedType;
                    model.RecoveryTimeBlockedType.OriginalValue = model.RecoveryTimeBlockedType.Value;
                }

                // ActivationState, like the fields above, is copied even when the contract value
                // is empty.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                // Audit data is filled after every value field has been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null, and leaves HasMoreChildNodes
        /// untouched.
        /// </summary>
        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, CustomListDataContract<PasswordPolicyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordPolicyModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the existing children, and ToDictionary throws if two
                // children share an InternalUID. Example: list holds A, dcs holds A and B; A is
                // updated in place, B gets a new node, and the children end as A, B.
                var casheFlow = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!casheFlow.ContainsKey(dc.InternalUID))
                    {
                        var nmodel = Transform(null, dc);
                        list.AddChildNode(new PasswordPolicyModelValueNode(nmodel));

                        // Registering the new model here makes a repeated InternalUID later in the
                        // same batch update this model instead of adding a second node.
                        casheFlow.Add(dc.InternalUID, nmodel);
                    }
                    else
                    {
                        Transform(casheFlow[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion PasswordPolicyModel

        #region PasswordPolicyDropDownModel

        /// <summary>
        /// Only Id and Name are copied; other fields of an existing model keep their values and no
        /// audit data is filled.
        /// </summary>
        public static PasswordPolicyModel Transform(PasswordPolicyModel model, PasswordPolicyDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PasswordPolicyModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the full-contract list overload, but each item goes through the drop-down
        /// overload, so existing models only get Id and Name refreshed.
        /// </summary>
        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, CustomListDataContract<PasswordPolicyDropDownDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordPolicyModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var casheFlow = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!casheFlow.ContainsKey(dc.InternalUID))
                    {
                        var nmodel = Transform(null, dc);
                        list.AddChildNode(new PasswordPolicyModelValueNode(nmodel));

                        casheFlow.Add(dc.InternalUID, nmodel);
                    }
                    else
                    {
                        Transform(casheFlow[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion PasswordPolicyDropDownModel

    }
}
