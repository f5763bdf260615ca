/*
 * Maps service-side password policy create contracts onto MVC models. The single-contract overload
 * copies each field into the model's wrapper, setting Value and then OriginalValue to the same
 * content so the model starts with no difference between current and original state. The list
 * overload runs that mapping for every contract. It merges the results into a node collection
 * matched by InternalUID, reusing existing models instead of rebuilding the tree.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        public static PasswordPolicyModel Transform(PasswordPolicyModel model, AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract dc)
        {
            // A null contract returns the passed model untouched, which can itself be null; a
            // model is only created when there is data to copy.
            if (dc != null)
            {
                if (model == null)
                    model = new PasswordPolicyModel();

                model.InternalUID = dc.InternalUID;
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
				// Collections, the recovery fields and Code are copied only when non-null, so on
				// an existing model a null contract value keeps whatever the model already held.
				if (dc.MarketplacesIds != null)
				{
					model.MarketplacesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketplacesIds);
					model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
					// Only the three id collections are also marked as saved after copying.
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
				if (dc.RecoveryAttemptsLimit != null)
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
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
            }

			return model;
		}

        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, possibly null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PasswordPolicyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Dictionary of existing records for transformation optimization
                var entityReferences = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	            // Example: list holds A, contracts hold A and B; A's model is updated in place and
	            // B is appended as a new node. Nodes absent from the contracts stay in the list.
	            foreach (var dc in dcs.Items)
	            {
		            if (!entityReferences.ContainsKey(dc.InternalUID))
		            {
			            var model = Transform(null, dc);
			            list.AddChildNode(new PasswordPolicyModelValueNode(model));
			            // Registering the new model means a repeated InternalUID later in the same
			            // batch updates this model rather than adding a second node.
			            entityReferences.Add(dc.InternalUID, model);
		            }
		            else
		            {
			            // The overload's return value is ignored because the existing model is
			            // filled in place.
			            Transform(entityReferences[dc.InternalUID], dc);
		            }
	            }
            }

            return list;
        }
    }
}
