namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateDisplay module
    /// </summary>
    public enum RecognizedCertificateDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this recognized certificate display init
        /// action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateDisplay module 
    /// </summary>
    public enum RecognizedCertificateDisplayPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so this certificate display has one fixed perspective.
        /// </summary>
        Default
    }
}
