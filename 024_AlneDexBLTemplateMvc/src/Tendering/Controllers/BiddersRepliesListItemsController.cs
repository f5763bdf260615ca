/*
 * Customizes two columns of a row in the bidders-replies list by overriding generated
 * initializers. Each override first builds the span through the base initializer and then replaces
 * only its Text from the row's value. The lots column maps two marker strings to fixed messages
 * and otherwise turns a list of lot entries into a comma-separated line of lot numbers. The
 * submission-type column shows a translated label for the Base and Variant types and leaves the
 * base text in place for any other value.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BiddersRepliesListItemsController : Controllers.Generated.BiddersRepliesListItemsControllerGenerated
    {
        public override MVCViewSpan InitializeLotsRepliedToElement(MVCViewElement lotsRepliedToColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            // The base span supplies everything but the text, so every branch below changes only
            // Text, and a missing value keeps the base text.
            MVCViewSpan res = base.InitializeLotsRepliedToElement(lotsRepliedToColumn, item, rowIdxBiddersRepliesList);
            // The markers are compared exactly and case-sensitively, so any other spelling falls
            // through to the list branch.
            if (item.Value.LotsRepliedTo.HasValue && item.Value.LotsRepliedTo.Value.Equals(".AllLots"))
            {
                res.Text = Helpers.BusinessLineSentences.TenderingMessages.ReceiptAllLots;
            }
            else if (item.Value.LotsRepliedTo.HasValue && item.Value.LotsRepliedTo.Value.Equals(".NoLots"))
            {
                res.Text = Helpers.BusinessLineSentences.TenderingMessages.ReceiptNoLots;
            }
            else if (item.Value.LotsRepliedTo.HasValue)
            {
                // Reached when a value is present and is neither marker. Entries are
                // ';'-separated, e.g. "a/1;a/3" renders as "1, 3".
                string[] lotsSplit = item.Value.LotsRepliedTo.Value.Split(';');                

                int i = 0;
                StringBuilder l_repliesLots = new StringBuilder();

                foreach (string lotId in lotsSplit)
                {
                    // The counter puts the separator only before the second and later entries, so
                    // a single entry "a/7" renders as "7".
                    if (i > 0)
                    {
                        l_repliesLots.Append(", ");
                    }
                    // Each entry must contain a '/', and only the segment after the first one is
                    // shown; an entry without a '/' makes this index throw
                    // IndexOutOfRangeException.
                    l_repliesLots.Append(lotId.Split('/')[1]);
                    i++;
                }
                res.Text = new StringValueWrapper(l_repliesLots.ToString());             
            }
            return res;
        }
        
        public override MVCViewSpan InitializeSubmissionTypeElement(MVCViewElement submissionTypeColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            MVCViewSpan res = base.InitializeSubmissionTypeElement(submissionTypeColumn, item, rowIdxBiddersRepliesList);
            // SubmissionType is wrapped twice, so both levels must hold a value before the enum is
            // compared.
            if (item.Value.SubmissionType.HasValue && item.Value.SubmissionType.Value.HasValue && item.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Base)
            {
                res.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.SubmissionType.Base",Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,item.Value.SubmissionType.Value.Value.ToString()));
            }
            else if (item.Value.SubmissionType.HasValue && item.Value.SubmissionType.Value.HasValue && item.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.SubmissionVariant)
            {
                res.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.SubmissionType.Variant",Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,item.Value.SubmissionType.Value.Value.ToString()));
            }

            // Any other submission type, or no value at all, keeps the text set by the base
            // initializer.
            return res;
        }
    }
}
