namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the SendSampleEmail module
    /// </summary>

    public enum SendSampleEmailInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this sample e-mail init action type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the SendSampleEmail module 
    /// </summary>
    public enum SendSampleEmailPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Index here is one while the Index init action is zero.
        /// </summary>
        Default,Index
    }
}
