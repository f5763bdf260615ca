using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Templates;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.References;


namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	/// <summary>
	///  Response Message used for edit evaluation systems
	/// </summary>
    [MessageContract]
    public class InitEvaluationSystemEditModelResponseMessage : InitEvaluationSystemEditModelResponseMessageGenerated
    {
    }
}
