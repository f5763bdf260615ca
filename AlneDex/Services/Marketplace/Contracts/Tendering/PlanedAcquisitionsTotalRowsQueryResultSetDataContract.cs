// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
using System;
using System.Runtime.Serialization;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// The number of planned acquisitions found.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class PlanedAcquisitionsTotalRowsQueryResultSetDataContract
    {
        [DataMember()]
        public int TotalRows { get; set; }

        // The summed estimated value of the acquisitions counted (part 024's procedure edit shows it).
        [DataMember()]
        public decimal TotalValue { get; set; }
    }
}
