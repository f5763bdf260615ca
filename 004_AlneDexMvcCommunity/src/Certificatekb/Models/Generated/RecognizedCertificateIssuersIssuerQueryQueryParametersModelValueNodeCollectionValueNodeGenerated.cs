/*
 * Abstract generated base for a value node that holds a collection of issuer query parameters
 * models. It is built on MVCModelValueNodeCollectionBase, with the element value node type and the
 * model type as its two type arguments.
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
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode, RecognizedCertificateIssuersIssuerQueryQueryParametersModel>
    {
        /// <summary>
        /// Protected; the concrete partial subclass supplies the public constructor.
        /// </summary>
        protected RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
