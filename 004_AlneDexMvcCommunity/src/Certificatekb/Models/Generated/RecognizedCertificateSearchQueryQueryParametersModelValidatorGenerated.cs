using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents a manadatory validator class for a RecognizedCertificateSearchQueryQueryParametersModel class.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
	[Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<RecognizedCertificateSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// No rules are generated for this model, so every parameters model passes; extra checks go
        /// in the hand-edited subclass.
        /// </summary>
        protected override bool OnValidate(RecognizedCertificateSearchQueryQueryParametersModel node)
        {
            Boolean isCheckOk = true;

            return isCheckOk;
        }
    }

}
