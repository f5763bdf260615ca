namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNode : Generated.AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
