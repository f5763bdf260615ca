/*
 * Declares a serializable collection value node for the business-units search parameters model,
 * with no members of its own, so all collection behaviour comes from the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryParametersModelValueNodeCollectionValueNode : CompanyBusinessUnitsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {        
    }
}
