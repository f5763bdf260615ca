/*
 * WCF message contract for a procedure profile instance key request; each constructor passes its
 * argument straight to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddProcedureProfileInstanceKeyRequestMessage : Generated.AddProcedureProfileInstanceKeyRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or message info to build a request.
		/// </summary>
		protected AddProcedureProfileInstanceKeyRequestMessage()
            : base()
        {
        }
		
		public AddProcedureProfileInstanceKeyRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddProcedureProfileInstanceKeyRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
