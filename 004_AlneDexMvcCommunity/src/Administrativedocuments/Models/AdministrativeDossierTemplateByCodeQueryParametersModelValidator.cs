namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValidator
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryParametersModelValidator : Generated.AdministrativeDossierTemplateByCodeQueryParametersModelValidatorGenerated
    {
    }
}
