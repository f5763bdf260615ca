using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateTimeMarkers. 
	/// </summary>
	[MessageContract()]
	public class UpdateTimeMarkersRequestMessage : UpdateTimeMarkersRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateTimeMarkersRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateTimeMarkersRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateTimeMarkersRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
