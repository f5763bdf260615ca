using System.Web.Script.Serialization;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
}
