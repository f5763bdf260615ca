// Stand-in for the business item line map's own generated piece (not in the first commit): a map row creator that keeps the map's
// model, pointed anew at the model read back on each request.
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public interface IBusinessItemLineMapBaseRowCreator
    {
        void UpdateReferences(BusinessItemLineMapModel mapModel);
    }
}
