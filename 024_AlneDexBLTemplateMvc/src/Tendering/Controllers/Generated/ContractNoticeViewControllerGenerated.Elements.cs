/*
 * Builds, on first request, the view elements for two rows of a contract notice's financial
 * settings table: the compliance repayment row's checkbox, label and cells, and the repayment
 * percentage row with its six cells. Each Initialize method creates its element only while the
 * backing field is null, so later calls reuse the existing instance. Container methods assign
 * their own field first, then call each child's initializer and add that field to a child or cell
 * collection. Children read their ParentElement from the container's field at the moment they are
 * built. Model values are reached through Model.CurrentNotice.Value, cast to the generated notice
 * model and then to its financial settings model.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Elements
        #region trComplianceRepaymentRow
            #region tdComplianceRepaymentLabelCell
                #region chkComplianceRepaymentCB

                /// <summary>
                /// On Initialize chkComplianceRepaymentCB
                /// </summary>
                public virtual void InitializeComplianceRepaymentCBElement()
                {
                    #region On Created
                    // The null check makes this method safe to call repeatedly, because an
                    // existing checkbox and its node identifier are kept as they are.
                    if (_chkComplianceRepaymentCB == null)
                    {
                        // One empty wrapper instance is shared by HelpText and Title, so the
                        // checkbox shows no help text or title.
                        StringValueWrapper emptyString = new StringValueWrapper("");

                        // ValueNode is a lambda, so the model path is resolved each time it is
                        // read rather than now. The checkbox is built disabled. ParentElement
                        // takes the label cell field's current value, which is null if that cell
                        // has not been created yet.
                        _chkComplianceRepaymentCB = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceRepaymentCB")
                        {
                            Controller = this,
                            Id = "chkComplianceRepaymentCB",
                            Name  = "chkComplianceRepaymentCB",
                            ValueNode = () => ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment,
                            IsEnabled  = false,
                            ParentElement = _tdComplianceRepaymentLabelCell,
                            HelpText = emptyString,
                            Title = emptyString
                        };



                        // The short-circuiting && checks, in order, that the notice exists, that
                        // its financial settings exist, and that ComplianceRepayment is non-null
                        // and enabled. Each check guards the casts and dereferences after it. If
                        // any check fails, the model node's NodeId is not assigned here.
                        if (Model.CurrentNotice.HasValue && ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.HasValue && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment != null && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment.IsEnabled)
                        {
                            // The identifier wraps the ComplianceRepayment model node itself and
                            // is stored back on that node, linking the node to this checkbox.
                            var newNodeId_4 = new MVCViewElementNodeIdentifier(((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment);
                            // The identifier's name is the same string as the checkbox's Id and
                            // Name.
                            newNodeId_4.Name = "chkComplianceRepaymentCB";
                            ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment.NodeId = newNodeId_4;
                        }

                    }
                    #endregion

                }

                #endregion
            #endregion
            #region tdComplianceRepaymentFieldCell

            /// <summary>
            /// On Initialize tdComplianceRepaymentFieldCell
            /// </summary>
            public virtual void InitializeComplianceRepaymentFieldCellElement()
            {
                #region On Created
                // Creation runs only once; a second call leaves the cell and its children
                // untouched.
                if (_tdComplianceRepaymentFieldCell == null)
                {

                    // The field is assigned before the label is initialized, so the label's
                    // ParentElement, which reads this field, refers to this cell.
                    _tdComplianceRepaymentFieldCell = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdComplianceRepaymentFieldCell",
                        CssClass = "Field",
                        ParentElement = _trComplianceRepaymentRow,
                        ColumnSpan = new IntValueWrapper(4)
                    };
                    // The collection must exist before the label can be added to it.
                    _tdComplianceRepaymentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The label must be initialized before the Add, otherwise a null field would
                    // be added to the collection.
                    InitializeComplianceRepaymentLabelElement();
                    _tdComplianceRepaymentFieldCell.ChildElements.Add(this._lblComplianceRepaymentLabel);
                    // The span is set again after the label is added, to the same value of 4 used
                    // in the initializer.
                    _tdComplianceRepaymentFieldCell.ColumnSpan = new IntValueWrapper(4);
                }
                #endregion

            }
            
                #region lblComplianceRepaymentLabel

                /// <summary>
                /// Caches the label so that repeated initialization returns the same instance.
                /// </summary>
                protected MVCViewLabel _lblComplianceRepaymentLabel;

                /// <summary>
                /// On Initialize lblComplianceRepaymentLabel
                /// </summary>
                public virtual void InitializeComplianceRepaymentLabelElement()
                {
                    #region On Created
                    if (_lblComplianceRepaymentLabel == null)
                    {
                        // A single wrapper supplies the help text, the title and the displayed
                        // text, so all three show the same caption.
                        StringValueWrapper templateHelp0Val = new StringValueWrapper("Repayment of advance payment");

                        _lblComplianceRepaymentLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceRepaymentLabel")
                        {
                            Controller = this,
                            Id = "lblComplianceRepaymentLabel",
                            ParentElement = _tdComplianceRepaymentFieldCell,
                            HelpText = templateHelp0Val,
                            Title = templateHelp0Val,
                            Text = templateHelp0Val
                        };



                        // This branch runs only when Text is a format wrapper; otherwise no
                        // data-sentencevalues attribute is written.
                        if (this._lblComplianceRepaymentLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceValues = new List<object>();
                            StringFormatValueWrapper formattedStringWrapper = this._lblComplianceRepaymentLabel.Text as StringFormatValueWrapper;
                            // Each format value becomes one entry with an empty type, and an empty
                            // value when the wrapper has no value. For example, values "5" and an
                            // unset value give two entries, with values "5" and "".
                            foreach (IValueWrapper<string> variable in formattedStringWrapper.Values)
                            {
                                sentenceValues.Add(new
                                {
                                    type = String.Empty
                                    ,
                                    value = variable.HasValue ? variable.Value : String.Empty
                                }
                                );
                            }

                            // The serialized list is stored under the data-sentencevalues
                            // attribute key, replacing any earlier value for that key.
                            this._lblComplianceRepaymentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }

                    }
                    #endregion

                }

                #endregion
            #endregion
            #region trComplianceRepaymentRow_tdCell3
            
            /// <summary>
            /// On Initialize trComplianceRepaymentRow_tdCell3
            /// </summary>
            public virtual void InitializeComplianceRepaymentRowCell3Element()
            {
                #region On Created
                // The third cell of the repayment row is created with the Validation CSS class and
                // has no children.
                if (_trComplianceRepaymentRowTdCell3 == null)
                {

                    _trComplianceRepaymentRowTdCell3 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trComplianceRepaymentRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trComplianceRepaymentRow
                    };
                }
                #endregion

            }
            #endregion

        #endregion

        #region trComplianceRepayPercentageRow

        /// <summary>
        /// Backing fields for the percentage row and its cells; each is filled by its own
        /// Initialize method and stays null until that method runs.
        /// </summary>
        protected MVCViewTableRow _trComplianceRepayPercentageRow;

        protected MVCViewTableCell _tdComplianceRepayPercentageRBCell;

        protected MVCViewTableCell _tdComplianceRepayPercentageFieldCell;

        protected MVCViewTableCell _tdComplianceRepayStartDateLabelCell;

        protected MVCViewTableCell _tdComplianceRepayStartDateFieldCell;

        protected MVCViewTableCell _trComplianceRepayPercentageRowTdCell3;
        
        /// <summary>
        /// On Initialize trComplianceRepayPercentageRow
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowElement()
        {
            #region On Created
            // The whole row, including all of its cells, is built only on the first call.
            if (_trComplianceRepayPercentageRow == null)
            {

                _trComplianceRepayPercentageRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceRepayPercentageRow",
                    IsVisible  = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        // The delegate is evaluated whenever visibility is read, so it follows the
                        // current model state. It returns true only when Warranties, Compliance
                        // and ComplianceRepayment all have the value true, and
                        // WarrantiesByLotsGroupsStages is then false or unset. For example, with
                        // all three flags true, a by-lots value of true hides the row, while an
                        // unset by-lots value shows it. If any of the three flags is false or
                        // unset, the row is hidden.
                        return(((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties.HasValue && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties != null && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Warranties.Value == true && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance.HasValue && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance != null && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).Compliance.Value == true && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment.HasValue && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment != null && ((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).ComplianceRepayment.Value == true ? (((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).WarrantiesByLotsGroupsStages.HasValue?!((ContractNoticeViewFinancialSettingsModelGenerated)((ContractNoticeModelGenerated)Model.CurrentNotice.Value).FinancialSettings.Value).WarrantiesByLotsGroupsStages.Value: true) : false);
                    })
                    ,
                    ParentElement = this._tblFinancialSettingsTable
                };
                // The Add order fixes the cell order: empty label cell, radio-button cell,
                // percentage field, start date label, start date field, validation cell. Each cell
                // is initialized just before it is added so that a non-null field is added.
                _trComplianceRepayPercentageRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceRepayPercentageRowEmptyCell1Element();
                // The row's field is already assigned at this point, so this cell's ParentElement,
                // read from that field, is this row.
                _trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdEmptyCell1);
                InitializeComplianceRepayPercentageRBCellElement();
                _trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageRBCell);
                InitializeComplianceRepayPercentageFieldCellElement();
                _trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageFieldCell);
                InitializeComplianceRepayStartDateLabelCellElement();
                _trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateLabelCell);
                InitializeComplianceRepayStartDateFieldCellElement();
                _trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateFieldCell);
                InitializeComplianceRepayPercentageRowCell3Element();
                _trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdCell3);

            }
            #endregion

        }
        #endregion

        #region trComplianceRepayPercentageRow_tdEmptyCell1

        /// <summary>
        /// Leading placeholder cell of the percentage row; it has no content of its own.
        /// </summary>
        protected MVCViewTableCell _trComplianceRepayPercentageRowTdEmptyCell1;
        
        /// <summary>
        /// On Initialize trComplianceRepayPercentageRow_tdEmptyCell1
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowEmptyCell1Element()
        {
            #region On Created
            // Only the first call creates the cell; later calls leave it unchanged.
            if (_trComplianceRepayPercentageRowTdEmptyCell1 == null)
            {

                // When called from the row's initializer, ParentElement receives the row already
                // stored in its field. Called on its own beforehand, it would receive null.
                _trComplianceRepayPercentageRowTdEmptyCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceRepayPercentageRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplianceRepayPercentageRow
                };
            }
            #endregion

        }
        #endregion
        #endregion

    }
}
