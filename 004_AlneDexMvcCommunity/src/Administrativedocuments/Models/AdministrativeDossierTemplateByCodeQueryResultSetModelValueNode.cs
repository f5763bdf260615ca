namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode : Generated.AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode(AdministrativeDossierTemplateByCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
