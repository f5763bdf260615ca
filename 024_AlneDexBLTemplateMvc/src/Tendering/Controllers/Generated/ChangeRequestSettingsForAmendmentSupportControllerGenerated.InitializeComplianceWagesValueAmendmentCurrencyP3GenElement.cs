/*
 * Builds, on first request, a few view elements of a change-request amendment form: a disabled
 * currency text box, plus the label cell, label and field cell of an end-date row. Each
 * initializer is guarded by a null check on its backing field, so it runs its body at most once
 * per controller instance. It then sets ids, parent links and content, stores the element in the
 * field, and registers it by name through AddViewElementInstance. Cell initializers create a child
 * collection, call the child's initializer and add the child's field to that collection.
 * Model.CurrentCurrency supplies the text box's bound node and its displayed text.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.General;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Mvc.Client.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeComplianceWagesValueAmendmentCurrencyP3GenElement()
        {
            // Later calls skip everything, so the element built on the first call is kept along
            // with its bound value and registration.
            if (_txtComplianceWagesValueAmendmentCurrencyP3Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper defaultValue = new StringValueWrapper((""));
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                MVCViewTextBox element = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceWagesValueAmendmentCurrencyP3Gen");
                element.Controller = this;
                element.Id = ("txtComplianceWagesValueAmendmentCurrencyP3Gen");
                element.Name = ("txtComplianceWagesValueAmendmentCurrencyP3Gen");
                // ValueNode is a lambda, so the code node is read whenever the element evaluates
                // it, while Value below is computed once, here.
                element.ValueNode = (() => Model.CurrentCurrency.Value.Code);
                // Disabled, so the box only displays the currency.
                element.IsEnabled = (false);
                element.ParentElement = _tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2;
                element.HelpText = defaultValue;
                element.Title = defaultValue;
                // The box shows the currency's description rather than its code. When Code has no
                // value, the text is String.Empty; otherwise the code is looked up in
                // CurrencyRefDataCache and that entry's Description is used.
                element.Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : String.Empty);
                element.MaxLength = 100;
                // The field is set before the node identifier and registration steps below, which
                // both use the stored element.
                controller._txtComplianceWagesValueAmendmentCurrencyP3Gen = element;
                // The checks short-circuit left to right, so the code node is only read when a
                // currency is present and is only touched when it is non-null and enabled.
                if (Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.IsEnabled)
                {
                    // Tags the model's code node with an identifier named after this text box,
                    // linking the data node to the view element.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
                    identifier.Name = "txtComplianceWagesValueAmendmentCurrencyP3Gen";
                    Model.CurrentCurrency.Value.Code.NodeId = identifier;
                }
                // Registered under a key without the "txt" prefix.
                AddViewElementInstance("ComplianceWagesValueAmendmentCurrencyP3Gen", _txtComplianceWagesValueAmendmentCurrencyP3Gen);
            }
        }

        public virtual void InitializeComplianceWagesEndDateAmendmentLabelCellElement()
        {
            if (_tdComplianceWagesEndDateAmendmentLabelCell == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                // The table cell is built with a null constructor argument and holds only the
                // label added below.
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = ("tdComplianceWagesEndDateAmendmentLabelCell");
                element.CssClass = ("NoWrapText");
                element.ParentElement = _trComplianceWagesValueAmendmentRow;
                // Assigning the field before calling the label initializer lets the label's
                // ParentElement, read from this field, point at this cell.
                controller._tdComplianceWagesEndDateAmendmentLabelCell = element;
                _tdComplianceWagesEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWagesEndDateAmendmentLabelElement();
                _tdComplianceWagesEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceWagesEndDateAmendmentLabel);
                AddViewElementInstance("ComplianceWagesEndDateAmendmentLabelCell", _tdComplianceWagesEndDateAmendmentLabelCell);
            }
        }

        public virtual void InitializeComplianceWagesEndDateAmendmentLabelElement()
        {
            if (_lblComplianceWagesEndDateAmendmentLabel == null)
            {
                // The same wrapper instance serves as help text, title and visible text.
                StringValueWrapper defaultValue = new StringValueWrapper(("Warranty End Date"));
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWagesEndDateAmendmentLabel");
                element.Controller = this;
                element.Id = ("lblComplianceWagesEndDateAmendmentLabel");
                element.ParentElement = _tdComplianceWagesEndDateAmendmentLabelCell;
                element.HelpText = defaultValue;
                element.Title = defaultValue;
                element.Text = defaultValue;
                // Ties the label to the end-date box by that element's id.
                element.AssociatedElementId = ("dtmbComplianceWagesEndDateAmendmentBox");
                controller._lblComplianceWagesEndDateAmendmentLabel = element;
                // This block runs only when Text is a StringFormatValueWrapper, which a plain
                // StringValueWrapper is not by its type name.
                if (_lblComplianceWagesEndDateAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblComplianceWagesEndDateAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Link. For values "A"
                        // and one without a value, the entries are {Link:"",Value:"A"} and
                        // {Link:"",Value:""}.
                        sentenceValues.Add(new { Link = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    // The list is serialized for use as the data-sentencevalues HTML attribute.
                    _lblComplianceWagesEndDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("ComplianceWagesEndDateAmendmentLabel", _lblComplianceWagesEndDateAmendmentLabel);
            }
        }

        public virtual void InitializeComplianceWagesEndDateAmendmentFieldCellElement()
        {
            if (_tdComplianceWagesEndDateAmendmentFieldCell == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = ("tdComplianceWagesEndDateAmendmentFieldCell");
                element.CssClass = ("NoWrapText");
                element.ParentElement = _trComplianceWagesValueAmendmentRow;
                // As with the label cell, the field is set before the child initializer runs, so
                // the child can read this cell from the field.
                controller._tdComplianceWagesEndDateAmendmentFieldCell = element;
                _tdComplianceWagesEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call sets _dtmbComplianceWagesEndDateAmendmentBox, which the next line adds
                // to the cell.
                InitializeComplianceWagesEndDateAmendmentBoxElement();
                _tdComplianceWagesEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceWagesEndDateAmendmentBox);
                AddViewElementInstance("ComplianceWagesEndDateAmendmentFieldCell", _tdComplianceWagesEndDateAmendmentFieldCell);
            }
        }
    }
}
