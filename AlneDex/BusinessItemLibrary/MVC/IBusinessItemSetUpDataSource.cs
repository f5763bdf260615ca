// Stand-in for the product's own code (the business item library's MVC part, in no part): a screen model that sets up business
// item lines (the award edit's, the comparative map's); the map's header row reads its units of measurement list through it.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IBusinessItemSetUpDataSource
    {
        StringValueNode UnitsOfMeasurementListCode { get; }
    }
}
