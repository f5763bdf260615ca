/*
 * Concrete, serializable collection of bulk action models, adding no members to its base.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderManagementBulkActionModelCollection : TSAProviderManagementBulkActionModelCollectionGenerated
    {
    }
}
