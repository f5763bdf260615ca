namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the ErrorsImportView module
    /// </summary>
    public enum ErrorsImportViewInitActionEnum
    {
        /// <summary>
        /// Index is first and the zero value; Close has no namesake perspective.
        /// </summary>
        Index, Close
    }
    /// <summary>
    /// Perspectives supported by the ErrorsImportView module 
    /// </summary>
    public enum ErrorsImportViewPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so this error view has one fixed perspective.
        /// </summary>
        Default
    }
}
