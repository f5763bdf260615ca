/*
 * Declares a serializable validator for the business-units search parameters model that adds no
 * members, so all of its behaviour comes from the generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryParametersModelValidator : CompanyBusinessUnitsSearchQueryParametersModelValidatorGenerated
    {        
    }
}
