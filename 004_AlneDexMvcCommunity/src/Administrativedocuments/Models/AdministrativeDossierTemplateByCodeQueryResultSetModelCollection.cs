namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelCollection
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryResultSetModelCollection : Generated.AdministrativeDossierTemplateByCodeQueryResultSetModelCollectionGenerated
    {
    }
}
