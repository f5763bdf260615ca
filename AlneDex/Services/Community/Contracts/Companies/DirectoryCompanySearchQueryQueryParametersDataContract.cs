// Stand-in for the product's own code: the data contract DirectoryCompanySearchQueryQueryParametersDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Parameters of one directory company search, marked both [Serializable] and [DataContract];
    /// the fixed namespace matches the serializer's default for this CLR namespace, so the wire
    /// name stays put even if the class moves.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class DirectoryCompanySearchQueryQueryParametersDataContract
    {
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CategoryCodes { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CountryCodes { get; set; }

        [DataMember]
        public string CurrentCompanyCode { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Like IsBuyer, IsOther and IsSupplier below, this is a nullable flag, so a caller can
        /// send null as a third value apart from true and false.
        /// </summary>
        [DataMember]
        public bool? FilterByActivationState { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public bool? IsBuyer { get; set; }

        [DataMember]
        public bool? IsOther { get; set; }

        [DataMember]
        public bool? IsSupplier { get; set; }

        [DataMember]
        public DirectoryCompanySearchQueryOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are both nullable, so a caller may send either bound without the
        /// other.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MarketIds { get; set; }
    }
}
