using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class InitCategoryTreeViewModelResponseMessage : Generated.InitCategoryTreeViewModelResponseMessageGenerated
	{
	}
}
