namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// InitActions supported by the RecognizedCertificateManagementBulkAction module
    /// </summary>
    public enum RecognizedCertificateManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset recognized certificate bulk action reads as Activate;
        /// Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the RecognizedCertificateManagementBulkAction module 
    /// </summary>
    public enum RecognizedCertificateManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three certificate
        /// bulk actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
