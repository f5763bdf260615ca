/*
 * Request message contract that only forwards its constructors to
 * ExecuteDocumentActionRequestMessageGenerated, which declares the body members.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class ExecuteDocumentActionRequestMessage
        : ExecuteDocumentActionRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request info.
		/// </summary>
		protected ExecuteDocumentActionRequestMessage()
		{
		}

		/// <summary>
		/// Both public constructors pass their argument unchanged to the base.
		/// </summary>
		public ExecuteDocumentActionRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ExecuteDocumentActionRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
