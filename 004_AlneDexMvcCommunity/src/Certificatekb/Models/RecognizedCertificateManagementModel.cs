/*
 * Concrete, serializable management model that adds nothing to its generated base: the constructor
 * forwards the optional init action and perspective unchanged, so a null for either still reads
 * back as Index or Default.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValidationModels;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateManagementModel : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementModelGenerated
    {
        #region Constructor
        public RecognizedCertificateManagementModel(RecognizedCertificateManagementInitActionEnum? initAction, RecognizedCertificateManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion Constructor
    }
}
