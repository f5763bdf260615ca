/*
 * Generated validator base whose default OnValidate accepts every EmailAlertGroupModel. valid
 * starts true and no check changes it, so validation passes unless a subclass overrides it.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [System.SerializableAttribute()]
    public abstract class EmailAlertGroupModelValidatorGenerated : NodeValidator<EmailAlertGroupModel>
    {
        #region default template

        /// <summary>
        /// Default validator implementation - always returns true.
        /// </summary>
        protected override bool OnValidate(EmailAlertGroupModel node)
        {
            bool valid = true;

            return valid;
        }

        #endregion
    }
}
