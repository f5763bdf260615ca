// Stand-in for the product's marketplace entities: the stored fields of a business item outline and its repository.
using AlneDex.Entities.Marketplace.Common;
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutlineGenerated : BaseEntity
    {
        public static BusinessItemOutlineRepository Repository { get; set; }

        /// <summary>The container the outline belongs to.</summary>
        public long BusinessItemOutlineContainerOutlinesId { get; set; }

        public string Identifier { get; set; }

        public OutlineTypeEnum Type { get; set; }

        public string ParentLine { get; set; }

        public string SiblingLine { get; set; }

        public string FirstChildLine { get; set; }

        public string LotCode { get; set; }

        public BusinessItem BusinessItem { get; set; }

        public EntityList<DataSheetTotalValues> TotalValues { get; set; }
    }
}
