namespace AlneDex.Mvc.Community.Directory.Models
{
    using AlneDex.Mvc.Community.Directory.Models.Generated;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModelValueNodeCollectionValueNode class definition.
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackManagementModelValueNodeCollectionValueNode : CompanyFeedbackManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public CompanyFeedbackManagementModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
