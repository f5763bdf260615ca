using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[MessageContract]
	public partial class InitAccountManagementBulkActionModelRequestMessage : InitAccountManagementBulkActionModelRequestMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitAccountManagementBulkActionModelRequestMessage()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitAccountManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitAccountManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
