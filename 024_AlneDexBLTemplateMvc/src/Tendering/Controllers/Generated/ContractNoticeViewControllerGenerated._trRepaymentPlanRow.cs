/*
 * Builds, on demand, the view elements for two rows of the contract notice's financial settings
 * table. One is a repayment-plan row whose field cell holds a link that opens the financial
 * settings document in a popup. The other is a payment-plan row that is visible only for certain
 * financial settings values. Each Initialize method creates its element once, guarded by a null
 * check on the protected field that holds it, binds it to this controller and takes its parent
 * from another field. Parent initializers assign their own field before calling child
 * initializers, so children built through them point at a constructed parent. Calling a child
 * initializer on its own gives it whatever the parent field holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Country;
using AlneDex.CommonBusiness.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each element field stays null until its Initialize method runs; from then on that method
        /// leaves the existing instance untouched.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRepaymentPlanRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdRepaymentPlanLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRepaymentPlanLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdRepaymentPlanFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkRepaymentPlanDocName;
        /// <summary>
        /// Third cell of the repayment-plan row. It carries the Validation style and gets no child
        /// elements in this code.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRepaymentPlanRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAmortizationPlanRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAmortizationPlanSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell3;

        public virtual void InitializeRepaymentPlanLabelElement()
        {
            // The null guard makes repeated calls return without rebuilding, so an element
            // assigned earlier keeps all its settings.
            if(_lblRepaymentPlanLabel == null)
            {
                // A single wrapper instance is shared as help text, title and text, so all three
                // show the same string.
                StringValueWrapper lblRepaymentPlanLabelTextWrapper = new StringValueWrapper("Repayment Plan:");
        _lblRepaymentPlanLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRepaymentPlanLabel");
        _lblRepaymentPlanLabel.Controller = this;
        _lblRepaymentPlanLabel.Id = "lblRepaymentPlanLabel";
        // The parent is read from the field at this moment; if the label cell has not been built
        // yet, the label keeps a null parent.
        _lblRepaymentPlanLabel.ParentElement = _tdRepaymentPlanLabelCell; 
        _lblRepaymentPlanLabel.HelpText = lblRepaymentPlanLabelTextWrapper;
        _lblRepaymentPlanLabel.Title = lblRepaymentPlanLabelTextWrapper;
        _lblRepaymentPlanLabel.Text = lblRepaymentPlanLabelTextWrapper;
        
                // Only formatted text carries placeholder values. Each value becomes an entry with
                // an empty key, and an unset value becomes an empty string. For example, values
                // "A" and unset give [{key:"",value:"A"},{key:"",value:""}], which is serialized
                // into the data-sentencevalues attribute.
                if (_lblRepaymentPlanLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> lblRepaymentPlanLabelSentenceValues = new List<Object>();
                    StringFormatValueWrapper lblRepaymentPlanLabelSentenceValuesFormatWrapper = _lblRepaymentPlanLabel.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> sentenceValueWrapper in lblRepaymentPlanLabelSentenceValuesFormatWrapper.Values)
                    {
                        lblRepaymentPlanLabelSentenceValues.Add(new { key = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                    }

                    _lblRepaymentPlanLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblRepaymentPlanLabelSentenceValues);
                }
            
    }
    }

        public virtual void InitializeRepaymentPlanFieldCellElement()
        {
            if(_tdRepaymentPlanFieldCell == null)
            {
                _tdRepaymentPlanFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
        _tdRepaymentPlanFieldCell.Controller = this;
        _tdRepaymentPlanFieldCell.Id = "tdRepaymentPlanFieldCell";
        _tdRepaymentPlanFieldCell.ParentElement = _trRepaymentPlanRow;
        // The field cell spans four columns of the table.
        _tdRepaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
        _tdRepaymentPlanFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The link is built after this cell's field has been assigned, so the link's parent is
        // this cell rather than null.
        InitializeRepaymentPlanDocNameElement();
        _tdRepaymentPlanFieldCell.ChildElements.Add(_lnkRepaymentPlanDocName);
        _tdRepaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
    }
    }

        public virtual void InitializeRepaymentPlanDocNameElement()
        {
            if(_lnkRepaymentPlanDocName == null)
            {
                
        // The constructor receives no key here, unlike the label and span, which are given a
        // BusinessLine.Tendering key.
        _lnkRepaymentPlanDocName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(default(string));
        _lnkRepaymentPlanDocName.Controller = this;
        _lnkRepaymentPlanDocName.Id = "lnkRepaymentPlanDocName";
        _lnkRepaymentPlanDocName.CssClass = "PaddingRight20px";
        _lnkRepaymentPlanDocName.ParentElement = _tdRepaymentPlanFieldCell;
        // The model's document value must be a DocumentModel when this runs. Any other type makes
        // the cast throw, and a null value throws on the Name access.
        _lnkRepaymentPlanDocName.Text =
             ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel)base.Model.FinancialSettingsDoc.Value).Name;
        // The link itself does not open a new window; the popup trigger attached below handles the
        // click.
        _lnkRepaymentPlanDocName.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
        {
            return false; 
        });
        
                // Same placeholder serialization as for the label, applied to the document name
                // when it is formatted text.
                if (_lnkRepaymentPlanDocName.Text is StringFormatValueWrapper)
                {
                    List<Object> lnkRepaymentPlanDocNameSentenceValues = new List<Object>();
                    StringFormatValueWrapper lnkRepaymentPlanDocNameSentenceValuesFormatWrapper = _lnkRepaymentPlanDocName.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> sentenceValueWrapper in lnkRepaymentPlanDocNameSentenceValuesFormatWrapper.Values)
                    {
                        lnkRepaymentPlanDocNameSentenceValues.Add(new { key = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                    }

                    _lnkRepaymentPlanDocName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkRepaymentPlanDocNameSentenceValues);
                }
            
        // A click opens the Documents area's DocumentDisplay Index action in a resizable,
        // scrollable 750 by 550 popup named DisplayDocument. It passes the document id, the buyer
        // process code from the current notice and the supplier process code, with community mode
        // on and editing off. The callback URL points to this area's ContractNoticeView
        // RefreshContracts action for the current model key.
        _lnkRepaymentPlanDocName.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
        {
            AreaName = "Documents",
             ControllerName = "DocumentDisplay",
             ActionName = "Index",
             PopupWindowName = "DisplayDocument",
             PopupWidth = 750,
             PopupHeight = 550,
             ShowScrollBars = true,
             PopupResizable = true,
             Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument{ 
                            // The document id is read through the same DocumentModel cast as the
                            // link text, so the same type requirement applies.
                            Name = "id", 
                            Value = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel)base.Model.FinancialSettingsDoc.Value).Id 
                        },
                        new MVCViewArgument{ 
                            Name = "inCommunity", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true) 
                        },
                        new MVCViewArgument{ 
                            Name = "showEdit", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false) 
                        },
                        new MVCViewArgument{ 
                            Name = "processCodeBuyer", 
                            Value = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).PPI 
                        },
                        new MVCViewArgument{ 
                            Name = "processCodeSupplier", 
                            Value = base.Model.ProcessCodeSupplier 
                        },
                    }),
             CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "ContractNoticeView", "RefreshContracts")                         }
        ); 
        // Runs after the trigger is attached, so the link passed in already carries its click
        // trigger.
        base.GetServiceActionConfiguration(new [] { "DocumentDisplay.Index" }, _lnkRepaymentPlanDocName);        
    }
    }

        public virtual void InitializeRepaymentPlanRowCell3Element()
        {
            if(_trRepaymentPlanRowTdCell3 == null)
            {
                // The cell is created with a default key and gets no text or children, only an id,
                // a style and a parent.
                _trRepaymentPlanRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
        _trRepaymentPlanRowTdCell3.Controller = this;
        _trRepaymentPlanRowTdCell3.Id = "trRepaymentPlanRow_tdCell3";
        _trRepaymentPlanRowTdCell3.CssClass = "Validation";
        // The parent is taken from the repayment row field as it stands now.
        _trRepaymentPlanRowTdCell3.ParentElement = _trRepaymentPlanRow;
    }
    }

        public virtual void InitializeAmortizationPlanRowElement()
        {
            if(_trAmortizationPlanRow == null)
            {
                _trAmortizationPlanRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string));
        _trAmortizationPlanRow.Controller = this;
        _trAmortizationPlanRow.Id = "trAmortizationPlanRow";
        // The lambda reads the model when it is invoked, not when the row is built. The row shows
        // if DefinePaymentPlan is true, or if AdvancePayments is true and DefinePaymentPlan is
        // null, unset or false; && binds tighter than ||. For example, DefinePaymentPlan false
        // with AdvancePayments true makes the first clause false and the second true, so the row
        // shows. DefinePaymentPlan null with AdvancePayments false hides it.
        _trAmortizationPlanRow.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
        { 
          return ( (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan != null && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.Value == true))
                       ||
((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).AdvancePayments.Value == true
                       &&
(((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan == null || !(((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)base.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.Value == true)))
                    );
        });
        // The row's parent is whatever the financial settings table field holds when this runs.
        _trAmortizationPlanRow.ParentElement = _tblFinancialSettingsTable;
        _trAmortizationPlanRow.Cells = new MVCViewTableCellCollection();
        
        // Cells are added in column order 1, 2, 3. Each initializer runs first, so the field it
        // fills is set before it is added; a null check there skips rebuilding a cell created
        // earlier.
        InitializeAmortizationPlanRowAmortizationPlanCell1Element();
        _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell1);
        InitializeAmortizationPlanRowAmortizationPlanCell2Element();
        _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell2);
        InitializeAmortizationPlanRowAmortizationPlanCell3Element();
        _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell3);
    }
    }

        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell1Element()
        {
            if(_trAmortizationPlanRowTdAmortizationPlanCell1 == null)
            {
                _trAmortizationPlanRowTdAmortizationPlanCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
        _trAmortizationPlanRowTdAmortizationPlanCell1.Controller = this;
        _trAmortizationPlanRowTdAmortizationPlanCell1.Id = "trAmortizationPlanRow_tdAmortizationPlanCell1";
        // The first cell is styled as a label and holds the row caption.
        _trAmortizationPlanRowTdAmortizationPlanCell1.CssClass = "Label";
        _trAmortizationPlanRowTdAmortizationPlanCell1.ParentElement = _trAmortizationPlanRow;
        _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The span is built after this cell's field is assigned, so the span's parent is this
        // cell.
        InitializeAmortizationPlanSpanElement();
        _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements.Add(_spnAmortizationPlanSpan);
    }
    }

        public virtual void InitializeAmortizationPlanSpanElement()
        {
            if(_spnAmortizationPlanSpan == null)
            {
                // As with the repayment label, one wrapper holding "Payment plan:" serves as help
                // text, title and text.
                StringValueWrapper spnAmortizationPlanSpanTextWrapper = new StringValueWrapper("Payment plan:");
        _spnAmortizationPlanSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAmortizationPlanSpan");
        _spnAmortizationPlanSpan.Controller = this;
        _spnAmortizationPlanSpan.Id = "spnAmortizationPlanSpan";
        // The parent is read from the first cell's field; it is null if this method runs before
        // that cell exists.
        _spnAmortizationPlanSpan.ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell1; 
        _spnAmortizationPlanSpan.HelpText = spnAmortizationPlanSpanTextWrapper;
        _spnAmortizationPlanSpan.Title = spnAmortizationPlanSpanTextWrapper;
        _spnAmortizationPlanSpan.Text = spnAmortizationPlanSpanTextWrapper;
        
                // Same placeholder serialization as the other text elements, applied only if the
                // span text is formatted.
                if (_spnAmortizationPlanSpan.Text is StringFormatValueWrapper)
                {
                    List<Object> spnAmortizationPlanSpanSentenceValues = new List<Object>();
                    StringFormatValueWrapper spnAmortizationPlanSpanSentenceValuesFormatWrapper = _spnAmortizationPlanSpan.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> sentenceValueWrapper in spnAmortizationPlanSpanSentenceValuesFormatWrapper.Values)
                    {
                        spnAmortizationPlanSpanSentenceValues.Add(new { key = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                    }

                    _spnAmortizationPlanSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnAmortizationPlanSpanSentenceValues);
                }
            
    }
    }
    }
}
