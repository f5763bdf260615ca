/*
 * Public response type for loading the global search model; the system object and folder lists
 * come from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch{
	[MessageContractAttribute()]
	public class InitGlobalSearchModelResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Globalsearch.Generated.InitGlobalSearchModelResponseMessageGenerated{
	}
}
