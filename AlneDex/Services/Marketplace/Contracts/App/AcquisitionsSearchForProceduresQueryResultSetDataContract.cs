// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchForProceduresQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// An acquisition of a plan found for a procedure on the wire: its categories (codes separated by ';'), description, budget
    /// origin, expected total value, business operation, the procedure profile and sub-procedure type planned for it and whether it
    /// is planned under a framework agreement.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchForProceduresQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string BudgetOrigin { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public string BusinessOperation { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string SubProcedureTypeCode { get; set; }

        [DataMember]
        public bool? SeleccionAbreviadaAcuerdoMarco { get; set; }
    }
}
