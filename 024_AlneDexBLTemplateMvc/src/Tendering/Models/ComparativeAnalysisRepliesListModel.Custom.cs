using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
}
