/*
 * Concrete, serializable collection node for the search query parameters model. It adds nothing to
 * its generated base, so all of its behaviour comes from NodeBase of that model type.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;

	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModel Collection
	/// </summary>
	[global::System.SerializableAttribute()]
	public class ContractNoticePublicSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryParametersModelCollectionGenerated
	{
		public  ContractNoticePublicSearchQueryParametersModelCollection()
		{
		}
	}
}
