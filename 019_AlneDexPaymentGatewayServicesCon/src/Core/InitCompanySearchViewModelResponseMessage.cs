/*
 * Exposes the company search response as a Core message contract without adding members or
 * behaviour; everything sent lives in the base class.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitCompanySearchViewModelResponseMessage : InitCompanySearchViewModelResponseMessageGenerated
	{
	}
}
