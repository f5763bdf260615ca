/*
 * Exposes InitChannelManagementModelResponseMessageGenerated as a Core message contract with no
 * added members; all body data and ExtensionData come from the base class.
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
	public class InitChannelManagementModelResponseMessage : InitChannelManagementModelResponseMessageGenerated
	{
	}
}
