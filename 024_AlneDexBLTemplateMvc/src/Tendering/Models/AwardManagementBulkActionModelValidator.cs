namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementBulkActionModelValidator model validator.
    /// </summary>
    [System.Serializable]
    public class AwardManagementBulkActionModelValidator : Generated.AwardManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModelValidator class.
        /// </summary>
        public AwardManagementBulkActionModelValidator() : base()
        {
        }
    }
}
