/*
 * Wraps a result set model in a serializable value node so it can sit in a node tree. Both
 * constructors pass straight through to the generated base without adding any logic.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode : Generated.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeGenerated
    {
        public EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Hands the given model unchanged to the generated base constructor.
        /// </summary>
        public EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode(EventSubscriptionIndexedSearchCommunityQueryResultSetModel value):base(value)
        {
        }
    }
}
