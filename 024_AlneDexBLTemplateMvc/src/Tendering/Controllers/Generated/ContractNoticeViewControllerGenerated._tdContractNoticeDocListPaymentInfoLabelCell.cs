/*
 * Builds, on demand, part of the contract notice view's element tree: a read-only currency box
 * bound to the document list price, an extra cell for the price row, and the payment info row with
 * its label cell, field cell and third cell. Each Initialize method creates its element only while
 * the backing field is null, so a second call reuses the same instance. The row initializer stores
 * the row before it calls the cell initializers, which lets each cell take the row as its parent.
 * Each cell initializer likewise stores the cell before building its child and adding it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.States;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        /// <summary>
        /// Elements of the payment info row; each stays null until its initializer runs, and
        /// InitializeContractNoticeDocListPaymentInfoRowElement fills all three cells in label,
        /// field, third-cell order.
        /// </summary>
        protected MVCViewTableCell _tdContractNoticeDocListPaymentInfoLabelCell;

        protected MVCViewLabel _lblContractNoticeDocListPaymentInfoLabel;

        protected MVCViewTableCell _tdContractNoticeDocListPaymentInfoFieldCell;

        protected MVCViewSpan _spnContractNoticeDocListPaymentInfoField;

        protected MVCViewTableCell _trContractNoticeDocListPaymentInfoRowTdCell31;
        
        public virtual void InitializeContractNoticeDocListPriceFieldGenElement() {
            if ((this._cbxContractNoticeDocListPriceFieldGen == null)) {
                // One empty wrapper instance serves as both help text and title for the price box.
                StringValueWrapper helpTextContractNoticeDocListPriceFieldGenwrapper = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated and3414 = this;
                and3414._cbxContractNoticeDocListPriceFieldGen = new MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxContractNoticeDocListPriceFieldGen") {
                    Controller = this,
                        Id = "cbxContractNoticeDocListPriceFieldGen",
                        Name = "cbxContractNoticeDocListPriceFieldGen"};
                 // The lambda re-reads the model path each time it is invoked, so it follows later
                 // replacement of the notice or document list, while Value below holds the Price
                 // node present at initialization.
                 _cbxContractNoticeDocListPriceFieldGen.ValueNode = () => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price;
                 // The price box is created disabled, so the price is shown but not edited here.
                 this._cbxContractNoticeDocListPriceFieldGen.IsEnabled = false;
                 this._cbxContractNoticeDocListPriceFieldGen.ParentElement = this._tdContractNoticeDocListPriceFieldCell;
                 this._cbxContractNoticeDocListPriceFieldGen.HelpText = helpTextContractNoticeDocListPriceFieldGenwrapper;
                 this._cbxContractNoticeDocListPriceFieldGen.Title = helpTextContractNoticeDocListPriceFieldGenwrapper;
                this._cbxContractNoticeDocListPriceFieldGen.Value = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price;
                // Bounds are copied only when Price exists and its MinValue or MaxValue is set and
                // has a value; otherwise the box keeps whatever default bound it has.
                if(((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null) 
                            && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue != null)
                            && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue.HasValue)) {
                     _cbxContractNoticeDocListPriceFieldGen.MinValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue;
                }
                if(((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null) 
                            && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue != null)
                            && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue.HasValue)) {
                     _cbxContractNoticeDocListPriceFieldGen.MaxValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue;
                }
               // The currency shown comes from the notice's procedure currency, not from the price
               // node itself.
               _cbxContractNoticeDocListPriceFieldGen.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode;
                // The node id link is made only when the notice and document list have values and
                // Price is present with IsEnabled true; a disabled or missing price gets no NodeId
                // from this method.
                if((this.Model.CurrentNotice.HasValue 
                            && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price, null) && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.IsEnabled == true)))) {
                    // The identifier wraps the Price node and is named after the box id, so the
                    // model node and the view element share the name
                    // "cbxContractNoticeDocListPriceFieldGen".
                    MVCViewElementNodeIdentifier cbxContractNoticeDocListPriceFieldGen_NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price);
                    cbxContractNoticeDocListPriceFieldGen_NodeId.Name = "cbxContractNoticeDocListPriceFieldGen";
                   this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.NodeId = cbxContractNoticeDocListPriceFieldGen_NodeId;
                }
                
            }
        }
        
        /// <summary>
        /// Creates the price row's third cell, styled "Validation", with no child elements; its
        /// parent is whatever _trContractNoticeDocListPriceRow holds at call time, null if that row
        /// is not yet built.
        /// </summary>
        public virtual void InitializeContractNoticeDocListPriceRowCell31Element() {
            if ((this._trContractNoticeDocListPriceRowTdCell31 == null)) {
                ContractNoticeViewControllerGenerated and3416 = this;
                and3416._trContractNoticeDocListPriceRowTdCell31 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trContractNoticeDocListPriceRow_tdCell31",
                        CssClass = "Validation",
                        ParentElement = this._trContractNoticeDocListPriceRow};
            }
        }

        /// <summary>
        /// Builds the payment info row and its three cells; the order of the Add calls below fixes
        /// the column order in the row.
        /// </summary>
        public virtual void InitializeContractNoticeDocListPaymentInfoRowElement() {
            if ((this._trContractNoticeDocListPaymentInfoRow == null)) {
                ContractNoticeViewControllerGenerated and3897 = this;
                // The row hangs under the payment information fieldset table, which must already
                // be initialized for ParentElement to be non-null.
                and3897._trContractNoticeDocListPaymentInfoRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "trContractNoticeDocListPaymentInfoRow",
                    ParentElement = this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation
                };
                // The cells collection is created before any cell initializer runs, since each Add
                // below needs it.
                this._trContractNoticeDocListPaymentInfoRow.Cells = new MVCViewTableCellCollection();
                // Because the row field is already assigned, the label cell created here gets this
                // row as its ParentElement.
                this.InitializeContractNoticeDocListPaymentInfoLabelCellElement();
                this._trContractNoticeDocListPaymentInfoRow.Cells.Add(this._tdContractNoticeDocListPaymentInfoLabelCell);
                this.InitializeContractNoticeDocListPaymentInfoFieldCellElement();
                this._trContractNoticeDocListPaymentInfoRow.Cells.Add(this._tdContractNoticeDocListPaymentInfoFieldCell);
                // The third cell is initialized last and appended after the field cell.
                this.InitializeContractNoticeDocListPaymentInfoRowCell31Element();
                this._trContractNoticeDocListPaymentInfoRow.Cells.Add(this._trContractNoticeDocListPaymentInfoRowTdCell31);
            }
        }

        /// <summary>
        /// Creates the "Label" cell and fills it with the payment info label.
        /// </summary>
        public virtual void InitializeContractNoticeDocListPaymentInfoLabelCellElement() {
            if ((this._tdContractNoticeDocListPaymentInfoLabelCell == null)) {
                ContractNoticeViewControllerGenerated and3899 = this;
                and3899._tdContractNoticeDocListPaymentInfoLabelCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdContractNoticeDocListPaymentInfoLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trContractNoticeDocListPaymentInfoRow
                };
                // The child collection must exist before the label is added; the label is built
                // after the cell is stored so its ParentElement points at this cell.
                this._tdContractNoticeDocListPaymentInfoLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractNoticeDocListPaymentInfoLabelElement();
                this._tdContractNoticeDocListPaymentInfoLabelCell.ChildElements.Add(_lblContractNoticeDocListPaymentInfoLabel);
            }
        }

        /// <summary>
        /// Creates the "Payment Info:" label; one wrapper supplies its text, help text and title.
        /// </summary>
        public virtual void InitializeContractNoticeDocListPaymentInfoLabelElement() {
            if ((this._lblContractNoticeDocListPaymentInfoLabel == null)) {
                StringValueWrapper labelContractNoticeDocListPaymentInfoLabelswrapper = new StringValueWrapper("Payment Info:");
                ContractNoticeViewControllerGenerated and3914 = this;
                and3914._lblContractNoticeDocListPaymentInfoLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblContractNoticeDocListPaymentInfoLabel") {
                    Controller = this,
                    Id = "lblContractNoticeDocListPaymentInfoLabel",
                    ParentElement = this._tdContractNoticeDocListPaymentInfoLabelCell,
                    HelpText = labelContractNoticeDocListPaymentInfoLabelswrapper,
                    Text = labelContractNoticeDocListPaymentInfoLabelswrapper,
                    Title = labelContractNoticeDocListPaymentInfoLabelswrapper
                };
                // Only a format wrapper gets sentence values: each of its values becomes an object
                // with an empty id and the value, or an empty string when that value has none.
                if((this._lblContractNoticeDocListPaymentInfoLabel.Text is StringFormatValueWrapper)) {
                    List<System.Object> sentenceValues = new List<System.Object>();
                    StringFormatValueWrapper format = (this._lblContractNoticeDocListPaymentInfoLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<System.String> value in format.Values) {
                        // Example: format values "Fee" and one without a value give the list
                        // [{id:"", value:"Fee"}, {id:"", value:""}].
                        var labelValue = new { id = string.Empty, value = value.HasValue ? value.Value : string.Empty };
                        sentenceValues.Add(labelValue);
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblContractNoticeDocListPaymentInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
            }
        }

        /// <summary>
        /// Creates the "Field" cell under the payment info row, which must already be stored for
        /// ParentElement to refer to it.
        /// </summary>
        public virtual void InitializeContractNoticeDocListPaymentInfoFieldCellElement() {
            if ((this._tdContractNoticeDocListPaymentInfoFieldCell == null)) {
                ContractNoticeViewControllerGenerated and3917 = this;
                and3917._tdContractNoticeDocListPaymentInfoFieldCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdContractNoticeDocListPaymentInfoFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trContractNoticeDocListPaymentInfoRow
                };
                // The collection is created first, then the field span is initialized and added as
                // the cell's only child.
                this._tdContractNoticeDocListPaymentInfoFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractNoticeDocListPaymentInfoFieldElement();
                this._tdContractNoticeDocListPaymentInfoFieldCell.ChildElements.Add(_spnContractNoticeDocListPaymentInfoField);
            }
        }
    }
}
