/*
 * Message contract for one batch that creates, updates and deletes whole categorizations, the
 * deletes given by long id; the generated base holds the lists, and each constructor forwards its
 * argument unchanged.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class CUDCategorizationRequestMessage : CUDCategorizationRequestMessageGenerated
	{
		protected CUDCategorizationRequestMessage()
			: base()
		{
		}
		public CUDCategorizationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public CUDCategorizationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}

}
