using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class GetCurrentCategorizationCatalogResponseMessage : Generated.GetCurrentCategorizationCatalogResponseMessageGenerated
	{
	}
}
