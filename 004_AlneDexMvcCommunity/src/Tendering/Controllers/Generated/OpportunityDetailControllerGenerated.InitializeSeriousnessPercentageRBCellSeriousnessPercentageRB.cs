/*
 * Builds, on first use, the view elements for the seriousness-percentage row of the opportunity
 * detail view: a disabled radio button bound to the check flag, a three-column cell holding a
 * disabled integer numeric box bound to the percentage, and a third cell styled for validation.
 * Each initializer creates its element only while its backing field is still null, so repeated
 * calls keep the first instance. The elements take their parents from fields such as
 * _tdSeriousnessPercentageRBCell and _trSeriousnessPercentageRow, which must already be set or
 * ParentElement stays null. When a bound model node is present and enabled, its NodeId is set to
 * an identifier named after the element id.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Security.Principal;

    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc.Translator;

    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;

    using Fenlalio.Receiver.Services.Contracts;

    using Fenlalio.ReferenceData.Mvc.Helpers;

    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;

    using AlneDex.Services.Community.Contracts.Model;
    using Fenlalio.CommonLibrary.Services.Contracts;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {


        public virtual void InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBElement()
        {
            // The null check makes the method idempotent: a second call changes neither the radio
            // button nor the model node's NodeId.
            if (_tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB == null)
            {
                // One wrapper instance serves as help text, title and label, so all three show the
                // same caption.
                StringValueWrapper titleText = new StringValueWrapper(@"% value of the offer");

                OpportunityDetailControllerGenerated that = this;

                // ValueNode is a lambda, so the model path is read each time the element invokes
                // it, not here. The button's submitted value is the string "true".
                _tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdSeriousnessPercentageRBCell_rdbSeriousnessPercentageRB")
                {
                    Controller = this,
                    Id = @"tdSeriousnessPercentageRBCell_rdbSeriousnessPercentageRB",
                    Name = @"SeriousnessPercentageRB",
                    ValueNode = () =>

                        Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck
                    ,

                    IsEnabled = false,
                    ParentElement = _tdSeriousnessPercentageRBCell,

                    HelpText = titleText,
                    Title = titleText,

                    Text = titleText,
                    Value = new StringValueWrapper("true")
                };

                // This runs only when Text holds a StringFormatValueWrapper. It then stores each
                // format value as a name/value pair in the data-sentencevalues attribute as JSON.
                // Values without HasValue become empty strings.
                if (_tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = String.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
                        });
                    }
                    this._tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Each level of the path is checked, and the check node must be enabled. Only then
                // is it tagged with an identifier named like the element id, so a missing or
                // disabled node gets no NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck, null) && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck);
                    identifier.Name = "tdSeriousnessPercentageRBCell_rdbSeriousnessPercentageRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.NodeId = identifier;
                }
            }
        }

        public virtual void InitializeSeriousnessPercentageFieldCellElement()
        {
            if (_tdSeriousnessPercentageFieldCell == null)
            {
                // The cell sits in the seriousness row and spans three columns. It starts with an
                // empty child collection that the numeric box is added to below.
                _tdSeriousnessPercentageFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdSeriousnessPercentageFieldCell",
                    ParentElement = _trSeriousnessPercentageRow,
                    ColumnSpan = new IntValueWrapper(3),

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell is assigned before this call because the numeric box reads
                // _tdSeriousnessPercentageFieldCell as its parent. Building the box here also
                // means callers of the cell need not initialize it separately.
                InitializeSeriousnessPercentageFieldElement();

                _tdSeriousnessPercentageFieldCell.ChildElements.Add(_nbxSeriousnessPercentageField);
                _tdSeriousnessPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        public virtual void InitializeSeriousnessPercentageFieldElement()
        {
            if (_nbxSeriousnessPercentageField == null)
            {
                // An empty wrapper is shared by help text and title, so the box shows no caption.
                StringValueWrapper titleText = new StringValueWrapper(@"");

                OpportunityDetailControllerGenerated that = this;

                _nbxSeriousnessPercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxSeriousnessPercentageField")
                {
                    Controller = this,
                    Id = @"nbxSeriousnessPercentageField",
                    Name = @"nbxSeriousnessPercentageField",
                    ValueNode = () =>

                        Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage
                    ,

                    CssClass = "WidthPixel150 AlignRight",
                    IsEnabled = false,
                    ParentElement = _tdSeriousnessPercentageFieldCell,

                    HelpText = titleText,
                    Title = titleText
                };
                // The integer mask limits entry to whole numbers.
                _nbxSeriousnessPercentageField.MaskType = NumberDataMask.Integer;
                // Value is taken from the model at this point, whereas ValueNode reads the model
                // each time it is invoked.
                _nbxSeriousnessPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage;
                // The minimum comes from the model node only when the node exists and its MinValue
                // wrapper has a value. For example, a node with MinValue 5 gives 5, while a null
                // node or an empty MinValue falls back to 0.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue.HasValue)
                {
                    _nbxSeriousnessPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue;
                }
                else
                {
                    _nbxSeriousnessPercentageField.MinValue = new DecimalValueWrapper(0m);
                }
                // The maximum follows the same rule with a fallback of 100. So with no limits in
                // the model the box accepts 0 to 100; with MaxValue 60 it accepts up to 60.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue.HasValue)
                {
                    _nbxSeriousnessPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue;
                }
                else
                {
                    _nbxSeriousnessPercentageField.MaxValue = new DecimalValueWrapper(100m);
                }
                // Negative input is refused in addition to the minimum bound.
                _nbxSeriousnessPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                // This uses the same tagging rule as the radio button: an existing, enabled
                // percentage node gets an identifier named nbxSeriousnessPercentageField.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage, null) && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage);
                    identifier.Name = "nbxSeriousnessPercentageField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentage.NodeId = identifier;
                }
            }
        }

        public virtual void InitializeSeriousnessPercentageRowCell3Element()
        {
            if (_trSeriousnessPercentageRowTdCell3 == null)
            {
                // This third cell has no children and only the Validation class. Its parent is the
                // row field, which must be built before this call.
                _trSeriousnessPercentageRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trSeriousnessPercentageRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trSeriousnessPercentageRow,

                };
            }
        }

    }
}
