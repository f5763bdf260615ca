// Stand-in for the product's own code: the data contract AdZoneSearchQueryParametersDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Search filter for ad zones. Every member may be left null and is then sent as null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdZoneSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Width and height each have their own nullable minimum and maximum, so a one-sided range
        /// can be expressed, such as a minimum width alone.
        /// </summary>
        [DataMember]
        public int? MaximumWidth { get; set; }

        [DataMember]
        public int? MinimumWidth { get; set; }

        [DataMember]
        public int? MaximumHeight { get; set; }

        [DataMember]
        public int? MinimumHeight { get; set; }

        /// <summary>
        /// AllowedTypes is a single string here, unlike the AllowedTypesIds list of ids on the zone
        /// create and update contracts.
        /// </summary>
        [DataMember]
        public string AllowedTypes { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public AdZoneSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
