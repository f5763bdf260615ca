namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModelValueNode class generated definition.
    /// 
    /// <para>Generated from schema version: 12.7.2.449</para>
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackManagementModelValueNodeGenerated : MVCModelValueNodeBase<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelValueNodeGenerated"/> class.
        /// </summary>
        public CompanyFeedbackManagementModelValueNodeGenerated()
          : base()
        {        
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">Associated node value.</param>
        public CompanyFeedbackManagementModelValueNodeGenerated(CompanyFeedbackManagementModel value)
          : base(value)
        {        
        }
    }
}
