/*
 * Builds, on first use, the view elements for the third cell of the seriousness-value row and for
 * the compliance row of a contract notice view: a read-only currency text box, a compliance row
 * with label, field and validation cells, a "Compliance" label and a "Yes" span. Each Initialize
 * method creates its element only while the backing field is null, so repeat calls keep the first
 * instance and never add children twice. A parent is stored in its field before its child
 * initializers run, because each child copies that field into ParentElement when it is built.
 * Visibility and model binding are lambdas over Model.CurrentNotice that read the model when
 * invoked, not when the element is built.
 */
#region using statements

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each element field stays null until its Initialize method runs; that null is what the
        /// guard in each method tests.
        /// </summary>
        protected MVCViewTableRow _trSeriousnessValueRow;
        protected MVCViewTableCell _trSeriousnessValueRowTdCell3;
        protected MVCViewTableRow _trComplianceRow;
        protected MVCViewTableCell _tdComplianceLabelCell;
        protected MVCViewLabel _lblComplianceLabel;
        protected MVCViewTableCell _tdComplianceFieldCell;
        protected MVCViewSpan _spnComplianceFieldTrue;
        protected MVCViewSpan _spnComplianceFieldFalse;
        protected MVCViewTableCell _trComplianceRowTdCell3;
        #region Initialize elements methods


        #region Initialize ElementgetSeriousnessValueCurrencyCode methods

        /// <summary>
        /// Creates a disabled text box that shows the currency description of the notice's
        /// procedure currency.
        /// </summary>
        public virtual void InitializeSeriousnessValueCurrencyP3GenElement()
        {
            if (_txtSeriousnessValueCurrencyP3Gen == null)
            {
                // One wrapper instance serves as both HelpText and Title.
                StringValueWrapper emptyString = new StringValueWrapper("");
                // Value is computed once, here: when ProcedureCurrencyCode has a value, its
                // description comes from CurrencyRefDataCache, otherwise the text is String.Empty.
                // ValueNode, by contrast, is a lambda and yields the model node each time it is
                // read.
                _txtSeriousnessValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtSeriousnessValueCurrencyP3Gen")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "txtSeriousnessValueCurrencyP3Gen",
                    Name = "txtSeriousnessValueCurrencyP3Gen",
                    ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue
                    ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value
                    : String.Empty),
                    MaxLength = 100
                };

                // The node gets an identifier only when the notice exists and its currency node is
                // non-null and enabled. Otherwise NodeId is left as it was.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureCurrencyCode != null
                                                 && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier =
                        new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);

                    // The identifier carries the same name as the text box's Id and Name, which
                    // links the model node to this element.
                    nodeIdentifier.Name = "txtSeriousnessValueCurrencyP3Gen";

                    // This writes into the model node itself, so the identifier is visible to
                    // anything else that reads ProcedureCurrencyCode.NodeId.
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeIdentifier;
                }

            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetSeriousnessValueRowCell3 methods

        /// <summary>
        /// Creates the empty cell with CSS class "Validation" at the end of the seriousness-value
        /// row.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowCell3Element()
        {
            if (_trSeriousnessValueRowTdCell3 == null)
            {
                // ParentElement takes whatever _trSeriousnessValueRow holds at this moment; if the
                // row has not been initialized yet, the parent stays null.
                _trSeriousnessValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trSeriousnessValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trSeriousnessValueRow,
                };
            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetComplianceRow methods

        /// <summary>
        /// Builds the compliance row and then its three cells, in that order.
        /// </summary>
        public virtual void InitializeComplianceRowElement()
        {
            if (_trComplianceRow == null)
            {
                // The row is assigned to the field before any cell is initialized, so each cell's
                // ParentElement picks up this row rather than null.
                _trComplianceRow = new MVCViewTableRow(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trComplianceRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue &&
                                                Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value),
                    ParentElement = _tblFinancialSettingsTable,
                };

                // The collection holds the cells in the order they are added: label, field,
                // validation.
                _trComplianceRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceLabelCellElement();
                _trComplianceRow.Cells.Add(_tdComplianceLabelCell);
                InitializeComplianceFieldCellElement();
                _trComplianceRow.Cells.Add(_tdComplianceFieldCell);
                InitializeComplianceRowCell3Element();
                _trComplianceRow.Cells.Add(_trComplianceRowTdCell3);
            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetComplianceLabelCell methods

        /// <summary>
        /// Creates the label cell and puts the compliance label inside it.
        /// </summary>
        public virtual void InitializeComplianceLabelCellElement()
        {
            if (_tdComplianceLabelCell == null)
            {
                _tdComplianceLabelCell = new MVCViewTableCell(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tdComplianceLabelCell",
                    CssClass = "Label",
                    ParentElement = _trComplianceRow,
                };

                // The cell is stored before InitializeComplianceLabelElement runs, so the label's
                // ParentElement is this cell.
                _tdComplianceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceLabelElement();
                _tdComplianceLabelCell.ChildElements.Add(_lblComplianceLabel);
            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetComplianceLabel methods

        /// <summary>
        /// Creates the label whose help text, title and text are all "Compliance".
        /// </summary>
        public virtual void InitializeComplianceLabelElement()
        {
            if (_lblComplianceLabel == null)
            {
                // A single wrapper holding "Compliance" is shared by HelpText, Title and Text.
                StringValueWrapper emptyString = new StringValueWrapper("Compliance");
                _lblComplianceLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceLabel")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lblComplianceLabel",
                    ParentElement = _tdComplianceLabelCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString,
                };

                // This step runs only when Text is a StringFormatValueWrapper; it then puts the
                // format values into an HTML data attribute for the client.
                if (_lblComplianceLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var seriousnessValue = _lblComplianceLabel.Text as StringFormatValueWrapper;
                    foreach (var seriousnessWrap in seriousnessValue.Values)
                    {
                        // Each entry has an empty key. A wrapper without a value becomes an empty
                        // string, so a format with values ("A", none) yields entries with values
                        // "A" and "".
                        values.Add(new
                        {
                            WrappedKey = string.Empty,
                            WrappedValue = seriousnessWrap.HasValue ? seriousnessWrap.Value : string.Empty
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into the value stored
                    // under "data-sentencevalues".
                    _lblComplianceLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(values);
                }
            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetComplianceFieldCell methods

        /// <summary>
        /// Creates the field cell, spanning four columns, that holds the "Yes" span followed by the
        /// false span.
        /// </summary>
        public virtual void InitializeComplianceFieldCellElement()
        {
            if (_tdComplianceFieldCell == null)
            {
                // The cell is stored before the span initializers run, so both spans get it as
                // their ParentElement.
                _tdComplianceFieldCell = new MVCViewTableCell(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tdComplianceFieldCell",
                    CssClass = "Field",
                    ParentElement = _trComplianceRow,
                    ColumnSpan = new IntValueWrapper(4)
                };

                _tdComplianceFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceFieldTrueElement();
                _tdComplianceFieldCell.ChildElements.Add(_spnComplianceFieldTrue);
                InitializeComplianceFieldFalseElement();
                _tdComplianceFieldCell.ChildElements.Add(_spnComplianceFieldFalse);
                _tdComplianceFieldCell.ColumnSpan = new IntValueWrapper(4);
            }

        }
        #endregion Initialize Elementg methods


        #region Initialize ElementgetComplianceFieldTrue methods

        /// <summary>
        /// Creates the span that shows "Yes" when the notice's Compliance flag is true.
        /// </summary>
        public virtual void InitializeComplianceFieldTrueElement()
        {
            if (_spnComplianceFieldTrue == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("Yes");
                // Visible only when Compliance has a value and that value is true; a null or false
                // Compliance hides it. The check runs each time the lambda is invoked.
                _spnComplianceFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnComplianceFieldTrue")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "spnComplianceFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue &&
                                                                     Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value),
                    ParentElement = _tdComplianceFieldCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString,
                };

                // Same data-sentencevalues step as the compliance label: it runs only when Text is
                // a StringFormatValueWrapper, and each entry has an empty key and an empty string
                // in place of a missing value.
                if (_spnComplianceFieldTrue.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var seriousnessValue = _spnComplianceFieldTrue.Text as StringFormatValueWrapper;
                    foreach (var seriousnessWrap in seriousnessValue.Values)
                    {
                        values.Add(new
                        {
                            WrappedKey = string.Empty,
                            WrappedValue = seriousnessWrap.HasValue ? seriousnessWrap.Value : string.Empty
                        });
                    }

                    _spnComplianceFieldTrue.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(values);
                }
            }

        }
        #endregion Initialize Elementg methods


        #endregion
    }
}
