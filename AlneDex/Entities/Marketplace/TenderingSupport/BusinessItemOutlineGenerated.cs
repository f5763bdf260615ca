// Stand-in for the product's marketplace entities: the stored fields of a business item outline and its repository.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutlineGenerated
    {
        public static BusinessItemOutlineRepository Repository { get; set; }

        public string Identifier { get; set; }

        public string ParentLine { get; set; }

        public string SiblingLine { get; set; }

        public string FirstChildLine { get; set; }

        public string LotCode { get; set; }

        public BusinessItem BusinessItem { get; set; }
    }
}
