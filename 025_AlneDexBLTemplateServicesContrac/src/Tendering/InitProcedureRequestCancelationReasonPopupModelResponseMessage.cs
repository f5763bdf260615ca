using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureRequestCancelationReason Popup  model
    /// 
    /// Initializes the ProcedureRequestCancelationReason Popup  model
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureRequestCancelationReasonPopupModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestCancelationReasonPopupModelResponseMessageGenerated
	{
	}
}
