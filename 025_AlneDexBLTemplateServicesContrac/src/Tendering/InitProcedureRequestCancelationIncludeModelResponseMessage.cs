using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureRequestCancelationInclude model
    /// 
    /// Initializes the ProcedureRequestCancelationInclude model
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureRequestCancelationIncludeModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestCancelationIncludeModelResponseMessageGenerated
	{
	}
}
