namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;

	/// <summary>
	/// Contract notice search query parameters model.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class ContractNoticePublicSearchQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryParametersModelGenerated
	{
		/// <summary>
		/// The parameterless constructor runs the generated base, which builds and registers every
		/// child node.
		/// </summary>
		public  ContractNoticePublicSearchQueryParametersModel()
		{
		}
	}
}
