/*
 * Concrete phases-model validator; it keeps the generated OnValidate, which returns true for any
 * node.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticePhasesModelValidator : Generated.ContractNoticePhasesModelValidatorGenerated
	{
	}
}
