namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the SkinLogoUploader module
    /// </summary>
    public enum SkinLogoUploaderInitActionEnum
    {
        /// <summary>
        /// Index is first and the zero value an unset init action takes.
        /// </summary>
        Index, Change
    }

    /// <summary>
    /// Admin is the sole member, so this perspective is always the zero value.
    /// </summary>
    public enum SkinLogoUploaderPerspectiveEnum
    {
        Admin
    }
}
