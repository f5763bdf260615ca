using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    [Serializable]
    public class AwardReportDetailContentEntityBaseTag : IMVCViewFlatTreeNode
    {
        #region Properties

        public string UniqueIdentifier { get; set; }

        public DateTime? SentDate { get; set; }

        public List<long> DocumentsIds { get; set; }

        public ReportType reportType { get; set; }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Dots are replaced with underscores so the code can be used inside element ids and jQuery
        /// selectors, where a dot would read as a class selector. For example "1.2.3" becomes
        /// "1_2_3".
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return UniqueIdentifier.Replace(".", "_");
        }

        #endregion

        public enum ReportType { PreliminaryReport, FinalReport, /* another version of it, which part 004's opportunity detail names: */ Buyer, Supplier, /* and another, which part 024's contract notice view names: */ AwardReport, ScoreSheet };
    }
}
