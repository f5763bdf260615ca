/*
 * Builds part of the opportunity-detail view tree for the compliance contract section: a read-only
 * money box for the contract value, a read-only text box with the procedure currency, and the
 * label and field cells of the end-date row. Each initializer creates its element once, guarded by
 * a null check on its backing field, and later calls return without change. Cell initializers
 * create the cell, call the child's initializer, then add the child to the cell's collection.
 * Elements that edit a model node also write a named node identifier back onto that node when the
 * node is enabled.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Services;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using System.ServiceModel;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Core;
using Fenlalio.CommonLibrary.Requests;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.Resources;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated: CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Initializes the _nbxComplianceContractValueField element
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldElement()
        {
            // The null guard keeps the box a single instance. Its ParentElement is read from the
            // cell field at this moment, so the cell must be created before this runs or the
            // parent stays null.
            if (_nbxComplianceContractValueField == null)
            {
                { StringValueWrapper toolTip = new StringValueWrapper(string.Empty);
                // The tooltip wrapper is empty and is shared by HelpText and Title. ValueNode is a
                // lambda, so the model path is read each time it is invoked, not here. IsEnabled
                // false makes the box display-only.
                _nbxComplianceContractValueField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceContractValueField") {Controller = this, Id = "nbxComplianceContractValueField", Name = "nbxComplianceContractValueField", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue, CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1, HelpText = toolTip, Title = toolTip};
                 }
                // The money mask, together with the digit settings below, sets how the value is
                // formatted.
                _nbxComplianceContractValueField.MaskType = NumberDataMask.Money;
                // Value holds the model node itself, so it matches the node ValueNode points to.
                _nbxComplianceContractValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue;
                // The checks short-circuit from left to right. A null node or a null or empty
                // MinValue leaves the box's MinValue unchanged, and only a present limit is
                // copied.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue == null || Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue == null || !Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue.HasValue)
                {
                }
                else
                {
                 // The minimum is taken from the model node, so the allowed range follows the data
                 // instead of a value fixed in this file.
                 _nbxComplianceContractValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MinValue;
                }
                // The maximum follows the same rule as the minimum: it is copied only when the
                // node and its MaxValue both exist and MaxValue has a value.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue == null || Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue == null || !Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue.HasValue)
                {
                }
                else
                {
                 _nbxComplianceContractValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue;
                }
                // Two decimal digits, no negatives, and fixed digits together describe a
                // non-negative amount with exactly two decimals.
                _nbxComplianceContractValueField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceContractValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceContractValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Unlike the lines above, this test checks HasValue on the notice and on the
                // financial settings, and it checks that the node is non-null and enabled. The
                // node identifier is written only when all four hold.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled)
                {
                    // The identifier is built from the node and given the element's Name. It is
                    // stored back on the node, so the model node records which view element edits
                    // it.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue);
                    nodeId.Name = "nbxComplianceContractValueField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValue.NodeId = nodeId;
                }

            }
        }

        /// <summary>
        /// Initializes the _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 element
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element()
        {
            // The guard makes the method idempotent. ParentElement is taken from the row field,
            // which therefore has to be set first.
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 == null)
            {
                // The Id joins cell, table, row and cell names with underscores, so it stays
                // distinct from the first cell of the same row.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell2", ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1};
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>() {};
                // The child is created before Add. Adding the field while it was still null would
                // put a null entry into the collection.
                InitializeComplianceContractValueCurrencyP3GenElement();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceContractValueCurrencyP3Gen);
            }

        }

        /// <summary>
        /// Initializes the _txtComplianceContractValueCurrencyP3Gen element
        /// </summary>
        public virtual void InitializeComplianceContractValueCurrencyP3GenElement()
        {
            // The text box is created only once. Its parent is the second cell, whose initializer
            // calls this method after creating that cell.
            if (_txtComplianceContractValueCurrencyP3Gen == null)
            {
                { StringValueWrapper toolTip = new StringValueWrapper(string.Empty);
                // ValueNode points at the currency code node, which is also the node tagged below,
                // while the text shown comes from the Value set on the next line.
                _txtComplianceContractValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceContractValueCurrencyP3Gen") {Controller = this, Id = "txtComplianceContractValueCurrencyP3Gen", Name = "txtComplianceContractValueCurrencyP3Gen", ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode, IsEnabled = false, ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2, HelpText = toolTip, Title = toolTip};
                 }
                // When a code is present, the display text is that currency's Description from
                // CurrencyRefDataCache. For example, a notice with a procedure currency shows its
                // description, not the code. Without a code the box shows an empty string.
                _txtComplianceContractValueCurrencyP3Gen.Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
                // MaxLength caps the text box at 100 characters.
                _txtComplianceContractValueCurrencyP3Gen.MaxLength = 100;
                // The code node is tagged only when the notice exists and the code node is
                // non-null and enabled. Otherwise its NodeId is left unchanged.
                if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    nodeId.Name = "txtComplianceContractValueCurrencyP3Gen";
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
                }

            }
        }

        /// <summary>
        /// Initializes the _tdComplianceContractEndDateLabelCell element
        /// </summary>
        public virtual void InitializeComplianceContractEndDateLabelCellElement()
        {
            // The label cell and the field cell both take _trComplianceContractValueRow as parent,
            // so they sit in the contract value row.
            if (_tdComplianceContractEndDateLabelCell == null)
            {
                _tdComplianceContractEndDateLabelCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceContractEndDateLabelCell", ParentElement = _trComplianceContractValueRow};
                _tdComplianceContractEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() {};
                // The label is initialized before it is added, for the same null-entry reason as
                // in the other cells.
                InitializeComplianceContractEndDateLabelElement();
                _tdComplianceContractEndDateLabelCell.ChildElements.Add(_lblComplianceContractEndDateLabel);
            }

        }

        /// <summary>
        /// Initializes the _lblComplianceContractEndDateLabel element
        /// </summary>
        public virtual void InitializeComplianceContractEndDateLabelElement()
        {
            if (_lblComplianceContractEndDateLabel == null)
            {
                // One fixed-text wrapper serves as the label's Text, HelpText and Title.
                StringValueWrapper toolTip = new StringValueWrapper("Warranty End Date");
                // AssociatedElementId names the date box's Id, linking this label to that input.
                _lblComplianceContractEndDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceContractEndDateLabel") {Controller = this, Id = "lblComplianceContractEndDateLabel", HelpText = toolTip, Title = toolTip, Text = toolTip, ParentElement = _tdComplianceContractEndDateLabelCell, AssociatedElementId = "dtmbComplianceContractEndDateBox"};
                // This branch runs only when Text is a format wrapper. Each of its parts is then
                // turned into an entry for a client-side attribute.
                if (_lblComplianceContractEndDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper sentence = _lblComplianceContractEndDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> span in sentence.Values)
                    {
                        // Each part becomes an object with an empty SpanStyle and its text, with
                        // an empty string for a part that has no value. Two parts, "A" and one
                        // unset, give [{SpanStyle:"",Text:"A"},{SpanStyle:"",Text:""}].
                        sentences.Add(new {SpanStyle = string.Empty, Text = span.HasValue ? span.Value : string.Empty});
                    }
                    // The list is serialized with the HTML-attribute JSON helper and stored as
                    // data-sentencevalues on the label.
                    _lblComplianceContractEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

            }
        }

        /// <summary>
        /// Initializes the _tdComplianceContractEndDateFieldCell element
        /// </summary>
        public virtual void InitializeComplianceContractEndDateFieldCellElement()
        {
            // This is the second cell of the same row, created once, with the date box as its only
            // child.
            if (_tdComplianceContractEndDateFieldCell == null)
            {
                _tdComplianceContractEndDateFieldCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceContractEndDateFieldCell", ParentElement = _trComplianceContractValueRow};
                _tdComplianceContractEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() {};
                // The date box is initialized here before being added. Its ParentElement can only
                // resolve to this cell because the cell field is assigned on the line above.
                InitializeComplianceContractEndDateBoxElement();
                _tdComplianceContractEndDateFieldCell.ChildElements.Add(_dtmbComplianceContractEndDateBox);
            }

        }
    }
}
