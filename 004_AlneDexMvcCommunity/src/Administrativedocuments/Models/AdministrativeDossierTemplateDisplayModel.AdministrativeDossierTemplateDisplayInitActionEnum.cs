namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDossierTemplateDisplayModel module
    /// </summary>
    public enum AdministrativeDossierTemplateDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this dossier template init action type is
        /// Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdministrativeDossierTemplateDisplayModel module 
    /// </summary>
    public enum AdministrativeDossierTemplateDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so this dossier template display never changes
       /// perspective.
       /// </summary>
       Default
    }

}
