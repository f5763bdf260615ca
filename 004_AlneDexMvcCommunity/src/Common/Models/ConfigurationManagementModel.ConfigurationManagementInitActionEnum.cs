namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the ConfigurationManagement module
    /// </summary>
    public enum ConfigurationManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this configuration init action type is
        /// Index.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the ConfigurationManagement module 
    /// </summary>
    public enum ConfigurationManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so configuration management has one
        /// perspective.
        /// </summary>
        Default
    }
}
