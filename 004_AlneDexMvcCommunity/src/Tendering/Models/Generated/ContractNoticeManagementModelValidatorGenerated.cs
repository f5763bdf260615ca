/*
 * Provides the validator attached to each contract notice management model. The abstract base
 * overrides OnValidate for that model type, and an empty concrete class is what the model
 * constructor instantiates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
[Serializable]
public abstract class ContractNoticeManagementModelValidatorGenerated: NodeValidator<ContractNoticeManagementModel>
{
	protected override Boolean OnValidate(ContractNoticeManagementModel node)
	{
		// Starts at true and no check changes it, so OnValidate accepts every node it is given.
		Boolean result = true;

		return result;
	}
}// END class ContractNoticeManagementModelValidatorGenerated
} // end namespace

namespace AlneDex.Mvc.Community.Tendering.Models
{

[Serializable]
public class ContractNoticeManagementModelValidator:Generated.ContractNoticeManagementModelValidatorGenerated
{
}
} // end namespace
