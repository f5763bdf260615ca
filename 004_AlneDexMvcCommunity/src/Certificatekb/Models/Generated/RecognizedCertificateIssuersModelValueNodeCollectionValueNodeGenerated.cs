/*
 * Abstract generated base for a value node holding a collection of issuer entities. It is built on
 * the entity variant MVCEntityModelValueNodeCollectionBase, with the issuer value node type and
 * the issuer model type as type arguments.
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
    public abstract partial class RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>
    {
        protected RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
