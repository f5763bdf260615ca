/*
 * Checks a team being edited: unless the team has AllControl set to true, each of its named
 * documents, other than the four invoice and warranty types, must have at least one member with
 * FullControl permission. The first document that fails adds a single error to the documents node
 * and stops the check.
 */
using System;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region ProcedureProfileCatalogEditTeamModelValidator

    /// <summary>
    /// Validator For Model: ProcedureProfileCatalogEditTeamModel
    /// </summary>
    [Serializable]
    public class ProcedureProfileCatalogEditTeamModelValidator : ProcedureProfileCatalogEditTeamModelValidatorGenerated
    {

        /// <summary>
        /// On Validation
        /// </summary>
        /// <param name="node">Current Node being Validated (<see cref="ProcedureProfileCatalogEditTeamModel"/>)</param>
        /// <returns></returns>
        public override bool Validate(ProcedureProfileCatalogEditTeamModel node)
        {
            // The base result is kept, so a failure found there stays false even if the checks
            // below pass.
            bool result = base.Validate(node);

            // Any value other than true, including false, skips nothing: the per-document check
            // runs. Only AllControl equal to true bypasses it.
            if (node.CurrentTeam.Value.AllControl.Value != true)
            {
                NodeBase<ProcedureTeamDocumentModelValueNode> documents = node.CurrentTeam.Value.ProcedureDocuments.Value;

                foreach(ProcedureTeamDocumentModelValueNode document in documents)
                {
                    // Documents with no name are skipped, as are the four listed types; an empty
                    // document list leaves the result unchanged.
                    if(document.Value.DocumentName.HasValue && document.Value.DocumentName.Value != "BuyerInvoice" && document.Value.DocumentName.Value!="BuyerWarranty" && 
                        document.Value.DocumentName.Value != "SupplierInvoice" && document.Value.DocumentName.Value != "SupplierWarranty")
                    {
                        // Exists returns false on an empty member list, so a document with no
                        // members fails. A member counts only when its PermissionLevel equals
                        // FullControl cast to short.
                        if(!document.Value.ProcedureMembers.Value.Exists(member => member.Value.PermissionLevel.Value == (short)PermissionFlagsEnum.FullControl))
                        {
                            ValidationHelper.AddValidationErrorMessage(node.CurrentTeam.Value.ProcedureDocuments, ValidationMessagesTypeEnum.Error,
                            ProcedureProfileMessages.ProcedureTeamValidationMessageFullControlMember.Value);
                            result = false;
                            // Stopping at the first failure means the error message is added once,
                            // no matter how many documents lack a full-control member.
                            break;
                        }
                    }
                }
            }

            return result;
		}
    }
	#endregion
}
