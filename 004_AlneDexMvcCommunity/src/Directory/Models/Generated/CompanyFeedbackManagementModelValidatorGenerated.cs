namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModel class validator
    /// 
    /// <para>Class generated on: 10.06.2020 9:44:28</para>
    /// <para>Generated from schema version: 12.7.2.449</para>
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackManagementModelValidatorGenerated : NodeValidator<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// CompanyFeedbackManagementModelValidatorGenerated validation method.
        /// </summary>
        protected override bool OnValidate(CompanyFeedbackManagementModel node)
        {
            // Validation variable
            bool isValid = true;

            // Return the resulting validation
            return isValid;
        }
    }
}
