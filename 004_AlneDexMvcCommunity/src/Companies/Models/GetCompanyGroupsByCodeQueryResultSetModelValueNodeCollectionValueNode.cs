/*
 * Concrete collection of groups by code row value nodes. All its behaviour comes from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
