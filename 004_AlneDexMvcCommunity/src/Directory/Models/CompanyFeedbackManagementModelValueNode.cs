namespace AlneDex.Mvc.Community.Directory.Models
{
    using AlneDex.Mvc.Community.Directory.Models.Generated;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModelValueNode class definition.
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackManagementModelValueNode : CompanyFeedbackManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelValueNode"/> class.
        /// </summary>
        public CompanyFeedbackManagementModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelValueNode"/> class.
        /// </summary>
        /// <param name="value">Associated node value.</param>
        public CompanyFeedbackManagementModelValueNode(CompanyFeedbackManagementModel value)
            : base(value)
        {
        }
    }
}
