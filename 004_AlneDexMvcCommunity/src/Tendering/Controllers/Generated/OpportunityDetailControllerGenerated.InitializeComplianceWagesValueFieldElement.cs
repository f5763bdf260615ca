/*
 * Lazily builds one part of an opportunity detail view's element tree: a read-only two-decimal
 * numeric box for the compliance wages value, a cell with a read-only text box showing the
 * procedure currency, and the label and field cells of the wages end-date row. Each Initialize
 * method does its work only while its backing field is null, so later calls do nothing and the
 * first call fixes the element. Cell initializers assign the cell first, then call the child's
 * initializer and add the child, because each child copies its ParentElement from the cell field
 * when it is built. Parent rows and cells are read the same way at construction time, so they
 * should already be initialized, and the model's CurrentNotice and FinancialSettings must hold
 * values before these methods run.
 */
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.Translator.Mvc.Helpers;








using AlneDex.Mvc.Community.Tendering.Helpers;


using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Common.Collections;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;


using AlneDex.Mvc.Community.Tendering.ViewElements;









using AlneDex.CommonBusiness.Services.Contracts.Enums;

using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts.Exceptions;

using Newtonsoft.Json;


using Fenlalio.CommonLibrary.MvcLib.Session;

using Fenlalio.CommonLibrary.MvcLib;








