/*
 * Concrete value node and collection types for the active membership and portal code company row
 * model. The value node repeats the parameterless and model-taking constructors of its generated
 * base, since C# does not inherit constructors, and forwards both unchanged; the two collection
 * classes add no members.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode : GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeGenerated
    {
        public GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode() 
            : base()
        {
        }


        public GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode(GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    [Serializable]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelCollection : GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelCollectionGenerated
    {
    }
    
    
    [Serializable]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
