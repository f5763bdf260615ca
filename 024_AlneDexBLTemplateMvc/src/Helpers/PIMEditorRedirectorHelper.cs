/*
 * Maps a question type name to the URL of its buyer edit page, built by MVCHelper.CreateUrl from
 * "TenderingSupport", a per-type editor name and "Create".
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static class PIMEditorRedirectorHelper
    {
        public static string GetEditorURL(string pimName)
        {
            // Matching is exact and case-sensitive. The two price types map to editors with "Item"
            // in their names, and any other name throws NotSupportedException.
            switch (pimName)
            {
                case "MultipleChoiceQuestion":
                    return MVCHelper.CreateUrl(null, "TenderingSupport", "MultipleChoiceQuestionBuyerEdit", "Create", false);
                case "OneChoiceQuestion":
                    return MVCHelper.CreateUrl(null, "TenderingSupport", "OneChoiceQuestionBuyerEdit", "Create", false);
                case "PriceQuestion":
                    return MVCHelper.CreateUrl(null, "TenderingSupport", "PriceItemQuestionBuyerEdit", "Create", false);
                case "PriceListQuestion":
                    return MVCHelper.CreateUrl(null, "TenderingSupport", "PriceListItemQuestionBuyerEdit", "Create", false);
                case "DateTimeQuestion":
                    return MVCHelper.CreateUrl(null, "TenderingSupport", "DateTimeQuestionBuyerEdit", "Create", false);
                default:
                    throw new NotSupportedException("Invalid PIM name");
            }
        }
    }
}
