namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModelValidator model validator.
    /// </summary>
    [System.Serializable]
    public class AwardManagementModelValidator : Generated.AwardManagementModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModelValidator class.
        /// </summary>
        public AwardManagementModelValidator() : base()
        {
        }
    }
}
