/*
 * Concrete, instantiable form of the abstract generated business-units result row; it adds
 * nothing, so its four value-node fields and its validator come from the base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryResultSetModel : CompanyBusinessUnitsSearchQueryResultSetModelGenerated
    {        
    }
}
