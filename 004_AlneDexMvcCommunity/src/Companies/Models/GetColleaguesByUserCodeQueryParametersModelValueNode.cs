/*
 * Concrete value node and collection types for the colleagues query parameters model. The value
 * node redeclares both constructors because C# does not inherit constructors; the two collection
 * classes add no members to their generated bases.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.Translator.Repo;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryParametersModelValueNode : GetColleaguesByUserCodeQueryParametersModelValueNodeGenerated
    {
        public GetColleaguesByUserCodeQueryParametersModelValueNode() 
            : base()
        {
        }


        /// <summary>
        /// Forwards the model to the generated constructor unchanged.
        /// </summary>
        public GetColleaguesByUserCodeQueryParametersModelValueNode(GetColleaguesByUserCodeQueryParametersModel value) 
            : base(value)
        {
        }
    }
    
    [Serializable]
    public class GetColleaguesByUserCodeQueryParametersModelCollection : GetColleaguesByUserCodeQueryParametersModelCollectionGenerated
    {
    }
    
    
    [Serializable]
    public class GetColleaguesByUserCodeQueryParametersModelValueNodeCollectionValueNode : GetColleaguesByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
