  /*
   * Generated base validator for the search parameters model, typed through NodeValidator.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeIndexedSearchQueryParametersModel>
	{
		/// <summary>
		/// Returns true for any node, null included, because the node is never read and no field is
		/// checked.
		/// </summary>
		protected override bool OnValidate(ContractNoticeIndexedSearchQueryParametersModel node)
		{
			bool isValid = true;
		
			return isValid;
		}
		#region Methods
		#endregion
		#region Properties
		#endregion
		#region Events
		#endregion
	}
}
