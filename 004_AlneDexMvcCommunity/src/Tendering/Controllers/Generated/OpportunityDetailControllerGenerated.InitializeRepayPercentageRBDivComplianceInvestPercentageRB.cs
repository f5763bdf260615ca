/*
 * Builds two disabled elements that show a notice's compliance investment setting: a radio button
 * bound to FinancialSettings.ComplianceInvestPercentageCheck, and a percentage numeric box bound
 * to ComplianceInvestPercentage inside its own table cell. Each Initialize method fills a
 * controller field once and reads its parent's field as ParentElement when it builds, so the
 * parent has to be built first or ParentElement is null. The cell initializer calls the box
 * initializer and then adds the box, which fixes their order. Both elements register their model
 * value with a node identifier named after the element, but only when the value exists and is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Presentation Component Class - append only file that contains the generated base class for the controller.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        /// <summary>
        /// The radio button is built disabled, with a fixed Value of "true", and posts under the
        /// short name ComplianceInvestPercentageRB rather than its long Id.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceRepayPercentageRBDivComplianceInvestPercentageRBElement()
        {
            // Builds the element only once; later calls keep the existing radio button and do not
            // rebind it.
            if (this._tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three always show the
                // same caption.
                var helpTextValue = new StringValueWrapper("% of advance payment");
                // The constructor takes a dotted key made of the page path and the element Id; Id,
                // Name and this key are three separate strings.
                var elementRdbComplianceInvestPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceInvestPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceInvestPercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceInvestPercentageRB",
                    Name = "ComplianceInvestPercentageRB",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                    Value = new StringValueWrapper("true")
                };
                // The field is assigned only after the object initializer has finished, so it
                // never holds a half-configured radio button.
                _tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB = elementRdbComplianceInvestPercentageRB;
                //We hande the case where the text is generated via sentence maker
                if (_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format argument, in order, so the client can pair
                    // each value with its placeholder.
                    var sentenceValues = new List<Object>();
                    // The as-cast cannot yield null here, because the is-test above has already
                    // matched the type.
                    var sentenceTsm = _tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iContentItem in sentenceTsm.Values)
                    {
                        // The anonymous entries use the property names Name and Value, and a
                        // missing value becomes an empty string so positions stay aligned.
                        sentenceValues.Add(new { Name = string.Empty, Value = iContentItem.HasValue ? iContentItem.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute value
                    // on the radio button.
                    _tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                //register the keyword
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue
                    && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled)
                {
                    // Reached only after HasValue checks on CurrentNotice and FinancialSettings,
                    // unlike the ValueNode lambda, which dereferences both without checks.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck);
                    // The Name repeats the element Id, which links the model value back to this
                    // radio button.
                    nodeId.Name = "tdComplianceInvestPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceInvestPercentageRB";
                    // Stored on the model value itself, so building this element changes the
                    // model's ComplianceInvestPercentageCheck.
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the table cell that holds the percentage box under
        /// _trComplianceInvestPercentageRow.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageFieldCellElement()
        {
            // A second call is a no-op, so the box is never added to this cell twice.
            if (this._tdComplianceInvestPercentageFieldCell == null)
            {
                // Unlike the other elements, the cell uses the parameterless constructor and
                // creates ChildElements in its initializer, so the collection exists before the
                // Add below.
                _tdComplianceInvestPercentageFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageFieldCell",
                    ParentElement = this._trComplianceInvestPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The numeric box has to exist before it is added, so it is initialised first. Its
                // own null guard stops a second instance being created if it was built earlier.
                InitializeComplianceInvestPercentageFieldElement();
                // This adds the box field that InitializeComplianceInvestPercentageFieldElement
                // has set; had that field been built earlier, the same instance is added.
                _tdComplianceInvestPercentageFieldCell.ChildElements.Add(this._nbxComplianceInvestPercentageField);
            }
        }
        
        /// <summary>
        /// Builds the read-only percentage box linked to ComplianceInvestPercentage. Unlike the
        /// radio button, this method dereferences CurrentNotice.Value and FinancialSettings.Value
        /// without first checking HasValue.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageFieldElement()
        {
            // The guard keeps the box, its bounds and its NodeId from being set up a second time.
            if (this._nbxComplianceInvestPercentageField == null)
            {
                // An empty wrapper is shared by HelpText and Title; no Text is set on the numeric
                // box.
                var helpTextValue = new StringValueWrapper("");
                // IsVisible is re-evaluated from the model and needs both ComplianceInvestment and
                // ComplianceInvestPercentageCheck to have values that are true. For example,
                // investment true with the check false hides the box, and a check with no value
                // hides it as well.
                var elementrnbxComplianceInvestPercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceInvestPercentageField")
                {
                    Controller = this,
                    Id = "nbxComplianceInvestPercentageField",
                    Name = "nbxComplianceInvestPercentageField",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage,
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue 
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.HasValue 
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.Value.Value),
                    IsEnabled = false,
                    ParentElement = this._tdComplianceInvestPercentageFieldCell,
                    HelpText = helpTextValue,
                    Title = helpTextValue
                };
                // As with the radio button, the field is set only once the initializer has
                // completed.
                _nbxComplianceInvestPercentageField = elementrnbxComplianceInvestPercentageField;
                // The mask formats the number as a percentage without a currency sign.
                this._nbxComplianceInvestPercentageField.MaskType = NumberDataMask.PercentageNoCurrency;
                // Sets the value here as well as through ValueNode, so the box starts with the
                // model's current percentage.
                this._nbxComplianceInvestPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage;
                // Binds the model's bounds when it defines them; otherwise the box falls back to 0
                // for the minimum and 100 for the maximum, so a percentage of 150 is out of range
                // unless the model sets a wider MaxValue.
                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage != null
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue != null
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue.HasValue)
                {
                    // The model's own MinValue wrapper is assigned, not a copy of its current
                    // number.
                    this._nbxComplianceInvestPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue;
                }
                else
                {
                    // The 0 fallback is a new wrapper created on this build and is not linked to
                    // the model.
                    this._nbxComplianceInvestPercentageField.MinValue = new DecimalValueWrapper(0);
                }
                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage != null
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue != null
                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue.HasValue)
                {
                    // The model's MaxValue wrapper is used whenever it exists and has a value.
                    this._nbxComplianceInvestPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue;
                }
                else
                {
                    // The 100 fallback is a fixed wrapper and does not follow later model changes.
                    this._nbxComplianceInvestPercentageField.MaxValue = new DecimalValueWrapper(100);
                }
                // With two fixed decimals and no negatives allowed, a value of 12.5 is shown as
                // 12.50.
                this._nbxComplianceInvestPercentageField.DecimalDigits = new ShortValueWrapper((short)2);
                // Negative input is disallowed for the percentage.
                this._nbxComplianceInvestPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                // Fixed decimals keep trailing zeros up to the two digits set above.
                this._nbxComplianceInvestPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                //register the keyword
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue
                    && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.IsEnabled)
                {
                    // Unlike the box's Value and bounds code above, this step checks HasValue on
                    // CurrentNotice and FinancialSettings first.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage);
                    // The Name matches both the box's Id and its Name, which are the same string
                    // here.
                    nodeId.Name = "nbxComplianceInvestPercentageField";
                    // Sets NodeId on the model's ComplianceInvestPercentage wrapper, so this
                    // initializer changes the model as well as the view.
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentage.NodeId = nodeId;
                }
            }
        }
    }
}
