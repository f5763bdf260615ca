using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract(WrapperName = "InitSupplierEvaluationQuestEditModelResponseMessage")]
	public partial class InitSupplierEvaluationQuestEditModelResponseMessage : InitSupplierEvaluationQuestEditModelResponseMessageGenerated
    {
	}
}
