using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Navigation;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Validator class that is used for validating RecognizedCertificateEditModel
    /// </summary>
    [System.Serializable]
    public class RecognizedCertificateEditModelValidator : global::AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateEditModelValidatorGenerated
    {

        /// <summary>
		/// Overriden method to perform additional validation
        /// Implement this method implements specific model or node validation
		/// </summary>
        /// <param name="node">node to be validated</param>
        /// <returns>true if node is validated succesfully and false otherwise</returns>
        public override bool Validate(RecognizedCertificateEditModel node)
        {
            // Each section below runs only when the validation context selects that part of the
            // tree, so a partial post checks just the sections it carries.
            bool valid = true;

            // The issuer section is selected by its Issuer value node, which is also the node that
            // gets the error message.
            if (NodeValidationContext.ShouldValidateNode(node.Issuer.Value.Issuer))
            {
                valid = ValidateIssuer(node.Issuer);
            }

            // The driver section is selected by its Name node, so a driver edit is recognised by
            // its name field being in scope.
            if (NodeValidationContext.ShouldValidateNode(node.Driver.Value.Name))
            {
                valid = ValidateDriver(node.Driver) && valid;
            }

            // The validation-rules section is selected by its Name node, like the driver section.
            if (NodeValidationContext.ShouldValidateNode(node.Field.Value.Name))
            {
                valid = ValidateField(node.Field) && valid;
            }
            
            // The certificate section is selected by its Name node, but what it checks is the
            // issuer list.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentRecognizedCertificate.Value.Name))
            {
                valid = ValidateRC(node.CurrentRecognizedCertificate) && valid;
            }

            // Each section's own error messages stay recorded on its nodes whatever this flag
            // holds.
            return valid;
        }

        /// <summary>
        /// Validates recognized certificate edit model
        /// </summary>
        /// <param name="rcNode">Current certificate node</param>
        /// <returns>true if node is validated succesfully and false otherwise</returns>
        private bool ValidateRC(RecognizedCertificateModelValueNode rcNode)
        {
            // Passes unless the issuer list is missing or empty.
            bool valid = true;

            // An issuer list that exists but has zero child nodes fails the same way as a missing
            // one, so at least one issuer must be attached.
            if (!rcNode.Value.CertificateIssuers.HasValue || rcNode.Value.CertificateIssuers.Value.ChildNodesCount <= 0)
            {
                valid = false;
                // The message key here is "Issuers", while the other checks use the full node
                // path.
                ValidationHelper.AddValidationErrorMessage(rcNode.Value.CertificateIssuers, ValidationMessagesTypeEnum.ERROR_MESSAGE, "Issuers", null);
            }

            return valid;
        }

        /// <summary>
        /// Validates validation rules edit model
        /// </summary>
        /// <param name="fieldNode">Current validation rules node</param>
        /// <returns>true if node is validated succesfully and false otherwise</returns>
        private bool ValidateField(CertificateValidationRulesModelValueNode fieldNode)
        {
            // Both the name and the expression rule are required; each missing one adds its own
            // message.
            bool valid = true;

            if (!fieldNode.Value.Name.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(fieldNode.Value.Name, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Field.Value.Name");
            }

            // Checked even when the name has already failed, so the user sees every missing field
            // at once.
            if (!fieldNode.Value.ExpressionRule.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(fieldNode.Value.ExpressionRule, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Field.Value.ExpressionRule");
            }

            return valid;
        }

        /// <summary>
        /// Validates issueeredit model
        /// </summary>
        /// <param name="issuerNode">Current issuer node</param>
        /// <returns>true if node is validated succesfully and false otherwise</returns>
        private bool ValidateIssuer(RecognizedCertificateIssuersModelValueNode issuerNode)
        {
            // Only the presence of the issuer value is checked here; its content is not.
            bool valid = true;

            if (!issuerNode.Value.Issuer.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(issuerNode.Value.Issuer, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Issuer.Value.Issuer", null);
            }

            return valid;
        }

        /// <summary>
        /// Validates driver edit model
        /// </summary>
        /// <param name="driverNode">Current driver node</param>
        /// <returns>true if node is validated succesfully and false otherwise</returns>
        private bool ValidateDriver(CertificateDriversModelValueNode driverNode)
        {
            // All four driver fields are required and each is checked on its own, so one submit
            // reports every missing field.
            bool valid = true;

            if (!driverNode.Value.Name.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(driverNode.Value.Name, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Driver.Value.Name", null);
            }

            if (!driverNode.Value.Driver.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(driverNode.Value.Driver, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Driver.Value.Driver", null);
            }

            if (!driverNode.Value.OperatingSystem.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(driverNode.Value.OperatingSystem, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Driver.Value.OperatingSystem", null);
            }

            // ManualPassword must be present at all; a false value still counts as present.
            if (!driverNode.Value.ManualPassword.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(driverNode.Value.ManualPassword, ValidationMessagesTypeEnum.ERROR_MESSAGE, "node.Driver.Value.ManualPassword", null);
            }

            return valid;
        }
    }
}
