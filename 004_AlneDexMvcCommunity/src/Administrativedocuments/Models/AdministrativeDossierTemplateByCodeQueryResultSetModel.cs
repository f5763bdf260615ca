namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryResultSetModel : Generated.AdministrativeDossierTemplateByCodeQueryResultSetModelGenerated
    {
    }
}
