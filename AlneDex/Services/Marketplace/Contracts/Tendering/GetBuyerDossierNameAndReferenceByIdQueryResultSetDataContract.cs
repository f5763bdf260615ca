// Stand-in for the product's own contracts (no part ships them): the stored name and reference of a buyer dossier, as part 024's
// procedure edit's buyer dossier edit dialog reads them back when it closes unsaved.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetBuyerDossierNameAndReferenceByIdQueryResultSetDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }
    }
}
