/*
 * Exposes the member-less configuration management response as a Core message contract, adding
 * nothing to it.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitConfigurationManagementModelResponseMessage : InitConfigurationManagementModelResponseMessageGenerated
	{
	}
}
