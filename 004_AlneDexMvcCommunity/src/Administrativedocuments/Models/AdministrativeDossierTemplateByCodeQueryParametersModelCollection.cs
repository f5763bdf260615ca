namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelCollection
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryParametersModelCollection : Generated.AdministrativeDossierTemplateByCodeQueryParametersModelCollectionGenerated
    {
    }
}
