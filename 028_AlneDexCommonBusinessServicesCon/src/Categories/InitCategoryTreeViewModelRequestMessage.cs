/*
 * Concrete tree-view request type that adds no members and forwards its three constructors to the
 * generated base, with the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class InitCategoryTreeViewModelRequestMessage : Generated.InitCategoryTreeViewModelRequestMessageGenerated
	{
		protected InitCategoryTreeViewModelRequestMessage()
			: base()
		{
		}

		public InitCategoryTreeViewModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitCategoryTreeViewModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
