/*
 * Request message contract that forwards its constructors to
 * GetPriceListsBestCaseRequestMessageGenerated, which declares ComparativeAnalysisId and
 * CalculateTotals.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class GetPriceListsBestCaseRequestMessage
        : GetPriceListsBestCaseRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must pass a caller or request info.
		/// </summary>
		protected GetPriceListsBestCaseRequestMessage()
		{
		}

		public GetPriceListsBestCaseRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		/// <summary>
		/// Forwards the request info unchanged to the base.
		/// </summary>
		public GetPriceListsBestCaseRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
