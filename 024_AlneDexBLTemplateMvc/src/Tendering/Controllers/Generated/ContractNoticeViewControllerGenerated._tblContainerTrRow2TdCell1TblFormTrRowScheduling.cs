/*
 * Builds, on first use, the elements for a contract notice's "Scheduling" section and for a yes/no
 * field's display cell, storing each element in a protected field of the controller. Each
 * Initialize method returns at once if its field is already set; otherwise it creates the element,
 * links it to the controller and to a parent element read from another field, and stores it.
 * Container methods then create a child collection, call the child's initializer and add that
 * child's field, so one call to InitializeContainerRow2Cell1FormRowSchedulingElement builds row,
 * cell, fieldset and its two detail tables in that order. Visibility is held in delegates that
 * read Model.CurrentNotice each time they are evaluated, not when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Annotations;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.ErrorManagement;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.SecurityManager;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Application;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Plugins;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.SecurityManager;
    using Fenlalio.CommonLibrary.MvcLib.NavigationManagement;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Community.Engine;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Resources;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Model;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using System.ServiceModel;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.CommonBusiness.Services.Contracts.Client;
    using Microsoft.Win32;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Mvc;
    
    
    /// <summary>
    /// BusinessLine.Tendering.ContractNoticeView controller, generated from BLTemplate Shared MVC Controller.item.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// tblContainer_trRow2_tdCell1_tblForm_trRowScheduling MVCViewTableRow element.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowScheduling;
        
        /// <summary>
        /// tblContainer_trRow2_tdCell1_tblForm_trRowScheduling_tdCell1 MVCViewTableCell element.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1;
        
        /// <summary>
        /// fdsSchedulingP2Gen MVCViewFieldSet element.
        /// </summary>
        protected MVCViewFieldSet _fdsSchedulingP2Gen;
        
        /// <summary>
        /// tblDetail of fdsSchedulingP2Gen.
        /// </summary>
        protected MVCViewTable _fdsSchedulingP2GenTblDetail;
        
        /// <summary>
        /// tblDetailRenewableContract of fdsSchedulingP2Gen.
        /// </summary>
        protected MVCViewTable _fdsSchedulingP2GenTblDetailRenewableContract;
        
        /// <summary>
        /// Creates and initializes spnProcessAssociatedWithSentenceT302FieldTrue MVCViewSpan element.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302FieldTrueElement()
        {
            // The null check makes repeated calls harmless: once the field is assigned below,
            // later calls leave the existing span and its settings untouched.
            if ((_spnProcessAssociatedWithSentenceT302FieldTrue == null))
            {
                StringValueWrapper helpTextValue0;
                ContractNoticeViewControllerGenerated xthis;
                MVCViewSpan viewSpan0;
                // One wrapper is shared by HelpText, Title and Text further down, so tooltip, help
                // and visible text all read "Yes".
                helpTextValue0 = new StringValueWrapper("Yes");
                xthis = this;
                viewSpan0 = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302FieldTrue");
                viewSpan0.Controller = this;
                viewSpan0.Id = "spnProcessAssociatedWithSentenceT302FieldTrue";
                viewSpan0.CssClass = "DisplayInlineBlock";
                // This span takes 20% and the help text span 80%. Because the Yes and No spans
                // never show together, the visible widths add up to 100% when a value is set and
                // to 80% when it is not.
                viewSpan0.Width = "20%".ConvertToUnit();
                // The delegate is stored, not run, so visibility follows the notice held by the
                // model when the element is evaluated. The && stops before the inner value is read
                // when HasValue is false, so an unset field hides this span; only a set value
                // equal to true shows it.
                viewSpan0.IsVisible = new DelegateValueWrapper<System.Nullable<global::System.Boolean>>(delegate()
                        {
                            return Convert.ToBoolean((((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).ProcessAssociatedWithSentenceT302.HasValue && ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).ProcessAssociatedWithSentenceT302.Value.Value));
                        }
                    );
                // The parent is read from its field at this moment; if the parent cell has not
                // been initialized yet, null is stored as the parent.
                viewSpan0.ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell;
                viewSpan0.HelpText = helpTextValue0;
                viewSpan0.Title = helpTextValue0;
                viewSpan0.Text = helpTextValue0;
                // Assigning through xthis is the same as assigning through this. The field is set
                // before the check below, which reads the span back from the field.
                xthis._spnProcessAssociatedWithSentenceT302FieldTrue = viewSpan0;
                // This block runs only when Text is a StringFormatValueWrapper. It then turns each
                // format value into an object with an empty Code and that value, and stores the
                // list as JSON in the data-sentencevalues attribute.
                if ((_spnProcessAssociatedWithSentenceT302FieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesList0;
                    sentenceValuesList0 = new List<object>();
                    StringFormatValueWrapper spanText0;
                    spanText0 = (_spnProcessAssociatedWithSentenceT302FieldTrue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item0 in spanText0.Values)
                    {
                        // A format value without a value becomes an empty string, so every entry
                        // still has a Value.
                        sentenceValuesList0.Add(new {
                                    Code = string.Empty,
                                    Value = (item0.HasValue ? item0.Value : string.Empty)});
                    }
                    // The key data-sentencevalues carries the serialized list. The JsonHelper call
                    // prepares it for use as an HTML attribute value.
                    _spnProcessAssociatedWithSentenceT302FieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList0);
                }
            }
        }
        
        /// <summary>
        /// Creates and initializes spnProcessAssociatedWithSentenceT302FieldFalse MVCViewSpan element.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302FieldFalseElement()
        {
            // Same lazy guard as the Yes span: a second call does nothing once the field holds a
            // span.
            if ((_spnProcessAssociatedWithSentenceT302FieldFalse == null))
            {
                StringValueWrapper helpTextValue0;
                ContractNoticeViewControllerGenerated xthis;
                MVCViewSpan viewSpan0;
                // The No span follows the Yes span's pattern, with "No" as its shared text.
                helpTextValue0 = new StringValueWrapper("No");
                xthis = this;
                viewSpan0 = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302FieldFalse");
                viewSpan0.Controller = this;
                viewSpan0.Id = "spnProcessAssociatedWithSentenceT302FieldFalse";
                viewSpan0.CssClass = "DisplayInlineBlock";
                viewSpan0.Width = "20%".ConvertToUnit();
                viewSpan0.IsVisible = new DelegateValueWrapper<System.Nullable<global::System.Boolean>>(delegate()
                        {
                            // Visible only when the value is set and equals false. With the Yes
                            // span's rule, at most one of the two shows; when the value is unset,
                            // neither shows.
                            return Convert.ToBoolean((((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).ProcessAssociatedWithSentenceT302.HasValue && ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).ProcessAssociatedWithSentenceT302.Value.Value==false));
                        }
                    );
                // Same parent cell as the Yes and help text spans, so all three spans sit side by
                // side in one cell.
                viewSpan0.ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell;
                viewSpan0.HelpText = helpTextValue0;
                viewSpan0.Title = helpTextValue0;
                viewSpan0.Text = helpTextValue0;
                xthis._spnProcessAssociatedWithSentenceT302FieldFalse = viewSpan0;
                if ((_spnProcessAssociatedWithSentenceT302FieldFalse.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesList0;
                    sentenceValuesList0 = new List<object>();
                    StringFormatValueWrapper spanText0;
                    spanText0 = (_spnProcessAssociatedWithSentenceT302FieldFalse.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item0 in spanText0.Values)
                    {
                        sentenceValuesList0.Add(new {
                                    Code = string.Empty,
                                    Value = (item0.HasValue ? item0.Value : string.Empty)});
                    }
                    _spnProcessAssociatedWithSentenceT302FieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList0);
                }
            }
        }
        
        /// <summary>
        /// Creates and initializes spnProcessAssociatedWithSentenceT302HelpTextSpan MVCViewSpan element.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement()
        {
            // The guard keeps the first help text span if this method is called more than once.
            if ((_spnProcessAssociatedWithSentenceT302HelpTextSpan == null))
            {
                StringValueWrapper helpTextValue0;
                ContractNoticeViewControllerGenerated xthis;
                MVCViewSpan viewSpan0;
                // This is the label describing the yes/no field. It fills the span's text, title
                // and help text.
                helpTextValue0 = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                xthis = this;
                viewSpan0 = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnProcessAssociatedWithSentenceT302HelpTextSpan");
                viewSpan0.Controller = this;
                viewSpan0.Id = "spnProcessAssociatedWithSentenceT302HelpTextSpan";
                viewSpan0.CssClass = "DisplayInlineBlock";
                // No IsVisible delegate is assigned here, unlike the Yes and No spans. The label
                // therefore does not depend on the field's value.
                viewSpan0.Width = "80%".ConvertToUnit();
                viewSpan0.ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell;
                viewSpan0.HelpText = helpTextValue0;
                viewSpan0.Title = helpTextValue0;
                viewSpan0.Text = helpTextValue0;
                xthis._spnProcessAssociatedWithSentenceT302HelpTextSpan = viewSpan0;
                // Same sentence-values step as the other spans. It writes the attribute only when
                // the text is a format wrapper.
                if ((_spnProcessAssociatedWithSentenceT302HelpTextSpan.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesList0;
                    sentenceValuesList0 = new List<object>();
                    StringFormatValueWrapper spanText0;
                    spanText0 = (_spnProcessAssociatedWithSentenceT302HelpTextSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item0 in spanText0.Values)
                    {
                        sentenceValuesList0.Add(new {
                                    Code = string.Empty,
                                    Value = (item0.HasValue ? item0.Value : string.Empty)});
                    }
                    _spnProcessAssociatedWithSentenceT302HelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList0);
                }
            }
        }
        
        /// <summary>
        /// Creates and initializes trProcessAssociatedWithSentenceT302Row_tdCell3 MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeProcessAssociatedWithSentenceT302RowCell3Element()
        {
            // Creates the third cell of the field's row only once. The cell gets an id, a css
            // class and a parent, but no children.
            if ((_trProcessAssociatedWithSentenceT302RowTdCell3 == null))
            {
                ContractNoticeViewControllerGenerated xthis;
                MVCViewTableCell mVCViewTableCell0;
                xthis = this;
                // The constructor gets null, unlike the spans, which get a qualified element key.
                mVCViewTableCell0 = new MVCViewTableCell(null);
                mVCViewTableCell0.Controller = this;
                mVCViewTableCell0.Id = "trProcessAssociatedWithSentenceT302Row_tdCell3";
                // The Validation css class is the only content-related setting on this cell.
                mVCViewTableCell0.CssClass = "Validation";
                mVCViewTableCell0.ParentElement = _trProcessAssociatedWithSentenceT302Row;
                xthis._trProcessAssociatedWithSentenceT302RowTdCell3 = mVCViewTableCell0;
            }
        }
        
        /// <summary>
        /// Creates and initializes tblForm.trRowScheduling MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowSchedulingElement()
        {
            // Entry point for the scheduling block. One call builds the row and, through the
            // chained initializers, the cell, the fieldset and the fieldset's two tables.
            if ((_tblContainerTrRow2TdCell1TblFormTrRowScheduling == null))
            {
                ContractNoticeViewControllerGenerated xthis;
                MVCViewTableRow viewTableRow0;
                xthis = this;
                viewTableRow0 = new MVCViewTableRow(null);
                viewTableRow0.Controller = this;
                viewTableRow0.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowScheduling";
                // When TimeZoneVisible is set and true, the row shows. Otherwise the row shows if
                // BidMaintenanceTerm, DueDateForBidMaintenanceTerm or RenewableContract has a
                // value, or if DueDateRenewingContract is set and RenewableContract is set and
                // true. Example: with TimeZoneVisible null and only BidMaintenanceTerm set, the
                // row shows; with none of these set, it is hidden.
                viewTableRow0.IsVisible = new DelegateValueWrapper<System.Nullable<global::System.Boolean>>(delegate()
                        {
                            return Convert.ToBoolean(((Model.TimeZoneVisible != null) && Model.TimeZoneVisible.Value.Value ? Model.TimeZoneVisible.Value.Value : ((((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).BidMaintenanceTerm.HasValue || ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).DueDateForBidMaintenanceTerm.HasValue || ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).RenewableContract.HasValue) || ((((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).DueDateRenewingContract.HasValue && (((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).RenewableContract != null)) && ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).RenewableContract.HasValue && ((ContractNoticeModelGenerated)(Model.CurrentNotice.Value)).RenewableContract.Value.Value))));
                        }
                    );
                // The form table must already be in its field; otherwise the row is stored with a
                // null parent.
                viewTableRow0.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                // The row is stored before its cell is built because the cell's initializer reads
                // this field as its parent.
                xthis._tblContainerTrRow2TdCell1TblFormTrRowScheduling = viewTableRow0;
                // The collection must exist before the Add below; the cell initializer does not
                // create it.
                _tblContainerTrRow2TdCell1TblFormTrRowScheduling.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerRow2Cell1FormRowSchedulingCell1Element();
                // The cell is added by reading its field after the initializer returns. If the
                // cell already existed, that same instance is added.
                this._tblContainerTrRow2TdCell1TblFormTrRowScheduling.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1);
            }
        }
        
        /// <summary>
        /// Creates and initializes tblForm.trRowScheduling_tdCell1 MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowSchedulingCell1Element()
        {
            // The guard stops a second cell from being built if this method is called again, for
            // example directly and then from the row initializer.
            if ((_tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1 == null))
            {
                ContractNoticeViewControllerGenerated xthis;
                MVCViewTableCell mVCViewTableCell0;
                xthis = this;
                mVCViewTableCell0 = new MVCViewTableCell(null);
                mVCViewTableCell0.Controller = this;
                mVCViewTableCell0.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowScheduling_tdCell1";
                // The parent comes from the row field. When this method runs before the row
                // initializer, the parent stays null.
                mVCViewTableCell0.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowScheduling;
                xthis._tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1 = mVCViewTableCell0;
                // A fresh child collection is created here, before the fieldset is added to it.
                this._tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer reads this cell's field as its parent, so the cell is
                // stored before this call.
                this.InitializeSchedulingP2GenElement();
                this._tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1.ChildElements.Add(_fdsSchedulingP2Gen);
            }
        }
        
        /// <summary>
        /// Creates and initializes fdsSchedulingP2Gen fieldset element.
        /// </summary>
        public virtual void InitializeSchedulingP2GenElement()
        {
            // Builds the Scheduling fieldset once. Its two children are added in a fixed order:
            // the general detail table first, then the renewable-contract table.
            if ((_fdsSchedulingP2Gen == null))
            {
                StringValueWrapper legend0;
                ContractNoticeViewControllerGenerated xthis;
                MVCViewFieldSet viewFieldSet0;
                legend0 = new StringValueWrapper("Scheduling");
                xthis = this;
                // The key passed to the constructor is the same string assigned to SentenceCode
                // below.
                viewFieldSet0 = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsSchedulingP2Gen");
                viewFieldSet0.Controller = this;
                viewFieldSet0.Id = "fdsSchedulingP2Gen";
                // The parent is the cell field set by the cell initializer, which is non-null when
                // this method is reached through the row and cell chain.
                viewFieldSet0.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowSchedulingTdCell1;
                viewFieldSet0.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsSchedulingP2Gen";
                xthis._fdsSchedulingP2Gen = viewFieldSet0;
                // The legend is set after the fieldset is stored in its field, through a new
                // wrapper with the text "Scheduling".
                _fdsSchedulingP2Gen.Legend = new StringValueWrapper("Scheduling");
                // The child collection is created before either table initializer runs, so both
                // Add calls have a target.
                _fdsSchedulingP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSchedulingP2GenDetailElement();
                // Each table is added by reading its field after its initializer has run. The
                // order of these Add calls sets the order of the children inside the fieldset.
                this._fdsSchedulingP2Gen.ChildElements.Add(_fdsSchedulingP2GenTblDetail);
                this.InitializeSchedulingP2GenDetailRenewableContractElement();
                // The renewable-contract table is added last, after the general detail table.
                this._fdsSchedulingP2Gen.ChildElements.Add(_fdsSchedulingP2GenTblDetailRenewableContract);
            }
        }
    }
}
