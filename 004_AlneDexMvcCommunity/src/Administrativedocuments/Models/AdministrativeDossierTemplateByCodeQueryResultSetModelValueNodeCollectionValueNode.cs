namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
