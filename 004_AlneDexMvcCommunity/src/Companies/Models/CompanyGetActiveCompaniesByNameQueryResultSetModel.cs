/*
 * Concrete, instantiable form of the abstract generated active-companies-by-name result row; it
 * adds nothing, so its Id, Name and Code nodes come from the base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGetActiveCompaniesByNameQueryResultSetModel : CompanyGetActiveCompaniesByNameQueryResultSetModelGenerated
    {        
    }
}
