// Stand-in for the product's own code (the business item library's meta model, in no part): the names of its property types that
// part 024's business item line map compares a property's meta model type with.
namespace AlneDex.BusinessItemLibrary.MVC
{
    public static class BusinessItemMetaModel
    {
        public const string BusinessItemTypeUnitOfMeasure = "UnitOfMeasure";
    }
}
