/*
 * Collects the ids of the selected procedure replies from the bulk-action model and removes
 * entries from the matching search results. It also supplies small private accessors that return
 * perspective state, constant flags and the controller's search-field view elements.
 * GetSelectedProcedureReplys reads Model.ProcedureReplysSelected and Model.MatchingResult and
 * hands both results back through out parameters. Two groups of accessors return the same
 * search-field elements; the second group starts at the advanced all-words box.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using System.Configuration;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {

        /// <summary>
        /// Both outputs are assigned before the loop, so an empty selection still yields an empty
        /// id list and the unchanged matching result. Each pass adds one id and removes one child
        /// node. With three selected entries, for example, the list gets three ids and three first
        /// children are removed in turn.
        /// </summary>
        protected virtual void GetSelectedProcedureReplys(out CustomList<long> selectedIds, out NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = this.Model.MatchingResult.Value;

            // Count() is evaluated again on every pass, so the bound is the selection's size at
            // each check.
            for (int i = 0; i < this.Model.ProcedureReplysSelected.Value.Count(); i++)
            {
                int page = this.Model.PageNumber.Value.Value;
                // int.Parse throws when DefaultGridPageSize is absent or not an integer, and this
                // line runs once at least one entry is selected.
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                selectedIds.Add(this.Model.ProcedureReplysSelected.Value[i].Value.Value);
                // An always-true predicate makes FirstOrDefault return whichever child is first at
                // that moment, or the default when none is left.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault((e) => true));
            }
        }


        /// <summary>
        /// Only derived controllers can construct this abstract class, and nothing is initialized
        /// here.
        /// </summary>
        protected ProcedureReplyManagementBulkActionControllerGenerated()
        {
        }

        /// <summary>
        /// Passes on the folder selection as returned, including null.
        /// </summary>
        private PerpectiveFoldersEnum? smc()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// folderName is not read; the wrapper holds only the label.
        /// </summary>
        private static IValueWrapper<String> smd(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// object.Equals gives false for a null perspective, so this returns true or false and
        /// never null despite its nullable type.
        /// </summary>
        private bool? sme()
        {
            return object.Equals(this.Model.CurrentPerspective, ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies);
        }

        /// <summary>
        /// Returns a constant false whatever the model holds.
        /// </summary>
        private static bool smg()
        {
            return false;
        }

        private UrlValueWrapper smh()
        {
            return this.Model.PreviousContextUrl;
        }

        /// <summary>
        /// Each sn* accessor returns one search-field element, from the simple all-words box
        /// through the base-state selector.
        /// </summary>
        private MVCViewElement snc()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement snd()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement sne()
        {
            return _txtUniqueIdentifier;
        }

        private MVCViewElement snf()
        {
            return _txtReplyReference;
        }

        private MVCViewElement sng()
        {
            return _txtName;
        }

        private MVCViewElement snh()
        {
            return _txtRequestUniqueIdentifier;
        }

        private MVCViewElement sni()
        {
            return _dtmbCreateDateFrom;
        }

        private MVCViewElement snj()
        {
            return _dtmbCreateDateTo;
        }

        private MVCViewElement snk()
        {
            return _txtRequestName;
        }

        private MVCViewElement snl()
        {
            return _txtOpportunityType;
        }

        private MVCViewElement snm()
        {
            return _dtmbReplySubmissionDeadlineFrom;
        }

        private MVCViewElement snn()
        {
            return _dtmbReplySubmissionDeadlineTo;
        }

        private MVCViewElement sno()
        {
            return _selReplyType;
        }

        private MVCViewElement snp()
        {
            return _txtBuyerCompany;
        }

        private MVCViewElement snq()
        {
            return _dtmbSubmissionDateFrom;
        }

        private MVCViewElement snr()
        {
            return _dtmbSubmissionDateTo;
        }

        private MVCViewElement sns()
        {
            return _selBaseState;
        }

        private static bool snt()
        {
            return false;
        }

        private static bool snu()
        {
            return false;
        }

        private static bool soa()
        {
            return false;
        }

        private static bool sob()
        {
            return false;
        }

        /// <summary>
        /// The so* accessors repeat the sn* fields in the same order but leave out
        /// _txtAllWords2Search.
        /// </summary>
        private MVCViewElement soc()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement sod()
        {
            return _txtUniqueIdentifier;
        }

        private MVCViewElement soe()
        {
            return _txtReplyReference;
        }

        private MVCViewElement sof()
        {
            return _txtName;
        }

        private MVCViewElement sog()
        {
            return _txtRequestUniqueIdentifier;
        }

        private MVCViewElement soh()
        {
            return _dtmbCreateDateFrom;
        }

        private MVCViewElement soi()
        {
            return _dtmbCreateDateTo;
        }

        private MVCViewElement soj()
        {
            return _txtRequestName;
        }

        private MVCViewElement sok()
        {
            return _txtOpportunityType;
        }

        private MVCViewElement sol()
        {
            return _dtmbReplySubmissionDeadlineFrom;
        }

        private MVCViewElement som()
        {
            return _dtmbReplySubmissionDeadlineTo;
        }

        private MVCViewElement son()
        {
            return _selReplyType;
        }

        private MVCViewElement soo()
        {
            return _txtBuyerCompany;
        }

        private MVCViewElement sop()
        {
            return _dtmbSubmissionDateFrom;
        }

        private MVCViewElement soq()
        {
            return _dtmbSubmissionDateTo;
        }

        private MVCViewElement sor()
        {
            return _selBaseState;
        }

        /// <summary>
        /// Returns a constant false typed as nullable, so it never yields null.
        /// </summary>
        private static bool? sos()
        {
            return false;
        }

        private static bool sot()
        {
            return false;
        }
    }
}
