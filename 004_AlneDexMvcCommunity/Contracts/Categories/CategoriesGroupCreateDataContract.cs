// Stand-in for the product's own code: the data contract CategoriesGroupCreateDataContract (the Community Categories service that part 004's categories group edit calls).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class CategoriesGroupCreateDataContract : CategoriesGroupDataContract
    {
    }
}
