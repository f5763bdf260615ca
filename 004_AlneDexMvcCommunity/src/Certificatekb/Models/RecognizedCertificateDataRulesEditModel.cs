/*
 * Edit model for recognized certificate data rules that adds nothing to its generated base; it
 * only forwards the optional initial action and perspective.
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
    public class RecognizedCertificateDataRulesEditModel : RecognizedCertificateDataRulesEditModelGenerated
    {
        /// <summary>
        /// Both arguments may be null and are passed to the base constructor unchanged.
        /// </summary>
        public RecognizedCertificateDataRulesEditModel(
			RecognizedCertificateDataRulesEditInitActionEnum? initAction, RecognizedCertificateDataRulesEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
