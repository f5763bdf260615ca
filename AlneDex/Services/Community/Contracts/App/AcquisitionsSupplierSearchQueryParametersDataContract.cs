// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionsSupplierSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.SupportData;

    /// <summary>The acquisitions supplier search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSupplierSearchQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// APPId is non-nullable, so it is always sent and reads 0 when unset, while every other
        /// member here may be null.
        /// </summary>
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public string OwnerPortalCode { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public SupportDataAccessTypeDataContract? AccessType { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        /// <summary>
        /// ProceduresTypes carries a list of strings, whereas CategoryCodes below is a single
        /// string.
        /// </summary>
        [DataMember]
        public StringListDataRecord ProceduresTypes { get; set; }

        [DataMember]
        public string CategoryCodes { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are separate nullable longs bounding the page the request message
        /// asks for; either may be left null.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
