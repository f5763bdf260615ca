/*
 * Loads the contract notice search criteria from the name/value arguments saved on the selected
 * folder, so that opening a folder restores its advanced search. The method first makes sure a
 * criteria object exists, or replaces it when model storage is on. It then checks every folder
 * argument against a fixed set of names and copies each match into the criteria or the model. Text
 * values are copied unchanged. The advanced-params flag and the status must parse or an exception
 * is thrown, while a date that does not parse is skipped.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Parameters.Generated;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.ParameterResolvers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel> {
        /// <summary>
        /// Returns nothing and only changes this.Model, so callers read the results from
        /// Model.SearchCriteria, Model.DisplayAdvancedParams and Model.MainCategoryText afterwards.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters() {
            // With model storage enabled, the criteria are always reset, which drops any values
            // carried over from an earlier request. Otherwise an existing criteria object is kept,
            // and only the fields named by folder arguments are overwritten.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled) {
                this.Model.SearchCriteria.Value = new ContractIndexedSearchQueryQueryParametersModel();
            }

            // With no selected folder, or a folder whose arguments are missing or have zero child
            // nodes, the criteria stay as left by the step above.
            if (this.Model.SelectedFolder.HasValue) {
                if (this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0) {
                    // Each argument is tested against every name with no early exit, and names
                    // outside this set are ignored. If two arguments share a name, the later one's
                    // value stays.
                    foreach (FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value) {
                        // Names are matched with current-culture, case-insensitive comparison, so
                        // "displayadvancedparams" also matches. bool.Parse accepts only "true" or
                        // "false" in any case. A value such as "1" throws FormatException, which
                        // stops the loop for every later argument.
                        if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                        }
                        // String fields like this one take the raw argument text, including an
                        // empty string, with no trimming or checks.
                        if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("RequestReference", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.RequestReference.Value = arg.Value.Value.Value;
                        }

                        if (arg.Value.Name.Value.Equals("RequestName", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.RequestName.Value = arg.Value.Value.Value;
                        }

                        if (arg.Value.Name.Value.Equals("RequestDescription", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.RequestDescription.Value = arg.Value.Value.Value;
                        }

                        if (arg.Value.Name.Value.Equals("Region", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.Region.Value = arg.Value.Value.Value;
                        }

                        if (arg.Value.Name.Value.Equals("RequestStatus", StringComparison.CurrentCultureIgnoreCase)) {
                            // Unlike the date fields, the status uses int.Parse. "3" sets 3, but a
                            // non-numeric or out-of-range value throws and ends processing of the
                            // remaining arguments.
                            this.Model.SearchCriteria.Value.RequestStatus.Value = int.Parse(arg.Value.Value.Value);
                        }

                        if (arg.Value.Name.Value.Equals("Market", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.Market.Value = arg.Value.Value.Value;
                        }

                        // Date fields use DateTime.TryParse with the current culture. A value that
                        // fails to parse is skipped silently and leaves the field's earlier value
                        // in place.
                        DateTime outPublishDateFrom;
                        if (arg.Value.Name.Value.Equals("PublishDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateFrom)) {
                            this.Model.SearchCriteria.Value.PublishDateFrom.Value = outPublishDateFrom;
                        }

                        DateTime outPublishDateTo;
                        if (arg.Value.Name.Value.Equals("PublishDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateTo)) {
                            this.Model.SearchCriteria.Value.PublishDateTo.Value = outPublishDateTo;
                        }

                        DateTime outRepliesDeadlineFrom;
                        if (arg.Value.Name.Value.Equals("RepliesDeadlineFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outRepliesDeadlineFrom)) {
                            this.Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = outRepliesDeadlineFrom;
                        }

                        DateTime outRepliesDeadlineTo;
                        if (arg.Value.Name.Value.Equals("RepliesDeadlineTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outRepliesDeadlineTo)) {
                            this.Model.SearchCriteria.Value.RepliesDeadlineTo.Value = outRepliesDeadlineTo;
                        }

                        // Each From/To pair is filled on its own, with nothing checking that From
                        // comes before To or that both ends are given.
                        DateTime outPublishDateDrFrom;
                        if (arg.Value.Name.Value.Equals("PublishDateDrFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateDrFrom)) {
                            this.Model.SearchCriteria.Value.PublishDateDrFrom.Value = outPublishDateDrFrom;
                        }

                        DateTime outPublishDateDrTo;
                        if (arg.Value.Name.Value.Equals("PublishDateDrTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateDrTo)) {
                            this.Model.SearchCriteria.Value.PublishDateDrTo.Value = outPublishDateDrTo;
                        }

                        DateTime outPublishDateJoueFrom;
                        if (arg.Value.Name.Value.Equals("PublishDateJoueFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateJoueFrom)) {
                            this.Model.SearchCriteria.Value.PublishDateJoueFrom.Value = outPublishDateJoueFrom;
                        }

                        DateTime outPublishDateJoueTo;
                        if (arg.Value.Name.Value.Equals("PublishDateJoueTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outPublishDateJoueTo)) {
                            this.Model.SearchCriteria.Value.PublishDateJoueTo.Value = outPublishDateJoueTo;
                        }

                        DateTime outEstimatedOpeningDateFrom;
                        if (arg.Value.Name.Value.Equals("EstimatedOpeningDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outEstimatedOpeningDateFrom)) {
                            this.Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = outEstimatedOpeningDateFrom;
                        }

                        DateTime outEstimatedOpeningDateTo;
                        if (arg.Value.Name.Value.Equals("EstimatedOpeningDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out outEstimatedOpeningDateTo)) {
                            this.Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = outEstimatedOpeningDateTo;
                        }
                   
                        // MainCategory is stored in the criteria, while the next argument goes to
                        // the model itself.
                        if (arg.Value.Name.Value.Equals("MainCategory", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.MainCategory.Value = arg.Value.Value.Value;
                        }

                        // MainCategoryText lives on the model rather than in the search criteria,
                        // so the reset at the top of the method does not clear it.
                        if (arg.Value.Name.Value.Equals("MainCategoryText", StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.MainCategoryText.Value = arg.Value.Value.Value;
                        }
                    }
                }


            }
        }

    }
}
