/*
 * WCF message contract for adding warranty documents; it adds no members and hands each
 * constructor argument straight to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddWarrantyDocumentsRequestMessage : Generated.AddWarrantyDocumentsRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so requests are created with a caller or message info.
		/// </summary>
		protected AddWarrantyDocumentsRequestMessage()
            : base()
        {
        }
		
		public AddWarrantyDocumentsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddWarrantyDocumentsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
