using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateQualifiedCntAuth. 
	/// </summary>
	[MessageContract()]
	public class UpdateQualifiedCntAuthRequestMessage : UpdateQualifiedCntAuthRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateQualifiedCntAuthRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateQualifiedCntAuthRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateQualifiedCntAuthRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
