using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[MessageContract]
	public partial class InitAccountManagementModelRequestMessage : InitAccountManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitAccountManagementModelRequestMessage()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitAccountManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitAccountManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
