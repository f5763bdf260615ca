/*
 * Concrete serializable collection of business-units result rows that adds no members; its
 * behaviour comes from the generated base, which is a NodeBase typed on the row model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryResultSetModelCollection : CompanyBusinessUnitsSearchQueryResultSetModelCollectionGenerated
    {                      	
    }
}
