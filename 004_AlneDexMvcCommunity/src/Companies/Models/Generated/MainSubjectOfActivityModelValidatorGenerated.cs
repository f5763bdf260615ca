/*
 * Validates a MainSubjectOfActivityModel node through NodeValidator's OnValidate hook; this
 * override adds no checks of its own.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Generated validator for MainSubjectOfActivityModel 
    /// </summary>
    [Serializable]
    public abstract class MainSubjectOfActivityModelValidatorGenerated : NodeValidator<MainSubjectOfActivityModel>
    {
        #region Methods

        /// <summary>
        /// Validate
        /// </summary>
        protected override bool OnValidate(MainSubjectOfActivityModel node)
        {
            // Starts as true and nothing changes it, so OnValidate returns true for any node
            // passed in.
            bool valid = true;

            return valid;
        }

        #endregion Methods
    }
}
