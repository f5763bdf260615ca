/*
 * Concrete value node holding a collection of issuer entities. This part of the partial class adds
 * only the public constructor, which is needed before instances can be made because the generated
 * constructor is protected.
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
    public partial class RecognizedCertificateIssuersModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public RecognizedCertificateIssuersModelValueNodeCollectionValueNode() { }
        #endregion
    }
}
