/*
 * Abstract base that closes MVCModelValueNodeCollectionBase over the value node type and the model
 * type, adding only a constructor.
 */
using AlneDex.Mvc.Community.Interests.Models.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{

    [System.Serializable()]
    public abstract class InterestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InterestSearchQueryResultSetModelValueNode, InterestSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so the type is created only through a subclass such as
        /// InterestSearchQueryResultSetModelValueNodeCollectionValueNode.
        /// </summary>
        protected InterestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}
