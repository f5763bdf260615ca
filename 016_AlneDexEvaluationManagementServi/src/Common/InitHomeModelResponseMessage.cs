namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitHomeModelResponseMessage : InitHomeModelResponseMessageGenerated
    {
    }
}
