namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticePhasesModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContractNoticePhasesModel>
	{
		/// <summary>
		/// The generated rule set is empty, so validation always passes unless the derived
		/// validator adds rules.
		/// </summary>
		protected override bool OnValidate(ContractNoticePhasesModel node)
		{
			bool result = true;
			return result;
		}
	}
}
