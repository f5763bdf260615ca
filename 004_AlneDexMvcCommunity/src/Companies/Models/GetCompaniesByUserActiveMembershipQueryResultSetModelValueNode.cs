/*
 * Concrete value node and collection types for the active membership company row model. The value
 * node redeclares both constructors, because constructors are not inherited, and passes their
 * arguments to the generated base; the collection classes declare no members.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.Translator.Repo;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode : GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeGenerated
    {
        public GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode() 
            : base()
        {
        }


        public GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode(GetCompaniesByUserActiveMembershipQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Adds nothing to its generated base, so NodeBase behaviour over the row model applies as is.
    /// </summary>
    [Serializable]
    public class GetCompaniesByUserActiveMembershipQueryResultSetModelCollection : GetCompaniesByUserActiveMembershipQueryResultSetModelCollectionGenerated
    {
    }
    
    
    [Serializable]
    public class GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeCollectionValueNode : GetCompaniesByUserActiveMembershipQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
