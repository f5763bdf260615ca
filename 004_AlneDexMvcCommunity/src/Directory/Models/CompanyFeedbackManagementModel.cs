using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// CompanyFeedbackManagementModel class definition.
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackManagementModel : CompanyFeedbackManagementModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModel"/> class.
        /// </summary>
        public CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum? initAction = null, CompanyFeedbackManagementPerspectiveEnum? initPerspective = null)
            : base(initAction, initPerspective)
        {
        }   
    }
}
