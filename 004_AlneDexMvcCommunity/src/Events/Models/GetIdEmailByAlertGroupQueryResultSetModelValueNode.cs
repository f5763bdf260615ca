/*
 * Concrete value node wrapping a result row; both constructors only forward to the generated base.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryResultSetModelValueNode : GetIdEmailByAlertGroupQueryResultSetModelValueNodeGenerated
    {
        public GetIdEmailByAlertGroupQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Hands the row to the generated base.
        /// </summary>
        public GetIdEmailByAlertGroupQueryResultSetModelValueNode(GetIdEmailByAlertGroupQueryResultSetModel value) : base(value) { }
    }
}
