// Stand-in for the product's own code (not in the first commit): the model of a screen that opens the business item line map, which
// the map tells the comparative analysis version it saved (the comparative analysis edit's model implements it).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public interface IBusinessItemLineMapParentModel
    {
        void UpdateComparativeAnalysisVersionNumber(int? versionNumber);
    }
}
