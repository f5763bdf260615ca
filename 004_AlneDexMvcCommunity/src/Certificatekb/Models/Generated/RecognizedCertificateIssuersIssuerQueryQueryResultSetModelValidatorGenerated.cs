/*
 * Generated validation base for issuer query result-set rows. Its OnValidate override declares
 * result as true and returns it unchanged, so every row passes this check whatever its
 * RecognizedCertificateId holds.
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
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValidatorGenerated: NodeValidator<RecognizedCertificateIssuersIssuerQueryQueryResultSetModel>
    {
        protected override bool OnValidate(RecognizedCertificateIssuersIssuerQueryQueryResultSetModel node)
        {
            var result = true;
            return result;
        }
    }
}
