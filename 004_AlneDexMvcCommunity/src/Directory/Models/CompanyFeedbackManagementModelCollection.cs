namespace AlneDex.Mvc.Community.Directory.Models
{
    using AlneDex.Mvc.Community.Directory.Models.Generated;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModelCollection class definition.
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackManagementModelCollection : CompanyFeedbackManagementModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelCollection"/> class.
        /// </summary>
        public CompanyFeedbackManagementModelCollection()
            : base()
        {
        }
    }
}
