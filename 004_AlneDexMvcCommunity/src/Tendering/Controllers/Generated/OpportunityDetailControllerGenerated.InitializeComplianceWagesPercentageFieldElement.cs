/*
 * Builds part of the opportunity detail form: a read-only percentage box bound to the current
 * notice's financial settings, and two table cells in the percentage row, one holding a start-date
 * label and one holding a start-date box. Each Initialize method creates its element only while
 * the backing field is still null, so repeated calls reuse the same instance. A cell initializer
 * assigns its own field first, then calls the child initializer and adds the child to its
 * ChildElements, so the child's ParentElement picks up the new cell. All values are read through
 * Model.CurrentNotice.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Parser;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts.Enumerations;
    using Fenlalio.Translator.Mvc.Translator;
    using FenlalioTranslatorServicesContracts = Fenlalio.Translator.Services.Contracts;
    using FenlalioReferenceDataContracts = Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.ReferenceData;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Objects;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.Receiver.Services.Contracts.Enumerations;
    using System.ServiceModel;
    using FenlalioAlneDexArchiveClient = AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.Channels;
    using FenlalioReceiverContracts = Fenlalio.Receiver.Services.Contracts;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonService;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Result;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FormModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using System.Drawing.Imaging;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Parser;
    using System.Security.Cryptography.X509Certificates;
    using Fenlalio.CommonLibrary.Common.Json;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Generated Controller "Community.Tendering.OpportunityDetail"
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated
        : 
        AlneDex.Mvc.Community.CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Sets up the percentage numeric box: its binding, visibility rule, display mask and
        /// range. It also links an enabled model node back to the box through a NodeId.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageFieldElement()
        {
            if ((_nbxComplianceWagesPercentageField == null))
            {
                // One empty wrapper serves as both the help text and the title.
                StringValueWrapper helpText = new StringValueWrapper("");
                _nbxComplianceWagesPercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceWagesPercentageField") {
                        Controller = this, 
                        Id = "nbxComplianceWagesPercentageField", 
                        Name = "nbxComplianceWagesPercentageField", 
                        ValueNode = (() => 
                        {
                            return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage;
                        }), 
                        CssClass = "WidthPixel150 AlignTextRight", 
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                        {
                            // The box is shown only when ComplianceWages has a value and that
                            // value is true, and ComplianceWagesPercentageCheck also has a value
                            // and is true. For example, ComplianceWages true with the check false
                            // hides the box, and an unset ComplianceWages hides it whatever the
                            // check holds.
                            return ((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue 
                                        && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null)) 
                                        && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value 
                                        && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.HasValue 
                                        && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value.Value)));
                        }), 
                        IsEnabled = false, 
                        ParentElement = _tdComplianceWagesPercentageFieldCell, 
                        HelpText = helpText, 
                        Title = helpText, 
                    };
                // Formats the entered number as a percentage with two digits.
                _nbxComplianceWagesPercentageField.MaskType = NumberDataMask.Percentage2Digits;
                // Copies the node's current value into the box at setup, alongside the ValueNode
                // lambda set above.
                _nbxComplianceWagesPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage;
                // Uses the node's own lower bound only when the node exists and its MinValue
                // wrapper is present and holds a value. Otherwise the default below applies.
                if (((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage != null) 
                            && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue != null)
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue.HasValue))
                {
                    _nbxComplianceWagesPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue;
                }
                else
                {
                    // The default lower bound is 0, which together with AllowNegativeValues keeps
                    // the box non-negative.
                    _nbxComplianceWagesPercentageField.MinValue = new DecimalValueWrapper(0m);
                }
                // Upper bound follows the same rule as the lower one. For example, a node with
                // MaxValue 50 and no MinValue gives a range of 0 to 50.
                if (((Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage != null) 
                            && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue != null)
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue.HasValue))
                {
                    _nbxComplianceWagesPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue;
                }
                else
                {
                    // Without a bound from the node, the cap is 100, the full percentage range.
                    _nbxComplianceWagesPercentageField.MaxValue = new DecimalValueWrapper(100m);
                }
                // Two decimal digits, matching the Percentage2Digits mask.
                _nbxComplianceWagesPercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceWagesPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                // Keeps the number of decimals fixed at the two set above.
                _nbxComplianceWagesPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // This check tests CurrentNotice and FinancialSettings for HasValue before reading
                // the node, and only an enabled node gets a NodeId.
                if (((Model.CurrentNotice.HasValue 
                            && (Model.CurrentNotice.Value.FinancialSettings.HasValue 
                            && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage != null)))
                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the box's Name, which
                    // ties the node to this element.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage);
                    nodeId.Name = "nbxComplianceWagesPercentageField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the cell for the start-date label and fills it with the label element.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateLabelCellElement()
        {
            // Skips everything once the cell exists, so the label is added to ChildElements only
            // once.
            if ((_tdComplianceWagesStartDateLabelCell == null))
            {
                _tdComplianceWagesStartDateLabelCell = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdComplianceWagesStartDateLabelCell", 
                        ParentElement = _trComplianceWagesPercentageRow, 
                    };
                // The collection must exist before the label is added below.
                _tdComplianceWagesStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the label's ParentElement
                // refers to this cell and not to null.
                InitializeComplianceWagesStartDateLabelElement();
                _tdComplianceWagesStartDateLabelCell.ChildElements.Add(_lblComplianceWagesStartDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the start-date label, points it at the date box through AssociatedElementId, and
        /// adds sentence values when its text is a format wrapper.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateLabelElement()
        {
            if ((_lblComplianceWagesStartDateLabel == null))
            {
                // The same wrapper supplies the label's text, help text and title.
                StringValueWrapper helpText = new StringValueWrapper("Warranty Start Date");
                _lblComplianceWagesStartDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWagesStartDateLabel") {
                        Controller = this, 
                        Id = "lblComplianceWagesStartDateLabel", 
                        ParentElement = _tdComplianceWagesStartDateLabelCell, 
                        HelpText = helpText, 
                        Title = helpText, 
                        Text = helpText, 
                        AssociatedElementId = "dtmbComplianceWagesStartDateBox", 
                    };
                // Runs only when Text is a StringFormatValueWrapper, whose Values feed the
                // attribute written below.
                if ((_lblComplianceWagesStartDateLabel.Text is StringFormatValueWrapper))
                {
                    List<object> dataSourceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFVW = (_lblComplianceWagesStartDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valWrw in strFVW.Values)
                    {
                        // Each format value becomes an entry with an empty Key and the wrapper's
                        // value as Value, or an empty string when the wrapper holds no value. For
                        // example, values "A" and an unset one give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        dataSourceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = ((valWrw.HasValue ? valWrw.Value : string.Empty))
                        });
                    }
                    // The list is serialized with the helper for HTML attributes and stored in the
                    // data-sentencevalues attribute.
                    _lblComplianceWagesStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSourceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the cell for the start-date field and fills it with the date box element.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateFieldCellElement()
        {
            // A cell that already exists is left alone, so the date box is never added twice.
            if ((_tdComplianceWagesStartDateFieldCell == null))
            {
                _tdComplianceWagesStartDateFieldCell = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdComplianceWagesStartDateFieldCell", 
                        ParentElement = _trComplianceWagesPercentageRow, 
                    };
                // Creates the child collection before the box is added.
                _tdComplianceWagesStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned, so the box built here can see this cell
                // as its parent.
                InitializeComplianceWagesStartDateBoxElement();
                _tdComplianceWagesStartDateFieldCell.ChildElements.Add(_dtmbComplianceWagesStartDateBox);
            }
        }
    }
}
