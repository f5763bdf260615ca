/*
 * Concrete result row; its generated base creates the Int64 Id node and validator.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryResultSetModel : GetIdEmailByAlertGroupQueryResultSetModelGenerated
    {
    }
}
