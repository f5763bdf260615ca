/*
 * Request message contract that only forwards constructors to its generated base, which declares
 * the ScreenConfigurationName body member.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class GetPriceListIsMandatoryRequestMessage
        : GetPriceListIsMandatoryRequestMessageGenerated
	{
		/// <summary>
		/// Protected, which keeps parameterless construction to derived types.
		/// </summary>
		protected GetPriceListIsMandatoryRequestMessage()
		{
		}

		/// <summary>
		/// Both public constructors pass their argument unchanged to the base.
		/// </summary>
		public GetPriceListIsMandatoryRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public GetPriceListIsMandatoryRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
