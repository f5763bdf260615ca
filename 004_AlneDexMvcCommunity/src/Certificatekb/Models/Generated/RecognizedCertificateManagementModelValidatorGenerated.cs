/*
 * Validator base for the management model that accepts every node.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models.ValidationModels;


    namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
    {
        [Serializable]
        public abstract class RecognizedCertificateManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RecognizedCertificateManagementModel>
        {
            protected override bool OnValidate(RecognizedCertificateManagementModel node)
            {
                // Nothing changes isValid after it starts true, so OnValidate returns true for any
                // model.
                bool isValid = true;
                return isValid;
            }
        }
    }
