namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateEdit module
    /// </summary>
    public enum RecognizedCertificateEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset init action reads as Create.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateEdit module 
    /// </summary>
    public enum RecognizedCertificateEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the create and update perspectives carry the certificate name, unlike
        /// the init actions.
        /// </summary>
        Default, CreateRecognizedCertificate, UpdateRecognizedCertificate, Edit, EditRules
    }
}
