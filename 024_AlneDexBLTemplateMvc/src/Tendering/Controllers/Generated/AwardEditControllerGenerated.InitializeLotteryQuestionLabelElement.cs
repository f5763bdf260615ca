/*
 * Lazily builds part of the award edit form's view tree: the lottery question label, the cell
 * holding the Yes/No answer group, a validation cell, and the lottery date row with its label and
 * field cells. Each Initialize method creates its element only while its backing field is null,
 * sets its parent, and registers it by name with AddViewElementInstance. Container initializers
 * call each child's initializer before adding that child, so building a row or cell builds its
 * whole subtree, and later calls reuse the instances already made. The answer group binds to the
 * current award's PerformedLottery node and reports clicks back to the controller over Ajax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
using Fenlalio.CommonLibrary.MVCLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.BI.MvcLib.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// AwardEditController
    /// </summary>

    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Builds the question label once and gives it a parent cell; one wrapper serves as help
        /// text, title and text, so the tooltip repeats the label wording.
        /// </summary>
        public virtual void InitializeLotteryQuestionLabelElement()
        {
            // The null guard turns repeated calls into no-ops, so the element is neither rebuilt
            // nor registered twice.
            if (_lblLotteryQuestionLabel == null)
            {
#region InternalInit_1f1f1f1f-1f1f-1f1f-1410-1f1f1f1f1f17
StringValueWrapper helpTextValue1 = new StringValueWrapper("Performed Lottery?");
#endregion
_lblLotteryQuestionLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblLotteryQuestionLabel")
{
Controller = this,
Id = "lblLotteryQuestionLabel",
ParentElement=_trLotteryQuestionRowTdCell1,
HelpText=helpTextValue1,
Title=helpTextValue1,
Text=helpTextValue1,
};

// Only a format wrapper carries placeholder values; with the plain StringValueWrapper assigned
// above, this branch does nothing.
if (_lblLotteryQuestionLabel.Text is StringFormatValueWrapper)
{
var sentenceValues = new List<object>();
var formatValue = _lblLotteryQuestionLabel.Text as StringFormatValueWrapper;

// Each placeholder becomes an entry with an empty Translation and its value, or an empty string
// when it has none; values "3" and an empty one give two entries, the second with Value "".
foreach (var value in formatValue.Values)
{
    sentenceValues.Add(new
    {
        Translation = string.Empty,
        Value = value.HasValue ? value.Value : string.Empty
    });
}

// The list goes into a data attribute as JSON made fit for an HTML attribute value.
_lblLotteryQuestionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
AddViewElementInstance("LotteryQuestionLabel", _lblLotteryQuestionLabel);
            }
        }
        /// <summary>
        /// Builds the field cell that holds the answer group.
        /// </summary>
        public virtual void InitializeLotteryQuestionRowCell2Element()
        {
            if (_trLotteryQuestionRowTdCell2 == null)
            {
_trLotteryQuestionRowTdCell2 = new MVCViewTableCell(null)
{
Controller = this,
Id = "trLotteryQuestionRow_tdCell2",
CssClass = "Field",
ParentElement=_trLotteryQuestionRow,
};
// The child collection must exist before Add, and the answer initializer runs first so the field
// added is not null.
_trLotteryQuestionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeLotteryQuestionAnswerElement();
_trLotteryQuestionRowTdCell2.ChildElements.Add(_rdbgLotteryQuestionAnswer);
AddViewElementInstance("LotteryQuestionRowCell2", _trLotteryQuestionRowTdCell2);
            }
        }
        public virtual void InitializeLotteryQuestionAnswerElement()
        {
            if (_rdbgLotteryQuestionAnswer == null)
            {
#region InternalInit_1f1f1f1f-1f1f-1f1f-1411-1f1f1f1f1f17
StringValueWrapper helpTextValue2 = new StringValueWrapper("");
#endregion
// ValueNode is a lambda read on each use, but IsEnabled is computed once here: the group is
// disabled when the award's base state is Closed and does not follow later state changes.
_rdbgLotteryQuestionAnswer = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgLotteryQuestionAnswerFalseText")
{
Controller = this,
Id = "rdbgLotteryQuestionAnswer",
Name="rdbgLotteryQuestionAnswer",
ValueNode=() => Model.CurrentAward.Value.PerformedLottery,
IsEnabled=!(Model.CurrentAward.Value.BaseState.Value==AwardStateDataContract.Closed),
ParentElement=_trLotteryQuestionRowTdCell2,
HelpText=helpTextValue2,
Title=helpTextValue2,
};
// A click sends an Ajax GET to the OnLotteryQuestionAnswerChange action of the AwardEdit
// controller in this area and blocks the form while it runs.
_rdbgLotteryQuestionAnswer.OnClick.Add(new MVCViewElementCallActionTrigger{
AreaName=AREA_NAME,
ControllerName="AwardEdit",
ActionName="OnLotteryQuestionAnswerChange",
UseAjax=true,
BlockForm=true,
Method=HttpVerbs.Get,
Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument {
// The single argument "value" takes the group's current form value, URI-encoded; the element
// lambda resolves the field when the trigger fires.
Name="value",
Value=new MVCViewFormElementArgumentValue{
Element=() => _rdbgLotteryQuestionAnswer,
AddEncodeUri=true,
},
}
}),
});
            // Supplies the two boolean options bound to PerformedLottery, with "Yes" and "No" as
            // texts plus their key strings.
            _rdbgLotteryQuestionAnswer.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLotteryQuestionAnswer, Model.CurrentAward.Value.PerformedLottery, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.AwardEdit.rdbgLotteryQuestionAnswerTrueText", "BusinessLine.Tendering.AwardEdit.rdbgLotteryQuestionAnswerFalseText");
            // The node gets an identifier tied to the group's name only when the award is present
            // and the node exists and is enabled; otherwise its NodeId is left as it was.
            if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.PerformedLottery != null && Model.CurrentAward.Value.PerformedLottery.IsEnabled)
            {
                Model.CurrentAward.Value.PerformedLottery.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.PerformedLottery) { Name = "rdbgLotteryQuestionAnswer" };
            }
// Attaches the service action configuration for the change action to the group.
GetServiceActionConfiguration(new string[]{"AwardEdit.OnLotteryQuestionAnswerChange"}, _rdbgLotteryQuestionAnswer);
AddViewElementInstance("LotteryQuestionAnswer", _rdbgLotteryQuestionAnswer);
            }
        }
        /// <summary>
        /// Builds the validation cell; it gets no child collection here.
        /// </summary>
        public virtual void InitializeLotteryQuestionRowCell3Element()
        {
            if (_trLotteryQuestionRowTdCell3 == null)
            {
_trLotteryQuestionRowTdCell3 = new MVCViewTableCell(null)
{
Controller = this,
Id = "trLotteryQuestionRow_tdCell3",
CssClass = "Validation",
ParentElement=_trLotteryQuestionRow,
};
AddViewElementInstance("LotteryQuestionRowCell3", _trLotteryQuestionRowTdCell3);
            }
        }
        /// <summary>
        /// Builds the lottery date row; its visibility delegate reads LotteryDate from
        /// CurrentRequest, not CurrentAward, each time it is evaluated.
        /// </summary>
        public virtual void InitializeLotteryTableLotteryDateRowElement()
        {
            if (_tblLotteryTableTrLotteryDateRow == null)
            {
_tblLotteryTableTrLotteryDateRow = new MVCViewTableRow(null)
{
Controller = this,
Id = "tblLotteryTable_trLotteryDateRow",
IsVisible=new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.LotteryDate.IsVisible),
ParentElement=_tblLotteryTable,
};
// Cells are added in order label, field, validation, and each one's initializer runs just before
// its Add so the field is set.
_tblLotteryTableTrLotteryDateRow.Cells = new MVCViewTableCellCollection();
InitializeLotteryTableLotteryDateRowCell1Element();
            _tblLotteryTableTrLotteryDateRow.Cells.Add(_tblLotteryTableTrLotteryDateRowTdCell1);
InitializeLotteryTableLotteryDateRowCell2Element();
            _tblLotteryTableTrLotteryDateRow.Cells.Add(_tblLotteryTableTrLotteryDateRowTdCell2);
InitializeLotteryTableLotteryDateRowCell3Element();
            _tblLotteryTableTrLotteryDateRow.Cells.Add(_tblLotteryTableTrLotteryDateRowTdCell3);
AddViewElementInstance("LotteryTableLotteryDateRow", _tblLotteryTableTrLotteryDateRow);
            }
        }
        /// <summary>
        /// Builds the label cell and, through its initializer, the date label inside it.
        /// </summary>
        public virtual void InitializeLotteryTableLotteryDateRowCell1Element()
        {
            if (_tblLotteryTableTrLotteryDateRowTdCell1 == null)
            {
_tblLotteryTableTrLotteryDateRowTdCell1 = new MVCViewTableCell(null)
{
Controller = this,
Id = "tblLotteryTable_trLotteryDateRow_tdCell1",
CssClass = "Label",
ParentElement=_tblLotteryTableTrLotteryDateRow,
};
_tblLotteryTableTrLotteryDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeLotteryDateLabelElement();
            _tblLotteryTableTrLotteryDateRowTdCell1.ChildElements.Add(_lblLotteryDateLabel);
AddViewElementInstance("LotteryTableLotteryDateRowCell1", _tblLotteryTableTrLotteryDateRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the date label once, with the same text used for help, title and text.
        /// </summary>
        public virtual void InitializeLotteryDateLabelElement()
        {
            if (_lblLotteryDateLabel == null)
            {
#region InternalInit_1f1f1f1f-1f1f-1f1f-1412-1f1f1f1f1f17
StringValueWrapper helpTextValue3 = new StringValueWrapper("Lottery Date: ");
#endregion
_lblLotteryDateLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblLotteryDateLabel")
{
Controller = this,
Id = "lblLotteryDateLabel",
ParentElement=_tblLotteryTableTrLotteryDateRowTdCell1,
HelpText=helpTextValue3,
Title=helpTextValue3,
Text=helpTextValue3,
};

// Same placeholder handling as the question label; skipped for the plain wrapper set above.
if (_lblLotteryDateLabel.Text is StringFormatValueWrapper)
{
var sentenceValues = new List<object>();
var formatValue = _lblLotteryDateLabel.Text as StringFormatValueWrapper;

foreach (var value in formatValue.Values)
{
    sentenceValues.Add(new
    {
        Translation = string.Empty,
        Value = value.HasValue ? value.Value : string.Empty
    });
}

_lblLotteryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
AddViewElementInstance("LotteryDateLabel", _lblLotteryDateLabel);
            }
        }
        /// <summary>
        /// Builds the field cell for the date value.
        /// </summary>
        public virtual void InitializeLotteryTableLotteryDateRowCell2Element()
        {
            if (_tblLotteryTableTrLotteryDateRowTdCell2 == null)
            {
_tblLotteryTableTrLotteryDateRowTdCell2 = new MVCViewTableCell(null)
{
Controller = this,
Id = "tblLotteryTable_trLotteryDateRow_tdCell2",
CssClass = "Field",
ParentElement=_tblLotteryTableTrLotteryDateRow,
};
_tblLotteryTableTrLotteryDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The value initializer must run before Add so _dtmbLotteryDateValue is populated; once
// registered, a repeat call returns without change.
InitializeLotteryDateValueElement();
            _tblLotteryTableTrLotteryDateRowTdCell2.ChildElements.Add(_dtmbLotteryDateValue);
AddViewElementInstance("LotteryTableLotteryDateRowCell2", _tblLotteryTableTrLotteryDateRowTdCell2);
            }
        }
    }
}
