namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDossierTemplateByCodeQueryParametersModelValueNode : Generated.AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryParametersModelValueNode" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryParametersModelValueNode()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryParametersModelValueNode" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDossierTemplateByCodeQueryParametersModelValueNode(AdministrativeDossierTemplateByCodeQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
