/*
 * Abstract generated base for the collection type over issuer entity models, derived from NodeBase
 * closed over RecognizedCertificateIssuersModel. Its constructor is protected, so only the
 * concrete partial collection class creates instances.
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
    public abstract partial class RecognizedCertificateIssuersModelCollectionGenerated: NodeBase<RecognizedCertificateIssuersModel>
    {
        protected RecognizedCertificateIssuersModelCollectionGenerated() : base() { }
    }
}
