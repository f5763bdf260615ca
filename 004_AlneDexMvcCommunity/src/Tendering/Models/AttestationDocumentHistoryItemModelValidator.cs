/*
 * Serializable validator for the history item model; it adds nothing to its generated base, so the
 * checks it runs are those of OnValidate there.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AttestationDocumentHistoryItemModelValidator : Generated.AttestationDocumentHistoryItemModelValidatorGenerated
    {
        public AttestationDocumentHistoryItemModelValidator()
        {
        }
    }
}
