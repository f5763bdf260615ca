// Stand-in for the product's own code: a category mapped from one code, version and norm to another (the Community Categories service that part 004's categories group edit calls).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class CategoryMappingDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string FromCode { get; set; }

        [DataMember]
        public string FromVersion { get; set; }

        [DataMember]
        public string FromNorm { get; set; }

        [DataMember]
        public string ToCode { get; set; }

        [DataMember]
        public string ToVersion { get; set; }

        [DataMember]
        public string ToNorm { get; set; }
    }
}
