using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[MessageContract]
	public partial class InitAccountEditModelResponseMessage : InitAccountEditModelResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public InitAccountEditModelResponseMessage()
		{
		}

	}
}
