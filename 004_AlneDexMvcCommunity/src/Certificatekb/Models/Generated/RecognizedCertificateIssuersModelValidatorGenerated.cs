/*
 * Generated validation base for issuer entities. OnValidate sets result to true and returns it, so
 * the generated check accepts every RecognizedCertificateIssuersModel regardless of its Code,
 * Issuer or certificate contents.
 */
using System;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract partial class RecognizedCertificateIssuersModelValidatorGenerated: NodeValidator<RecognizedCertificateIssuersModel>
    {
        protected override bool OnValidate(RecognizedCertificateIssuersModel node)
        {
            var result = true;
            return result;
        }
    }
}
