/*
 * Concrete request type that adds no members to its generated base. Each constructor forwards
 * unchanged, and the protected parameterless one leaves IRequestCaller and RequestMessageInfo as
 * the only public ways to build it.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage : Generated.GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated
	{
		protected GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage()
			: base()
		{
		}

		public GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
