using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[MessageContract]
	public partial class InitChannelManagementBulkActionModelRequestMessage : InitChannelManagementBulkActionModelRequestMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitChannelManagementBulkActionModelRequestMessage()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitChannelManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitChannelManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
