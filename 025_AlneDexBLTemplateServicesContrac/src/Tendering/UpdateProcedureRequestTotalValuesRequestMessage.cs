using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateProcedureRequestTotalValues. 
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureRequestTotalValuesRequestMessage : UpdateProcedureRequestTotalValuesRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateProcedureRequestTotalValuesRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateProcedureRequestTotalValuesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateProcedureRequestTotalValuesRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
