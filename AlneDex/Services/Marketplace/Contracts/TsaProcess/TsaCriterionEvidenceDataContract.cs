// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TsaProcess.TsaCriterionEvidenceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TsaProcess
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The tsa criterion evidence on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TsaCriterionEvidenceDataContract
    {
    }
}
