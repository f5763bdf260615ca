/*
 * Builds the view element tree for the NegotiationReplyEdit screen lazily, one element per backing
 * field. Each Initialize method does its work only while its field is still null, so repeated
 * calls reuse the existing element. Each sets the element's controller, Id and parent, creates the
 * child collection, runs each child's initializer and adds the result, and finally registers the
 * element through AddViewElementInstance. ParentElement is read from the parent's field when the
 * child is built, so a child gets a parent only if the parent's initializer has already assigned
 * that field. Labels whose text is a StringFormatValueWrapper also carry their format values as a
 * JSON data attribute.
 */
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;

using AlneDex.BLTemplate.Mvc.Resources;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides functionality required to be used for "NegotiationReplyEdit" screen
    /// <remarks>
    /// Only implement methods or properties of this class or define constructor. Any changes made to this class will be deleted next time template is re-executed.Please use methods or properties from the generated class instead
    /// </remarks>
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
        /// <summary>
        /// Creates the label showing the fixed "Status:" caption and places it under cell 1 of row
        /// 0 of the status table, whose field must already be set for the parent link to exist.
        /// </summary>
        public virtual void InitializeStatusGenElement()
        {
            if (this._lblStatusGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper @__tmpVar1 = new StringValueWrapper("Status:");
                _lblStatusGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblStatusGen")
                {
                    Controller = this,
                    Id = "lblStatusGen",
                    ParentElement = _tblTableStatusInformationTrRow0TdCell1,
                    HelpText = __tmpVar1,
                    Title = __tmpVar1,
                    Text = __tmpVar1
                };
                // Runs only when the text is a format wrapper. Each format value becomes an entry
                // with an empty paramName, and a value without HasValue becomes an empty string.
                // For example, two values, "5" and one unset, give
                // [{paramName:"",paramValue:"5"},{paramName:"",paramValue:""}].
                if ((this._lblStatusGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper objValueToSerialize = (this._lblStatusGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in objValueToSerialize.Values)
                    {
                        sentenceValues.Add(new
                        {
                            paramName = string.Empty,
                            paramValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute, which carries
                    // the format values into the rendered HTML.
                    this._lblStatusGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance(nameof(StatusGen), _lblStatusGen);
            }
        }

        /// <summary>
        /// Creates cell 2 of status row 0 and fills it with the status value label. The label's
        /// initializer runs after the cell field is assigned, so the label can point back to this
        /// cell.
        /// </summary>
        public virtual void InitializeTableStatusInformationRow0Cell2Element()
        {
            if (this._tblTableStatusInformationTrRow0TdCell2 == null)
            {
                this._tblTableStatusInformationTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableStatusInformation_trRow0_tdCell2",
                    ParentElement = _tblTableStatusInformationTrRow0,
                };
                this._tblTableStatusInformationTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableStatusInformationRow0Cell2StatusElement();
                this._tblTableStatusInformationTrRow0TdCell2.ChildElements.Add(_tblTableStatusInformationTrRow0TdCell2LblStatus);
                this.AddViewElementInstance(nameof(TableStatusInformationRow0Cell2), _tblTableStatusInformationTrRow0TdCell2);
            }
        }

        /// <summary>
        /// Creates the label that displays the reply's state text, tied to the
        /// "Marketplace.Tendering.ReplyState" screen code.
        /// </summary>
        public virtual void InitializeTableStatusInformationRow0Cell2StatusElement()
        {
            if (this._tblTableStatusInformationTrRow0TdCell2LblStatus == null)
            {
                // Records the same screen code that is passed to the label's constructor in the
                // controller's included screen codes, using AddIfNew.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");
                _tblTableStatusInformationTrRow0TdCell2LblStatus = new MVCViewLabel("Marketplace.Tendering.ReplyState")
                {
                    Controller = this,
                    Id = "tblTableStatusInformation_trRow0_tdCell2_lblStatus",
                    ParentElement = _tblTableStatusInformationTrRow0TdCell2
                };
                // Text is the reply's BaseState only when both the reply and its BaseState have
                // values. Otherwise Text is null, for example when there is no current negotiation
                // reply.
                this._tblTableStatusInformationTrRow0TdCell2LblStatus.Text = ((this.Model.CurrentNegotiationReply.HasValue && this.Model.CurrentNegotiationReply.Value.BaseState.HasValue) ? this.Model.CurrentNegotiationReply.Value.BaseState : null);
                // The same format-value serialization as the caption label, applied to the state
                // text.
                if ((this._tblTableStatusInformationTrRow0TdCell2LblStatus.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper objValueToSerialize = (this._tblTableStatusInformationTrRow0TdCell2LblStatus.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in objValueToSerialize.Values)
                    {
                        sentenceValues.Add(new
                        {
                            paramName = string.Empty,
                            paramValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    this._tblTableStatusInformationTrRow0TdCell2LblStatus.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance(nameof(TableStatusInformationRow0Cell2Status), _tblTableStatusInformationTrRow0TdCell2LblStatus);
            }
        }

        /// <summary>
        /// Creates the countdown widget for the reply due date, with translated unit captions.
        /// </summary>
        public virtual void InitializeCountdownElement()
        {
            if (this._ctdCountdown == null)
            {
                // ValueNode is a lambda, so it reads Model.NegotiationReplyDueDate each time it is
                // invoked rather than capturing the value once.
                this._ctdCountdown = new MVCViewCountdown(null)
                {
                    Controller = this,
                    Id = "ctdCountdown",
                    ValueNode = (() => this.Model.NegotiationReplyDueDate),
                    DaysText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.System,
                        DefaultValue = new StringValueWrapper("days")
                    },
                    HoursText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.System,
                        DefaultValue = new StringValueWrapper("hours")
                    },
                    MinutesText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.System,
                        DefaultValue = new StringValueWrapper("mins")
                    },
                    SecondsText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.System,
                        DefaultValue = new StringValueWrapper("secs")
                    }
                };
                // ReferenceEquals checks for a null node without using any overloaded equality.
                // Only an enabled due-date node gets a node identifier named after the widget's
                // Id, "ctdCountdown", which links the model node to this widget.
                if ((!object.ReferenceEquals(this.Model.NegotiationReplyDueDate, null) && this.Model.NegotiationReplyDueDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.NegotiationReplyDueDate);
                    nodeIdentifier.Name = "ctdCountdown";
                    this.Model.NegotiationReplyDueDate.NodeId = nodeIdentifier;
                }
                // The widget is stored in ViewData under its Id as well as being registered with
                // the controller.
                ViewData["ctdCountdown"] = _ctdCountdown;
                this.AddViewElementInstance(nameof(Countdown), _ctdCountdown);
            }
        }

        /// <summary>
        /// Creates the main form, which is the root of the main content. It is stored in ViewData
        /// and registered like the countdown.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call, so the main table built here gets
                // the form as its parent.
                InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                this.AddViewElementInstance(nameof(MainForm), _frmMainForm);
            }
        }

        /// <summary>
        /// Creates the main table with the "FormContainer" CSS class and adds rows 1, 2 and 4.
        /// Children render in the order they are added.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                this._frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Element();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow4Element();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
                this.AddViewElementInstance(nameof(MainFormMainTable), _frmMainFormTblMainTable);
            }
        }

        /// <summary>
        /// Creates row 1 of the main table and adds its single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (this._frmMainFormTblMainTableTrRow1 == null)
            {
                this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // Rows keep their children in a Cells collection rather than ChildElements, so
                // cells must be added there.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                this.AddViewElementInstance(nameof(MainFormMainTableRow1), _frmMainFormTblMainTableTrRow1);
            }
        }

        /// <summary>
        /// Creates cell 1 of row 1, which holds only the toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow1,
                };
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar's initializer runs after the cell field is set, so the toolbar can
                // reference this cell as its parent.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance(nameof(MainFormMainTableRow1Cell1), _frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
    }
}
