/*
 * Builds part of the award edit page's modal for a preliminary document that has not been sent, as
 * a tree of view elements: a scrolling warning box holding a prompt span, a terms box holding a
 * checkbox and its label, and a Cancel link and an Ok button. Each initializer creates its element
 * only while its backing field is null. It then sets Controller, Id, parent and texts, and
 * registers the element with AddViewElementInstance under a fixed name. Container initializers
 * store themselves in their field before calling the child initializers, which read that field as
 * their parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.ModelBase;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Exceptions;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Documents;
using System.Web.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel> {

        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1</remarks>
        public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning2Element() {
            // The null check means a second call returns without rebuilding or re-registering, so
            // the box and its child are created once for as long as the field keeps its value.
            if( _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2 == null ) {
                MVCViewDiv mVCViewDiv1XL4K57OY = new MVCViewDiv();
                
                mVCViewDiv1XL4K57OY.Controller = this;
                mVCViewDiv1XL4K57OY.Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning2";
                mVCViewDiv1XL4K57OY.ParentElement = _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1;
                // The field is set before the child initializer runs because
                // InitializeProceedAwardSpanElement uses it as the span's ParentElement. If the
                // span were built first, its parent would be whatever this field held then,
                // possibly null, and nothing here sets it again.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2 = mVCViewDiv1XL4K57OY;
                // The inline style gives the warning a full-width box fixed at 30px high that
                // scrolls when its content is taller.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 30px; width:100%; position: relative");
                // A new collection replaces any existing children. The prompt span is then built,
                // or reused if it already exists, and added as the only child.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProceedAwardSpanElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnProceedAwardSpan);
                // The name passed here is the key the element is registered under, distinct from
                // its HTML Id.
                AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1Warning2", _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2</remarks>
        public virtual void InitializeProceedAwardSpanElement() {
            // Like the other initializers, this builds the span only once; later calls leave the
            // existing instance and its registration untouched.
            if( _spnProceedAwardSpan == null ) {
                // One wrapper instance supplies the help text, title and visible text, so all
                // three show the same prompt.
                StringValueWrapper stringValueWrapper11 = new StringValueWrapper("Do you want to proceed?");
                MVCViewSpan mVCViewSpan11 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnProceedAwardSpan");
                
                mVCViewSpan11.Controller = this;
                mVCViewSpan11.Id = "spnProceedAwardSpan";
                mVCViewSpan11.CssClass = "bMessage";
                mVCViewSpan11.ParentElement = _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2;
                mVCViewSpan11.HelpText = stringValueWrapper11;
                mVCViewSpan11.Title = stringValueWrapper11;
                mVCViewSpan11.Text = stringValueWrapper11;
                _spnProceedAwardSpan = mVCViewSpan11;
                // Only a format wrapper carries argument values. For one, each value becomes an
                // entry with an empty sentenceName and the value as sentenceText, or an empty
                // string when the value is missing. The list is serialized into the
                // data-sentencevalues HTML attribute. For example, values "A" and a missing one
                // give two entries, with sentenceText "A" and "".
                if(_spnProceedAwardSpan.Text is StringFormatValueWrapper) {
                    var valueList = new List<object>();
                    var sentenceValue = _spnProceedAwardSpan.Text as StringFormatValueWrapper;
                    foreach(var arg in sentenceValue.Values) {
                        valueList.Add(new { sentenceName = string.Empty, sentenceText = arg.HasValue ? arg.Value : String.Empty });
                    }
                    _spnProceedAwardSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // Registered after the optional attribute is set, so the registered instance
                // already carries it.
                AddViewElementInstance("ProceedAwardSpan", _spnProceedAwardSpan);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1</remarks>
        public virtual void InitializeAgreeTermsElement() {
            // Builds the terms container and, through it, both of its children in one call.
            if( _divAgreeTerms == null ) {
                MVCViewDiv mVCViewDiv1XL4K57P0 = new MVCViewDiv();
                
                mVCViewDiv1XL4K57P0.Controller = this;
                mVCViewDiv1XL4K57P0.Id = "divAgreeTerms";
                mVCViewDiv1XL4K57P0.CssClass = "pull-left";
                mVCViewDiv1XL4K57P0.ParentElement = _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1;
                // Stored before the checkbox and label are built, because both take this field as
                // their ParentElement.
                _divAgreeTerms = mVCViewDiv1XL4K57P0;
                _divAgreeTerms.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added checkbox first, then label, which is their order in
                // ChildElements.
                InitializeCheckBoxAgreeTermsElement();
                _divAgreeTerms.ChildElements.Add(_chkCheckBoxAgreeTerms);
                InitializeSpanAgreeTermsElement();
                _divAgreeTerms.ChildElements.Add(_spnSpanAgreeTerms);
                AddViewElementInstance("AgreeTerms", _divAgreeTerms);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _divAgreeTerms</remarks>
        public virtual void InitializeCheckBoxAgreeTermsElement() {
            if( _chkCheckBoxAgreeTerms == null ) {
                // Empty help text and title; the visible wording comes from the separate label
                // span, not from the checkbox.
                StringValueWrapper stringValueWrapper19 = new StringValueWrapper("");
                MVCViewCheckBox mVCViewCheckBox11 = new MVCViewCheckBox("BusinessLine.Tendering.AwardEdit.chkCheckBoxAgreeTerms");
                
                mVCViewCheckBox11.Controller = this;
                mVCViewCheckBox11.Id = "chkCheckBoxAgreeTerms";
                mVCViewCheckBox11.Name = "null";
                // The lambda reads Model.DisclaimerAgreement each time it is invoked, so it
                // follows the current model rather than the node present at build time.
                mVCViewCheckBox11.ValueNode = () => {
                    return Model.DisclaimerAgreement;
                };
                mVCViewCheckBox11.CssClass = "MarginLeft0";
                mVCViewCheckBox11.ParentElement = _divAgreeTerms;
                mVCViewCheckBox11.HelpText = stringValueWrapper19;
                mVCViewCheckBox11.Title = stringValueWrapper19;
                _chkCheckBoxAgreeTerms = mVCViewCheckBox11;
                // A click posts back to DisclaimerAgreementChange on this controller over Ajax,
                // with BypassFormSubmit false so the form is submitted, and with BlockForm set.
                _chkCheckBoxAgreeTerms.OnClick.Add(new MVCViewElementPostBackTrigger() {
                  AreaName = AreaName,
                  ControllerName = ControllerName,
                  BypassFormSubmit = false,
                  ActionName = "DisclaimerAgreementChange",
                  UseAjax = true,
                  BlockForm = true});
                // The node gets an identifier named after the checkbox Id only when it exists and
                // is enabled. A null or disabled node is left without this new NodeId.
                if( !object.ReferenceEquals(Model.DisclaimerAgreement, null) && Model.DisclaimerAgreement.IsEnabled ) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DisclaimerAgreement);
                    nodeId.Name = "chkCheckBoxAgreeTerms";
                    Model.DisclaimerAgreement.NodeId = nodeId;
                }
                // The checkbox is passed to GetServiceActionConfiguration together with the name
                // of the service action its postback targets.
                GetServiceActionConfiguration(new[] {
                    "AwardEdit.DisclaimerAgreementChange"}, _chkCheckBoxAgreeTerms);
                AddViewElementInstance("CheckBoxAgreeTerms", _chkCheckBoxAgreeTerms);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _divAgreeTerms</remarks>
        public virtual void InitializeSpanAgreeTermsElement() {
            if( _spnSpanAgreeTerms == null ) {
                // As with the prompt span, one wrapper serves as help text, title and text.
                StringValueWrapper stringValueWrapper21 = new StringValueWrapper("Accept the value of the Award");
                MVCViewSpan mVCViewSpan13 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnSpanAgreeTerms");
                
                mVCViewSpan13.Controller = this;
                mVCViewSpan13.Id = "spnSpanAgreeTerms";
                mVCViewSpan13.ParentElement = _divAgreeTerms;
                mVCViewSpan13.HelpText = stringValueWrapper21;
                mVCViewSpan13.Title = stringValueWrapper21;
                mVCViewSpan13.Text = stringValueWrapper21;
                _spnSpanAgreeTerms = mVCViewSpan13;
                // The same format-wrapper handling as the prompt span: format values, if any, are
                // serialized into data-sentencevalues with empty sentence names.
                if(_spnSpanAgreeTerms.Text is StringFormatValueWrapper) {
                    var valueList = new List<object>();
                    var sentenceValue = _spnSpanAgreeTerms.Text as StringFormatValueWrapper;
                    foreach(var arg in sentenceValue.Values) {
                        valueList.Add(new { sentenceName = string.Empty, sentenceText = arg.HasValue ? arg.Value : String.Empty });
                    }
                    _spnSpanAgreeTerms.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                AddViewElementInstance("SpanAgreeTerms", _spnSpanAgreeTerms);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _mdboxPreliminaryDocumentNotSend</remarks>
        public virtual void InitializeCancelClosePreliminaryDocumentNotSendElement() {
            // Builds the Cancel link once; its parent is the modal box itself rather than a table
            // cell.
            if( _lnkCancelClosePreliminaryDocumentNotSend == null ) {
                StringValueWrapper stringValueWrapper22 = new StringValueWrapper("Cancel");
                MVCViewLink mVCViewLink11 = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkCancelClosePreliminaryDocumentNotSend");
                
                mVCViewLink11.Controller = this;
                mVCViewLink11.Id = "lnkCancelClosePreliminaryDocumentNotSend";
                mVCViewLink11.CssClass = "Underline";
                mVCViewLink11.ParentElement = _mdboxPreliminaryDocumentNotSend;
                mVCViewLink11.HelpText = stringValueWrapper22;
                mVCViewLink11.Title = stringValueWrapper22;
                mVCViewLink11.Text = stringValueWrapper22;
                // OpenInNewWindow is a delegate that always returns false, so following the link
                // never opens a new window.
                mVCViewLink11.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                _lnkCancelClosePreliminaryDocumentNotSend = mVCViewLink11;
                if(_lnkCancelClosePreliminaryDocumentNotSend.Text is StringFormatValueWrapper) {
                    var valueList = new List<object>();
                    var sentenceValue = _lnkCancelClosePreliminaryDocumentNotSend.Text as StringFormatValueWrapper;
                    foreach(var arg in sentenceValue.Values) {
                        valueList.Add(new { sentenceName = string.Empty, sentenceText = arg.HasValue ? arg.Value : String.Empty });
                    }
                    _lnkCancelClosePreliminaryDocumentNotSend.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // The first click trigger is an Ajax GET to CancelChangeDocState on AwardEdit with
                // no arguments and the form blocked. The area comes from AREA_NAME, and the
                // controller name is a fixed string.
                _lnkCancelClosePreliminaryDocumentNotSend.OnClick.Add(new MVCViewElementCallActionTrigger() {
            		        AreaName = AREA_NAME,
            		        ControllerName = "AwardEdit",
            		        ActionName = "CancelChangeDocState",
            		        UseAjax = true,
            		        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get
            	      });
                // Added after the action call, so CloseModalDialog is second in the OnClick list
                // and receives the clicked element as its first argument.
                _lnkCancelClosePreliminaryDocumentNotSend.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true});
                // The link is paired with the CancelChangeDocState service action name, matching
                // the action its first trigger calls.
                GetServiceActionConfiguration(new[] {
                    "AwardEdit.CancelChangeDocState"}, _lnkCancelClosePreliminaryDocumentNotSend);
                AddViewElementInstance("CancelClosePreliminaryDocumentNotSend", _lnkCancelClosePreliminaryDocumentNotSend);
            }
        }
            
        /// <summary>
        /// Initializes the element
        /// </summary>
        /// <remarks>Prereqs: _mdboxPreliminaryDocumentNotSend</remarks>
        public virtual void InitializeClosePreliminaryDocumentNotSendElement() {
            // Builds the Ok button once under the modal box, alongside the Cancel link.
            if( _btnClosePreliminaryDocumentNotSend == null ) {
                StringValueWrapper stringValueWrapper23 = new StringValueWrapper("Ok");
                MVCViewButton mVCViewButton11 = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnClosePreliminaryDocumentNotSend");
                
                mVCViewButton11.Controller = this;
                mVCViewButton11.Id = "btnClosePreliminaryDocumentNotSend";
                mVCViewButton11.CssClass = "btn btn-sm btn-main ";
                // Enabled is worked out only once, when the button is built: a DisclaimerAgreement
                // value of true enables it, while false or no value disables it. This method does
                // not recompute it when the checkbox later changes the model.
                mVCViewButton11.IsEnabled = (Model.DisclaimerAgreement.HasValue ? Model.DisclaimerAgreement.Value.Equals(true) :  default(bool) ); 
                mVCViewButton11.ParentElement = _mdboxPreliminaryDocumentNotSend;
                mVCViewButton11.HelpText = stringValueWrapper23;
                mVCViewButton11.Title = stringValueWrapper23;
                mVCViewButton11.Text = stringValueWrapper23;
                _btnClosePreliminaryDocumentNotSend = mVCViewButton11;
                if(_btnClosePreliminaryDocumentNotSend.Text is StringFormatValueWrapper) {
                    var valueList = new List<object>();
                    var sentenceValue = _btnClosePreliminaryDocumentNotSend.Text as StringFormatValueWrapper;
                    foreach(var arg in sentenceValue.Values) {
                        valueList.Add(new { sentenceName = string.Empty, sentenceText = arg.HasValue ? arg.Value : String.Empty });
                    }
                    _btnClosePreliminaryDocumentNotSend.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                // The GET to ContinueChangeDocState sends Model.ChangeDocStatePostbackArguments as
                // the changeDocStatePostbackArguments argument. That value is read when the
                // trigger is built, not when the button is clicked.
                _btnClosePreliminaryDocumentNotSend.OnClick.Add(new MVCViewElementCallActionTrigger() {
            		        AreaName = AREA_NAME,
            		        ControllerName = "AwardEdit",
            		        ActionName = "ContinueChangeDocState",
            		        UseAjax = true,
            		        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,Arguments = new MVCViewArgumentCollection(new System.Collections.Generic.List<MVCViewArgument>() { 
                          ( new MVCViewArgument() {
                              Name = "changeDocStatePostbackArguments",
                              Value = Model.ChangeDocStatePostbackArguments} )})
            	      });
                // CloseModalDialog is added second, so the dialog-closing call follows the action
                // call, in the same order as on the Cancel link.
                _btnClosePreliminaryDocumentNotSend.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true});
                // The button is paired with the ContinueChangeDocState service action name, the
                // action its first trigger calls.
                GetServiceActionConfiguration(new[] {
                    "AwardEdit.ContinueChangeDocState"}, _btnClosePreliminaryDocumentNotSend);
                // Registered last, after both triggers and the service action configuration are
                // attached.
                AddViewElementInstance("ClosePreliminaryDocumentNotSend", _btnClosePreliminaryDocumentNotSend);
            }
        }
    }
}
