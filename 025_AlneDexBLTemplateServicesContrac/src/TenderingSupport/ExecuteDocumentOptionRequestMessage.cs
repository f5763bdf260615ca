/*
 * Request message contract that only forwards its constructors to
 * ExecuteDocumentOptionRequestMessageGenerated, which declares the body members.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class ExecuteDocumentOptionRequestMessage
        : ExecuteDocumentOptionRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request info.
		/// </summary>
		protected ExecuteDocumentOptionRequestMessage()
		{
		}

		/// <summary>
		/// Both public constructors pass their argument unchanged to the base.
		/// </summary>
		public ExecuteDocumentOptionRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ExecuteDocumentOptionRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
