/*
 * A concrete management-model validator that adds no rules, so all validation comes from the
 * generated base validator.
 */
using System;

namespace AlneDex.Mvc.Community.Help.Models
{
    using AlneDex.Mvc.Community.Help.Models.Generated;

    /// <summary>
    /// HelpManagerManagementModelValidator class
    /// </summary>
    [Serializable]
    public class HelpManagerManagementModelValidator : HelpManagerManagementModelValidatorGenerated
    {
        #region Constructors

        public HelpManagerManagementModelValidator()
        {
        }


        #endregion
    }
}
