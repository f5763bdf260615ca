/*
 * Concrete request type for the current catalog. It adds nothing to its generated base and only
 * forwards each constructor, keeping the parameterless one protected so callers must supply an
 * IRequestCaller or a RequestMessageInfo.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class GetCurrentCategorizationCatalogRequestMessage : Generated.GetCurrentCategorizationCatalogRequestMessageGenerated
	{
		protected GetCurrentCategorizationCatalogRequestMessage()
			: base()
		{
		}

		public GetCurrentCategorizationCatalogRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetCurrentCategorizationCatalogRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
