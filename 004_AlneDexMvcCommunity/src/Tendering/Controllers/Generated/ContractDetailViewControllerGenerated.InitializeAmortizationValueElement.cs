/*
 * Builds the view elements of a contract detail page: input boxes for each row of an amortization
 * plan grid, and single shared elements for the plan total, a table cell, a break line and a
 * payment conditions fieldset with its table. The two row methods create a new element on every
 * call. Each binds the element to the row's value node through a lambda and makes its Id unique
 * with the row index. When that node is enabled, they write a node identifier back onto it. The
 * other initializers build their element only while its controller field is null and store it
 * there. A parent initializer calls each child initializer before adding that child's field to its
 * own collection.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Exceptions;
    using Fenlalio.Receiver.Services.Contracts.Messages;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Newtonsoft.Json;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Base;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using CommonBusinessContracts = AlneDex.CommonBusiness.Services.Contracts;
    using MVC = AlneDex.Mvc.Community.Tendering.Models;
    using Client = AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Initialization of the AmortizationValue MVCViewElement element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeAmortizationValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement amortizationValueColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid) {
            // One wrapper instance is passed as both HelpText and Title below, so both properties
            // point to the same object.
            StringValueWrapper helpTextAndTitleTemp8 = new StringValueWrapper("");

            #line 62 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // Id and Name both get the row index as a suffix; row 3 gives
            // "nbxAmortizationValue_3", so each grid row renders a distinct input. The ValueNode
            // lambda reads item.Value when it is invoked rather than now, and the box always
            // starts disabled here.
            MvcViewNumericBox nbxAmortizationValue =new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxAmortizationValue@") {Controller = this, Id = string.Format("nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid), Name = string.Format("nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid), ValueNode = () => item.Value.AmortizationValue, CssClass = "FullWidth maxWidthMax", IsEnabled = false, ParentElement = amortizationValueColColumn, HelpText = helpTextAndTitleTemp8, Title = helpTextAndTitleTemp8};
            #line default

            #line 63 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The currency mask is set right after construction, before the value and bounds are
            // assigned.
            nbxAmortizationValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;

            #line default

            #line 64 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // Besides the lazy ValueNode lambda, the box also takes the node object directly as
            // its Value at initialization time.
            nbxAmortizationValue.Value = item.Value.AmortizationValue;

            #line default

            #line 65 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The lower bound is copied only when the node exists and its MinValue is present;
            // otherwise the box keeps whatever minimum it had by default.
            if ((item.Value.AmortizationValue != null) 
                        && (item.Value.AmortizationValue.MinValue != null) 
                        && (item.Value.AmortizationValue.MinValue.HasValue))
            {

                #line default

                #line 67 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                nbxAmortizationValue.MinValue = item.Value.AmortizationValue.MinValue;

                #line default

                #line 71 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }

            #line default

            #line 73 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // Same guarded copy for the upper bound. Min and max are checked independently, so a
            // node may supply only one of them.
            if ((item.Value.AmortizationValue != null) 
                        && (item.Value.AmortizationValue.MaxValue != null) 
                        && (item.Value.AmortizationValue.MaxValue.HasValue))
            {

                #line default

                #line 75 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                nbxAmortizationValue.MaxValue = item.Value.AmortizationValue.MaxValue;

                #line default

                #line 79 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }

            #line default

            #line 81 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The identifier is written back only for a row that has a value and whose
            // AmortizationValue node is enabled. Since the box itself is created with IsEnabled =
            // false, this flag on the node is the only enabled state this method reads.
            if (((item.HasValue) 
                        && (item.Value.AmortizationValue != null) 
                        && item.Value.AmortizationValue.IsEnabled))
            {

                #line default

                #line 83 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // The identifier wraps the same node it is about to be stored on, linking the node
                // and its rendered input.
                MVCViewElementNodeIdentifier nodeId=new MVCViewElementNodeIdentifier(item.Value.AmortizationValue);

                #line default

                #line 84 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // The identifier name matches the element's Id and Name exactly; row 3 yields
                // "nbxAmortizationValue_3".
                nodeId.Name = string.Format("nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid);

                #line default

                #line 85 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // Assigning NodeId mutates the model node, so a second call for the same row
                // replaces the identifier set by the first.
                item.Value.AmortizationValue.NodeId = nodeId;

                #line default

                #line 88 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }

            #line default

            #line 90 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // A new element is returned on each call and is not stored in any controller field.
            return nbxAmortizationValue;
            #line default
        }
        
        /// <summary>
        /// Initialization of the ExpectedInvoiceIssueDateBox MVCViewElement element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeExpectedInvoiceIssueDateBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expectedInvoiceIssueDateColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid) {
            // As in the numeric box above, a single wrapper serves as both HelpText and Title.
            StringValueWrapper helpTextAndTitleTemp9 = new StringValueWrapper("");

            #line 105 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The row index suffixes Id and Name, e.g. row 0 gives
            // "dtmbExpectedInvoiceIssueDateBox_0". The value lambda is evaluated later, and the
            // box starts disabled.
            MVCViewDateTimeBox dtmbExpectedInvoiceIssueDateBox =new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbExpectedInvoiceIssueDateBox@") {Controller = this, Id = string.Format("dtmbExpectedInvoiceIssueDateBox_{0}",rowIdxAmortizantionPlanGrid), Name = string.Format("dtmbExpectedInvoiceIssueDateBox_{0}",rowIdxAmortizantionPlanGrid), ValueNode = () => item.Value.ExpectedInvoiceIssueDate, CssClass = "FullWidth maxWidthMax", IsEnabled = false, ParentElement = expectedInvoiceIssueDateColumn, HelpText = helpTextAndTitleTemp9, Title = helpTextAndTitleTemp9};
            #line default

            #line 106 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The date node is also assigned directly as the box's Value at initialization.
            dtmbExpectedInvoiceIssueDateBox.Value = item.Value.ExpectedInvoiceIssueDate;

            #line default

            #line 108 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // ValidateWorkingHours is called once, with the box and a fixed key, and its boolean
            // result is wrapped as a fixed value. The flag is therefore computed at initialization
            // rather than each time it is read.
            System.Boolean validateWorkingHoursTemp3 = this.ValidateWorkingHours(dtmbExpectedInvoiceIssueDateBox, "item_ExpectedInvoiceIssueDate");
            dtmbExpectedInvoiceIssueDateBox.ValidateWorkingHours = new BooleanValueWrapper(validateWorkingHoursTemp3);

            #line default

            #line 109 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // Same gate as for the amortization value: a row with a value and an enabled
            // ExpectedInvoiceIssueDate node.
            if (((item.HasValue) 
                        && (item.Value.ExpectedInvoiceIssueDate != null) 
                        && item.Value.ExpectedInvoiceIssueDate.IsEnabled))
            {

                #line default

                #line 111 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                MVCViewElementNodeIdentifier nodeId=new MVCViewElementNodeIdentifier(item.Value.ExpectedInvoiceIssueDate);

                #line default

                #line 112 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // Unlike the amortization box, this name adds a "_txt_" segment, so row 2 gives
                // "dtmbExpectedInvoiceIssueDateBox_txt_2" while the element's own Id stays
                // "dtmbExpectedInvoiceIssueDateBox_2".
                nodeId.Name = string.Format("dtmbExpectedInvoiceIssueDateBox_txt_{0}",rowIdxAmortizantionPlanGrid);

                #line default

                #line 113 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                item.Value.ExpectedInvoiceIssueDate.NodeId = nodeId;

                #line default

                #line 116 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }

            #line default

            #line 118 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            // The date box is returned without being cached, like the numeric box.
            return dtmbExpectedInvoiceIssueDateBox;
            #line default
        }
        
        /// <summary>
        /// Initialization of the _divAmortizanPlanTotal MVCViewElement element and his child elements.
        /// </summary>
        #line 221 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializeAmortizanPlanTotalElement() {

            // The div is created at most once per controller instance. Later calls do nothing,
            // including not rebuilding its child span.
            if (this._divAmortizanPlanTotal == null)
            {
                // ParentElement reads the cell field as it is at this moment. If that cell has not
                // been initialized yet, the div's parent stays null.
                this._divAmortizanPlanTotal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAmortizanPlanTotal",
                    CssClass = "InlineBlock FullWidth",
                    ParentElement = this._trAmortizationPlanRowTdAmortizationPlanCell2,
                };
                // The collection must exist before the child is added two lines below.
                this._divAmortizanPlanTotal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div field is assigned before this call, so the span's ParentElement, which
                // reads that field, receives the div and not null.
                this.InitializeAmortizanPlanTotalSpanElement();
                // The span field is added after its initializer runs. If the span already existed,
                // the same instance is added here.
                this._divAmortizanPlanTotal.ChildElements.Add(this._spnAmortizanPlanTotalSpan);
            }
        }
        
        /// <summary>
        /// Initialization of the _spnAmortizanPlanTotalSpan MVCViewElement element.
        /// </summary>
        #line 257 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializeAmortizanPlanTotalSpanElement() {

            // The span is built only once and then reused by the div above.
            if (this._spnAmortizanPlanTotalSpan == null)
            {
                // A null constructor argument is passed here, as for the other singleton elements
                // except the fieldset.
                this._spnAmortizanPlanTotalSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnAmortizanPlanTotalSpan",
                    CssClass = "pull-right",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() 
                    {

                        #line 258 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                        // Visibility is evaluated through a delegate each time it is read, so it
                        // tracks later model changes. Every link of the financial settings chain
                        // must be non-null. The count test is negated, so a plan with zero child
                        // nodes gives !(0 < 0) = true and the span is still shown.
                        return (this.Model.ContractDetail.Value.FinancialSettings != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null) 
                            && !(this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount < 0);

                        #line default
                    }),
                    ParentElement = this._divAmortizanPlanTotal,
                };
                // The total text is taken once from GetAmortizationPlanSum. Only when that result
                // is a format wrapper are its values exported below.
                this._spnAmortizanPlanTotalSpan.Text = this.GetAmortizationPlanSum();

                #line 297 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // For any other kind of text wrapper, no data-sentencevalues attribute is written.
                if (this._spnAmortizanPlanTotalSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {

                    #line default

                    #line 299 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                    // The list collects one anonymous object per format value, in the order the
                    // Values sequence yields them.
                    System.Collections.Generic.List<object> sentenceValuesAttribute=new System.Collections.Generic.List<object>();

                    #line default

                    #line 300 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnAmortizanPlanTotalSpanTextFormat=this._spnAmortizanPlanTotalSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // The as-cast cannot yield null here because the type test above already
                    // passed.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in spnAmortizanPlanTotalSpanTextFormat.Values)
                    {

                        #line default

                        #line 302 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                        // Each entry gets an empty Code, and a value that is missing is replaced
                        // by an empty string. For example, values "1,200.00" and a missing one
                        // produce [{Code:"", Value:"1,200.00"}, {Code:"", Value:""}].
                        sentenceValuesAttribute.Add(new {Code = string.Empty, Value = value.HasValue? value.Value : string.Empty});

                        #line default

                        #line 303 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                    }

                    #line default

                    #line 305 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                    // The list is serialized through JsonHelper into an HTML attribute on the
                    // span, so the page receives the format values alongside the text.
                    this._spnAmortizanPlanTotalSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesAttribute);

                    #line default

                    #line 306 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                }

                #line default

                #line 308 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }
        }
        
        /// <summary>
        /// Initialization of the _trAmortizationPlanRow_tdAmortizationPlanCell3 MVCViewElement element and his child elements.
        /// </summary>
        #line 311 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell3Element() {

            // The third cell of the amortization plan row is created once. It has no children, and
            // its parent is whatever the row field holds at this point.
            if (this._trAmortizationPlanRowTdAmortizationPlanCell3 == null)
            {
                this._trAmortizationPlanRowTdAmortizationPlanCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAmortizationPlanRow_tdAmortizationPlanCell3",
                    CssClass = "Validation",
                    ParentElement = this._trAmortizationPlanRow,
                };
            }
        }
        
        /// <summary>
        /// Initialization of the _tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkFinancialSettingsAdvancePaymentsBreak MVCViewElement element.
        /// </summary>
        #line 479 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialSettingsAdvancePaymentsBreakElement() {

            // The break line is built once and attached to the contract conditions cell held in
            // the field at this moment. If that cell is not yet set, its parent is null.
            if (this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsAdvancePaymentsBreak == null)
            {
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsAdvancePaymentsBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkFinancialSettingsAdvancePaymentsBreak",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1,
                };
            }
        }
        
        /// <summary>
        /// Initialization of the _fdsPaymentConditionsSection_P2_gen MVCViewElement element and his child elements.
        /// </summary>
        #line 496 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializePaymentConditionsSectionP2GenElement() {

            // The fieldset and its whole subtree are built only on the first call while the field
            // is null.
            if (this._fdsPaymentConditionsSectionP2Gen == null)
            {

                #line default

                #line 499 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // One wrapper with the literal title is shared by HelpText, Title and Legend, so
                // all three display the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitleTemp10=new StringValueWrapper("Payment Conditions");

                #line default

                #line 501 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // Unlike the null-argument elements in this class, the fieldset receives a code
                // string in its constructor and also a separate SentenceCode for its help text.
                this._fdsPaymentConditionsSectionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsPaymentConditionsSectionP2Gen")
                {
                    Controller = this,
                    Id = "fdsPaymentConditionsSectionP2Gen",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1,
                    HelpText = helpTextAndTitleTemp10,
                    Title = helpTextAndTitleTemp10,
                    Legend = helpTextAndTitleTemp10,
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsPaymentConditionsSectionP2Gen.ScreenElementHelpText",
                };
                // The collection is created before the child initializer so the table can be added
                // right after it runs.
                this._fdsPaymentConditionsSectionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset field is already assigned, so the table's ParentElement points to
                // this fieldset.
                this.InitializePaymentConditionsSectionP2GenPaymentConditionsTableElement();

                #line default

                #line 550 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
                // The table field is added after its initializer, so the added reference is the
                // built table rather than null.
                this._fdsPaymentConditionsSectionP2Gen.ChildElements.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable);

                #line default

                #line 551 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
            }
        }
        
        /// <summary>
        /// Initialization of the _fdsPaymentConditionsSection_P2_gen_tblPaymentConditionsTable MVCViewElement element and his child elements.
        /// </summary>
        #line 554 "D:\CLVERSION\ValueNodeEditable\DEV\CommunityTendering\2.Business\Source\AlneDex.Mvc.Community\Tendering\Community.Tendering.mvcxml"
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTableElement() {

            // The table and its rows are built once. A repeated call leaves the existing rows
            // untouched.
            if (this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable == null)
            {
                // The table's parent is the fieldset field, which
                // InitializePaymentConditionsSectionP2GenElement assigns before calling here.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable",
                    CssClass = "Form",
                    ParentElement = this._fdsPaymentConditionsSectionP2Gen,
                };
                // Rows are added in call order: the payment method row first, then the payment
                // term row.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row initializer must run before its matching Add, so the field holds the
                // built row when it is added.
                this.InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable.ChildElements.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow);
                // The payment term row is initialized only after the method row has been added, so
                // the collection order matches the order of these calls.
                this.InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable.ChildElements.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow);
            }
        }
    }
}
