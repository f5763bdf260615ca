/*
 * Concrete value node and collection classes for the colleagues result row model. Both
 * constructors are repeated because constructors are not inherited, and each only forwards to the
 * generated base; the collections declare nothing.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryResultSetModelValueNode : GetColleaguesByUserCodeQueryResultSetModelValueNodeGenerated
    {
        public GetColleaguesByUserCodeQueryResultSetModelValueNode() 
            : base()
        {
        }


        public GetColleaguesByUserCodeQueryResultSetModelValueNode(GetColleaguesByUserCodeQueryResultSetModel value) 
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Also marked [Serializable], because the attribute on the generated base does not carry over
    /// to subclasses.
    /// </summary>
    [Serializable]
    public class GetColleaguesByUserCodeQueryResultSetModelCollection : GetColleaguesByUserCodeQueryResultSetModelCollectionGenerated
    {
    }
    
    
    [Serializable]
    public class GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNode : GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
