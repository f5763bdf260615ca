namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// InitActions supported by the CompanyFeedbackReview module
    /// </summary>
    public enum CompanyFeedbackReviewInitActionEnum
    {
        /// <summary>
        /// Review is first and the zero value, so an unset feedback init action reads as Review.
        /// </summary>
        Review,View,Cancel
    }
    /// <summary>
    /// Perspectives supported by the CompanyFeedbackReview module 
    /// </summary>
    public enum CompanyFeedbackReviewPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each feedback perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Review,View,Cancel,
        Post
    }
}
