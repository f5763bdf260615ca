namespace AlneDex.Mvc.Community.App.Models
{
   /// <summary>
   /// InitActions supported by the AcquisitionRelatedNoticesPublic module
   /// </summary>
    public enum AcquisitionRelatedNoticesPublicInitActionEnum
    {
        /// <summary>
        /// View is the only member, so every value of this public init action type is View.
        /// </summary>
        View
    }

    /// <summary>
    /// Perspectives supported by the AcquisitionRelatedNoticesPublic module 
    /// </summary>
    public enum AcquisitionRelatedNoticesPublicPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so View here is one while the View init action is zero.
        /// </summary>
        Default,View
    }
}
