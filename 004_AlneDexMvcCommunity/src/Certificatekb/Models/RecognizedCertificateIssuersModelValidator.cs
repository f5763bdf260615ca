/*
 * Concrete validator for issuer entities, created and assigned to Validator by the entity model's
 * generated constructor. Validation itself comes from the generated base, whose OnValidate returns
 * true.
 */
using System;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public partial class RecognizedCertificateIssuersModelValidator: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersModelValidatorGenerated
    {
        #region Constructors
        public RecognizedCertificateIssuersModelValidator() { }
        #endregion
    }
}
