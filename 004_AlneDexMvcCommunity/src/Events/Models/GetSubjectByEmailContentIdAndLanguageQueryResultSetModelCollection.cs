/*
 * Instantiable node collecting subject result rows; the generated base has only a protected
 * constructor.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetSubjectByEmailContentIdAndLanguageQueryResultSetModelCollection : GetSubjectByEmailContentIdAndLanguageQueryResultSetModelCollectionGenerated
    {
    }
}
