// Stand-in for the product's own code: a category that no categories group uses (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class GetUnusedCategoriesInGroupsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CategoryCode { get; set; }
    }
}
