/*
 * Exposes the bulk-action channel response under the Core namespace as a MessageContract subclass
 * that adds nothing, so every body member comes from
 * InitChannelManagementBulkActionModelResponseMessageGenerated.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitChannelManagementBulkActionModelResponseMessage : InitChannelManagementBulkActionModelResponseMessageGenerated
	{
	}
}
