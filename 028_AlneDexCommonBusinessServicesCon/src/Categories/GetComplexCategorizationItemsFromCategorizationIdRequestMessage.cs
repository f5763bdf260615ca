/*
 * Request message that asks for the complex categorization items of one categorization: a required
 * CategoryId plus optional StartIdx and EndIdx bounds, all held by the generated base; each
 * constructor only forwards its argument.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class GetComplexCategorizationItemsFromCategorizationIdRequestMessage : GetComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated
	{
		protected GetComplexCategorizationItemsFromCategorizationIdRequestMessage()
			: base()
		{
		}
		public GetComplexCategorizationItemsFromCategorizationIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetComplexCategorizationItemsFromCategorizationIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}

}