using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        
        /// <summary>
        /// Inits the ComplianceWagesValueFieldElement member
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldElement()
        {
            // The null check makes initialization happen once; any later call keeps the element
            // and the model bindings from the first call.
            if(_nbxComplianceWagesValueField == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the box has no
                // tooltip text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model node again each time it is invoked,
                // while the Value assigned below is read once here; IsEnabled false makes the box
                // display-only.
                _nbxComplianceWagesValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceWagesValueField") {
Controller = this,
Id = "nbxComplianceWagesValueField",
Name = "nbxComplianceWagesValueField",
ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue; }),
CssClass = "WidthPixel150 AlignTextRight",
IsEnabled = false,
ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1,
HelpText = tooltip,
Title = tooltip
};
                // The nominal number mask sets how the numeric box formats its contents, alongside
                // the decimal settings below.
                this._nbxComplianceWagesValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NominalNumber;
                
                // Init element
                this._nbxComplianceWagesValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue;
                // CurrentNotice.Value and FinancialSettings.Value were already read without checks
                // on the lines above, so this condition guards only the wages node and its
                // MinValue; if any part is missing the box keeps its default minimum.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue.HasValue)
                {
                    this._nbxComplianceWagesValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue;
                }
                // The maximum follows the same rule as the minimum: it is copied only when the
                // node exists and MaxValue holds a value.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue.HasValue)
                {
                    this._nbxComplianceWagesValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue;
                }
                // The box is limited to two decimal digits; this and the two settings below are
                // constants wrapped in value wrappers rather than values read from the model.
                this._nbxComplianceWagesValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                // Negative entries are disallowed, so the box accepts only zero or positive
                // amounts.
                this._nbxComplianceWagesValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                // The two decimal digits are fixed rather than a maximum.
                this._nbxComplianceWagesValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                
                // Set identifier
                if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.IsEnabled)
                {
                    // The node gets an identifier only when the notice and financial settings hold
                    // values and the wages node exists and is enabled; otherwise its NodeId is
                    // left as it was.
                    var nameId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue);
                    // This name must match the box's Name and Id, because it is the link from the
                    // model node back to this element.
                    nameId.Name = "nbxComplianceWagesValueField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValue.NodeId = nameId;
                }
            }
        }

        /// <summary>
        /// Inits the ComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element member
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element()
        {
            // Same once-only guard, for the second cell of the wages value table's first row.
            if(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 == null)
            {
                // The cell's ParentElement is taken from the row field at this moment, so the row
                // should be initialized before this method runs.
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell2",
                    ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1
                };
        
                // The collection is created and the cell field is set before the child initializer
                // runs, because the text box reads this cell as its ParentElement during its own
                // construction.
                this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The child initializer has its own null guard, so if the text box already exists
                // it is simply added to this new collection.
                InitializeComplianceWagesValueCurrencyP3GenElement();
                this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWagesValueCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Inits the ComplianceWagesValueCurrencyP3GenElement member
        /// </summary>
        public virtual void InitializeComplianceWagesValueCurrencyP3GenElement()
        {
            // Once-only guard for the currency text box.
            if(_txtComplianceWagesValueCurrencyP3Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode binds to the currency code node, but the text shown comes from the
                // Value set below, which holds the currency description rather than the code.
                _txtComplianceWagesValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceWagesValueCurrencyP3Gen") {
Controller = this,
Id = "txtComplianceWagesValueCurrencyP3Gen",
Name = "txtComplianceWagesValueCurrencyP3Gen",
ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return Model.CurrentNotice.Value.ProcedureCurrencyCode; }),
IsEnabled = false,
ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2,
HelpText = tooltip,
Title = tooltip
};
                
                // Init element
                this._txtComplianceWagesValueCurrencyP3Gen.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
                // The Value above is the cached description for the procedure currency code, or an
                // empty string when no code is set; MaxLength caps the box at 100 characters.
                this._txtComplianceWagesValueCurrencyP3Gen.MaxLength = 100;
                
                // Set identifier
                if(Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    // As with the numeric box, the identifier is set only when the currency code
                    // node exists and is enabled, and its name matches this box's Name.
                    var nameId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    nameId.Name = "txtComplianceWagesValueCurrencyP3Gen";
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nameId;
                }
            }
        }

        /// <summary>
        /// Inits the ComplianceWagesEndDateLabelCellElement member
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateLabelCellElement()
        {
            // Once-only guard for the end-date label cell.
            if(_tdComplianceWagesEndDateLabelCell == null)
            {
                // The label cell sits directly in the wages value row, which must already be
                // initialized for ParentElement to be set.
                _tdComplianceWagesEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceWagesEndDateLabelCell",
                    ParentElement = this._trComplianceWagesValueRow
                };
        
                // The collection is created before the label is built, so the label's
                // ParentElement, copied from this cell field, is already set.
                this._tdComplianceWagesEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWagesEndDateLabelElement();
                this._tdComplianceWagesEndDateLabelCell.ChildElements.Add(this._lblComplianceWagesEndDateLabel);
            }
        }

        /// <summary>
        /// Inits the ComplianceWagesEndDateLabelElement member
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateLabelElement()
        {
            // Once-only guard for the end-date label.
            if(_lblComplianceWagesEndDateLabel == null)
            {
                // The same literal wrapper becomes HelpText, Title and Text, so the visible text
                // and the tooltip always match.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Warranty End Date");
                // AssociatedElementId names the end-date box, which ties this label to that input
                // element.
                _lblComplianceWagesEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWagesEndDateLabel") {
Controller = this,
Id = "lblComplianceWagesEndDateLabel",
ParentElement = this._tdComplianceWagesEndDateLabelCell,
HelpText = tooltip,
Title = tooltip,
Text = tooltip,
AssociatedElementId = "dtmbComplianceWagesEndDateBox"
};
                // Serialize StringFormatValueWrapper value in HTML attribute
                if(this._lblComplianceWagesEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    System.Collections.Generic.List<object> serializableObjectData = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper value = this._lblComplianceWagesEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // When Text is a format wrapper, each of its values becomes an object with an
                    // empty Arg and the value's text, or an empty string when the value has none.
                    foreach(var val in value.Values) 
                    {
                        serializableObjectData.Add(new { Arg = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // format values are carried in the rendered markup.
                    this._lblComplianceWagesEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializableObjectData);
                }
            }
        }

        /// <summary>
        /// Inits the ComplianceWagesEndDateFieldCellElement member
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateFieldCellElement()
        {
            // Once-only guard for the end-date field cell.
            if(_tdComplianceWagesEndDateFieldCell == null)
            {
                // Like the label cell, this cell's parent is the wages value row, so the label and
                // the field end up side by side in that row.
                _tdComplianceWagesEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceWagesEndDateFieldCell",
                    ParentElement = this._trComplianceWagesValueRow
                };
        
                // The collection exists before the end-date box initializer runs and its result is
                // added, in the same order used by the other cells.
                this._tdComplianceWagesEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWagesEndDateBoxElement();
                this._tdComplianceWagesEndDateFieldCell.ChildElements.Add(this._dtmbComplianceWagesEndDateBox);
            }
        }
    }
}
