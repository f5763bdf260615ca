/*
 * Lazily builds three elements of the contract notice view: a read-only percentage box bound to
 * the notice's financial settings, a table cell, and the date label that cell holds. Each
 * Initialize method builds its element only while its field is still null, so later calls reuse
 * the first instance. The cell initializer stores itself in its field before it calls the label
 * initializer, so the label can take that cell as its parent and then be added as the cell's
 * child. Parent links are read from other element fields at the moment an element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Constants;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewData;
    using Fenlalio.CommonLibrary.Services.Contracts.Operations;
    using Fenlalio.CommonLibrary.Services.Contracts.Requests;
    using Fenlalio.CommonLibrary.Services.Contracts.Responses;
    using Fenlalio.ReferenceData.MetaModels;
    using Fenlalio.ReferenceData.Mvc.Models;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Holds the date label once built; null means it has not been created yet, which is what
        /// the label initializer checks.
        /// </summary>
        protected MVCViewLabel _lblComplianceGoodsStartDateLabel;
        
        /// <summary>
        /// Creates the percentage box once, then fills in its value, its bounds, its number format
        /// and a node identifier taken from the model.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageFieldElement()
        {
            if ((this._nbxComplianceGoodsPercentageField == null))
            {
                StringValueWrapper temp = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated @this = this;
                MvcViewNumericBox temp_element = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceGoodsPercentageField");
                temp_element.Controller = this;
                temp_element.Id = "nbxComplianceGoodsPercentageField";
                temp_element.Name = "nbxComplianceGoodsPercentageField";
                // A lambda, so the model node is looked up each time the element asks for its
                // value, not fixed here.
                temp_element.ValueNode = (() => 
                  {
                      return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
                  });
                temp_element.CssClass = "WidthPixel150 AlignTextRight";
                // Visible only when ComplianceGoodsQuality holds true and
                // ComplianceGoodsPercentageCheck has a value; the box then shows or hides by that
                // check's inner value. For example, quality true with the check holding true gives
                // visible, while quality null or false gives hidden.
                temp_element.IsVisible = new DelegateValueWrapper<bool?>((() => 
                  {
                      if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
                                  && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true)) 
                                  && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.HasValue))
                      {
                          return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value.Value;
                      }
                      return false;
                  }));
                // The box is always disabled, so it only displays the percentage.
                temp_element.IsEnabled = false;
                // Takes whatever the cell field holds right now, so the parent is null if that
                // cell has not been built yet.
                temp_element.ParentElement = _tdComplianceGoodsPercentageFieldCell;
                temp_element.HelpText = temp;
                temp_element.Title = temp;
                // The field is assigned before the remaining setup, so the lines below work on it
                // through the field.
                @this._nbxComplianceGoodsPercentageField = temp_element;
                this._nbxComplianceGoodsPercentageField.MaskType = NumberDataMask.PercentageDecimalNotRequired;
                this._nbxComplianceGoodsPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
                // The minimum comes from the model node when the node carries one; otherwise it
                // falls back to 0. The maximum below follows the same rule with 100, so a node
                // with no bounds gives a range of 0 to 100.
                if ((((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue != null)) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue.HasValue))
                {
                    this._nbxComplianceGoodsPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue;
                }
                else
                {
                    this._nbxComplianceGoodsPercentageField.MinValue = new DecimalValueWrapper(0);
                }
                if ((((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue != null)) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue.HasValue))
                {
                    this._nbxComplianceGoodsPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue;
                }
                else
                {
                    this._nbxComplianceGoodsPercentageField.MaxValue = new DecimalValueWrapper(100);
                }
                // Two decimal places, fixed, with negatives refused; together with the percentage
                // mask these set how the number is entered and shown.
                this._nbxComplianceGoodsPercentageField.DecimalDigits = new ShortValueWrapper(2);
                this._nbxComplianceGoodsPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceGoodsPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node identifier is attached only when the notice and its financial settings
                // have values and the percentage node exists and is enabled. Its Name matches the
                // box's Id, which links the model node back to this element.
                if ((((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null)) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsEnabled))
                {
                    MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage);
                    tempNodeId.Name = "nbxComplianceGoodsPercentageField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.NodeId = tempNodeId;
                }
            }
        }

        
        /// <summary>
        /// Builds the cell that holds the date label and places it in the percentage row.
        /// </summary>
        public virtual void InitializeComplianceGoodsStartDateLabelCellElement()
        {
            if ((this._tdComplianceGoodsStartDateLabelCell == null))
            {
                ContractNoticeViewControllerGenerated @this = this;
                MVCViewTableCell temp_element = new MVCViewTableCell(null);
                temp_element.Controller = this;
                temp_element.Id = "tdComplianceGoodsStartDateLabelCell";
                temp_element.CssClass = "NoWrapText";
                temp_element.ParentElement = _trComplianceGoodsPercentageRow;
                // Must be assigned before the label initializer runs, because that initializer
                // reads this field to set the label's parent.
                @this._tdComplianceGoodsStartDateLabelCell = temp_element;
                this._tdComplianceGoodsStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label if needed; if it already exists, the existing instance is added
                // instead.
                this.InitializeComplianceGoodsStartDateLabelElement();
                this._tdComplianceGoodsStartDateLabelCell.ChildElements.Add(this._lblComplianceGoodsStartDateLabel);
            }
        }
        
        /// <summary>
        /// Creates the label once, points it at the date box, and when its text is a format
        /// wrapper, writes that wrapper's values into an HTML attribute.
        /// </summary>
        public virtual void InitializeComplianceGoodsStartDateLabelElement()
        {
            if ((this._lblComplianceGoodsStartDateLabel == null))
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper d1 = new StringValueWrapper("Warranty Start Date");
                ContractNoticeViewControllerGenerated @this = this;
                MVCViewLabel temp_element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceGoodsStartDateLabel");
                temp_element.Controller = this;
                temp_element.Id = "lblComplianceGoodsStartDateLabel";
                temp_element.ParentElement = _tdComplianceGoodsStartDateLabelCell;
                temp_element.HelpText = d1;
                temp_element.Title = d1;
                temp_element.Text = d1;
                // Ties the label to the element with this id, which this code does not build.
                temp_element.AssociatedElementId = "dtmbComplianceGoodsStartDateBox";
                @this._lblComplianceGoodsStartDateLabel = temp_element;
                // The sentence values are written out only when the text is a format wrapper; any
                // other wrapper leaves the label with no data-sentencevalues attribute.
                if ((this._lblComplianceGoodsStartDateLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(this._lblComplianceGoodsStartDateLabel.Text));
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        // Each value becomes an object with an empty original value and a
                        // translated value, which falls back to an empty string when the wrapper
                        // has none.
                        sentenceValues.Add(new
                        {
                            OriginalSentenceValue = string.Empty,
                            TranslatedSentenceValue = ((sentenceValue.HasValue) 
                                    ? sentenceValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized for use as an attribute value, so the page receives
                    // one entry per sentence value in the wrapper's order.
                    this._lblComplianceGoodsStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
