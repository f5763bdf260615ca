/*
 * Concrete collection value node whose items are
 * ContractNoticePublicSearchQueryParametersModelValueNode wrappers. All of its behaviour comes
 * from the generated base, which derives from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;

	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[global::System.SerializableAttribute()]
	public class ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public  ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNode()
		{
		}
	}
}
