// Stand-in for the product's own code: the data contract CompanyFeedbackCUDListDataContract of the Community Directory service,
// which no part ships (the company feedback records to create, update and delete, as the models adapter's piece
// DirectoryModelsAdapter.TransformToCUDListCompanyFeedbackModelValueNodeCollectionValueNode.cs fills and reads them).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class CompanyFeedbackCUDListDataContract : CUDListDataContract<CompanyFeedbackCreateDataContract, CompanyFeedbackUpdateDataContract>
    {
    }
}
