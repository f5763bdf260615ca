namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateGenericDataEdit module
    /// </summary>
    public enum RecognizedCertificateGenericDataEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset generic data init action reads as
        /// Create.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateGenericDataEdit module 
    /// </summary>
    public enum RecognizedCertificateGenericDataEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; these names repeat the certificate edit perspectives rather than naming
        /// generic data.
        /// </summary>
        Default, CreateRecognizedCertificate, UpdateRecognizedCertificate
    }
}
