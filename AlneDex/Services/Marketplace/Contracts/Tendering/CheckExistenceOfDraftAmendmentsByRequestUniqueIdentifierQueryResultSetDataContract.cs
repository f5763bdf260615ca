// Stand-in for the product's own contracts (no part ships them): the result of the check for a procedure request's draft amendments.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierQueryResultSetDataContract
    {
        // Whether a draft amendment of the request exists.
        [DataMember]
        public bool DraftAmendmentExists { get; set; }
    }
}
