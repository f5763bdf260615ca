/*
 * Concrete collection of group info row value nodes. All its behaviour comes from the generated
 * base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupInfoQueryResultSetModelValueNodeCollectionValueNode : GetCompanyGroupInfoQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyGroupInfoQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
