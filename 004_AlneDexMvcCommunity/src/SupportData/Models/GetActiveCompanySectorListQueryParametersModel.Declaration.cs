using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public partial class GetActiveCompanySectorListQueryParametersModel
    {
    }
}
