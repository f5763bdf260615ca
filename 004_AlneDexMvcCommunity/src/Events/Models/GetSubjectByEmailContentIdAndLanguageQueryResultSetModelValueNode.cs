/*
 * Concrete value node wrapping a subject result row; both constructors only forward to the
 * generated base, adding no state.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode : GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNodeGenerated
    {
        public GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Hands the given row to the generated base constructor.
        /// </summary>
        public GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode(GetSubjectByEmailContentIdAndLanguageQueryResultSetModel value) : base(value) { }
    }
}
