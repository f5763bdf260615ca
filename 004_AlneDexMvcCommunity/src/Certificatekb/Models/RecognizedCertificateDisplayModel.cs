/*
 * Display model for a recognized certificate that adds nothing to its generated base beyond
 * forwarding the optional initial action and perspective.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// The model should not contain any extensions
    /// </summary>
    [Serializable]
    public class RecognizedCertificateDisplayModel : RecognizedCertificateDisplayModelGenerated
    {
        /// <summary>
        /// Either argument may be null; both go to the base unchanged.
        /// </summary>
        public RecognizedCertificateDisplayModel(
			RecognizedCertificateDisplayInitActionEnum? initAction, RecognizedCertificateDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
