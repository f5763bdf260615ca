// Stand-in for the product's own code: the short view of a categorization item that lists show.
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class CategorizationItemSimpleView : BaseEntity
    {
        public string Identifier { get; set; }

        public string CategoryTypeRefDataCode { get; set; }

        public string CategoryRefDataCode { get; set; }

        public string CategoryRefDataVersion { get; set; }

        public string CategoryRefDataNorm { get; set; }

        public CategorizationItemTypeEnum Type { get; set; }

        public bool IsMain { get; set; }

        public string ItemLabel { get; set; }
    }
}
