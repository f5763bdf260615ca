// Product stand-in: a category mapping as ICategoriesService.GetCategoryMappings returns it (written from its callers).
using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// One mapping of a category into another category type: the code it maps to.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class CategoryMappingDataContract
    {
        [DataMember()]
        public string ToCode { get; set; }
    }
}
