/*
 * Concrete management-model validator with no members, so the generated OnValidate applies, and it
 * returns true for every node.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Extensions;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[System.Serializable]
	public class EldeDexManagementModelValidator : EldeDexManagementModelValidatorGenerated
	{
	}
}
