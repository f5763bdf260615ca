/*
 * Concrete collection of group share row value nodes. All its behaviour comes from the generated
 * base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupShareQueryResultSetModelValueNodeCollectionValueNode : GetCompanyGroupShareQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyGroupShareQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
