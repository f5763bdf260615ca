/*
 * Concrete collection type over issuer entity models, giving the abstract generated collection the
 * public constructor that code needs to create it.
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
    public partial class RecognizedCertificateIssuersModelCollection: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersModelCollectionGenerated
    {
        #region Constructors
        /// <summary>
        /// Calls the protected base constructor implicitly.
        /// </summary>
        public RecognizedCertificateIssuersModelCollection() { }
        #endregion
    }
}
