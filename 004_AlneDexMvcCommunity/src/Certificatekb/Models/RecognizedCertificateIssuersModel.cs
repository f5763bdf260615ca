/*
 * Concrete issuer entity model, the type that Clone in the generated base instantiates. Its
 * constructor relies on the base to create and register the four value nodes and attach the
 * validator.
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
    public partial class RecognizedCertificateIssuersModel: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersModelGenerated
    {
        #region Constructors
        public RecognizedCertificateIssuersModel() { }
        #endregion
    }
}
