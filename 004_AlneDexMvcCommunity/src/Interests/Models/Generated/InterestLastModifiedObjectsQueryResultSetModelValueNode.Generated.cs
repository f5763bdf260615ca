/*
 * Generated base for a value node that holds one result-set model. It adds no state, and both
 * constructors only delegate to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Interests.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<InterestLastModifiedObjectsQueryResultSetModel>
    {
        /// <summary>
        /// The parameterless form leaves the value to the base default, while the other passes the
        /// given model to base(value).
        /// </summary>
        public InterestLastModifiedObjectsQueryResultSetModelValueNodeGenerated() : base()
        {
            
        }

        /// <param name="value"></param>
        public InterestLastModifiedObjectsQueryResultSetModelValueNodeGenerated(InterestLastModifiedObjectsQueryResultSetModel value) : base(value)
        {
        }
    }
}
