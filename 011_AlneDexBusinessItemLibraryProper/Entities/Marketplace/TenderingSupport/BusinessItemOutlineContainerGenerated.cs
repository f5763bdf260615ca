// Stand-in for the product's marketplace entities: the stored fields of a container of outlines and its repository.
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutlineContainerGenerated : BaseEntity
    {
        public static BusinessItemOutlineContainerRepository Repository { get; set; }

        public string Identifier { get; set; }

        /// <summary>The request data (data sheet division) the container belongs to.</summary>
        public long RequestDataDataSheetDivisionsId { get; set; }

        public EntityList<DataSheetTotalValues> TotalValues { get; set; }
    }
}
