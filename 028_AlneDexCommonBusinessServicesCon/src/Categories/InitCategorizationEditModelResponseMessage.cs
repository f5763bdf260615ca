using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class InitCategorizationEditModelResponseMessage : Generated.InitCategorizationEditModelResponseMessageGenerated
	{
	}
}
