// Stand-in for the product's own contracts (no part ships them): the parameters of the change of a procedure request's business
// operation, as part 024's buyer dossier edit dialogs set them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ChangeProcedureRequestOperationQueryParametersDataContract
    {
        /// <summary>The procedure request's id.</summary>
        [DataMember]
        public long? ProcedureRequestId { get; set; }

        /// <summary>The business operation the request is moved to.</summary>
        [DataMember]
        public long? OperationId { get; set; }
    }
}
