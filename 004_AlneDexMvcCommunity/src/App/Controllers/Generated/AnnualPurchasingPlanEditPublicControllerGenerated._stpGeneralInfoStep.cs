/*
 * Builds part of the view-element tree for a general-info step: a read-only currency box bound to
 * the plan's minimum budget amount, a span beside it holding the currency code, a validation cell,
 * and a footer block with an icon and a fixed notice. Each Initialize method creates its element
 * only while its field is still null, so repeated calls are harmless and keep the first instance.
 * Container initializers assign their own field first, then call the child initializers, then add
 * each child to their collection, so every child picks up a non-null parent. Budget elements read
 * Model.CurrentAnnualPurchasingPlan.Value, so the model must already hold a plan.
 */
using System.Collections.Generic;
using System.Net.Security;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.App.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Common;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Services.Community.Contracts.ServiceContracts;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    
    using AlneDex.Mvc.Community.App.Models;
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Step that owns the footer div. It is only read here, as the ParentElement of
        /// _divFooterInfo, so it must be set before InitializeFooterInfoElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpGeneralInfoStep;
        /// <summary>
        /// Second budget row. It is the parent of the validation cell, and it is captured when that
        /// cell is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow2;
        /// <summary>
        /// Cell that is the parent of both the currency box and the currency span. It must exist
        /// before either of them is initialized, or their ParentElement stays null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetMinimaQuantia;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBudgetMinimaQuantiaCurrency;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3;
        /// <summary>
        /// Footer subtree fields, nested as div, table, row 1, then cell 1 with the image and cell
        /// 2 with the notice span.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFooterInfo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divFooterInfoTblFooterInfoTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFooterInfoTblFooterInfoTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFooterInfoTblFooterInfoTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFooterInfoTblFooterInfoTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFooterInfoText;
        
        /// <summary>
        /// Creates the read-only currency box for the minimum budget amount and copies bounds,
        /// precision and a node identifier from the plan's BudgetMinimaQuantia node.
        /// </summary>
        public virtual void InitializeBudgetMinimaQuantiaElement()
        {
            if ((_cbxBudgetMinimaQuantia == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper tempPropertyValue = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model again each time it is invoked. The
                // Value assignment below instead stores the node as it is at construction time.
                this._cbxBudgetMinimaQuantia = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanEditPublic.cbxBudgetMinimaQuantia") {
                        Controller = this, 
                        Id = "cbxBudgetMinimaQuantia", 
                        Name = "cbxBudgetMinimaQuantia", 
                        ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia, 
                        CssClass = "AlignRight Width190", 
                        IsEnabled = false, 
                        ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2, 
                        HelpText = tempPropertyValue, 
                        Title = tempPropertyValue};
                this._cbxBudgetMinimaQuantia.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // A minimum is copied only when the node exists and its MinValue wrapper both
                // exists and has a value. In any other case the box keeps whatever minimum it
                // starts with.
                if (((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null) 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue))
                {
                    this._cbxBudgetMinimaQuantia.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue;
                }
                // Same three-part guard as the minimum, applied to the upper bound.
                if (((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null) 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue))
                {
                    this._cbxBudgetMinimaQuantia.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue;
                }
                // Precision comes from the plan's DecimalPlaces, and digits are marked fixed with
                // a wrapped true.
                this._cbxBudgetMinimaQuantia.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxBudgetMinimaQuantia.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The box itself is always created disabled. This branch runs only when the model
                // node reports IsEnabled. It then gives the node an identifier named after the box
                // id, linking the model value back to the element name "cbxBudgetMinimaQuantia".
                if (((this.Model.CurrentAnnualPurchasingPlan.HasValue && (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null)) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    nodeIdentifier.Name = "cbxBudgetMinimaQuantia";
                    this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the span next to the currency box. Its text is built from two parts: a literal
        /// single space, then the plan's CurrencyCode wrapper.
        /// </summary>
        public virtual void InitializeBudgetMinimaQuantiaCurrencyElement()
        {
            if ((this._spnBudgetMinimaQuantiaCurrency == null))
            {
                this._spnBudgetMinimaQuantiaCurrency = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                        Controller = this, 
                        Id = "spnBudgetMinimaQuantiaCurrency", 
                        ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2, 
                        Text = new StringBuilderValueWrapper {
                                Values = new CustomList<IValueWrapper<string>>(
                                    new IValueWrapper<string>[] {
                                            new StringValueWrapper(" "), 
                                            this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode})}};
                // The extra attribute is written only when Text is a StringFormatValueWrapper.
                // Text is assigned a StringBuilderValueWrapper just above, so whether this branch
                // runs depends on how those two types relate.
                if ((this._spnBudgetMinimaQuantiaCurrency.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper localizableText = (this._spnBudgetMinimaQuantiaCurrency.Text as StringFormatValueWrapper);
                    // Each text part becomes an object with an empty
                    // TranslateLiveUpdateReferenceId and its value. A part without a value
                    // contributes an empty string rather than being skipped. For example, two
                    // parts where the second is empty yield two entries, the second with Value "".
                    foreach (IValueWrapper<string> item in localizableText.Values)
                    {
                        sentenceValues.Add(new {
                                TranslateLiveUpdateReferenceId = string.Empty, 
                                Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute. Entries
                    // stay in the same order as the text parts.
                    this._spnBudgetMinimaQuantiaCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of budget row 2 with the "Validation" class and no children. Its
        /// parent is whatever the row field holds at that moment.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell3Element()
        {
            if ((this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 == null))
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2};
            }
        }
        
        /// <summary>
        /// Builds the whole footer subtree under the step. _divFooterInfo is assigned before the
        /// table initializer runs, because the table reads that field as its ParentElement.
        /// </summary>
        public virtual void InitializeFooterInfoElement()
        {
            if ((this._divFooterInfo == null))
            {
                this._divFooterInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
                        Controller = this, 
                        Id = "divFooterInfo", 
                        CssClass = "ValidateCompanyMessage", 
                        ParentElement = _stpGeneralInfoStep};
                // The collection must exist before Add is called below, or Add would act on null.
                this._divFooterInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFooterInfoFooterInfoTableElement();
                // The table field is added whether it was just created or already existed. A table
                // built earlier is therefore still attached here.
                this._divFooterInfo.ChildElements.Add(this._divFooterInfoTblFooterInfoTable);
            }
        }
        
        /// <summary>
        /// Creates the footer table under the footer div and fills it with row 1. It relies on
        /// _divFooterInfo already being set for its parent.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableElement()
        {
            if ((this._divFooterInfoTblFooterInfoTable == null))
            {
                this._divFooterInfoTblFooterInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                        Controller = this, 
                        Id = "divFooterInfo_tblFooterInfoTable", 
                        ParentElement = _divFooterInfo};
                this._divFooterInfoTblFooterInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFooterInfoFooterInfoTableRow1Element();
                this._divFooterInfoTblFooterInfoTable.ChildElements.Add(this._divFooterInfoTblFooterInfoTableTrRow1);
            }
        }
        
        /// <summary>
        /// Creates footer row 1 and its cell collection. It then initializes and adds the icon cell
        /// and the text cell, in that order.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Element()
        {
            if ((this._divFooterInfoTblFooterInfoTableTrRow1 == null))
            {
                this._divFooterInfoTblFooterInfoTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this, 
                        Id = "divFooterInfo_tblFooterInfoTable_trRow1", 
                        ParentElement = _divFooterInfoTblFooterInfoTable};
                // Cells go into a dedicated cell collection rather than ChildElements, and each
                // one is added right after its initializer has populated the field.
                this._divFooterInfoTblFooterInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFooterInfoFooterInfoTableRow1Cell1Element();
                this._divFooterInfoTblFooterInfoTableTrRow1.Cells.Add(this._divFooterInfoTblFooterInfoTableTrRow1TdCell1);
                this.InitializeFooterInfoFooterInfoTableRow1Cell2Element();
                this._divFooterInfoTblFooterInfoTableTrRow1.Cells.Add(this._divFooterInfoTblFooterInfoTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the icon cell with a fixed 10px width. It then attaches the info image as its
        /// only child.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell1Element()
        {
            if ((this._divFooterInfoTblFooterInfoTableTrRow1TdCell1 == null))
            {
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell1", 
                        Width = new Unit("10px"), 
                        ParentElement = _divFooterInfoTblFooterInfoTableTrRow1};
                // Same ordering as the other containers: create the collection, initialize the
                // child, then add the field.
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFooterInfoFooterInfoTableRow1Cell1ImgInfoElement();
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell1.ChildElements.Add(this._divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo);
            }
        }
        
        /// <summary>
        /// Creates the info image. Its source is the content URL that GenerateContentUrl returns
        /// for the relative path below.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell1ImgInfoElement()
        {
            if ((this._divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo == null))
            {
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() {
                        Controller = this, 
                        Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell1_imgImgInfo", 
                        ParentElement = _divFooterInfoTblFooterInfoTableTrRow1TdCell1, 
                        Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\basic16 (54).png"))};
            }
        }
        
        /// <summary>
        /// Creates the text cell with no width set. It then attaches the notice span as its only
        /// child.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell2Element()
        {
            if ((this._divFooterInfoTblFooterInfoTableTrRow1TdCell2 == null))
            {
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell2", 
                        ParentElement = _divFooterInfoTblFooterInfoTableTrRow1};
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFooterInfoTextElement();
                this._divFooterInfoTblFooterInfoTableTrRow1TdCell2.ChildElements.Add(this._spnFooterInfoText);
            }
        }
        
        /// <summary>
        /// Creates the notice span. The same English sentence serves as its help text, its title
        /// and its displayed text, and a resource-style key is passed to the constructor.
        /// </summary>
        public virtual void InitializeFooterInfoTextElement()
        {
            if ((this._spnFooterInfoText == null))
            {
                StringValueWrapper tempPropertyValue = new StringValueWrapper("The Annual Purchasing Plan is an informative document and the acquisitions included in it can be cancelled, reviewed or modified. This information is not a commitment or obligation on the part of the State Agency or agrees to purchase goods, works or services mentioned therein.");
                this._spnFooterInfoText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnFooterInfoText") {
                        Controller = this, 
                        Id = "spnFooterInfoText", 
                        ParentElement = _divFooterInfoTblFooterInfoTableTrRow1TdCell2, 
                        HelpText = tempPropertyValue, 
                        Title = tempPropertyValue, 
                        Text = tempPropertyValue};
                // Same serialization as the currency span. When Text is a
                // StringFormatValueWrapper, each part becomes an entry with an empty reference id,
                // and a missing value becomes an empty string.
                if ((this._spnFooterInfoText.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper localizableText = (this._spnFooterInfoText.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in localizableText.Values)
                    {
                        sentenceValues.Add(new {
                                TranslateLiveUpdateReferenceId = string.Empty, 
                                Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The JSON is stored in data-sentencevalues, with entries in the same order as
                    // the wrapper's parts.
                    this._spnFooterInfoText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
