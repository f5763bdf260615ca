#region Using Directives

using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion //Using Directives

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Message for services that have one of 
	/// its parameters of type InitContractNoticeManagementViewModel. It has a header section  where all information 
	/// about the service caller (or the request itself) and a body section where some request parameter values are set. 
	/// The header information must be set every time a new instance of this message is created.
	/// The fields with [MessageBodyMember] attribute are available in the XSD proxy schema used in the WebService environment
	/// </summary>
	/// <remarks>
	/// Documentation for this class is generated from the InitContractNoticeViewModelRequestMessage.xml file.
	/// </remarks>
	[MessageContract]
	public class InitContractNoticeViewModelRequestMessage : InitContractNoticeViewModelRequestMessageGenerated
	{
        /// <summary>
        /// Protected so new requests are created only with caller or request information, which the
        /// header requires every time.
        /// </summary>
        protected InitContractNoticeViewModelRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Constructor of the message.
		/// </summary>
		/// <param name="reqCaller">- The request caller object with all information of the request caller.</param>
		public InitContractNoticeViewModelRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor of the message.
		/// </summary>
		/// <param name="reqInfo">- The request information object that holds all relevant information about the request caller.</param>
		public InitContractNoticeViewModelRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
	}
}
