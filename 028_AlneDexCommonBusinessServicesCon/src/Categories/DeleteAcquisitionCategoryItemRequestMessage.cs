/*
 * Request message for deleting a category item that carries an optional NACategory id, a
 * CategoryRef string and an optional GetAuditFields flag from the generated base; each constructor
 * forwards its argument to that base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class DeleteAcquisitionCategoryItemRequestMessage : DeleteAcquisitionCategoryItemRequestMessageGenerated
	{
		protected DeleteAcquisitionCategoryItemRequestMessage()
			: base()
		{
		}
		public DeleteAcquisitionCategoryItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public DeleteAcquisitionCategoryItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}

}
