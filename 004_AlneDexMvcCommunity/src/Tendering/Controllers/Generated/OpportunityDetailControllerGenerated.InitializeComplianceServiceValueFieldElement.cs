/*
 * Builds, on first request, the view elements for part of the opportunity detail screen: a
 * read-only amount box bound to the notice's compliance service value, a cell holding a read-only
 * currency text box, and the label and field cells for the compliance service end date. Each
 * initializer creates its element only while its backing field is null, so repeated calls reuse
 * the first instance. Cell initializers create the cell first and then call the child initializer,
 * so the child reads the already assigned cell field as its ParentElement before it is added to
 * the cell's ChildElements. Elements bound to enabled model nodes stamp those nodes with a NodeId
 * carrying the element's name.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.Translator.Mvc.Core;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Extensions;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Mvc.Community.Tendering.Mapping;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Compression;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Errors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common.Http;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the disabled numeric box for the compliance service value, reading
        /// Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue for its bound
        /// node, its current value and its optional limits; the parent is whatever the row-1 cell-1
        /// field holds when this runs.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldElement()
        {
            // The null guard makes the method idempotent, so later calls neither rebuild the box
            // nor overwrite settings made on it after creation.
            if (_nbxComplianceServiceValueField == null) 
            {
                // A single empty wrapper instance serves as both help text and title.
                StringValueWrapper currentHelpTextWrapper = new StringValueWrapper(@"");
                // ValueNode is a lambda, so the node is resolved each time the element invokes it,
                // while Value two lines down takes the node once, at initialization.
                _nbxComplianceServiceValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceServiceValueField") {Controller = this, Id = "nbxComplianceServiceValueField", Name = "nbxComplianceServiceValueField", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue, CssClass = @"WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1, HelpText = currentHelpTextWrapper, Title = currentHelpTextWrapper};
                _nbxComplianceServiceValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Amount;
                _nbxComplianceServiceValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue;
                // MinValue is copied only when the node exists and its MinValue holds a value;
                // otherwise this code leaves the box's MinValue untouched.
                if ((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue != null) && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue != null) && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue.HasValue))
                {
                    _nbxComplianceServiceValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue;
                }
                // Same rule for the upper limit: an absent node or an empty MaxValue leaves the
                // box's MaxValue as it is.
                if ((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue != null) && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue != null) && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue.HasValue))
                {
                    _nbxComplianceServiceValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue;
                }
                // Amount formatting is set as two decimal digits with FixedDecimalDigits on and
                // negative values disallowed, each passed through the value wrapper type the
                // element property expects.
                _nbxComplianceServiceValueField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceServiceValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceServiceValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Registration needs HasValue on both the notice and its financial settings, a
                // non-null node and the node's IsEnabled flag, so absent or disabled nodes get no
                // NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the element, linking
                    // the node back to this box by its element name.
                    MVCViewElementNodeIdentifier currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue);
                    currentNodeIdentifier.Name = "nbxComplianceServiceValueField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValue.NodeId = currentNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the second cell of row 1 in the compliance service value table and places the
        /// currency text box in it.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element()
        {
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 == null) 
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell2", ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The cell field is assigned above before this call, so a text box created here
                // picks up this cell as its ParentElement; reversing the two steps would give it a
                // null parent.
                InitializeComplianceServiceValueCurrencyP3GenElement();
                // The child is added only inside the guard, so the cell receives it once.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceServiceValueCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Creates the disabled text box that shows the procedure currency next to the amount.
        /// </summary>
        public virtual void InitializeComplianceServiceValueCurrencyP3GenElement()
        {
            if (_txtComplianceServiceValueCurrencyP3Gen == null) 
            {
                StringValueWrapper currentHelpTextWrapper = new StringValueWrapper(@"");
                // The displayed text is the currency's Description from CurrencyRefDataCache when
                // ProcedureCurrencyCode has a value, and an empty string otherwise; the box
                // accepts at most 100 characters.
                _txtComplianceServiceValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceServiceValueCurrencyP3Gen") {Controller = this, Id = "txtComplianceServiceValueCurrencyP3Gen", Name = "txtComplianceServiceValueCurrencyP3Gen", ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode, IsEnabled = false, ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2, HelpText = currentHelpTextWrapper, Title = currentHelpTextWrapper, Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? (AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value)).Description.Value : String.Empty), MaxLength = 100};
                // The currency node is registered under this text box's name only when the notice
                // is present and the node is non-null and enabled.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureCurrencyCode != null && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    currentNodeIdentifier.Name = "txtComplianceServiceValueCurrencyP3Gen";
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = currentNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the end date label cell directly under the compliance service value row and
        /// fills it with the label.
        /// </summary>
        public virtual void InitializeComplianceServiceEndDateLabelCellElement()
        {
            if (_tdComplianceServiceEndDateLabelCell == null) 
            {
                _tdComplianceServiceEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "tdComplianceServiceEndDateLabelCell", ParentElement = _trComplianceServiceValueRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                InitializeComplianceServiceEndDateLabelElement();
                _tdComplianceServiceEndDateLabelCell.ChildElements.Add(_lblComplianceServiceEndDateLabel);
            }
        }

        public virtual void InitializeComplianceServiceEndDateLabelElement()
        {
            if (_lblComplianceServiceEndDateLabel == null) 
            {
                // The literal text serves as the label's help text, title and visible text through
                // one shared wrapper.
                StringValueWrapper currentHelpTextWrapper = new StringValueWrapper(@"Warranty End Date");
                // AssociatedElementId ties the label to the end date box by that box's element id.
                _lblComplianceServiceEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceServiceEndDateLabel") {Controller = this, Id = "lblComplianceServiceEndDateLabel", ParentElement = _tdComplianceServiceEndDateLabelCell, HelpText = currentHelpTextWrapper, Title = currentHelpTextWrapper, Text = currentHelpTextWrapper, AssociatedElementId = "dtmbComplianceServiceEndDateBox"};
                // The run-time type test decides whether the label text carries format values;
                // only then is a data-sentencevalues attribute written.
                if (_lblComplianceServiceEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper labelTextStringFormat = _lblComplianceServiceEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Help and its value, or an
                    // empty string when it has none; for the values "A" and one unset value, the
                    // list is {Help "", Value "A"} followed by {Help "", Value ""}.
                    foreach (var value in labelTextStringFormat.Values)
                    {
                        sentenceValues.Add(new { Help = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                    }
                    // The list is serialized into the label's data-sentencevalues HTML attribute.
                    _lblComplianceServiceEndDateLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Creates the end date field cell under the compliance service value row and fills it with
        /// the element from InitializeComplianceServiceEndDateBoxElement, using the same
        /// create-then-initialize-child order as the other cells.
        /// </summary>
        public virtual void InitializeComplianceServiceEndDateFieldCellElement()
        {
            if (_tdComplianceServiceEndDateFieldCell == null) 
            {
                _tdComplianceServiceEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "tdComplianceServiceEndDateFieldCell", ParentElement = _trComplianceServiceValueRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                InitializeComplianceServiceEndDateBoxElement();
                _tdComplianceServiceEndDateFieldCell.ChildElements.Add(_dtmbComplianceServiceEndDateBox);
            }
        }

    }
}
