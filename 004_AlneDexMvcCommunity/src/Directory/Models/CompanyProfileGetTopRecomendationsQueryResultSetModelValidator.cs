/*
 * Concrete validator that each new top recommendations result model receives from its generated
 * constructor. Neither this class nor its generated base defines a check, so the inherited
 * OnValidate returns true for every node passed to it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections; 
using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyProfileGetTopRecomendationsQueryResultSetModelValidator : CompanyProfileGetTopRecomendationsQueryResultSetModelValidatorGenerated
    {
        public CompanyProfileGetTopRecomendationsQueryResultSetModelValidator()
        {
        }
    }
}
