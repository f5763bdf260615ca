// Stand-in for the business item line map's own generated piece (not in the first commit): the tag of a map row whose child lines
// come a page at a time (their count, the first and the next line to get, the analysis they belong to).
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IBusinessItemLineMapTag
    {
        Int32ValueNode NumberOfChildLines { get; }

        StringValueNode FirstChildIdentifier { get; }

        string NextLineToGet { get; set; }

        long ComparativeAnalysisId { get; set; }
    }
}
