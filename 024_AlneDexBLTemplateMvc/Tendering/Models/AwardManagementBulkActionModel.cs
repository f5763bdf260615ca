// Stands in for the product's own code (not in the first commit): the award bulk action's model, which its generated controller and
// view name; written as the award management's model (src/Tendering/Models/AwardManagementModel.cs) is, on its generated base beside it.
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementBulkActionModel model.
    /// </summary>
    [Serializable]
    public class AwardManagementBulkActionModel : AwardManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModel class.
        /// </summary>
        public AwardManagementBulkActionModel(System.Nullable<AwardManagementBulkActionInitActionEnum> initAction, System.Nullable<AwardManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
