using System;
using System.ComponentModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Container class for a collection of the SkinManagementBulkActionModel objects.
    /// </summary>
    [global::System.Serializable]
    public class SkinManagementBulkActionModelCollection :  SkinManagementBulkActionModelCollectionGenerated
    {

    }
}
