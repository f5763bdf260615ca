namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Perspectives supported by the CompanyRegistryConfigOptionEdit module 
    /// </summary>
    public enum CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; this partial has perspectives only, for creating or updating a choice.
        /// </summary>
        Default, CreateChoice, UpdateChoice
    }
}
