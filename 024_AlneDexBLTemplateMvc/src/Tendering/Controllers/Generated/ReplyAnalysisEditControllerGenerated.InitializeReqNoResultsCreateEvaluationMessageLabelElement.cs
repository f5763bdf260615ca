/*
 * Builds, once per controller instance, the view elements for a reply analysis edit page: a
 * centred message reading "No evaluation created yet", a "Create Evaluation" button that opens a
 * modal dialog, a line break in the evaluation content cell, and a "Supplier Evaluation" field set
 * with its first child container. Every Initialize method checks its backing field for null, so a
 * repeat call returns without rebuilding or registering anything again. Each method constructs its
 * element with this controller and a parent taken from another field, then calls the child
 * initializers and appends the results to its ChildElements. Each method ends by registering the
 * element under a name through AddViewElementInstance. A parent reference is read from its field
 * when the child is constructed, so container methods must assign their field before they call
 * child initializers. A child built first keeps a null ParentElement, because the null check skips
 * it on later calls.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Collections.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.Common.Context;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.EntitiesBase.Users;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.Translator.Services.Contracts;
    using Common = Fenlalio.CommonLibrary.Common;

    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        public virtual void InitializeReqNoResultsCreateEvaluationMessageLabelElement()
        {
            // The null guard makes this idempotent, and it also keeps the message span from being
            // attached twice to ChildElements.
            if (_divReqNoResultsCreateEvaluationMessageLabel == null)
            {
                // The parent cell field must already hold its element here, or ParentElement is
                // stored as null.
                _divReqNoResultsCreateEvaluationMessageLabel = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divReqNoResultsCreateEvaluationMessageLabel",
                    CssClass = "TextAlignCenter",
                    ParentElement = _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1,
                };
                // The collection is created after the div is assigned to its field, so the span
                // built next can read the div as its parent.
                _divReqNoResultsCreateEvaluationMessageLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add on the next line, or a null span field would be
                // added to the collection.
                InitializeReqNoResultsCreateEvaluationMessageSpanElement();
                _divReqNoResultsCreateEvaluationMessageLabel.ChildElements.Add(_spnReqNoResultsCreateEvaluationMessageSpan);
                AddViewElementInstance( "ReqNoResultsCreateEvaluationMessageLabel", _divReqNoResultsCreateEvaluationMessageLabel);
            }
        }
        public virtual void InitializeReqNoResultsCreateEvaluationMessageSpanElement()
        {
            if (_spnReqNoResultsCreateEvaluationMessageSpan == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same message.
                IValueWrapper<string> HelpText = new StringValueWrapper("No evaluation created yet");

                _spnReqNoResultsCreateEvaluationMessageSpan = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnReqNoResultsCreateEvaluationMessageSpan")
                {
                    Controller = this,
                    Id = "spnReqNoResultsCreateEvaluationMessageSpan",
                    ParentElement = _divReqNoResultsCreateEvaluationMessageLabel,
                    HelpText = HelpText,
                    Title = HelpText,
                    Text = HelpText
                };

  
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty Clss and the value's text. For
                // example, values "A" and one with no value give
                // [{Clss:"",Value:"A"},{Clss:"",Value:""}] in data-sentencevalues.
                if (_spnReqNoResultsCreateEvaluationMessageSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper SFVW = (_spnReqNoResultsCreateEvaluationMessageSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in SFVW.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Clss = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty,
                        });
                    }

                    _spnReqNoResultsCreateEvaluationMessageSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The element is registered only after its attributes are set, so the registered
                // instance already carries data-sentencevalues when that applies.
                AddViewElementInstance( "ReqNoResultsCreateEvaluationMessageSpan", _spnReqNoResultsCreateEvaluationMessageSpan);
            }
        }
        public virtual void InitializeReqNoResultsCreateEvaluationButtonElement()
        {
            if (_divReqNoResultsCreateEvaluationButton == null)
            {
                // Built like the message div and sharing the same parent cell, so both centred
                // containers sit in the same table cell.
                _divReqNoResultsCreateEvaluationButton = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divReqNoResultsCreateEvaluationButton",
                    CssClass = "TextAlignCenter",
                    ParentElement = _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1,
                };
                _divReqNoResultsCreateEvaluationButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is built after the div field is assigned, which lets the button take
                // this div as its ParentElement.
                InitializeReqNoResultsCreateEvaluationElement();
                _divReqNoResultsCreateEvaluationButton.ChildElements.Add(_btnReqNoResultsCreateEvaluation);
                AddViewElementInstance( "ReqNoResultsCreateEvaluationButton", _divReqNoResultsCreateEvaluationButton);
            }
        }
        public virtual void InitializeReqNoResultsCreateEvaluationElement()
        {
            if (_btnReqNoResultsCreateEvaluation == null)
            {
                // This text is shared by the button's tooltip, title and caption.
                IValueWrapper<string> HelpText = new StringValueWrapper("Create Evaluation");

                _btnReqNoResultsCreateEvaluation = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnReqNoResultsCreateEvaluation")
                {
                    Controller = this,
                    Id = "btnReqNoResultsCreateEvaluation",
                    CssClass = "buttonQuestionnaire",
                    ParentElement = _divReqNoResultsCreateEvaluationButton,
                    HelpText = HelpText,
                    Title = HelpText,
                    Text = HelpText
                };

  
                // Same sentence-value serialization as the message span, applied to the button
                // caption.
                if (_btnReqNoResultsCreateEvaluation.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper SFVW = (_btnReqNoResultsCreateEvaluation.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in SFVW.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Clss = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty,
                        });
                    }

                    _btnReqNoResultsCreateEvaluation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click opens the ReplyEvaluationEdit Create action in a modal dialog. Escape
                // does not close it, while ModalClose is set to true. When the dialog finishes,
                // the callback URL points back to this controller's RefreshEvalGrid action.
                _btnReqNoResultsCreateEvaluation.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ReplyEvaluationEditCreate",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyEvaluationEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument []
                    {
					new MVCViewArgument()
					{
					// Both argument values are read from Model now, while the element is built,
					// not when the button is clicked. Model.CurrentReply must therefore have a
					// value at initialization, or reading .Value will fail.
					Name = "replyAnalysisId",
					Value = Model.CurrentReply.Value.Id
					},new MVCViewArgument()
					{
					Name = "evaluationConfigId",
					Value = Model.EvaluationConfigId
					}
					}),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ReplyAnalysisEdit", "RefreshEvalGrid", false)
                });

                // This is passed the same controller and action pair that the trigger opens,
                // together with the button it is configured for.
                GetServiceActionConfiguration(new string[] {"ReplyEvaluationEdit.Create"},_btnReqNoResultsCreateEvaluation);
                // The button is registered after its trigger is added, so the registered instance
                // already has its OnClick behaviour.
                AddViewElementInstance( "ReqNoResultsCreateEvaluation", _btnReqNoResultsCreateEvaluation);
            }
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1brElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr == null)
            {
                // A break line with no children, placed in the evaluation content cell that also
                // parents the supplier field set.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_brkbr",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1,
                };

                AddViewElementInstance( "MainFormMainTableRow2Cell1ContentEvaluationContentRowCell1br", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr);
            }
        }
        public virtual void InitializeSupplierEvaluationP2GenElement()
        {
            if (_fdsSupplierEvaluationP2Gen == null)
            {
                // The Legend property below receives its own new wrapper with the same text.
                IValueWrapper<string> Legend = new StringValueWrapper("Supplier Evaluation");

                _fdsSupplierEvaluationP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsSupplierEvaluationP2Gen")
                {
                    Controller = this,
                    Id = "fdsSupplierEvaluationP2Gen",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsSupplierEvaluationP2Gen",
                    Legend = new StringValueWrapper("Supplier Evaluation")
                };

                
                // Children are appended in a fixed order: the create container, the edit
                // container, then two breaks. Each initializer runs right before its Add, so each
                // field is non-null when added.
                _fdsSupplierEvaluationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReqNoResultsCreateEvaluationSupplierButtonElement();
                _fdsSupplierEvaluationP2Gen.ChildElements.Add(_divReqNoResultsCreateEvaluationSupplierButton);
                // The edit container comes after the create container, so the create controls are
                // listed first in ChildElements.
                InitializeReqNoResultsEditEvaluationSupplierElement();
                _fdsSupplierEvaluationP2Gen.ChildElements.Add(_divReqNoResultsEditEvaluationSupplier);
                InitializeSupplierEvaluationP2GenBreak1Element();
                _fdsSupplierEvaluationP2Gen.ChildElements.Add(_fdsSupplierEvaluationP2GenBrkBreak1);
                InitializeSupplierEvaluationP2GenBreak2Element();
                _fdsSupplierEvaluationP2Gen.ChildElements.Add(_fdsSupplierEvaluationP2GenBrkBreak2);
                // The field set is registered only after all four children are attached.
                AddViewElementInstance( "SupplierEvaluationP2Gen", _fdsSupplierEvaluationP2Gen);
            }
        }
        public virtual void InitializeReqNoResultsCreateEvaluationSupplierButtonElement()
        {
            if (_divReqNoResultsCreateEvaluationSupplierButton == null)
            {
                _divReqNoResultsCreateEvaluationSupplierButton = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divReqNoResultsCreateEvaluationSupplierButton",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentSupplierEvaluationUniqueIdentifier.HasValue),
                    ParentElement = _fdsSupplierEvaluationP2Gen,
                };
                _divReqNoResultsCreateEvaluationSupplierButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label span, then two links, are built and added in this order after the
                // container field is set, so each one gets this div as its ParentElement.
                InitializeSupplierEvaluationLabelTextElement();
                _divReqNoResultsCreateEvaluationSupplierButton.ChildElements.Add(_spnSupplierEvaluationLabelText);
                InitializeSupplierEvaluationLinkP3GenElement();
                _divReqNoResultsCreateEvaluationSupplierButton.ChildElements.Add(_lnkSupplierEvaluationLinkP3Gen);
                InitializeSupplierEvaluation2LinkP3GenElement();
                _divReqNoResultsCreateEvaluationSupplierButton.ChildElements.Add(_lnkSupplierEvaluation2LinkP3Gen);
                AddViewElementInstance( "ReqNoResultsCreateEvaluationSupplierButton", _divReqNoResultsCreateEvaluationSupplierButton);
            }
        }
        public virtual void InitializeSupplierEvaluationLabelTextElement()
        {
            if (_spnSupplierEvaluationLabelText == null)
            {
                // The trailing colon keeps the label as a lead-in for the links added after it in
                // the same container.
                IValueWrapper<string> HelpText = new StringValueWrapper("Supplier Evaluation:");

                _spnSupplierEvaluationLabelText = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnSupplierEvaluationLabelText")
                {
                    Controller = this,
                    Id = "spnSupplierEvaluationLabelText",
                    CssClass = "Bold",
                    ParentElement = _divReqNoResultsCreateEvaluationSupplierButton,
                    HelpText = HelpText,
                    Title = HelpText,
                    Text = HelpText
                };

  
                // Same sentence-value serialization as the other text elements. It has effect only
                // when Text is a StringFormatValueWrapper.
                if (_spnSupplierEvaluationLabelText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper SFVW = (_spnSupplierEvaluationLabelText.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in SFVW.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Clss = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty,
                        });
                    }

                    _spnSupplierEvaluationLabelText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label is registered under its own name, separate from the container that
                // holds it.
                AddViewElementInstance( "SupplierEvaluationLabelText", _spnSupplierEvaluationLabelText);
            }
        }
    }
}
