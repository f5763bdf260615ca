namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModel
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryParametersModel : Generated.AdministrativeDossierTemplateByCodeQueryParametersModelGenerated
    {
    }
}
