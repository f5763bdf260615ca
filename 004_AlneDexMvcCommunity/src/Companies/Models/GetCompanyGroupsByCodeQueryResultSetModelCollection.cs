/*
 * Concrete collection of groups by code result rows. It adds nothing to the generated node
 * collection base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupsByCodeQueryResultSetModelCollection : GetCompanyGroupsByCodeQueryResultSetModelCollectionGenerated
    {
        public GetCompanyGroupsByCodeQueryResultSetModelCollection()
            : base()
        {
        }
    }
}
