/*
 * Request contract for copying supplier warranties into a contract detail; the BuyerWarranty
 * payload is declared in the generated base, and each constructor passes its argument straight
 * through.
 */
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Web;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
    public class CopySupplierWarrantiesToContractDetailRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CopySupplierWarrantiesToContractDetailRequestMessageGenerated
    {
		#region constructors
		protected CopySupplierWarrantiesToContractDetailRequestMessage() : base() { }

		/// <summary>
		/// No field is set here, so BuyerWarranty stays null until the caller assigns it after
		/// construction.
		/// </summary>
		public CopySupplierWarrantiesToContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CopySupplierWarrantiesToContractDetailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
