using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[MessageContract]
	public partial class InitAccountManagementBulkActionModelResponseMessage : InitAccountManagementBulkActionModelResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public InitAccountManagementBulkActionModelResponseMessage()
		{
		}

	}
}
