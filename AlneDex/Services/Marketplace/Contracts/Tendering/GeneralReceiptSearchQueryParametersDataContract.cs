// Stand-in for the product's own contracts (no part ships them): the parameters of the search of the receipts of a procedure profile
// instance, on the buyer's or the supplier's side.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GeneralReceiptSearchQueryParametersDataContract
    {
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public bool IsBuyer { get; set; }
    }
}
