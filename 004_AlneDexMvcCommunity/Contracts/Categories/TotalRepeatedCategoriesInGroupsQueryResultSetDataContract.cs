// Stand-in for the product's own code: how many categories stand in more than one categories group (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public int Count { get; set; }
    }
}
