namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateManagement module
    /// </summary>
    public enum RecognizedCertificateManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this recognized certificate management
        /// type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateManagement module 
    /// </summary>
    public enum RecognizedCertificateManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
