/*
 * Builds, on demand, part of the contract notice view's element tree: a table cell holding a field
 * set titled "Annual Purchasing Plan", which holds a form table whose first row pairs a label with
 * a disabled Yes/No radio group bound to the current notice's AcquisitionFromAnnualPurchasingPlan
 * node. Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, stores the element in the field, and then calls its children's
 * initializers, adding each child after it is built. Because a parent is stored before its
 * children are built, starting from InitializeRowAPPCell1Element gives every child a non-null
 * parent. Calling an inner method first leaves its ParentElement as whatever the parent field held
 * at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the 'ContractNoticeViewController' base class.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Fields
        /// <summary>
        /// Field set shown under the "Annual Purchasing Plan" legend; InitializePAAInfoElement
        /// creates it once and skips later calls.
        /// </summary>
        protected MVCViewFieldSet _fdsPAAInfo;
        /// <summary>
        /// First row of the plan details table; its three cells follow in row order: label, field,
        /// validation.
        /// </summary>
        protected MVCViewTableRow _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1;
        protected MVCViewTableCell _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1;
        protected MVCViewLabel _lblAcquisitionFromAnnualPurchasingPlanLabel;
        protected MVCViewTableCell _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2;
        /// <summary>
        /// Yes/No group bound to the notice's AcquisitionFromAnnualPurchasingPlan node; created
        /// disabled.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgAcquisitionFromAnnualPurchasingPlanRadio;
        protected MVCViewTableCell _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell3;
        /// <summary>
        /// Added to the details table as its second row, right after its row initializer runs.
        /// </summary>
        protected MVCViewTableRow _trRowApp_1;
        /// <summary>
        /// Added to the details table as its fifth row, right after its row initializer runs.
        /// </summary>
        protected MVCViewTableRow _trRowMenorCuantiaContractLimit;

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the cell that spans three columns and hosts the field set, then builds the field
        /// set inside it; a repeat call does nothing because the cell field is no longer null.
        /// </summary>
        public virtual void InitializeRowAPPCell1Element()
        {
            if ((this._trRowAPPTdCell1 == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTableCell tableCell = new MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "trRowAPP_tdCell1";
                tableCell.ParentElement = this._trRowAPP;
                tableCell.ColumnSpan = new IntValueWrapper(3);
#line hidden
                // Stored before the children are built, so InitializePAAInfoElement reads this
                // cell as the field set's parent.
                thisController._trRowAPPTdCell1 = tableCell;
                this._trRowAPPTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create child elements of '_trRowAPPTdCell1'.
                // If the field set already exists, this call returns at once and the existing
                // instance, with its earlier ParentElement, is added as the cell's only child.
                InitializePAAInfoElement();
                this._trRowAPPTdCell1.ChildElements.Add(this._fdsPAAInfo);
                #endregion
                this._trRowAPPTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the field set under the three-column cell and fills it with the plan details
        /// table.
        /// </summary>
        public virtual void InitializePAAInfoElement()
        {
            if ((this._fdsPAAInfo == null))
            {
                // One wrapper instance is shared as help text, title and legend, so all three show
                // the same text.
                StringValueWrapper legendWrapper = new StringValueWrapper("Annual Purchasing Plan");
                ContractNoticeViewControllerGenerated thisController = this;
                // The constructor takes a key string, while the help text gets a separate key
                // through SentenceCode.
                MVCViewFieldSet fieldSet = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsPAAInfo");
                fieldSet.Controller = this;
                fieldSet.Id = "fdsPAAInfo";
                fieldSet.ParentElement = this._trRowAPPTdCell1;
                fieldSet.HelpText = legendWrapper;
                fieldSet.Title = legendWrapper;
                fieldSet.Legend = legendWrapper;
                fieldSet.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsPAAInfo.ScreenElementHelpText";
#line hidden
                // Stored before the table is built, so the table's ParentElement reads this field
                // set rather than null.
                thisController._fdsPAAInfo = fieldSet;
                this._fdsPAAInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create child elements of '_fdsPAAInfo'.
                InitializePAAInfoAnnualPurchasingPlanDetailsElement();
                this._fdsPAAInfo.ChildElements.Add(this._fdsPAAInfoTblAnnualPurchasingPlanDetails);
                #endregion
            }
        }

        /// <summary>
        /// Creates the table with CSS class "Form" inside the field set and fills it with seven
        /// rows.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsElement()
        {
            if ((this._fdsPAAInfoTblAnnualPurchasingPlanDetails == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTable table = new MVCViewTable(null);
                table.Controller = this;
                table.Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails";
                table.CssClass = "Form";
                table.ParentElement = this._fdsPAAInfo;
#line hidden
                thisController._fdsPAAInfoTblAnnualPurchasingPlanDetails = table;
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create child elements of '_fdsPAAInfoTblAnnualPurchasingPlanDetails'.
                // Each row initializer runs before its field is added, and the order of these
                // pairs sets the order of rows in the table's child collection: Row1, App_1,
                // MissionVision, AcqEstTotalValue, MenorCuantiaContractLimit,
                // MinimaCuantiaContractLimit, then AnnualPurchasingPlanList.
                InitializePAAInfoAnnualPurchasingPlanDetailsRow1Element();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1);
                InitializeRowApp_1Element();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowApp_1);
                InitializeRowMissionVisionElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowMissionVision);
                InitializeRowAcqEstTotalValueElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowAcqEstTotalValue);
                InitializeRowMenorCuantiaContractLimitElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowMenorCuantiaContractLimit);
                InitializeRowMinimaCuantiaContractLimitElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowMinimaCuantiaContractLimit);
                InitializeRowAnnualPurchasingPlanListElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(this._trRowAnnualPurchasingPlanList);
                #endregion
            }
        }

        /// <summary>
        /// Creates the first table row and its three cells; the cells are appended in the order
        /// label, field, validation.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Element()
        {
            if ((this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1 == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTableRow tableRow = new MVCViewTableRow(null);
                tableRow.Controller = this;
                tableRow.Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1";
                tableRow.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails;
#line hidden
                thisController._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1 = tableRow;
                // A row holds its cells in Cells, a cell collection, rather than in ChildElements
                // as the table and field set do.
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells = new MVCViewTableCellCollection();
                #region Create child elements of '_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1'.
                InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell1Element();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1);
                InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell2Element();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2);
                InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell3Element();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell3);
                #endregion
            }
        }

        /// <summary>
        /// Creates the row's first cell with CSS class "Label" and puts the question label in it.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell1Element()
        {
            if ((this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1 == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTableCell tableCell = new MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1_tdCell1";
                tableCell.CssClass = "Label";
                tableCell.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1;
#line hidden
                thisController._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1 = tableCell;
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create child elements of '_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1'.
                InitializeAcquisitionFromAnnualPurchasingPlanLabelElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements.Add(this._lblAcquisitionFromAnnualPurchasingPlanLabel);
                #endregion
            }
        }

        /// <summary>
        /// Creates the label asking whether the acquisition is from the Annual Purchasing Plan; its
        /// parent is the label cell as it stands when this runs.
        /// </summary>
        public virtual void InitializeAcquisitionFromAnnualPurchasingPlanLabelElement()
        {
            if ((this._lblAcquisitionFromAnnualPurchasingPlanLabel == null))
            {
                // One wrapper instance is shared as help text, title and text.
                StringValueWrapper textWrapper = new StringValueWrapper("Is it an acquisition from the Annual Purchasing Plan?");
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAcquisitionFromAnnualPurchasingPlanLabel");
                label.Controller = this;
                label.Id = "lblAcquisitionFromAnnualPurchasingPlanLabel";
                label.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1;
                label.HelpText = textWrapper;
                label.Title = textWrapper;
                label.Text = textWrapper;
#line hidden
                thisController._lblAcquisitionFromAnnualPurchasingPlanLabel = label;
                // Only when the label text is a format wrapper are its placeholder values exported
                // for the page; for any other wrapper type no attribute is added.
                if ((this._lblAcquisitionFromAnnualPurchasingPlanLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textSentenceValues = this._lblAcquisitionFromAnnualPurchasingPlanLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in textSentenceValues.Values)
                    {
                        // Each entry has an empty Context, and a value that has none becomes an
                        // empty string; for example, values "5" and one without a value give two
                        // entries with Value "5" and Value "".
                        sentenceValues.Add(new
                        {
                            Context = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list keeps the order of the format wrapper's Values, and it is
                    // serialized into a form suitable for an HTML attribute.
                    this._lblAcquisitionFromAnnualPurchasingPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the row's second cell with CSS class "Field" and puts the radio group in it.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell2Element()
        {
            if ((this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2 == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTableCell tableCell = new MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1_tdCell2";
                tableCell.CssClass = "Field";
                tableCell.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1;
#line hidden
                thisController._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2 = tableCell;
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create child elements of '_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2'.
                InitializeAcquisitionFromAnnualPurchasingPlanRadioElement();
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements.Add(this._rdbgAcquisitionFromAnnualPurchasingPlanRadio);
                #endregion
            }
        }

        /// <summary>
        /// Creates the disabled Yes/No radio group for the notice node and, when that node is
        /// present and enabled, tags the node with an identifier that carries the group's name.
        /// </summary>
        public virtual void InitializeAcquisitionFromAnnualPurchasingPlanRadioElement()
        {
            if ((this._rdbgAcquisitionFromAnnualPurchasingPlanRadio == null))
            {
                // Help text and title share one wrapper holding an empty string.
                StringValueWrapper textWrapper = new StringValueWrapper(string.Empty);
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewRadioButtonGroup radioGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText");
                radioGroup.Controller = this;
                radioGroup.Id = "rdbgAcquisitionFromAnnualPurchasingPlanRadio";
                radioGroup.Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio";
                // The lambda reads the node each time it is invoked, so it follows the model's
                // current notice rather than the notice present at setup.
                radioGroup.ValueNode = new Func<INode>(() => (this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan));
                // The group starts disabled, so it shows the stored value without letting it be
                // changed here.
                radioGroup.IsEnabled = false;
                radioGroup.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2;
                radioGroup.HelpText = textWrapper;
                radioGroup.Title = textWrapper;
#line hidden
                thisController._rdbgAcquisitionFromAnnualPurchasingPlanRadio = radioGroup;
                // The item creator gets the node as read at this moment, with "Yes" and "No" as
                // display texts and separate keys for the true and false texts; this read requires
                // CurrentNotice.Value to be reachable now.
                this._rdbgAcquisitionFromAnnualPurchasingPlanRadio.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgAcquisitionFromAnnualPurchasingPlanRadio, this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgAcquisitionFromAnnualPurchasingPlanRadioTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText");
                // The checks run left to right and stop at the first false one, so the node is
                // read only when a notice is present, and IsEnabled is read only when the node is
                // not null.
                if ((this.Model.CurrentNotice.HasValue && !(this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan == null) && this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled))
                {
                    // The identifier wraps the node and takes the group's Name, which links the
                    // node to this radio group.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan);
                    nodeIdentifier.Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio";
                    this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the row's third cell with CSS class "Validation" and adds no content to it.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell3Element()
        {
            if ((this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell3 == null))
            {
                ContractNoticeViewControllerGenerated thisController = this;
                MVCViewTableCell tableCell = new MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1_tdCell3";
                tableCell.CssClass = "Validation";
                tableCell.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1;
#line hidden
                // Unlike the other two cells, this one is given no ChildElements collection and no
                // children.
                thisController._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell3 = tableCell;
            }
        }


        #endregion
    }
}
