/*
 * Supplies, for a procedure-reply management screen, per-perspective text lookups, teardown of the
 * cached form element fields, model defaulting and initialization, and a credit-checked PrintPDF
 * action. The current perspective stored on the model picks the branch in both text lookups.
 * InitializeModelAttributes creates the SearchCriteria object that SetModelDefaultValues later
 * reads, so that object must exist before defaults are applied. PrintPDF first loads the posted
 * form into the model, then passes through a credit check and a before-action hook before
 * PrintPDFInternal renders the result, and it records the credit use only when the action reports
 * success.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controls;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Class ProcedureReplyManagementControllerGenerated.</summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Other UI methods


        /// <summary>Initializes the perspective place holder help text.</summary>
        /// <param name="key">The key.</param>
        /// <returns>System.String.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The result starts as null and stays null unless a matching perspective and key are
            // found, so callers must treat null as "no help text for this key".
            IValueWrapper<string> retVal = null;
            // The branch is chosen from the model's current perspective, so the Model must already
            // be set; for an enum value that no case lists, the switch falls through and the
            // method returns null.
            switch (Model.CurrentPerspective)
            {
                case ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies:
                    // Only the exact, case-sensitive key "GridTitle" is matched; any other key,
                    // including null, leaves the result null for this perspective.
                    if (key == "GridTitle")
                    {
                        // A new wrapper is built on each call. For example, with the perspective
                        // set to DraftProcedureReplies and key "GridTitle", the method returns a
                        // non-null wrapper, while the same perspective with key "Search" returns
                        // null.
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                // The Default perspective deliberately assigns nothing, so it returns null even
                // for "GridTitle", unlike every other perspective listed above.
                case ProcedureReplyManagementPerspectiveEnum.Default:
                    break;
            }

            // Returns either the wrapper built in the matching branch or null; no exception is
            // raised for unknown keys or perspectives.
            return retVal;
        }


        /// <summary>Initializes the perspective place holder tool tip.</summary>
        /// <param name="key">The key.</param>
        /// <returns>System.String.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip lookup mirrors the help-text lookup case for case, starting from null
            // and filling the result only on a match.
            IValueWrapper<string> retVal = null;
            // The branch again depends on Model.CurrentPerspective, so the same model state drives
            // both the help text and the tooltip for a given request.
            switch (Model.CurrentPerspective)
            {
                case ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies:
                    // The match is an exact, case-sensitive comparison with "GridTitle"; every
                    // other key, for any perspective, yields null.
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                case ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper(@"");
                    }

                    break;
                // As in the help-text lookup, the Default perspective produces no tooltip wrapper,
                // so callers receive null here.
                case ProcedureReplyManagementPerspectiveEnum.Default:
                    break;
            }

            // Returns the wrapper from the matching branch, or null when either the perspective or
            // the key did not match.
            return retVal;
        }


        /// <summary>Cleans the elements.</summary>
        protected virtual void CleanElements()
        {
            // Clears every cached element reference of the screen, from the outer form down
            // through the table rows, cells, search fields, buttons and box links. After this call
            // each of these fields reads null until code assigns it again.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search input fields are cleared along with the layout elements, so none of them
            // survives a cleanup.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtUniqueIdentifier = null;
            _txtReplyReference = null;
            _txtName = null;
            _txtRequestUniqueIdentifier = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _txtRequestName = null;
            _txtOpportunityType = null;
            _dtmbReplySubmissionDeadlineFrom = null;
            _dtmbReplySubmissionDeadlineTo = null;
            _selReplyType = null;
            _txtBuyerCompany = null;
            _dtmbSubmissionDateFrom = null;
            _dtmbSubmissionDateTo = null;
            _selBaseState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            // The options box link and the folder box links for each perspective are released here
            // in the same pass as their containing cells.
            _lnkCancelProcedureRepliesBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // There is one link field per perspective except Default, matching the perspective
            // cases handled in the text lookups above.
            _lnkLastModifiedProcedureRepliesPerspectiveBoxLink = null;
            _lnkAllProcedureRepliesPerspectiveBoxLink = null;
            _lnkDraftProcedureRepliesPerspectiveBoxLink = null;
            _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink = null;
            _lnkApprovedProcedureRepliesPerspectiveBoxLink = null;
            _lnkRejectedProcedureRepliesPerspectiveBoxLink = null;
            _lnkAcceptedProcedureRepliesPerspectiveBoxLink = null;
            _lnkDeliveredProcedureRepliesPerspectiveBoxLink = null;
            _lnkOpenProcedureRepliesPerspectiveBoxLink = null;
            _lnkCanceledProcedureRepliesPerspectiveBoxLink = null;
            _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink = null;
            _lnkSubmittedProcedureRepliesPerspectiveBoxLink = null;
            _lnkWithdrawnProcedureRepliesPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }


        /// <summary>Sets the model default values.</summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the wrapper has no value yet, so values already
            // restored or posted into the model are never overwritten.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                // Paging style 0 is used when none is set; this method does not define what the
                // number stands for.
                Model.CurrentPagingStyle.Value = 0;

            }
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if(!Model.StartIndex.HasValue)
            {
                // The start index defaults to 1, while the page number below defaults to 0.
                Model.StartIndex.Value = 1;
            }
            if(!Model.EndIndex.HasValue)
            {
                // The end index is read from the "DefaultGridPageSize" app setting. int.Parse
                // throws if that setting is missing or not an integer, so the setting must exist
                // for a fresh model. For example, a setting of "20" gives StartIndex 1 and
                // EndIndex 20.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This step dereferences SearchCriteria.Value, so it needs the criteria object that
            // InitializeModelAttributes creates; without it, this line would throw a
            // NullReferenceException.
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order is looked up by the perspective's enum name as a string,
                // so each perspective can have its own initial ordering.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }


        /// <summary>Initializes the model attributes.</summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria with a new, empty parameters object each time this
            // runs, discarding any earlier criteria held in the model.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModel();
            // The custom query result gets a new root node whose children are initialized on the
            // next line, so later code can add rows without a null check.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // InitializeChildNodes must follow the assignment, because it acts on the node just
            // stored.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            // The column tree is set up the same way as the result tree, as a new root whose
            // children are initialized immediately.
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }


        /// <summary>Prints the PDF.</summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>System.Web.Mvc.ActionResult.</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is built only when model storage is disabled and no model is present. In
            // every other case the existing or stored model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            // The posted form values are copied into the model's value nodes before any check
            // runs, so both the hooks and the rendered view see the submitted state.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. It is what an Ajax request receives when the credit
            // check or the before-action hook fails, because only non-Ajax requests are given a
            // view in those branches.
            ActionResult retVal = new EmptyResult();
            // The action runs only when enough credits remain for the
            // "ProcedureReplyManagement.PrintPDF" action code.
            if (HasCreditsToPerformAction("ProcedureReplyManagement.PrintPDF"))
            {
                // The before-action hook can veto the action: a false return skips
                // PrintPDFInternal, the after-action hook and the credit registration.
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    retVal = PrintPDFInternal(frmData);
                    // The after-action hook runs right after the internal action, whether or not
                    // the action then reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are recorded only for a successful action, so a failed print
                    // consumes no credit.
                    if (IsActionSuccesful())
                    {
                        #region Registration of the executed action for credit management

                        // The credit entry is keyed by the screen code joined with
                        // ".ProcedureReplyManagement.PrintPDF", together with the controller and
                        // business-line labels.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ProcedureReplyManagement.PrintPDF",
                            @"ProcedureReplyManagement", @"BusinessLine");

                        #endregion
                    }
                }
                else
                {
                    // A failure message is added for the vetoed action. A non-Ajax request then
                    // re-renders the screen with that message, and an Ajax request keeps the empty
                    // result.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Only full page requests rebuild the elements and return the view; Ajax
                    // callers get no markup from this branch.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // When credits are insufficient, a message is queued and the same Ajax and
                // non-Ajax split as the veto branch decides whether a view is returned.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }


        /// <summary>Performs the "PrintPDFInternal" action logic. Override in a partial class to provide a custom implementation. This method may be replaced in subsequent generation passes.</summary>
        /// <param name="frmData">The FRM data.</param>
        /// <returns>ActionResult.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation rebuilds the screen elements and renders the normal view
            // with the current model. Derived classes can override this method to produce other
            // output.
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>Fills the model with main form form data.</summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        // searchWidget has no plugin object with NormsTaskHandler true 

        /// <summary>Main forms the update reference data version norm.</summary>
        private void MainFormUpdateReferenceDataVersionNorm() { }

        /// <summary>Main forms the extensible attributes update.</summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion


        /// <summary>Initializes the custom element validation data.</summary>
        /// <param name="element">The element.</param>
        partial void InitializeCustomElementValidationData(ControlBase element);

        #region Model methods


        /// <summary>Creates the model.</summary>
        /// <returns>ProcedureReplyManagementModel.</returns>
        protected override ProcedureReplyManagementModel CreateModel()
        {
            // Each new model starts with the Index init action and the perspective held in the
            // _currentPerspective field, which is the value both text lookups later switch on.
            return new ProcedureReplyManagementModel(
                ProcedureReplyManagementInitActionEnum.Index,
                _currentPerspective);
        }

        #endregion
    }
}
