using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateProcedureOpeningPhases. 
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureOpeningPhasesRequestMessage : UpdateProcedureOpeningPhasesRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateProcedureOpeningPhasesRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateProcedureOpeningPhasesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateProcedureOpeningPhasesRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
