/*
 * Concrete validator that the model's generated constructor installs. It inherits OnValidate from
 * its generated base, which returns true for any node.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;

	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModel validator.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class ContractNoticePublicSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryParametersModelValidatorGenerated
	{
		public  ContractNoticePublicSearchQueryParametersModelValidator()
		{
		}
	}
}
