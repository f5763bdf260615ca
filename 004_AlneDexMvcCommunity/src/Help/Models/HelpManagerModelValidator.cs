/*
 * The validator that every HelpManagerModel attaches in its constructor. It adds no rules, so the
 * generated required-field and URL checks are all it applies.
 */
using System;

namespace AlneDex.Mvc.Community.Help.Models
{
    using AlneDex.Mvc.Community.Help.Models.Generated;

    /// <summary>
    /// HelpManagerModelValidator class
    /// </summary>
    [Serializable]
    public class HelpManagerModelValidator : HelpManagerModelValidatorGenerated
    {
        #region Constructors

        public HelpManagerModelValidator()
        {
        }


        #endregion
    }
}
