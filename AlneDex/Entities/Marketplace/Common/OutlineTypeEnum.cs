// Stand-in for the product's marketplace entities: the kinds of outline of a procedure's documents.
namespace AlneDex.Entities.Marketplace.Common
{
    public enum OutlineTypeEnum
    {
        Question,
        Section
    }
}
