using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureReply Management model
    /// 
    /// 
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureReplyManagementBulkActionModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyManagementBulkActionModelResponseMessageGenerated
	{
	}
}
