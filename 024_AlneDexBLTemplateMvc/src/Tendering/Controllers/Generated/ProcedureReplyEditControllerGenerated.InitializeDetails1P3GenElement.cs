/*
 * Builds part of the reply edit screen's view element tree. It creates a per-row details link for
 * an amendment notices grid that opens a modal dialog, a button strip holding an "Apply
 * Amendments" button that calls an action over ajax, and the "General Information" step with its
 * child sections and step-manager entry. The button strip, button and step initializers are lazy:
 * each builds its element only while its backing field is null and then registers it with
 * AddViewElementInstance, so later calls reuse that instance. The details link has no backing
 * field and is built anew on every call.
 */
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        
        /// <summary>
        /// Called once per grid row, and each call returns a new link that is not cached or
        /// registered. The row index makes the Id unique per row, so row 3 gives
        /// "lnkDetails1P3Gen_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetails1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailsColumn, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode item, int rowIdxGridAmendmentNotices)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Details" string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Details");
            // OpenInNewWindow is a delegate that returns false, so the link does not open a
            // browser window; the click trigger added below opens the target page in a modal
            // dialog instead.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDetails1P3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyEdit.lnkDetails1P3Gen@")
            {
                Controller = this, Id = string.Format("lnkDetails1P3Gen_{0}", rowIdxGridAmendmentNotices), ParentElement = detailsColumn, HelpText = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, Title = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, Text = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // data-sentencevalues is written only when Text is a format wrapper; otherwise the
            // link gets no such attribute.
            if ((lnkDetails1P3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var jsonAttribLnkDetails1P3GenDataSentenceValues = new System.Collections.Generic.List<object>();
                var stringFormatValueLnkDetails1P3GenDataSentenceValues = lnkDetails1P3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes one {comment, value} entry, so the list keeps one
                // entry per value in the same order.
                foreach (var val in stringFormatValueLnkDetails1P3GenDataSentenceValues.Values)
                {
                    // A value with no content is written as an empty string rather than skipped,
                    // so positions stay aligned with the format values.
                    jsonAttribLnkDetails1P3GenDataSentenceValues.Add(new {
                        comment = string.Empty, value = val.HasValue ? val.Value : string.Empty
                    });
                }
                // The list is serialized with the helper meant for HTML attributes, so the JSON
                // can sit inside the attribute markup.
                lnkDetails1P3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonAttribLnkDetails1P3GenDataSentenceValues);
            }
            // Clicking opens RequestAmendmentView.CommunityView in the "DetailsModal" dialog
            // inside an iframe. EscClose is false, so Esc does not close it, while ModalClose is
            // true.
            lnkDetails1P3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "DetailsModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "RequestAmendmentView", ActionName = "CommunityView", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // item.Value is cast to the generated result model to read
                                // RequestAmendmentUniqueIdentifier. If Value holds any other type,
                                // the cast throws InvalidCastException. The identifier is passed
                                // as docUniqueIdentifier, so each row's dialog shows that row's
                                // amendment.
                                Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetUnappliedAmendmentNoticesQueryResultSetModelGenerated)(item.Value)).RequestAmendmentUniqueIdentifier}}
                )});
            // The link is passed with the key of the action it opens,
            // "RequestAmendmentView.CommunityView", so configuration for that action is applied to
            // this element.
            this.GetServiceActionConfiguration(new string[] {
                        "RequestAmendmentView.CommunityView"}
            , lnkDetails1P3Gen);
            return lnkDetails1P3Gen;
        }
        
        /// <summary>
        /// Builds the button strip under _fdsHeader1P2Gen only on the first call. ParentElement is
        /// read when the div is created, so _fdsHeader1P2Gen must already be initialized or the
        /// div's parent stays null.
        /// </summary>
        public virtual void InitializeHeader1P2GenButtonsElement()
        {
            if ((_fdsHeader1P2GenDivButtons == null))
            {
                _fdsHeader1P2GenDivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this, Id = "fdsHeader1P2Gen_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsHeader1P2Gen
                };
                // A fresh collection is assigned before any Add, so the strip holds only the
                // children added here.
                this._fdsHeader1P2GenDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div is created before this call so the button's ParentElement, captured in
                // its initializer, refers to the div. If the button had been created earlier while
                // the div was still null, the lazy check would keep that button and its parent
                // would stay null.
                this.InitializeApplyAmendmentsGenElement();
                this._fdsHeader1P2GenDivButtons.ChildElements.Add(this._btnApplyAmendmentsGen);
                // The strip is registered under "Header1P2GenButtons" only after its button is in
                // place.
                this.AddViewElementInstance("Header1P2GenButtons", _fdsHeader1P2GenDivButtons);
            }
        }
        
        /// <summary>
        /// Creates the button only while _btnApplyAmendmentsGen is null. Its parent is taken from
        /// _fdsHeader1P2GenDivButtons at creation time.
        /// </summary>
        public virtual void InitializeApplyAmendmentsGenElement()
        {
            if ((_btnApplyAmendmentsGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Apply Amendments");
                this._btnApplyAmendmentsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnApplyAmendmentsGen")
                {
                    Controller = this, Id = "btnApplyAmendmentsGen", ParentElement = _fdsHeader1P2GenDivButtons, HelpText = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, Title = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, Text = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8
                };
                // Same data-sentencevalues handling as the details link: values with no content
                // become empty strings and order is kept.
                if ((this._btnApplyAmendmentsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var jsonAttribBtnApplyAmendmentsGenDataSentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValueBtnApplyAmendmentsGenDataSentenceValues = this._btnApplyAmendmentsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var val in stringFormatValueBtnApplyAmendmentsGenDataSentenceValues.Values)
                    {
                        jsonAttribBtnApplyAmendmentsGenDataSentenceValues.Add(new {
                            comment = string.Empty, value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    this._btnApplyAmendmentsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonAttribBtnApplyAmendmentsGenDataSentenceValues);
                }
                // Clicking calls ProcedureReplyEdit.ApplyAmendments with an ajax GET and BlockForm
                // set. No arguments are sent, so the action has to work from state it already
                // holds.
                this._btnApplyAmendmentsGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = "ProcedureReplyEdit", ActionName = "ApplyAmendments", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The key "ProcedureReplyEdit.ApplyAmendments" ties configuration for the called
                // action to this button.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.ApplyAmendments"}
                , _btnApplyAmendmentsGen);
                // Registration comes last, after the trigger and action configuration are
                // attached.
                this.AddViewElementInstance("ApplyAmendmentsGen", _btnApplyAmendmentsGen);
            }
        }
        
        /// <summary>
        /// Builds the "General Information" step once, while _stpGeneralInfo is null. It adds the
        /// step's child sections, gives it a label, registers it with the step manager and attaches
        /// model fields to it as nodes.
        /// </summary>
        public virtual void InitializeGeneralInfoElement()
        {
            if ((_stpGeneralInfo == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Information");
                // The step hangs under the main form's step placeholder, which must already exist
                // when this runs. IsLocked starts false and Printable is true.
                this._stpGeneralInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo")
                {
                    Controller = this, Id = "stpGeneralInfo", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, Title = staticStringWrapper8b0545aa730f416ab6960a6b2e0ddfe8, IsLocked = false, Printable = true
                };
                #region Triggers
                // Clicking the step posts back to this controller's StepManagerGoToStep with the
                // step's own Id as the command argument. The form is submitted, because
                // BypassFormSubmit is false, and the form is not blocked.
                this._stpGeneralInfo.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpGeneralInfo")
                });
                #endregion Triggers
                // Child sections are built and added only for an unlocked step, and the call order
                // here sets their display order.
                if ((this._stpGeneralInfo.IsLocked == false))
                {
                    this.InitializeProcessInformationRowElement();
                    this._stpGeneralInfo.ChildElements.Add(this._divProcessInformationRow);
                    this.InitializeHeaderP2GenElement();
                    this._stpGeneralInfo.ChildElements.Add(this._fdsHeaderP2Gen);
                    this.InitializeTelematicRegisterInfoElement();
                    this._stpGeneralInfo.ChildElements.Add(this._fdsTelematicRegisterInfo);
                    this.InitializeReplyingAuthorityP2GenElement();
                    this._stpGeneralInfo.ChildElements.Add(this._fdsReplyingAuthorityP2Gen);
                    this.InitializeRequestSuspensionP2GenElement();
                    this._stpGeneralInfo.ChildElements.Add(this._fdsRequestSuspensionP2Gen);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep currentStep = this._stpGeneralInfo;
                // The label reuses the step's resource key and the same default text, so the step
                // and its label show the same caption.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel stepLabel8b0545aa730f416ab6960a6b2e0ddfe8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo")
                {
                    Id = "GeneralInfoLabel", Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Information")
                };
                currentStep.AssociatedLabel = stepLabel8b0545aa730f416ab6960a6b2e0ddfe8;
                // The step is added to the step manager only after its children and label are set.
                _stpmStepManager.AddStep(this._stpGeneralInfo);
                if ((this._stpGeneralInfo.IsLocked == false))
                {
                    #region step nodes updates
                    // Nodes are cleared first so the five nodes below are the step's only nodes,
                    // with none left from earlier content.
                    _stpGeneralInfo.RealStep.ClearNodes();
                    // A field's StepName is filled only when it is null or empty, using the
                    // translated sentence for this screen code with "General Information" as the
                    // default. A StepName already set is left as is.
                    if (string.IsNullOrEmpty(this.Model.CurrentReply.Value.Reference.StepName))
                    {
                        var valueContentStepName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.Functionality, DefaultValue = new StringValueWrapper("General Information")
                        }
                        ; this.Model.CurrentReply.Value.Reference.StepName = valueContentStepName.Value;
                    }
                    // Each field is attached as a node whether or not its StepName was just
                    // filled.
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentReply.Value.Reference);
                    if (string.IsNullOrEmpty(this.Model.CurrentReply.Value.SubmissionDateTime.StepName))
                    {
                        var valueContentStepName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.Functionality, DefaultValue = new StringValueWrapper("General Information")
                        }
                        ; this.Model.CurrentReply.Value.SubmissionDateTime.StepName = valueContentStepName.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentReply.Value.SubmissionDateTime);
                    if (string.IsNullOrEmpty(this.Model.CurrentReply.Value.CreatedByUserCode.StepName))
                    {
                        var valueContentStepName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.Functionality, DefaultValue = new StringValueWrapper("General Information")
                        }
                        ; this.Model.CurrentReply.Value.CreatedByUserCode.StepName = valueContentStepName.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentReply.Value.CreatedByUserCode);
                    if (string.IsNullOrEmpty(this.Model.CurrentReply.Value.Notes.StepName))
                    {
                        var valueContentStepName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.Functionality, DefaultValue = new StringValueWrapper("General Information")
                        }
                        ; this.Model.CurrentReply.Value.Notes.StepName = valueContentStepName.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentReply.Value.Notes);
                    // IntegrationDate comes from TelematicRegisterInfo rather than CurrentReply,
                    // but it is attached to this same step.
                    if (string.IsNullOrEmpty(this.Model.TelematicRegisterInfo.Value.IntegrationDate.StepName))
                    {
                        var valueContentStepName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.Functionality, DefaultValue = new StringValueWrapper("General Information")
                        }
                        ; this.Model.TelematicRegisterInfo.Value.IntegrationDate.StepName = valueContentStepName.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.TelematicRegisterInfo.Value.IntegrationDate);
                    #endregion step nodes updates
                }
                // The key names the StepManagerGoToStep action for this step, so configuration for
                // it can set DisableByResource or InvisibleByResource, which are checked next.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.StepManagerGoToStep.GeneralInfo"}
                , _stpGeneralInfo);
                // If configuration disables or hides the step, StepOver is set on the model's step
                // that has the same Id. The element is still registered below either way.
                if (((_stpGeneralInfo.DisableByResource == true) 
                            || (_stpGeneralInfo.InvisibleByResource == true)))
                {
                    this.Model.StepManager.GetStepById("stpGeneralInfo").StepOver = true;
                }
                // Registration under "GeneralInfo" happens last, once the step is fully built.
                this.AddViewElementInstance("GeneralInfo", _stpGeneralInfo);
            }
        }
    }
}
