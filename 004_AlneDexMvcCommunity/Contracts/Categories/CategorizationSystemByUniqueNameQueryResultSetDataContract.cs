// Stand-in for the product's own code: a categorization system found by its unique name (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class CategorizationSystemByUniqueNameQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string FileId { get; set; }
    }
}
