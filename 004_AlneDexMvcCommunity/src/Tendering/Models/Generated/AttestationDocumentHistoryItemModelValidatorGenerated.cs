/*
 * Generated validator base whose OnValidate makes no checks and returns true for every node passed
 * to it.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[Serializable]
	public abstract class AttestationDocumentHistoryItemModelValidatorGenerated: NodeValidator<AttestationDocumentHistoryItemModel> {
		protected override bool OnValidate(AttestationDocumentHistoryItemModel node) {
			bool result = true;

			return result;
		}
	}
}
