/*
 * The concrete, serializable collection of query-parameters model value nodes; all of its
 * behaviour comes from the generated base.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesQueryParametersModelValueNodeCollectionValueNode : CompanySearchAllCompaniesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
