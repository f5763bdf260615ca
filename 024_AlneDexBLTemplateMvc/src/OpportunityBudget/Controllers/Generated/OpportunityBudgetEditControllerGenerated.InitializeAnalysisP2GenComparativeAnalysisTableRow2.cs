/*
 * Builds, on demand, the second row of the comparative-analysis table: a row holding one cell,
 * which holds a button-line div, which holds a button that posts to the CreateComparativeAnalysis
 * action. Each Initialize method creates its element only while its backing field is null, links
 * it to its parent, and then calls the initializer of its one child before adding that child to
 * its collection, so the tree is built top-down by one call on the row. InitializeElements sets
 * the order for the whole form. The placeholder methods pick title, help text and tooltip by the
 * model's current perspective. CleanElements nulls the cached element fields so the next
 * initialization builds new instances.
 */
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatter;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Entry point for the row subtree: one call builds the row, its cell, the div and the
        /// button in that order; further calls change nothing while the row field is set.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Element()
        {
            // The null guard makes this idempotent, so the cell is added to Cells once per row
            // instance and is never duplicated by repeated calls.
            if (this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2 == null)
            {
                // ParentElement reads the table field as it is at this moment; if the table has
                // not been initialized yet, the row is linked to null, so the table initializer
                // should run first.
                this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable_trRow2", ParentElement = this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTable };
                // The collection must exist before the child is added below; the row field is
                // already assigned at this point, so the cell initializer can use it as the cell's
                // parent.
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2.Cells=new MVCViewTableCellCollection();
                // After this call the cell field is set (the cell guard only skips creation when
                // the field was already set), so the Add below receives a non-null cell.
                this.InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Cell1Element();
                // If the cell field was left set from an earlier tree, this adds that old cell,
                // whose ParentElement still points to the earlier row; CleanElements clears both
                // together to avoid that.
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2.Cells.Add(this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell of row 2 and, through its child initializer, the button-line div
        /// inside it.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Cell1Element()
        {
            if (this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1 == null)
            {
                // The row field is read as the parent, so this is expected to run from the row
                // initializer after the row has been assigned; called on its own first, the cell
                // gets a null parent.
                this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable_trRow2_tdCell1", ParentElement = this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2 };
                // ChildElements is a fresh collection per cell, so children from an earlier cell
                // instance are never carried over.
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Cell1ButtonLineElement();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1.ChildElements.Add(this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine);
            }
        }
        /// <summary>
        /// Builds the div that groups the create button, then adds the button to it.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Cell1ButtonLineElement()
        {
            if (this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine == null)
            {
                // The FenlalioButtonLine CSS class is what sets this div apart from a plain
                // container; the create button is its only child.
                this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine = new MVCViewDiv(null) { Controller = this, Id = @"fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable_trRow2_tdCell1_divButtonLine", CssClass = @"FenlalioButtonLine", ParentElement = this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1 };
                // The div field is assigned before the button initializer runs, so the button can
                // take this div as its ParentElement.
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCreateComparativeAnalysisGenElement();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine.ChildElements.Add(this._btnCreateComparativeAnalysisGen);
            }
        }
        /// <summary>
        /// Creates the create-comparative-analysis button with its label, an optional data
        /// attribute for format values, its click trigger and its service action configuration.
        /// </summary>
        public virtual void InitializeCreateComparativeAnalysisGenElement()
        {
            if (this._btnCreateComparativeAnalysisGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper text = new StringValueWrapper("Create Comparative Analysis");
                // The constructor argument is the sentence code for the button; Id is the
                // client-side identifier and ParentElement is the div field, so the div must
                // already be assigned.
                this._btnCreateComparativeAnalysisGen = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnCreateComparativeAnalysisGen") { Controller = this, Id = @"btnCreateComparativeAnalysisGen", ParentElement = this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine, HelpText = text, Title = text, Text = text };
                // The attribute is written only when Text holds a StringFormatValueWrapper;
                // otherwise the button gets no data-sentencevalues attribute.
                if (_btnCreateComparativeAnalysisGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order the wrapper lists them.
                    var temp = new List<object>();
                    var formatValueWrapper = _btnCreateComparativeAnalysisGen.Text as StringFormatValueWrapper;
                    foreach (var value in formatValueWrapper.Values)
                    {
                        // Each entry has an empty Key; a value without content becomes an empty
                        // string, so for values "3" and one without a value the list is
                        // {Key:"",Value:"3"}, {Key:"",Value:""}.
                        temp.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }

                    // The list goes through the HTML-attribute serializer of the JsonHelper and is
                    // stored on the button for use on the client.
                    _btnCreateComparativeAnalysisGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(temp);
                }

                // On click, the button posts by Ajax to CreateComparativeAnalysis of
                // OpportunityBudgetEdit in the AREA_NAME area, with BlockForm set so the form is
                // blocked while the request runs.
                _btnCreateComparativeAnalysisGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"OpportunityBudgetEdit", ActionName = @"CreateComparativeAnalysis", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });
                // Passes the action key and this button to GetServiceActionConfiguration, after
                // the click trigger is in place.
                GetServiceActionConfiguration(new string[] { @"OpportunityBudgetEdit.CreateComparativeAnalysis" }, this._btnCreateComparativeAnalysisGen);
            }
        }
        /// <summary>
        /// Builds the whole element tree: base elements first, then the main form, then the step
        /// manager, and only then the OnAfterInitializeElements hook.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeStepManagerElement();
            // The hook runs last so that an override sees the main form and step manager fields
            // already set.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the title text for the current perspective and, when an element is given, sets
        /// that element's sentence code to the matching title code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for the Default perspective, any other perspective value, and any key
            // other than "Title"; callers must handle a null result.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.CreateBudget:
                    {
                        // Only the "Title" key is handled; for CreateBudget with key "Name" the
                        // method returns null and leaves the element untouched.
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper("Create Budget");
                                // A null element is allowed: the text is still returned, only the
                                // sentence code step is skipped.
                                if (element != null)
                                {
                                    element.SetSentenceCode(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.CreateBudget_Title");
                                }

                                break;
                        }
                    }

                    break;
                // For UpdateBudget with key "Title" the result wraps "Update Budget" and the
                // element gets the UpdateBudget_Title sentence code.
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.UpdateBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper("Update Budget");
                                if (element != null)
                                {
                                    element.SetSentenceCode(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.UpdateBudget_Title");
                                }

                                break;
                        }
                    }

                    break;
                // ViewBudget follows the same pattern with "View Budget" and its ViewBudget_Title
                // code.
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.ViewBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper("View Budget");
                                if (element != null)
                                {
                                    element.SetSentenceCode(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.ViewBudget_Title");
                                }

                                break;
                        }
                    }

                    break;
                // Default and unlisted perspectives share this branch and give no placeholder
                // value.
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the help text for a key under the current perspective; unlike the value method
        /// it takes no element and sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null unless the perspective is CreateBudget, UpdateBudget or ViewBudget and the key
            // is "Title".
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.CreateBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                // In each of the three handled perspectives, "Title" yields a
                                // non-null wrapper, so a null check tells this case apart from an
                                // unhandled key.
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.UpdateBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.ViewBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                // Default and unlisted perspectives return null.
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the tooltip for a key under the current perspective, with the same branches and
        /// results as the help text method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Null for the Default perspective, unlisted perspectives and any key other than
            // "Title".
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.CreateBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.UpdateBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.ViewBudget:
                    {
                        switch (key)
                        {
                            case "Title":
                                result = new StringValueWrapper(@"");
                                break;
                        }
                    }

                    break;
                // Default and unlisted perspectives return null.
                case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Resets each listed element field so that the guarded Initialize methods create new
        /// instances on their next call.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Parents and children are cleared together; if a child field stayed set, a rebuilt
            // parent would adopt the old child, whose ParentElement still points to the discarded
            // parent.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            this._btnPreviousStepButton = null;
            this._btnCreateReply = null;
            this._btnUpdateButton = null;
            this._btnDorviFenButton = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
            this._frmMainFormTblMainTableTrRow4 = null;
            this._frmMainFormTblMainTableTrRow4TdCell1 = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack = null;
            // Step manager and step fields are cleared here as well, so
            // InitializeStepManagerElement builds a new step tree after this method.
            this._stpmStepManager = null;
            this._stpGeneralInformation = null;
            this._stpGeneralInformationTblBudgetTable = null;
            this._stpGeneralInformationTblBudgetTableTrEditHeaderRow = null;
            this._stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1 = null;
            this._fdsHeader = null;
            this._tblHeaderTable = null;
            this._trUniqueIdentifierRow = null;
            this._trUniqueIdentifierRowTdCell1 = null;
            this._lblEstimateUniqueIdentifierGen = null;
            this._trUniqueIdentifierRowTdCell2 = null;
            this._trUniqueIdentifierRowTdCell2SpnUniqueIdentifier = null;
            this._trUniqueIdentifierRowTdCell3 = null;
            this._trNameRow = null;
            this._trNameRowTdCell1 = null;
            this._lblNameGen = null;
            this._trNameRowTdCell2 = null;
            this._txtName1Gen = null;
            this._trNameRowTdCell3 = null;
            this._stpGeneralInformationTblBudgetTableTrDataSheetRow = null;
            this._stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1 = null;
            this._fdsDataSheet = null;
            this._stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow = null;
            this._stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1 = null;
            this._fdsDiscountsMargins = null;
            this._tblDiscountsMarginsTable = null;
            this._trProfitMarginRow = null;
            this._trProfitMarginRowTdCell1 = null;
            this._lblProfitMarginGen = null;
            this._trProfitMarginRowTdCell2 = null;
            this._nbxProfitMarginValue = null;
            this._trProfitMarginRowTdCell3 = null;
            this._btnApplyGen = null;
            this._trGlobalDiscountRow = null;
            this._trGlobalDiscountRowTdCell1 = null;
            this._lblGlobalDiscountGen = null;
            this._trGlobalDiscountRowTdCell2 = null;
            this._nbxGlobalDiscountValue = null;
            this._trGlobalDiscountRowTdCell3 = null;
            this._btnApply1Gen = null;
            this._trComercialDiscountRow = null;
            this._trComercialDiscountRowTdCell1 = null;
            this._lblComercialDiscountGen = null;
            this._trComercialDiscountRowTdCell2 = null;
            this._nbxComercialDiscountValue = null;
            this._trComercialDiscountRowTdCell3 = null;
            this._btnApply2Gen = null;
            this._stpItemsGroups = null;
            this._stpItemsGroupsTblItemsGroupsTable = null;
            this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow = null;
            this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1 = null;
            this._fdsGroupsCategorization = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTable = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1 = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1 = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2 = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1 = null;
            this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine = null;
            this._btnCreateRequestsForSelectedGroupGen = null;
            this._btnCreateGroupGen = null;
            this._stpRequestGroups = null;
            this._stpRequestGroupsTblRequestsGroupsTable = null;
            this._stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow = null;
            this._stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1 = null;
            this._fdsRequestsGroups = null;
            this._fdsRequestsGroupsTblGroupsQuestionnaireTable = null;
            this._fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1 = null;
            this._fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1 = null;
            this._stpAvailableRides = null;
            this._fdsAvailableRidesP2Gen = null;
            this._fdsAvailableRidesP2GenTblAvailableRidesTable = null;
            this._fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1 = null;
            this._fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1 = null;
            this._stpMyRides = null;
            this._fdsMyRidesP2Gen = null;
            this._fdsMyRidesP2GenTblMyRidesTable = null;
            this._fdsMyRidesP2GenTblMyRidesTableTrRow1 = null;
            this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1 = null;
            // The comparative-analysis step fields are cleared here, down to the button line and
            // create button that this file's initializers build.
            this._stpComparativeAnalysis = null;
            this._fdsComparativeAnalysisP2Gen = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTable = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1 = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1 = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2 = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1 = null;
            this._fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine = null;
            // With the button field null, InitializeCreateComparativeAnalysisGenElement creates a
            // new button and adds a new click trigger, instead of reusing the old button's
            // triggers.
            this._btnCreateComparativeAnalysisGen = null;
        }
    }
}
