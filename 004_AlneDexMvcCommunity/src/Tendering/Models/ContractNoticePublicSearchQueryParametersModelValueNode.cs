/*
 * Concrete value node that wraps one search query parameters model. It has an empty constructor
 * and one that takes the model, and both pass straight to the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;

	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModel
	/// </summary>
	[global::System.SerializableAttribute()]
	public class ContractNoticePublicSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryParametersModelValueNodeGenerated
	{
		public  ContractNoticePublicSearchQueryParametersModelValueNode()
		{
		}

		/// <summary>
		/// Hands the given model to the generated base, which forwards it to MVCModelValueNodeBase.
		/// </summary>
		public  ContractNoticePublicSearchQueryParametersModelValueNode(ContractNoticePublicSearchQueryParametersModel value) : 
				base(value)
		{
		}
	}
}
