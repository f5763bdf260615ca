/*
 * Concrete value node that holds one business-units result row so the row can sit inside a model
 * tree; both constructors pass straight to the generated base, one with no row and one seeded with
 * a given row.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryResultSetModelValueNode : CompanyBusinessUnitsSearchQueryResultSetModelValueNodeGenerated
    {        
        public CompanyBusinessUnitsSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        public CompanyBusinessUnitsSearchQueryResultSetModelValueNode(CompanyBusinessUnitsSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
