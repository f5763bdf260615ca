/*
 * Converts password policy MVC models into service data contracts for creating, for updating, and
 * for the code-based reference attribute group. Each single-model method builds a fresh contract
 * and copies one field at a time, skipping any field whose wrapper is null or reports no value, so
 * an absent field stays as the new contract has it. Each tree overload walks the child nodes of a
 * NodeBase of PasswordPolicyModelValueNode, passes each node's Value to the single-model method of
 * the same name, and gathers the results in a CustomListDataContract. The methods keep no state
 * between calls.
 */
namespace AlneDex.Mvc.Community.Users.Models;

using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Users;

public static partial class UsersModelsAdapter
{


	/// <summary>
	/// Returns null for a null model. Otherwise it returns a create contract holding only the
	/// fields the model actually carries, which lets the service tell an unset field from one set
	/// to false or zero.
	/// </summary>
	public static PasswordPolicyCreateDataContract TransformToCreate(PasswordPolicyModel model)
	{
		PasswordPolicyCreateDataContract outObj = null;



		if (model != null)
		{
			outObj = new PasswordPolicyCreateDataContract();

			// InternalUID is copied for every non-null model with no HasValue test, so whatever
			// the model holds, null included, passes through.
			if (model != null)
				outObj.InternalUID = model.InternalUID;
			// Name, Code, RecoveryAttemptsLimit and RecoveryTimeBlocked are read with a single
			// Value, while the other wrapped fields are read with Value.Value; each read must keep
			// its own form to match its property's type.
			if (model.Name != null && model.Name.HasValue)
				outObj.Name = model.Name.Value;


			// Both tests are needed: the null check guards the wrapper itself, and HasValue guards
			// reading Value from a wrapper that exists but is empty.
			if (model.PasswordLength != null && model.PasswordLength.HasValue)
				outObj.PasswordLength = model.PasswordLength.Value.Value;
			if (model.PasswordValidationPeriod != null && model.PasswordValidationPeriod.HasValue)
				outObj.PasswordValidationPeriod = model.PasswordValidationPeriod.Value.Value;
			if (model.PasswordValidationPeriodType != null && model.PasswordValidationPeriodType.HasValue)
				outObj.PasswordValidationPeriodType = model.PasswordValidationPeriodType.Value.Value;
			if (model.ContainLetters != null && model.ContainLetters.HasValue)
				outObj.ContainLetters = model.ContainLetters.Value.Value;
			if (model.ContainNumbers != null && model.ContainNumbers.HasValue)
				outObj.ContainNumbers = model.ContainNumbers.Value.Value;
			if (model.ContainSpecialCharacters != null && model.ContainSpecialCharacters.HasValue)
				outObj.ContainSpecialCharacters = model.ContainSpecialCharacters.Value.Value;
			if (model.DefaultPolicy != null && model.DefaultPolicy.HasValue)
				outObj.DefaultPolicy = model.DefaultPolicy.Value.Value;
			// The id collections have no HasValue test. A non-null collection is always handed to
			// SOAAdapter.Transform, while a null one leaves the contract's member as constructed.
			if (model.MarketplacesIds != null)
				outObj.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
			if (model.PortalsIds != null)
				outObj.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
			if (model.CompaniesIds != null)
				outObj.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
			if (model.RecoveryAttemptsLimit != null && model.RecoveryAttemptsLimit.HasValue)
				outObj.RecoveryAttemptsLimit = model.RecoveryAttemptsLimit.Value;
			if (model.RecoveryTimeBlocked != null && model.RecoveryTimeBlocked.HasValue)
				outObj.RecoveryTimeBlocked = model.RecoveryTimeBlocked.Value;
			if (model.RecoveryTimeBlockedType != null && model.RecoveryTimeBlockedType.HasValue)
				outObj.RecoveryTimeBlockedType = model.RecoveryTimeBlockedType.Value.Value;
			if (model.Id != null && model.Id.HasValue)
				outObj.Id = model.Id.Value.Value;
			if (model.ActivationState != null && model.ActivationState.HasValue)
				outObj.ActivationState = model.ActivationState.Value.Value;
			if (model.Code != null && model.Code.HasValue)
				outObj.Code = model.Code.Value;
		}

		return outObj;
	}


	/// <summary>
	/// Returns null, not an empty list, when models is null or has no child nodes, so callers must
	/// check for null before reading Items.
	/// </summary>
	public static CustomListDataContract<PasswordPolicyCreateDataContract> TransformToCreate(NodeBase<PasswordPolicyModelValueNode> models)
	{
		CustomListDataContract<PasswordPolicyCreateDataContract> outObj = null;

		if (models != null && models.HasChildNodes)
		{
			outObj = new CustomListDataContract<PasswordPolicyCreateDataContract>();
			outObj.Items = new CustomList<PasswordPolicyCreateDataContract>();
			// Items keep the order of ChildNodes. For example, three children yield three items in
			// the same order.
			foreach (PasswordPolicyModelValueNode modelnode in models.ChildNodes)
			{
				// A child whose Value is null adds a null entry rather than being skipped, so
				// Items can hold nulls and its count always equals the number of children.
				outObj.Items.Add(TransformToCreate(modelnode.Value));
			}
		}

		return outObj;
	}


