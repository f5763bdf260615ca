/*
 * Abstract base whose behaviour comes from NodeBase, closed over
 * InterestSearchQueryResultSetModel; it adds no members of its own.
 */
using AlneDex.Mvc.Community.Interests.Models.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [System.Serializable()]
    public abstract class InterestSearchQueryResultSetModelCollectionGenerated : NodeBase<InterestSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so instances exist only through subclasses such as
        /// InterestSearchQueryResultSetModelCollection.
        /// </summary>
        protected InterestSearchQueryResultSetModelCollectionGenerated() 
        {
        }

       
    }
}
