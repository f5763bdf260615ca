using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using vt = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
    /// Contract Detail Attestation Document History Model Validator Generated
    /// Contains all the generated code for AttestationDocumentHistoryModel
    /// </summary>
    [Serializable]
    public abstract class AttestationDocumentHistoryModelValidatorGenerated : NodeValidator<AttestationDocumentHistoryModel>
    {
		#region GenericValidator
		/// <summary>
		/// OnValidate
		/// </summary>
		protected override bool OnValidate(AttestationDocumentHistoryModel node)
		{
			// No rules are checked here, so every node is reported valid.
			bool isValid = true;

			return isValid;
		}
		#endregion
    }
}
