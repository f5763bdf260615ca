/*
 * Abstract generated base for the collection type over the issuer query parameters model. It
 * derives from NodeBase closed over that model and adds nothing else, leaving construction to the
 * concrete partial collection class.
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
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelCollectionGenerated: NodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only subclasses such as the concrete collection can run it.
        /// </summary>
        protected RecognizedCertificateIssuersIssuerQueryQueryParametersModelCollectionGenerated() : base() { }
    }
}
