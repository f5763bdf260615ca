/*
 * Concrete collection of group info result rows. It adds nothing to the generated node collection
 * base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupInfoQueryResultSetModelCollection : GetCompanyGroupInfoQueryResultSetModelCollectionGenerated
    {
        public GetCompanyGroupInfoQueryResultSetModelCollection()
            : base()
        {
        }
    }
}
