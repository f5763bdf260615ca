/*
 * Builds, on demand, part of the view element tree for a general-info step: a read-only currency
 * box bound to the current plan's BudgetMinimaQuantia node, a currency-code span beside it, a
 * third validation cell in the same row, and a footer of div, table, row, icon cell and text cell.
 * Each Initialize method creates its element only while its field is still null, gives it this
 * controller, an id and a parent, and container elements call their child initializers and add the
 * resulting fields to their child or cell collections. ParentElement takes whatever the parent
 * field holds at that moment, so a parent's initializer has to run before its children's. The
 * footer containers keep that order by assigning themselves before calling their children, while
 * the budget-row elements rely on the row and cell2 fields being set first.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {  
        
        
        #region Fields
        /// <summary>
        /// Root for the footer div, which reads this field as its ParentElement.
        /// </summary>
        protected MVCViewStep _stpGeneralInfoStep;
        /// <summary>
        /// Row that owns cell3; cell2 of the same row is the parent of both the currency box and
        /// the currency span.
        /// </summary>
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow2;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
        protected MvcViewCurrencyBox _cbxBudgetMinimaQuantia;
        protected MVCViewSpan _spnBudgetMinimaQuantiaCurrency;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3;
        protected MVCViewDiv _divFooterInfo;
        protected MVCViewTable _divFooterInfoTblFooterInfoTable;
        protected MVCViewTableRow _divFooterInfoTblFooterInfoTableTrRow1;
        protected MVCViewTableCell _divFooterInfoTblFooterInfoTableTrRow1TdCell1;
        protected MVCViewImage _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo;
        protected MVCViewTableCell _divFooterInfoTblFooterInfoTableTrRow1TdCell2;
        protected MVCViewSpan _spnFooterInfoText;
        #endregion
        
        #region Methods
        /// <summary>
        /// Because of the null guard, a second call leaves the existing box untouched, so later
        /// model changes reach it only through ValueNode, not through the Value set here.
        /// </summary>
        public virtual void InitializeBudgetMinimaQuantiaElement() {
            if (_cbxBudgetMinimaQuantia == null)
            {
                // One empty wrapper serves as both help text and title, so the box shows neither.
                StringValueWrapper noMessagesSource = new StringValueWrapper("");
                _cbxBudgetMinimaQuantia = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxBudgetMinimaQuantia");
                _cbxBudgetMinimaQuantia.Controller = this;
                _cbxBudgetMinimaQuantia.Id = "cbxBudgetMinimaQuantia";
                _cbxBudgetMinimaQuantia.Name = "cbxBudgetMinimaQuantia";
                // ValueNode is a lambda, so it looks up the model's node each time it is invoked,
                // whereas Value below is assigned once during initialization.
                _cbxBudgetMinimaQuantia.ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                _cbxBudgetMinimaQuantia.CssClass = "AlignRight Width190";
                // The box is always created disabled here, whatever the node's own IsEnabled flag
                // says.
                _cbxBudgetMinimaQuantia.IsEnabled = false;
                _cbxBudgetMinimaQuantia.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
                _cbxBudgetMinimaQuantia.HelpText = noMessagesSource;
                _cbxBudgetMinimaQuantia.Title = noMessagesSource;
                _cbxBudgetMinimaQuantia.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // Limits are copied only when the node exists and its wrapper actually holds a
                // value; for example, a MinValue holding 0 gives the box a minimum of 0, while an
                // empty MinValue leaves the box's own default in place.
                if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue) {
                    _cbxBudgetMinimaQuantia.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue;
                }
                if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue) {
                    _cbxBudgetMinimaQuantia.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue;
                }
                // Decimal count comes from the plan, and the fixed-digits flag is switched on with
                // it.
                _cbxBudgetMinimaQuantia.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxBudgetMinimaQuantia.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The model node is linked back to this box only when the plan has a value, the
                // node is not null and the node is enabled; otherwise its NodeId is left as it
                // was.
                if (this.Model.CurrentAnnualPurchasingPlan.HasValue && !object.ReferenceEquals(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia, null) && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled) {
                    MVCViewElementNodeIdentifier newAssociatedNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    // The identifier's Name matches the box's Name, so the node points at this
                    // rendered element.
                    newAssociatedNodeId.Name = "cbxBudgetMinimaQuantia";
                    this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = newAssociatedNodeId;
                }
            }
        }

        /// <summary>
        /// Renders the plan's currency code after the amount, with a leading space.
        /// </summary>
        public virtual void InitializeBudgetMinimaQuantiaCurrencyElement()
        {
            if (_spnBudgetMinimaQuantiaCurrency == null)
            {
                _spnBudgetMinimaQuantiaCurrency = new MVCViewSpan();
                _spnBudgetMinimaQuantiaCurrency.Controller = this;
                _spnBudgetMinimaQuantiaCurrency.Id = "spnBudgetMinimaQuantiaCurrency";
                _spnBudgetMinimaQuantiaCurrency.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
                // The text is built from two parts joined in order, a literal space and the plan's
                // CurrencyCode wrapper; with a code of "EUR" the span reads " EUR".
                _spnBudgetMinimaQuantiaCurrency.Text = new StringBuilderValueWrapper()
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new StringValueWrapper(" "), 
                        this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
                    })
                };
                // This block runs only if the Text object is a StringFormatValueWrapper; then each
                // of its parts is turned into a sentence value.
                if (_spnBudgetMinimaQuantiaCurrency.Text is StringFormatValueWrapper) {
                    List<object> sentencesValues = new List<object>();
                    StringFormatValueWrapper sentenceValue = _spnBudgetMinimaQuantiaCurrency.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemValue in sentenceValue.Values) {
                        // Each part becomes an entry with an empty TranslationArgument; a part
                        // without a value gives an empty string, so the parts " " and "EUR" yield
                        // two entries whose values are " " and "EUR".
                        sentencesValues.Add(new { 
                            TranslationArgument = string.Empty, 
                            Value = itemValue.HasValue ? itemValue.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute for use on the page.
                    _spnBudgetMinimaQuantiaCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
            }
        }

        /// <summary>
        /// Third cell of the budget row, holding no children and carrying only the Validation CSS
        /// class.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell3Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 == null)
            {
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = new MVCViewTableCell();
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3.Controller = this;
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell3";
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3.CssClass = "Validation";
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2;
            }
        }

        /// <summary>
        /// Footer block under the general-info step, styled with the ValidateCompanyMessage class.
        /// </summary>
        public virtual void InitializeFooterInfoElement()
        {
            if (_divFooterInfo == null)
            {
                _divFooterInfo = new MVCViewDiv();
                _divFooterInfo.Controller = this;
                _divFooterInfo.Id = "divFooterInfo";
                _divFooterInfo.CssClass = "ValidateCompanyMessage";
                _divFooterInfo.ParentElement = _stpGeneralInfoStep;
                // The collection is created before the child initializer runs, so the table can be
                // added right after it.
                _divFooterInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after this div is assigned so that the table picks it up as its
                // ParentElement.
                this.InitializeFooterInfoFooterInfoTableElement();
                _divFooterInfo.ChildElements.Add(_divFooterInfoTblFooterInfoTable);
            }
        }

        /// <summary>
        /// Single-row table inside the footer div; the row initializer runs after the table field
        /// is set.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableElement()
        {
            if (_divFooterInfoTblFooterInfoTable == null)
            {
                _divFooterInfoTblFooterInfoTable = new MVCViewTable();
                _divFooterInfoTblFooterInfoTable.Controller = this;
                _divFooterInfoTblFooterInfoTable.Id = "divFooterInfo_tblFooterInfoTable";
                _divFooterInfoTblFooterInfoTable.ParentElement = _divFooterInfo;
                _divFooterInfoTblFooterInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFooterInfoFooterInfoTableRow1Element();
                _divFooterInfoTblFooterInfoTable.ChildElements.Add(_divFooterInfoTblFooterInfoTableTrRow1);
            }
        }

        /// <summary>
        /// Row with two cells added in order, the icon cell first and the text cell second.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Element()
        {
            if (_divFooterInfoTblFooterInfoTableTrRow1 == null)
            {
                _divFooterInfoTblFooterInfoTableTrRow1 = new MVCViewTableRow();
                _divFooterInfoTblFooterInfoTableTrRow1.Controller = this;
                _divFooterInfoTblFooterInfoTableTrRow1.Id = "divFooterInfo_tblFooterInfoTable_trRow1";
                _divFooterInfoTblFooterInfoTableTrRow1.ParentElement = _divFooterInfoTblFooterInfoTable;
                // Cells go into a table cell collection rather than the general child collection
                // used by the other containers.
                _divFooterInfoTblFooterInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeFooterInfoFooterInfoTableRow1Cell1Element();
                _divFooterInfoTblFooterInfoTableTrRow1.Cells.Add(_divFooterInfoTblFooterInfoTableTrRow1TdCell1);
                this.InitializeFooterInfoFooterInfoTableRow1Cell2Element();
                _divFooterInfoTblFooterInfoTableTrRow1.Cells.Add(_divFooterInfoTblFooterInfoTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Narrow first cell that holds only the info image.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell1Element()
        {
            if (_divFooterInfoTblFooterInfoTableTrRow1TdCell1 == null)
            {
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1 = new MVCViewTableCell();
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.Controller = this;
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell1";
                // A fixed 10px width keeps the icon column narrow next to the text cell.
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.Width = new System.Web.UI.WebControls.Unit("10px");
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.ParentElement = _divFooterInfoTblFooterInfoTableTrRow1;
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFooterInfoFooterInfoTableRow1Cell1ImgInfoElement();
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1.ChildElements.Add(_divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo);
            }
        }

        /// <summary>
        /// Info icon; its parent is cell1, so cell1 must be assigned before this runs, which its
        /// own initializer ensures.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell1ImgInfoElement()
        {
            if (_divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo == null)
            {
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo = new MVCViewImage();
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo.Controller = this;
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo.Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell1_imgImgInfo";
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo.ParentElement = _divFooterInfoTblFooterInfoTableTrRow1TdCell1;
                // The image URL is built from the relative content path through
                // GenerateContentUrl.
                _divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (54).png"));
            }
        }

        /// <summary>
        /// Second cell, which holds the footer text span.
        /// </summary>
        public virtual void InitializeFooterInfoFooterInfoTableRow1Cell2Element()
        {
            if (_divFooterInfoTblFooterInfoTableTrRow1TdCell2 == null)
            {
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2 = new MVCViewTableCell();
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2.Controller = this;
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2.Id = "divFooterInfo_tblFooterInfoTable_trRow1_tdCell2";
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2.ParentElement = _divFooterInfoTblFooterInfoTableTrRow1;
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added as whatever the field holds after this call; since its
                // initializer also checks for null, an already built span is reused rather than
                // rebuilt.
                this.InitializeFooterInfoTextElement();
                _divFooterInfoTblFooterInfoTableTrRow1TdCell2.ChildElements.Add(_spnFooterInfoText);
            }
        }
        #endregion
    }
}
