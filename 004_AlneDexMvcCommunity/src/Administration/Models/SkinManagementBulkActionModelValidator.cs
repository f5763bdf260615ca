using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// The validator class associated with the model SkinManagementBulkActionModel.
    /// </summary>
    [global::System.Serializable]
    public class SkinManagementBulkActionModelValidator : SkinManagementBulkActionModelValidatorGenerated
    {
    }
}
