namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValidator
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryResultSetModelValidator : Generated.AdministrativeDossierTemplateByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
