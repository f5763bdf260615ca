// Stand-in for the product's marketplace entities: a reference to a company, its code and legal name.
namespace AlneDex.Entities.Marketplace.References
{
    public class CompanyRef
    {
        public virtual string Code { get; set; }

        public virtual string Name { get; set; }
    }
}