	/// <summary>
	/// Copies the same fields under the same rules as TransformToCreate, with one difference: it
	/// also copies VersionNumber. A field changed in one of these methods should be checked in the
	/// other.
	/// </summary>
	public static PasswordPolicyUpdateDataContract TransformToUpdate(PasswordPolicyModel model)
	{
		PasswordPolicyUpdateDataContract outObj = null;



		if (model != null)
		{
			outObj = new PasswordPolicyUpdateDataContract();

			if (model != null)
				outObj.InternalUID = model.InternalUID;
			if (model.Name != null && model.Name.HasValue)
				outObj.Name = model.Name.Value;


			if (model.PasswordLength != null && model.PasswordLength.HasValue)
				outObj.PasswordLength = model.PasswordLength.Value.Value;
			if (model.PasswordValidationPeriod != null && model.PasswordValidationPeriod.HasValue)
				outObj.PasswordValidationPeriod = model.PasswordValidationPeriod.Value.Value;
			if (model.PasswordValidationPeriodType != null && model.PasswordValidationPeriodType.HasValue)
				outObj.PasswordValidationPeriodType = model.PasswordValidationPeriodType.Value.Value;
			if (model.ContainLetters != null && model.ContainLetters.HasValue)
				outObj.ContainLetters = model.ContainLetters.Value.Value;
			if (model.ContainNumbers != null && model.ContainNumbers.HasValue)
				outObj.ContainNumbers = model.ContainNumbers.Value.Value;
			if (model.ContainSpecialCharacters != null && model.ContainSpecialCharacters.HasValue)
				outObj.ContainSpecialCharacters = model.ContainSpecialCharacters.Value.Value;
			if (model.DefaultPolicy != null && model.DefaultPolicy.HasValue)
				outObj.DefaultPolicy = model.DefaultPolicy.Value.Value;
			if (model.MarketplacesIds != null)
				outObj.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
			if (model.PortalsIds != null)
				outObj.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
			if (model.CompaniesIds != null)
				outObj.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
			if (model.RecoveryAttemptsLimit != null && model.RecoveryAttemptsLimit.HasValue)
				outObj.RecoveryAttemptsLimit = model.RecoveryAttemptsLimit.Value;
			if (model.RecoveryTimeBlocked != null && model.RecoveryTimeBlocked.HasValue)
				outObj.RecoveryTimeBlocked = model.RecoveryTimeBlocked.Value;
			if (model.RecoveryTimeBlockedType != null && model.RecoveryTimeBlockedType.HasValue)
				outObj.RecoveryTimeBlockedType = model.RecoveryTimeBlockedType.Value.Value;
			if (model.Id != null && model.Id.HasValue)
				outObj.Id = model.Id.Value.Value;
			if (model.ActivationState != null && model.ActivationState.HasValue)
				outObj.ActivationState = model.ActivationState.Value.Value;
			if (model.Code != null && model.Code.HasValue)
				outObj.Code = model.Code.Value;
			// VersionNumber is copied only here among the three single-model methods, and only
			// when its wrapper is present and holds a value.
			if (model.VersionNumber != null && model.VersionNumber.HasValue)
				outObj.VersionNumber = model.VersionNumber.Value.Value;
		}

		return outObj;
	}


	/// <summary>
	/// Follows the same rules as the create list overload: it returns null for a null or childless
	/// tree, and a null node Value becomes a null item.
	/// </summary>
	public static CustomListDataContract<PasswordPolicyUpdateDataContract> TransformToUpdate(NodeBase<PasswordPolicyModelValueNode> models)
	{
		CustomListDataContract<PasswordPolicyUpdateDataContract> outObj = null;

		if (models != null && models.HasChildNodes)
		{
			outObj = new CustomListDataContract<PasswordPolicyUpdateDataContract>();
			outObj.Items = new CustomList<PasswordPolicyUpdateDataContract>();
			foreach (PasswordPolicyModelValueNode modelnode in models.ChildNodes)
			{
				outObj.Items.Add(TransformToUpdate(modelnode.Value));
			}
		}

		return outObj;
	}


	/// <summary>
	/// Builds the reduced contract used when a policy is referenced by code. It carries only
	/// InternalUID, Code and Name, and it returns null for a null model.
	/// </summary>
	public static PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract TransformToReferencedPasswordPolicyByCodeAttrGroup(PasswordPolicyModel model)
	{
		PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract outObj = null;



		if (model != null)
		{
			outObj = new PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract();

			if (model != null)
				outObj.InternalUID = model.InternalUID;
			if (model.Code != null && model.Code.HasValue)
				outObj.Code = model.Code.Value;
			if (model.Name != null && model.Name.HasValue)
				outObj.Name = model.Name.Value;
		}

		return outObj;
	}


	/// <summary>
	/// Follows the same null and empty rules as the other tree overloads and maps each child
	/// through the reduced attribute-group transform.
	/// </summary>
	public static CustomListDataContract<PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract> TransformToReferencedPasswordPolicyByCodeAttrGroup(NodeBase<PasswordPolicyModelValueNode> models)
	{
		CustomListDataContract<PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract> outObj = null;

		if (models != null && models.HasChildNodes)
		{
			outObj = new CustomListDataContract<PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract>();
			outObj.Items = new CustomList<PasswordPolicyReferencedPasswordPolicyByCodeAttrGroupDataContract>();
			foreach (PasswordPolicyModelValueNode modelnode in models.ChildNodes)
			{
				outObj.Items.Add(TransformToReferencedPasswordPolicyByCodeAttrGroup(modelnode.Value));
			}
		}

		return outObj;
	}
}
