/*
 * Message contract for one batch request that creates, updates and deletes categorization items,
 * the deletes given as long ids; the generated base holds these lists, and each constructor only
 * forwards its argument.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class CUDCategorizationItemRequestMessage : CUDCategorizationItemRequestMessageGenerated
	{
		protected CUDCategorizationItemRequestMessage()
			: base()
		{
		}
		public CUDCategorizationItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public CUDCategorizationItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}

}
