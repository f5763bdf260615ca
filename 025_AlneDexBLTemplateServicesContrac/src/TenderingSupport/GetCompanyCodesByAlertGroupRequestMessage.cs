/*
 * Request message contract that only forwards its constructors to
 * GetCompanyCodesByAlertGroupRequestMessageGenerated, where the AlertGroupCode and Periodicity
 * body members are declared.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class GetCompanyCodesByAlertGroupRequestMessage
        : GetCompanyCodesByAlertGroupRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request info.
		/// </summary>
		protected GetCompanyCodesByAlertGroupRequestMessage()
		{
		}

		/// <summary>
		/// Passes the caller unchanged to the base.
		/// </summary>
		public GetCompanyCodesByAlertGroupRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public GetCompanyCodesByAlertGroupRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
