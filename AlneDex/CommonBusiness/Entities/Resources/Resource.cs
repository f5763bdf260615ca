// Stand-in for the product's own code: a resource that the resource search screen lists (table resource
// of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql).
namespace AlneDex.CommonBusiness.Entities.Resources
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class Resource : BaseEntity
    {
        private static readonly ResourceRepository repository = new ResourceRepository();

        public static ResourceRepository Repository
        {
            get { return repository; }
        }

        public string Code { get; set; }

        public string Name { get; set; }

        public ResourceTypeEnum ResourceType { get; set; }
    }
}
