namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateDataRulesEdit module
    /// </summary>
    public enum RecognizedCertificateDataRulesEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset init action reads as Create rather than
        /// Update.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateDataRulesEdit module 
    /// </summary>
    public enum RecognizedCertificateDataRulesEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; these perspective names match the other recognized certificate edit
        /// enums, not this module's name.
        /// </summary>
        Default, CreateRecognizedCertificate, UpdateRecognizedCertificate
    }
}
