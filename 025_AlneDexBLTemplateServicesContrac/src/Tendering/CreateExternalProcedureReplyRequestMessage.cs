/*
 * Request message contract that holds no state of its own and passes its IRequestCaller or
 * RequestMessageInfo argument unchanged to the matching base constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateExternalProcedureReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateExternalProcedureReplyRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code has to go through one of the two public constructors.
		/// </summary>
		protected CreateExternalProcedureReplyRequestMessage()
		{
		}

		public CreateExternalProcedureReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateExternalProcedureReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
