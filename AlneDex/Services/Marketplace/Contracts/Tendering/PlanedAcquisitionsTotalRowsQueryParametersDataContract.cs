// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
using System;
using System.Runtime.Serialization;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// The buyer dossier, company, user and category codes whose planned acquisitions are counted.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class PlanedAcquisitionsTotalRowsQueryParametersDataContract
    {
        [DataMember()]
        public long BuyerDossierId { get; set; }

        [DataMember()]
        public string CompanyCode { get; set; }

        [DataMember()]
        public string UserCode { get; set; }

        [DataMember()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord CategoryCodes { get; set; }

        // The annual purchasing plan the acquisitions belong to (part 024's procedure edit counts those of the year's plan).
        [DataMember()]
        public long? AppId { get; set; }
    }
}
