/*
 * Part of the award edit controller. CalculateAwardTotalValue sums the award prices of the awarded
 * suppliers and stores that total on the model, both as a number and as text in the user's
 * language. GetAwardQualificationItem finds the qualification item for a reply analysis, and also
 * matches on the lot when the procedure has lots. The note and non-compliance overrides pass
 * straight to the base class. OpenCommentsAndNonCompliancesViewInternal returns an empty result.
 * PreliminaryRerportHasObjections checks the received objections for a reference to a given
 * preliminary report.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Recalculates AwardTotalValue for awarded Suppliers
        /// </summary>
        private void CalculateAwardTotalValue()
        {
            // The stored total starts at zero, so with no awarded suppliers both the number and
            // its text form are built for zero.
            this.Model.CurrentAwardTotalValue.Value = 0;
            decimal tmpValue = 0;

            // A null supplier list, or one without a value, skips the loop and leaves tmpValue at
            // 0.
            if (this.Model.CurrentAwardedSuppliers != null && this.Model.CurrentAwardedSuppliers.HasValue)
            {
                

                foreach (var childNode in this.Model.CurrentAwardedSuppliers.Value.ChildNodes)
                {
                    // The total adds up each child node's AwardTotalPrice, so suppliers priced at
                    // 1200.50 and 300 give 1500.50.
                    tmpValue += childNode.Value.AwardTotalPrice.Value.Value;
                }
            }         

            this.Model.CurrentAwardTotalValue.Value = tmpValue;
            // The text form uses the currency description when a currency is set and an empty
            // string otherwise, in the current user's language.
            this.Model.CurrentAwardTotalValueExtended.Value =  AlneDex.BLTemplate.Mvc.Helpers.NumberToTextHelper.ConvertNumberToText(tmpValue, this.Model.CurrentCurrency.HasValue ? this.Model.CurrentCurrency.Value.Description.Value : string.Empty, this.CurrentUserContext.CurrentLanguage);
            
        }

        /// <summary>
        /// Get's the Award Qualification Item based on replyAnalysisIdentifier and lotIdentifier
        /// </summary>
        private GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode GetAwardQualificationItem(string replyAnalysisIdentifier, string lotIdentifier)
        {

            // Lots count only when HasLots has a value and is true; a missing HasLots is handled
            // like a procedure without lots.
            if (this.Model.HasLots.HasValue && this.Model.HasLots.Value == true)
            {
                // Both the lot and the reply analysis identifier must match; FirstOrDefault
                // returns the first match, or the default value when nothing matches.
                return this.Model.AwardQualificationItems.Value.Where(o => o.Value.LotUniqueIdentifier.Value == lotIdentifier && o.Value.ReplyAnalysisUniqueIdentifier.Value == replyAnalysisIdentifier).FirstOrDefault();
            }
            else
            {
                // Without lots, only the reply analysis identifier is compared.
                return this.Model.AwardQualificationItems.Value.Where(o => o.Value.ReplyAnalysisUniqueIdentifier.Value == replyAnalysisIdentifier).FirstOrDefault();
            }           
        }


        protected override ActionResult OpenCommentsAndNonCompliancesViewInternal()
        {
            // The lookup runs only when there is at least one qualification item, and in every
            // case the action returns an EmptyResult.
            if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue && this.Model.AwardQualificationItems.Value.Count() > 0)
            {
                var awardReplyItems = this.Model.AwardQualificationItems.Value;
                var awardReplyItem = awardReplyItems.Where(o => o.Value.LotUniqueIdentifier.Value == this.OpenCommentsAndNonCompliancesViewLotIdentifier && o.Value.ReplyAnalysisUniqueIdentifier.Value == this.OpenCommentsAndNonCompliancesViewReplyAnalysisIdentifier).FirstOrDefault();
            }

            return new EmptyResult();
        }

        protected override ActionResult RemoveNonComplianceInternal()
        {
            return base.RemoveNonComplianceInternal();
        }


        protected override ActionResult OnNonComplianceAddedInternal()
        {
            return base.OnNonComplianceAddedInternal();
        }

        protected override ActionResult OnNoteAddedInternal()
        {
            return base.OnNoteAddedInternal();
        }

        protected override ActionResult RemoveNoteInternal()
        {
            return base.RemoveNoteInternal();
        }

        protected override bool PreliminaryRerportHasObjections(object arg0)
        {
            // The argument is turned into a string with ToString and then passed to the string
            // overload.
            return PreliminaryReportHasObjections(arg0.ToString());            
        }

        private bool PreliminaryReportHasObjections(string preliminaryReportUniqueIdentifier)
        {
            // The result is true when any received objection has a DocumentRefID equal to the
            // identifier. Objections without a DocumentRefID are skipped, and the result is false
            // when ReceivedObjections has no value.
            if (this.Model.ReceivedObjections.HasValue && this.Model.ReceivedObjections.Value.Any(o => o.Value.DocumentRefID.HasValue && o.Value.DocumentRefID.Value == preliminaryReportUniqueIdentifier))
            {
                return true;
            }

            return false;
        }       
    }
}
