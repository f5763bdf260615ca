// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesLabelElement()
        		{
        			// The guard makes the builder idempotent. Once _lblWarrantiesLabel holds a
        			// label, later calls do nothing, and every caller keeps the first instance
        			// with its parent and texts. To change the label afterwards, work on the field
        			// rather than calling this method again.
        			if(_lblWarrantiesLabel == null)
        			{
        				// Help text, title and visible text each get their own wrapper holding the
        				// same English text. Several builders further down share one wrapper among
        				// all three properties instead, which shows the same text.
        				StringValueWrapper lblWarrantiesLabelValueHelpText=new StringValueWrapper("Define Warranties?");
        				StringValueWrapper lblWarrantiesLabelValueTitle=new StringValueWrapper("Define Warranties?");
        				StringValueWrapper lblWarrantiesLabelValue=new StringValueWrapper("Define Warranties?");
        				// thisController is only another reference to this, so the assignment
        				// through it further down sets this controller's own _lblWarrantiesLabel
        				// field.
        				ProcedureEditControllerGenerated thisController = this;
        				// The constructor argument follows the pattern
        				// BusinessLine.Tendering.ProcedureEdit plus the element id, like every
        				// named element here. When renaming an element, keep this string in step
        				// with Id so the two still match.
        				MVCViewLabel lblWarrantiesLabelElement = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblWarrantiesLabel");
        				lblWarrantiesLabelElement.Controller = this;
        				lblWarrantiesLabelElement.Id = "lblWarrantiesLabel";
        				// ParentElement reads _tdWarrantiesLabelCell at this moment, so the cell's
        				// builder must already have run. If it has not, the label gets a null
        				// parent and keeps it, because the guard above stops any rebuild.
        				lblWarrantiesLabelElement.ParentElement = _tdWarrantiesLabelCell;
        				lblWarrantiesLabelElement.HelpText = lblWarrantiesLabelValueHelpText;
        				lblWarrantiesLabelElement.Title = lblWarrantiesLabelValueTitle;
        				lblWarrantiesLabelElement.Text = lblWarrantiesLabelValue;
        				// The field is set only after id, parent and texts are in place. If one of
        				// those steps throws, the field stays null and the next call starts over.
        				// If the sentence step below throws, the field is already set and is kept.
        				thisController._lblWarrantiesLabel = lblWarrantiesLabelElement;
        				// A data-sentencevalues attribute is added only when Text's runtime type
        				// is a StringFormatValueWrapper. In that case the wrapper's Values are
        				// turned, in order, into one entry each, and an empty Values list gives an
        				// empty JSON list.
        				if (_lblWarrantiesLabel.Text is StringFormatValueWrapper)
        				{
        				List<object> sentenceValues=new List<object>();
        				StringFormatValueWrapper sentenceStr = _lblWarrantiesLabel.Text as StringFormatValueWrapper;
        				foreach(IValueWrapper<string> item in sentenceStr.Values)
        				{
        				// Each entry pairs an empty key with the value's text. A wrapper with no
        				// value is written as an empty string rather than skipped, so entries stay
        				// aligned with the format's values. For example, values "3" and (none)
        				// give two entries, the second with value "".
        				sentenceValues.Add(new { key = string.Empty, value = (item.HasValue) ? item.Value : string.Empty });
        				}
        				// The list is passed to JsonHelper.SerializeToHtmlAttribute, and the
        				// result is stored under the data-sentencevalues key of the label's
        				// Attributes.
        				_lblWarrantiesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        				}
        				
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesFieldTrueElement()
        		{
        			// As with the label above, the first call builds the "Yes" span and later
        			// calls return without touching it.
        			if(_spnWarrantiesFieldTrue == null)
        			{
        				// All three texts are the fixed string "Yes", each in its own wrapper, so
        				// the span reads "Yes" whenever it is visible.
        				StringValueWrapper spnWarrantiesFieldTrueValueHelpText=new StringValueWrapper("Yes");
        				StringValueWrapper spnWarrantiesFieldTrueValueTitle=new StringValueWrapper("Yes");
        				StringValueWrapper spnWarrantiesFieldTrueValue=new StringValueWrapper("Yes");
        				ProcedureEditControllerGenerated thisController = this;
        				MVCViewSpan spnWarrantiesFieldTrueElement = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnWarrantiesFieldTrue");
        				spnWarrantiesFieldTrueElement.Controller = this;
        				spnWarrantiesFieldTrueElement.Id = "spnWarrantiesFieldTrue";
        				// IsVisible is a delegate, so the condition is evaluated each time
        				// visibility is read, against the request's FinancialSettings at that
        				// moment. Warranties = true shows "Yes"; false or no value hides it. The
        				// delegate reads CurrentRequest.Value and FinancialSettings.Value without
        				// checks, so both must be present when visibility is read.
        				spnWarrantiesFieldTrueElement.IsVisible = new DelegateValueWrapper<bool?>(delegate(){bool? controllerExpressionResult=((Model.CurrentRequest.Value).FinancialSettings.Value.Warranties.HasValue && (Model.CurrentRequest.Value).FinancialSettings.Value.Warranties.Value == true);return controllerExpressionResult;});
        				// The span shares _tdWarrantiesFieldCell with the "No" span built next.
        				// The two conditions exclude each other, so at most one shows, and with no
        				// Warranties value the cell shows neither.
        				spnWarrantiesFieldTrueElement.ParentElement = _tdWarrantiesFieldCell;
        				spnWarrantiesFieldTrueElement.HelpText = spnWarrantiesFieldTrueValueHelpText;
        				spnWarrantiesFieldTrueElement.Title = spnWarrantiesFieldTrueValueTitle;
        				spnWarrantiesFieldTrueElement.Text = spnWarrantiesFieldTrueValue;
        				// From here the field is set, so the guard at the top turns any later call
        				// into a no-op, even if the sentence step below throws.
        				thisController._spnWarrantiesFieldTrue = spnWarrantiesFieldTrueElement;
        				if (_spnWarrantiesFieldTrue.Text is StringFormatValueWrapper)
        				{
        				List<object> sentenceValues=new List<object>();
        				StringFormatValueWrapper sentenceStr = _spnWarrantiesFieldTrue.Text as StringFormatValueWrapper;
        				foreach(IValueWrapper<string> item in sentenceStr.Values)
        				{
        				// Entries use lowercase key and value members, the same names as the
        				// Warranties label above.
        				sentenceValues.Add(new { key = string.Empty, value = (item.HasValue) ? item.Value : string.Empty });
        				}
        				_spnWarrantiesFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        				}
        				
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesFieldFalseElement()
                {
                    // The doubled parentheses do not change the test: the span is built only while
                    // _spnWarrantiesFieldFalse is null.
                    if ((this._spnWarrantiesFieldFalse == null))
                    {
                        // One wrapper serves help text, title and visible text here, unlike the
                        // "Yes" builder above, which creates three wrappers with equal text.
                        StringValueWrapper text = new StringValueWrapper("No");
                        MVCViewSpan span;
                        span = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnWarrantiesFieldFalse");
                        span.Controller = this;
                        span.Id = "spnWarrantiesFieldFalse";
                        // The delegate runs on each visibility read, not at build time. With
                        // Warranties = false the expression gives true and "No" shows. With
                        // Warranties = true or no value it gives false. The bool result is wrapped
                        // in a new Nullable<bool>, which always has a value.
                        span.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                        {
                            // Warranties.Value.Value unwraps the node's value and then the
                            // nullable bool inside it. The HasValue test on its left is evaluated
                            // first, and && stops there when Warranties has no value.
                            return new System.Nullable<bool>(base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && !base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value);
                        });
                        span.ParentElement = _tdWarrantiesFieldCell;
                        span.HelpText = text;
                        span.Title = text;
                        span.Text = text;
                        // The span is stored only after its visibility, parent and texts are set,
                        // so a failure before this line leaves the field null for a later retry.
                        this._spnWarrantiesFieldFalse = span;
                        if ((this._spnWarrantiesFieldFalse.Text is StringFormatValueWrapper))
                        {
                            List<object> sentenceValues;
                            StringFormatValueWrapper formatWrapper;
                            sentenceValues = new List<object>();
                            formatWrapper = (this._spnWarrantiesFieldFalse.Text as StringFormatValueWrapper);
                            foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                            {
                                // Entries here use Title and Value as member names, where the
                                // sibling builders use key/value, Name/Value and others. With a
                                // serializer that writes member names as keys, the JSON entries
                                // differ in shape from element to element.
                                sentenceValues.Add(new {
                                    Title = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                            }
                            this._spnWarrantiesFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesLabelElement()
        		{
        			// This builder works directly on the field. Once the label is constructed at
        			// the next line but one, the guard counts it as built even if a later step
        			// fails.
        			if (this._lblSeriousnessMinWagesLabel == null)
        			{
        				// The fully qualified type names resolve to the same StringValueWrapper
        				// and MVCViewLabel types that the using directives make available
        				// elsewhere.
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper SeriousnessMinWagesLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of minimum wages");
        				this._lblSeriousnessMinWagesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSeriousnessMinWagesLabel");
        				this._lblSeriousnessMinWagesLabel.Controller = this;
        				this._lblSeriousnessMinWagesLabel.Id = "lblSeriousnessMinWagesLabel";
        				// The parent is read from _tdSeriousnessMinWagesLabelCell now, so that
        				// cell must exist before this runs, or the label keeps a null parent.
        				this._lblSeriousnessMinWagesLabel.ParentElement = _tdSeriousnessMinWagesLabelCell;
        				this._lblSeriousnessMinWagesLabel.HelpText = SeriousnessMinWagesLabelText;
        				this._lblSeriousnessMinWagesLabel.Title = SeriousnessMinWagesLabelText;
        				this._lblSeriousnessMinWagesLabel.Text = SeriousnessMinWagesLabelText;
        				if (this._lblSeriousnessMinWagesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        				{
        					List<object> sentenceValues = new List<object>();
        					StringFormatValueWrapper format = this._lblSeriousnessMinWagesLabel.Text as StringFormatValueWrapper;
        					foreach (IValueWrapper<string> value in format.Values)
        					{
        						// Entries pair an empty Name with the value text, or an empty
        						// string where a value wrapper has none, keeping one entry per
        						// format value.
        						sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
        					}
        					// The generic argument of SerializeToHtmlAttribute is inferred here as
        					// List<object>, the same type the sibling builders pass explicitly.
        					this._lblSeriousnessMinWagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessLabelElement()
                {
                    // Builds the "Seriousness of the offer" label once; a second call finds the
                    // field set and skips everything.
                    if (_lblSeriousnessLabel == null)
                    {
        
                        // The verbatim string has no escapes, so it holds the same text a plain
                        // literal would.
                        var lblSeriousnessLabel_Title_Text = new StringValueWrapper(@"Seriousness of the offer");
                        MVCViewLabel newLblSeriousnessLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSeriousnessLabel");
                        newLblSeriousnessLabel.Controller = this;
                        newLblSeriousnessLabel.Id = @"lblSeriousnessLabel";
                        // The parent cell _tdSeriousnessLabelCell is read at this moment. The
                        // cell's builder must run first for the label to be attached to it.
                        newLblSeriousnessLabel.ParentElement = _tdSeriousnessLabelCell;
                        newLblSeriousnessLabel.HelpText = lblSeriousnessLabel_Title_Text;
                        newLblSeriousnessLabel.Title = lblSeriousnessLabel_Title_Text;
                        newLblSeriousnessLabel.Text = lblSeriousnessLabel_Title_Text;
                        // The field is set only after construction and configuration, so a failure
                        // before this line leaves it null for the next call.
                        _lblSeriousnessLabel = newLblSeriousnessLabel;
        
                        if(_lblSeriousnessLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceWords = new List<object>();
                            var formatWrapper = _lblSeriousnessLabel.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values)
                            {
                                // Key and Value start with capitals here, unlike the lowercase
                                // members in the Warranties builders; the value falls back to an
                                // empty string when a wrapper holds none.
                                sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                            }
                            _lblSeriousnessLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessFieldTrueElement()
                {
                    // The "Yes" span for seriousness is created once and then reused by every
                    // later call.
                    if (_spnSeriousnessFieldTrue == null)
                    {
                        var spnSeriousnessFieldTrue_Title_Text = new StringValueWrapper(@"Yes");
        
                        MVCViewSpan newSpnSeriousnessFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnSeriousnessFieldTrue");
                        newSpnSeriousnessFieldTrue.Controller = this;
                        newSpnSeriousnessFieldTrue.Id = @"spnSeriousnessFieldTrue";
                        newSpnSeriousnessFieldTrue.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                        {
                            // The span is visible only when Seriousness has a value and that value
                            // is true. The check runs each time visibility is read, and it needs
                            // CurrentRequest and FinancialSettings to hold values at that moment.
                            return   Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.Value.Value;
                        }
                        );
                        // The span shares _tdSeriousnessFieldCell with the "No" span from the next
                        // builder. Their conditions exclude each other, so the cell shows "Yes",
                        // "No" or nothing.
                        newSpnSeriousnessFieldTrue.ParentElement = _tdSeriousnessFieldCell;
                        newSpnSeriousnessFieldTrue.HelpText = spnSeriousnessFieldTrue_Title_Text;
                        newSpnSeriousnessFieldTrue.Title = spnSeriousnessFieldTrue_Title_Text;
                        newSpnSeriousnessFieldTrue.Text = spnSeriousnessFieldTrue_Title_Text;
                        // Assigned last, after every property is set, so the guard only ever sees
                        // a completed span.
                        _spnSeriousnessFieldTrue = newSpnSeriousnessFieldTrue;
        
                        if(_spnSeriousnessFieldTrue.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceWords = new List<object>();
                            var formatWrapper = _spnSeriousnessFieldTrue.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values)
                            {
                                sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                            }
                            _spnSeriousnessFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessFieldFalseElement() {
        			// The opening brace shares the line with the test, but the rule is the same:
        			// the span is built only while _spnSeriousnessFieldFalse is null.
        			if (this._spnSeriousnessFieldFalse == null) {
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipSeriousnessFieldFalseInline = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
        				// The whole span is built in one object initializer, so every property is
        				// set before the object reaches the field. The `? true : false` gives the
        				// same bool as the condition itself: "No" shows only when Seriousness has
        				// a value and it is false.
        				this._spnSeriousnessFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnSeriousnessFieldFalse") { Controller = this, Id = "spnSeriousnessFieldFalse", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue && !Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.Value.Value ? true : false; }), ParentElement = _tdSeriousnessFieldCell, HelpText = toolTipSeriousnessFieldFalseInline, Title = toolTipSeriousnessFieldFalseInline, Text = toolTipSeriousnessFieldFalseInline };
        				if (this._spnSeriousnessFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
        					var valuesCollection = new List<object>();
        					var collection = (this._spnSeriousnessFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        
        					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> valueWrapper in collection.Values) {
        						// Entries use Column and Value members, keeping one entry per
        						// format value and writing an empty string for a value wrapper
        						// that has none.
        						valuesCollection.Add(new { Column = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        					}
        
        					this._spnSeriousnessFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCollection);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanLabelElement()
                {
                    // Builds the "Repayment Plan:" label once; afterwards calls return without
                    // changes.
                    if(_lblRepaymentPlanLabel == null)
                    {
                        StringValueWrapper lblRepaymentPlanLabelTextWrapper = new StringValueWrapper("Repayment Plan:");
                // The label is stored in the field immediately and configured through it, so a
                // failure in the following steps leaves a partly set-up label that the guard then
                // keeps.
                _lblRepaymentPlanLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRepaymentPlanLabel");
                _lblRepaymentPlanLabel.Controller = this;
                _lblRepaymentPlanLabel.Id = "lblRepaymentPlanLabel";
                // _tdRepaymentPlanLabelCell is read here, so the repayment plan label cell must
                // already be built for the label to gain a parent.
                _lblRepaymentPlanLabel.ParentElement = _tdRepaymentPlanLabelCell; 
                _lblRepaymentPlanLabel.HelpText = lblRepaymentPlanLabelTextWrapper;
                _lblRepaymentPlanLabel.Title = lblRepaymentPlanLabelTextWrapper;
                _lblRepaymentPlanLabel.Text = lblRepaymentPlanLabelTextWrapper;
                
                        if (_lblRepaymentPlanLabel.Text is StringFormatValueWrapper)
                        {
                            List<Object> lblRepaymentPlanLabelSentenceValues = new List<Object>();
                            StringFormatValueWrapper lblRepaymentPlanLabelSentenceValuesFormatWrapper = _lblRepaymentPlanLabel.Text as StringFormatValueWrapper;
                            
                            foreach (IValueWrapper<string> sentenceValueWrapper in lblRepaymentPlanLabelSentenceValuesFormatWrapper.Values)
                            {
                                // Entries pair an empty key with each value's text, or an empty
                                // string when a value wrapper holds none.
                                lblRepaymentPlanLabelSentenceValues.Add(new { key = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                            }
        
                            _lblRepaymentPlanLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblRepaymentPlanLabelSentenceValues);
                        }
                    
            }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanDocNameElement()
                {
                    // The document link is built only once; later calls leave the existing link,
                    // its text and its click trigger untouched.
                    if(_lnkRepaymentPlanDocName == null)
                    {
                        
                // The link is created with a null name, so unlike the labels it carries no
                // sentence code; its visible text comes from the document below.
                _lnkRepaymentPlanDocName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(default(string));
                _lnkRepaymentPlanDocName.Controller = this;
                _lnkRepaymentPlanDocName.Id = "lnkRepaymentPlanDocName";
                // PaddingRight20px is the only CSS class this link gets.
                _lnkRepaymentPlanDocName.CssClass = "PaddingRight20px";
                _lnkRepaymentPlanDocName.ParentElement = _tdRepaymentPlanFieldCell;
                // Text is taken once, at build time: FinancialSettingsDoc.Value is cast to
                // DocumentModel and its Name read. A value of another type throws
                // InvalidCastException and a null one throws NullReferenceException. Either way
                // the field is already set, so the guard keeps the partly built link on later
                // calls.
                _lnkRepaymentPlanDocName.Text =
                     ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel)base.Model.FinancialSettingsDoc.Value).Name;
                // The delegate returns false on every read, so the link never asks for a new
                // window. The document opens through the popup trigger added below.
                _lnkRepaymentPlanDocName.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                {
                    return false; 
                });
                
                        // The sentence step runs only if the document name assigned as Text is
                        // itself a StringFormatValueWrapper.
                        if (_lnkRepaymentPlanDocName.Text is StringFormatValueWrapper)
                        {
                            List<Object> lnkRepaymentPlanDocNameSentenceValues = new List<Object>();
                            StringFormatValueWrapper lnkRepaymentPlanDocNameSentenceValuesFormatWrapper = _lnkRepaymentPlanDocName.Text as StringFormatValueWrapper;
                            
                            foreach (IValueWrapper<string> sentenceValueWrapper in lnkRepaymentPlanDocNameSentenceValuesFormatWrapper.Values)
                            {
                                lnkRepaymentPlanDocNameSentenceValues.Add(new { key = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                            }
        
                            _lnkRepaymentPlanDocName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkRepaymentPlanDocNameSentenceValues);
                        }
                    
                // A click opens Documents/DocumentDisplay/Index in a popup named DisplayDocument,
                // sized 750 by 550, resizable and with scroll bars. The callback URL is built from
                // the model's key, AREA_NAME, ProcedureEdit, RefreshContracts and false.
                _lnkRepaymentPlanDocName.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Documents",
                     ControllerName = "DocumentDisplay",
                     ActionName = "Index",
                     PopupWindowName = "DisplayDocument",
                     PopupWidth = 750,
                     PopupHeight = 550,
                     ShowScrollBars = true,
                     PopupResizable = true,
                     Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument{ 
                                    // Id comes from the same DocumentModel cast as the text.
                                    // inCommunity and showEdit are fixed at true and false.
                                    // processCodeBuyer is the PPI of CurrentRequest.Value cast to
                                    // ProcedureRequestModel, a cast that throws if the request is
                                    // of another type.
                                    Name = "id", 
                                    Value = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel)base.Model.FinancialSettingsDoc.Value).Id 
                                },
                                new MVCViewArgument{ 
                                    Name = "inCommunity", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true) 
                                },
                                new MVCViewArgument{ 
                                    Name = "showEdit", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false) 
                                },
                                new MVCViewArgument{ 
                                    Name = "processCodeBuyer", 
                                    Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)base.Model.CurrentRequest.Value).PPI 
                                },
                                // (The contract notice view also passes its supplier's process code; the edit is the buyer's side, and
                                // its own document links pass the buyer's code only, calling back its own RefreshContracts.)
                            }),
                     CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "RefreshContracts", false)                         }
                ); 
                // GetServiceActionConfiguration is handed the DocumentDisplay.Index action name
                // with the link. It runs last, after the click trigger is attached, so it receives
                // the link fully set up.
                base.GetServiceActionConfiguration(new [] { "DocumentDisplay.Index" }, _lnkRepaymentPlanDocName);        
            }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableElement()
        		{
        			// The nested table in cell 2 of the notice number row is built once, together
        			// with its first row.
        			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable == null)
        			{
        				// The table has no name argument. Its Id joins the row, cell and table ids
        				// with underscores, and its parent is cell 2 of the same row.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
        				{
        					Controller = this,
        					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable",
        					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2,
        				};
        				
        				// The child collection must exist before the row is added below; without
        				// it the Add call would have no collection to add to.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// The table is already in its field here, so when the row builder reads
        				// its parent it picks up this table. The row builder must run before the
        				// Add below, or a null field would be added.
        				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Element();
        				// Add reads the row field after its builder ran, so it adds the row that
        				// builder created or had already created.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable.ChildElements.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberElement()
        		{
        			// Builds the "DR Notice Number / Year" label once; repeat calls are no-ops.
        			if (_lblNationalOfficialNoticeNumber == null)
        			{
        				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblNationalOfficialNoticeNumberText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"DR Notice Number / Year");
        				// The sentence code is set through the Name property in the initializer
        				// rather than the constructor argument. The parent is cell 1 of the notice
        				// number row, the neighbour of the cell holding the nested table.
        				_lblNationalOfficialNoticeNumber = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
        				{
        					Controller = this,
        					Id = "lblNationalOfficialNoticeNumber",
        					Name = "BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialNoticeNumber",
        					ParentElement = _trNationalOfficialNoticeNumberRowTdCell1,
        					HelpText = lblNationalOfficialNoticeNumberText,
        					Title = lblNationalOfficialNoticeNumberText,
        					Text = lblNationalOfficialNoticeNumberText,
        				};
        				
        				if (_lblNationalOfficialNoticeNumber.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        				{
        					List<object> values = new List<object>();
        					var valueWrapper = _lblNationalOfficialNoticeNumber.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        					foreach(var itWrapper in valueWrapper.Values)
        					{
        						// Entries use Format and Value members, with an empty string
        						// standing in for a value wrapper that holds none.
        						values.Add(new {Format = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty});
        					}
        					_lblNationalOfficialNoticeNumber.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeMaximumDifferencesForEachSubmiGenElement()
        		{
        			// The label for the maximum differences per auction submission is built once
        			// and then kept.
        			if (_lblMaximumDifferencesForEachSubmiGen == null)
        			{
        			var stringValue9263 = new StringValueWrapper("Maximum differences for each submisson of auction during each one auction round");
        			// CssClass Label is set here, unlike most labels in this class. Help text and
        			// title receive the wrapper typed as IValueWrapper<string>, and Text is
        			// assigned on the next line, before the field is set.
        			var lblMaximumDifferencesForEachSubmiGenText = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMaximumDifferencesForEachSubmiGen") { Controller = this, Id = "lblMaximumDifferencesForEachSubmiGen", CssClass = @"Label", ParentElement = _tdValuesChangeLimitsMaxLabelCell, HelpText = (IValueWrapper<string>)stringValue9263, Title = (IValueWrapper<string>)stringValue9263};
        				lblMaximumDifferencesForEachSubmiGenText.Text = stringValue9263;
        			// The field receives the label only after all texts are set, so the guard
        			// never sees it half configured.
        			this._lblMaximumDifferencesForEachSubmiGen = lblMaximumDifferencesForEachSubmiGenText;
        					if (_lblMaximumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
        					{
        						var sentenceArray = new List<object>();
        						var fmtLabel = _lblMaximumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
        
        						foreach (IValueWrapper<string> wrapper in fmtLabel.Values)
        						{
        							// Entries mix a capitalised Key with a lowercase value member.
        							// The value falls back to an empty string when a wrapper holds
        							// none.
        							sentenceArray.Add(new { Key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
        						}
        
        						_lblMaximumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArray);
        					}
        					
        	
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementValueElement()
        		{
                    // The radio group, its click trigger, its item creator and its registration
                    // are all set up only on the first call.
                    if (this._rdbgFrameworkAgreementValue == null)
        			{
                        // Help text and title are both the empty string.
                        var helpText = new StringValueWrapper(@"");
        				
        				// The constructor gets the FalseText sentence code. ValueNode is a lambda,
        				// read whenever the node is needed. IsEnabled is computed once, now, and
        				// && binds tighter than ?:. With the node enabled and
        				// BudgetSettingsEditable holding true, it is true. If the setting holds
        				// false, is null or has no value, or the node is disabled, it is false.
        				this._rdbgFrameworkAgreementValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgFrameworkAgreementValueFalseText")
        				{
        					Controller = this,
        					Id = "rdbgFrameworkAgreementValue",
                            Name = "rdbgFrameworkAgreementValue",
        					ValueNode = () => this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement,
        					IsEnabled = this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement.@IsEnabled && this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false,
        					ParentElement = _divFrameworkAgreementRBDiv,
        					HelpText = helpText,
        					Title = helpText
        				};
        				
                        // The associated label is read from _lblFrameworkAgreementLabel at this
                        // point, so that label must be built first; otherwise the group keeps a
                        // null label.
                        _rdbgFrameworkAgreementValue.AssociatedLabel = this._lblFrameworkAgreementLabel;
        				
        				// A click sends an Ajax GET to FrameworkAgreementValueChanged on this
        				// controller in AREA_NAME, blocking the form while the call runs.
        				this._rdbgFrameworkAgreementValue.OnClick.Add(new MVCViewElementCallActionTrigger()
        				{
        					AreaName = AREA_NAME,
        					ControllerName = CONTROLLER_NAME,
        					ActionName = "FrameworkAgreementValueChanged",
        					UseAjax = true,
        					BlockForm = true,
        					Method = HttpVerbs.Get,
        					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
        					{
        						// The value argument is the radio group's form value, URI-encoded.
        						// Element is a lambda, so the group is looked up only when the
        						// argument is evaluated, not while the trigger is built.
        						Name = "value",
        						Value = new MVCViewFormElementArgumentValue() 
        						{ 
        							Element = () => this._rdbgFrameworkAgreementValue, 
        							AddEncodeUri = true
        						}
        					} })
        				});
        				
        				// Items come from a boolean creator bound to the amendment's
        				// FrameworkAgreement node, with the "Yes" text and TrueText code for true
        				// and the "No" text and FalseText code for false.
        				this._rdbgFrameworkAgreementValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                            _rdbgFrameworkAgreementValue,
                            this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement,
                            new StringValueWrapper("Yes"),
                            new StringValueWrapper("No"),
        					"BusinessLine.Tendering.ProcedureEdit.rdbgFrameworkAgreementValueTrueText",
        					"BusinessLine.Tendering.ProcedureEdit.rdbgFrameworkAgreementValueFalseText"
        				);
        
                        // && short-circuits left to right, so each HasValue is checked before the
                        // Value next to it is read. ReferenceEquals tests for null without any ==
                        // overload the node type might declare. A node identifier is attached only
                        // when all checks pass and the node is enabled.
                        if(this.Model.@CurrentAmendment.@HasValue && this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@HasValue && !Object.ReferenceEquals(this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement, null)&& this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement.@IsEnabled)
                        {
                            // The identifier wraps the amendment's FrameworkAgreement node and
                            // takes the radio group's name, the framework agreement label text and
                            // that label's sentence code. It is then stored as the NodeId of the
                            // current request's FrameworkAgreement node.
                            var modelNodeId = new MVCViewElementNodeIdentifier(this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement);
        					modelNodeId.Name = "rdbgFrameworkAgreementValue";
                            modelNodeId.Label = new StringValueWrapper("Framework Agreement projected related to the Peace Treaty implementation");
                            modelNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblFrameworkAgreementLabel");
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.NodeId = modelNodeId;
                        }
        				
        				// GetServiceActionConfiguration gets the FrameworkAgreementValueChanged
        				// action name with the group, after the trigger and item creator are in
        				// place.
        				this.GetServiceActionConfiguration(new[] { "ProcedureEdit.FrameworkAgreementValueChanged" }, this._rdbgFrameworkAgreementValue);
        				
        				// Registration under the FrameworkAgreementValue key happens once, inside
        				// the guard, so repeat calls never register the group again.
        				this.AddViewElementInstance("FrameworkAgreementValue", this._rdbgFrameworkAgreementValue);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeEmptySpan3Element()
        		{
        			// Here an early return is the guard: once the empty span exists, nothing below
        			// runs.
        			if(_spnEmptySpan3 != null)
        			{
        				return;
        			}
        
        			// The span gets no name, text, help text or title, only its Id and the cell of
        			// the buyer catalog row as parent.
        			_spnEmptySpan3 = new MVCViewSpan
        				{
        					Controller = this,
        					Id = "spnEmptySpan3",
        					ParentElement = _trRowAddFromBuyerCatalogTdCell0
        				};
        
        			// With no Text assigned above, this branch runs only if the span's default
        			// Text is a StringFormatValueWrapper.
        			if (_spnEmptySpan3.Text is StringFormatValueWrapper)
        			{
        				var sentenceValueParameters = new List<Object>();
        				var stringFormatValueWrapper = _spnEmptySpan3.Text as StringFormatValueWrapper;
        
        				if (stringFormatValueWrapper != null)
        					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
        					{
        						// Each format value adds an entry with an empty key and its text,
        						// or an empty string when the value wrapper holds none.
        						sentenceValueParameters.Add(new
        						{
        							key = "",
        							value = item.HasValue ? item.Value : String.Empty
        						});
        					}
        
        				_spnEmptySpan3.Attributes["data-sentencevalues"] = JsonHelper
        					.SerializeToHtmlAttribute(sentenceValueParameters);
        			}
        
        			// The span is registered under EmptySpan3 on the first build only, because
        			// later calls return at the guard.
        			AddViewElementInstance("EmptySpan3", _spnEmptySpan3);
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsLabelElement()
                {
                    // Returns at once if the label exists, so the label and its registration are
                    // made only on the first call.
                    if (_lblDueDateForVisitsLabel != null)
                        return;
                    StringValueWrapper __helpText;
                    List<object> __jsonize;
                    StringFormatValueWrapper __formatedValue;
                    // The same wrapper is used as help text, title and visible text: "Due date for
                    // visits:".
                    __helpText = new StringValueWrapper(@"Due date for visits:");
                    _lblDueDateForVisitsLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDueDateForVisitsLabel");
                    _lblDueDateForVisitsLabel.Controller = this;
                    _lblDueDateForVisitsLabel.Id = "lblDueDateForVisitsLabel";
                    _lblDueDateForVisitsLabel.ParentElement = _tdDueDateForVisitsLabelCell;
                    _lblDueDateForVisitsLabel.HelpText = __helpText;
                    _lblDueDateForVisitsLabel.Title = __helpText;
                    _lblDueDateForVisitsLabel.Text = __helpText;
                    // AssociatedElementId names the date box by the Id its own builder gives it.
                    // Renaming one Id without the other breaks this link.
                    _lblDueDateForVisitsLabel.AssociatedElementId = "dtmbDueDateForVisitsField";
                    if(_lblDueDateForVisitsLabel.Text is StringFormatValueWrapper){
                        __jsonize = new List<object>();
                        __formatedValue = (StringFormatValueWrapper)_lblDueDateForVisitsLabel.Text;
                        foreach (IValueWrapper<string> __item in __formatedValue.Values)
                        {
                            // Entries use path and value members, writing an empty string where a
                            // value wrapper holds none.
                            __jsonize.Add(new {path = "", value = __item.HasValue ? __item.Value : string.Empty});
                        }
                        _lblDueDateForVisitsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonize);
                    }
                    // The label is registered under DueDateForVisitsLabel once, after its sentence
                    // values are set.
                    AddViewElementInstance("DueDateForVisitsLabel", _lblDueDateForVisitsLabel);
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsFieldElement()
                {
                    // The date box is built only once; later calls return before any model read.
                    if (_dtmbDueDateForVisitsField != null)
                        return;
                    StringValueWrapper __helpText;
                    MVCViewElementNodeIdentifier __sentenceElement;
                    __helpText = new StringValueWrapper(@"");
                    _dtmbDueDateForVisitsField = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbDueDateForVisitsField");
                    _dtmbDueDateForVisitsField.Controller = this;
                    _dtmbDueDateForVisitsField.Id = "dtmbDueDateForVisitsField";
                    _dtmbDueDateForVisitsField.Name = "dtmbDueDateForVisitsField";
                    // ValueNode is a lambda, so the box reads CurrentRequest's DueDateForVisits
                    // each time the node is needed rather than keeping a copy.
                    _dtmbDueDateForVisitsField.ValueNode = ()=> Model.CurrentRequest.Value.DueDateForVisits;
                    // IsEnabled is copied now from the AllowVisitsToThePlaceOfWork node's
                    // IsEnabled, not from the date node's own, so it reflects that setting as it
                    // stood when the box was built.
                    _dtmbDueDateForVisitsField.IsEnabled = Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.IsEnabled;
                    _dtmbDueDateForVisitsField.ParentElement = _tdDueDateForVisitsFieldCell;
                    _dtmbDueDateForVisitsField.HelpText = __helpText;
                    _dtmbDueDateForVisitsField.Title = __helpText;
                    // Value is set to the DueDateForVisits node as it is now, next to the
                    // ValueNode lambda above.
                    _dtmbDueDateForVisitsField.Value = Model.CurrentRequest.Value.DueDateForVisits;
                    _dtmbDueDateForVisitsField.TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode;
                    // The associated label is read from _lblDueDateForVisitsLabel now. Building
                    // that label first gives the pair links in both directions, by Id on the label
                    // and by reference here.
                    _dtmbDueDateForVisitsField.AssociatedLabel = _lblDueDateForVisitsLabel;
                    // ValidateWorkingHours is called once, at build time, with the box and the key
                    // string. Its result is wrapped as a fixed BooleanValueWrapper.
                    _dtmbDueDateForVisitsField.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForVisitsField, "Model_CurrentAmendment_DueDateForVisits"));
                    // A NodeId is attached only when CurrentAmendment has a value and the
                    // request's DueDateForVisits node is present and enabled; && stops at the
                    // first check that fails.
                    if (Model.CurrentAmendment.HasValue && Model.CurrentRequest.Value.DueDateForVisits != null && Model.CurrentRequest.Value.DueDateForVisits.IsEnabled)
                    {
                        __sentenceElement = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.DueDateForVisits);
                        // The identifier's name is the box Id plus _txt. Its label text and
                        // sentence code are the label's "Due date for visits:" text and code.
                        __sentenceElement.Name = "dtmbDueDateForVisitsField_txt";
                        __sentenceElement.Label = new StringValueWrapper(@"Due date for visits:");
                        __sentenceElement.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDueDateForVisitsLabel");
                        Model.CurrentRequest.Value.DueDateForVisits.NodeId = __sentenceElement;
                    }
                    // The box is registered under DueDateForVisitsField once, after its node
                    // identifier is in place.
                    AddViewElementInstance("DueDateForVisitsField", _dtmbDueDateForVisitsField);
                }

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeConfirmDialogmodalContentTablerow1Element()
            {
              // The first row of the confirm dialog's content table, with its cell, is built once.
              if(_mdboxConfirmDialogTblmodalContentTableTrrow1 == null)
               {
                 _mdboxConfirmDialogTblmodalContentTableTrrow1 = new MVCViewTableRow() { Controller = this, Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1", ParentElement = _mdboxConfirmDialogTblmodalContentTable };
                // A new cell collection is needed before the cell can be added below.
                _mdboxConfirmDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                 // The row is already in its field here, so the cell builder sees this row if it
                 // reads its parent. The cell field must be filled before the Add on the next
                 // line.
                 InitializeConfirmDialogmodalContentTablerow1cell1Element();
                 _mdboxConfirmDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1);
                 // Registered under ConfirmDialogmodalContentTablerow1 once, after its cell is
                 // added.
                 AddViewElementInstance("ConfirmDialogmodalContentTablerow1", _mdboxConfirmDialogTblmodalContentTableTrrow1);
               }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement() {
                    // The div for the compliance investment radio button is built once, with that
                    // button as its only child.
                    if ((_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv == null)) {
                        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated current = this;
                        // The div is created with a null name. The casts that follow only choose
                        // the type through which each property is set; every value lands on this
                        // same div object.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv";
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Width = new System.Web.UI.WebControls.Unit("160px");
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCell));
                        // The field is set through current, which refers to this, before the child
                        // builder runs, so the child sees this div when it reads its parent.
                        current._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv = view;
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The radio button builder must run before the Add below; otherwise the
                        // child field it fills would still be null when added.
                        this.InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement();
                        ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv)).ChildElements)).Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB)));
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestEndDateLabelElement()
                {
                    // The "Warranty End Date" label is built once, on the first call.
                    if ((this._lblComplianceInvestEndDateLabel == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpLocale = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                        this._lblComplianceInvestEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceInvestEndDateLabel");
                        this._lblComplianceInvestEndDateLabel.Controller = this;
                        this._lblComplianceInvestEndDateLabel.Id = "lblComplianceInvestEndDateLabel";
                        // _tdComplianceInvestEndDateLabelCell is read now; the cell must already
                        // be built for the label to gain a parent.
                        this._lblComplianceInvestEndDateLabel.ParentElement = _tdComplianceInvestEndDateLabelCell;
                        this._lblComplianceInvestEndDateLabel.HelpText = tmpLocale;
                        this._lblComplianceInvestEndDateLabel.Title = tmpLocale;
                        this._lblComplianceInvestEndDateLabel.Text = tmpLocale;
                        // dtmbComplianceInvestEndDateBox must match the Id of the date box this
                        // label describes, or the label points at nothing.
                        this._lblComplianceInvestEndDateLabel.AssociatedElementId = "dtmbComplianceInvestEndDateBox";
                        if ((this._lblComplianceInvestEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                        {
                            List<object> tmpSentenceValues = new List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpParamValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblComplianceInvestEndDateLabel.Text));
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in tmpParamValue.Values)
                            {
                                // Entries use Name and Value members, writing an empty string
                                // where a value wrapper holds none.
                                tmpSentenceValues.Add(new {Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
                            }
                            this._lblComplianceInvestEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueLabelElement()
        		{
        			// The "Warranty Value" label is built once; later calls change nothing.
        			if (this._lblCivilLiabilityValueLabel == null)
        			{
        				StringValueWrapper helpText = new StringValueWrapper("Warranty Value");
        
        				// The object initializer sets every property before the label reaches the
        				// field, so a failure inside it leaves the field null.
        				this._lblCivilLiabilityValueLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCivilLiabilityValueLabel")
        				{
        					Controller = this,
        					Id = @"lblCivilLiabilityValueLabel",
        					ParentElement = _tdCivilLiabilityValueLabelCell,
        					HelpText = helpText,
        					Title = helpText,
        					Text = helpText,
        				};
        
        				if (this._lblCivilLiabilityValueLabel.Text is StringFormatValueWrapper)
        				{
        					var sentencesList = new List<object>();
        
        					var stringFormatExpression = this._lblCivilLiabilityValueLabel.Text as StringFormatValueWrapper;
        
        					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
        					{
        						// Each format value gives an entry with an empty Id and its text,
        						// or an empty string for a value wrapper without a value.
        						sentencesList.Add(new
        						{
        							Id = string.Empty,
        							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
        						});
        					}
        
        					this._lblCivilLiabilityValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageLabelElement()
        		{
        			// The "% value of the offer" label is built once.
        			if (_lblCivilLiabilityPercentageLabel == null)
        			{
        				StringValueWrapper lstringValueWrapperTemp = new StringValueWrapper("% value of the offer");
        				MVCViewLabel lMVCViewLabelTemp = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCivilLiabilityPercentageLabel");
        				lMVCViewLabelTemp.Controller = this;
        				lMVCViewLabelTemp.Id = "lblCivilLiabilityPercentageLabel";
        				lMVCViewLabelTemp.ParentElement = _tdCivilLiabilityPercentageLabelCell;
        				lMVCViewLabelTemp.HelpText = lstringValueWrapperTemp;
        				lMVCViewLabelTemp.Title = lstringValueWrapperTemp;
        				lMVCViewLabelTemp.Text = lstringValueWrapperTemp;
        				// Assigned after the texts are set, so the guard only sees a configured
        				// label.
        				this._lblCivilLiabilityPercentageLabel = lMVCViewLabelTemp;
        				// The cast to MVCViewSpan only changes how Text is reached; it reads the
        				// same label object's Text.
        				if (((MVCViewSpan)_lblCivilLiabilityPercentageLabel).Text is StringFormatValueWrapper)
        				{
        					List<object> lstrListForSentenceValuesAttribute = new List<object>();
        					StringFormatValueWrapper stringFormatValueWrapper = ((MVCViewSpan)_lblCivilLiabilityPercentageLabel).Text as StringFormatValueWrapper;
        					foreach (var valueWrapper in stringFormatValueWrapper.Values)
        					{
        						// Entries use Title and Value members, with an empty string for a
        						// value wrapper that holds none.
        						lstrListForSentenceValuesAttribute.Add(new
        						{
        							Title = string.Empty,
        							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
        						});
        					}
        					_lblCivilLiabilityPercentageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lstrListForSentenceValuesAttribute);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityLabelElement()
                {
                    // The "Extra-contractual civil liability" label is built once.
                    if (this._lblCivilLiabilityLabel == null)
                    {
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extra-contractual civil liability");
        				// The whole label is created in one initializer and stored in the field
        				// only after all properties are set.
        				this._lblCivilLiabilityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCivilLiabilityLabel"){ Controller = this, Id = "lblCivilLiabilityLabel", ParentElement = _tdCivilLiabilityLabelCell, HelpText = helpText1, Title = helpText1, Text = helpText1 }; 
                        if (_lblCivilLiabilityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            List<object> sentencevaluesSentenceValueList = new List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentencevalues = _lblCivilLiabilityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentencevalues.Values) 
                            {
                                // Entries use lowercase html and text members, with an empty
                                // string for a value wrapper that holds none.
                                sentencevaluesSentenceValueList.Add(new{ html =  string.Empty, text = value.HasValue ? value.Value : string.Empty });
                            }
                            _lblCivilLiabilityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencevaluesSentenceValueList);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityFieldTrueElement()
        		{
        			// The "Yes" span for civil liability is built once and then reused.
        			if (this._spnCivilLiabilityFieldTrue == null)
        			{
        				StringValueWrapper helpText = new StringValueWrapper("Yes");
        
        				// IsVisible is an expression-bodied lambda, evaluated on each read. The
        				// span shows only when CivilLiability has a value and that value is true,
        				// and it needs CurrentRequest and FinancialSettings present at that
        				// moment.
        				this._spnCivilLiabilityFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCivilLiabilityFieldTrue")
        				{
        					Controller = this,
        					Id = @"spnCivilLiabilityFieldTrue",
        					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.Value.Value),
        					ParentElement = _tdCivilLiabilityFieldCell,
        					HelpText = helpText,
        					Title = helpText,
        					Text = helpText,
        				};
        
        				if (this._spnCivilLiabilityFieldTrue.Text is StringFormatValueWrapper)
        				{
        					var sentencesList = new List<object>();
        
        					var stringFormatExpression = this._spnCivilLiabilityFieldTrue.Text as StringFormatValueWrapper;
        
        					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
        					{
        						sentencesList.Add(new
        						{
        							Id = string.Empty,
        							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
        						});
        					}
        
        					this._spnCivilLiabilityFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityFieldFalseElement()
        		{
        			// The "No" span for civil liability is built once.
        			if (this._spnCivilLiabilityFieldFalse == null)
        			{
        				StringValueWrapper helpText = new StringValueWrapper("No");
        
        				// The span shows only when CivilLiability has a value and it is false.
        				// With the "Yes" span in the same cell, the cell shows exactly one answer
        				// when a value is set, and nothing when it is not.
        				this._spnCivilLiabilityFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCivilLiabilityFieldFalse")
        				{
        					Controller = this,
        					Id = @"spnCivilLiabilityFieldFalse",
        					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.HasValue && !Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.Value.Value),
        					ParentElement = _tdCivilLiabilityFieldCell,
        					HelpText = helpText,
        					Title = helpText,
        					Text = helpText,
        				};
        
        				if (this._spnCivilLiabilityFieldFalse.Text is StringFormatValueWrapper)
        				{
        					var sentencesList = new List<object>();
        
        					var stringFormatExpression = this._spnCivilLiabilityFieldFalse.Text as StringFormatValueWrapper;
        
        					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
        					{
        						sentencesList.Add(new
        						{
        							Id = string.Empty,
        							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
        						});
        					}
        
        					this._spnCivilLiabilityFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
        				}
        			}
        		}

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowCell3Element()
        		{
        			// Cell 3 of the bid maintenance term row is built once. It has the Validation
        			// class and no children.
        			if (_trBidMaintenanceTermRowTdCell3 == null)
        			{
        				_trBidMaintenanceTermRowTdCell3 = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trBidMaintenanceTermRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trBidMaintenanceTermRow
        				};
        				// Registered under BidMaintenanceTermRowCell3 once. The auction date cells
        				// further down are not registered this way.
        				AddViewElementInstance("BidMaintenanceTermRowCell3", _trBidMaintenanceTermRowTdCell3);
        			}
        		}

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowCell2Element()
                {
                    // Cell 2 of the bid maintenance term row, with the Field class, is built once
                    // and holds the maintenance table.
                    if (_trBidMaintenanceTermRowTdCell2 == null)
                    {
                        _trBidMaintenanceTermRowTdCell2 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trBidMaintenanceTermRow_tdCell2",
                            CssClass = "Field",
                            ParentElement = _trBidMaintenanceTermRow
                        };
                        _trBidMaintenanceTermRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // The cell is in its field before the table builder runs, so the table can
                        // take this cell as its parent. The builder must also run before the Add
                        // below.
                        InitializeBidMaintenanceTermRowCell2MaintenanceRowElement();
                        _trBidMaintenanceTermRowTdCell2.ChildElements.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRow);
        
                        AddViewElementInstance("BidMaintenanceTermRowCell2", _trBidMaintenanceTermRowTdCell2);
                    }
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowCell1Element()
                {
                    // Cell 1 of the bid maintenance term row, with the Label class, is built once
                    // and holds two children.
                    if (_trBidMaintenanceTermRowTdCell1 == null)
                    {
                        _trBidMaintenanceTermRowTdCell1 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trBidMaintenanceTermRow_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trBidMaintenanceTermRow
                        };
                        _trBidMaintenanceTermRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // The label is added first and the hidden minimum-value field second; the
                        // order of the Add calls is the order of the children.
                        InitializeBidsMaintenanceTermGenElement();
                        _trBidMaintenanceTermRowTdCell1.ChildElements.Add(_lblBidsMaintenanceTermGen);
        
                        // The hidden field's builder must run before its field is added, or a null
                        // entry would be added.
                        InitializeBidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValueElement();
                        _trBidMaintenanceTermRowTdCell1.ChildElements.Add(_trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue);
        
                        AddViewElementInstance("BidMaintenanceTermRowCell1", _trBidMaintenanceTermRowTdCell1);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element()
                {
                    // Validation cell for the auction start date row. It has no children and is
                    // not registered.
                    if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                        };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element()
                {
                    // Field cell for the auction start date row, holding the start date field
                    // span.
                    if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell2",
                            CssClass = "Field",
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                        };
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The span builder runs after the cell is in its field, so the span can
                        // find this cell as parent, and before the Add that needs the filled span
                        // field.
                        InitializeStartDatetime_FieldElement();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2.ChildElements.Add(_spnStartDatetime_Field);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element()
                {
                    // Label cell for the auction start date row, with Label and NoWrapText
                    // classes, holding the start date label.
                    if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell1",
                            CssClass = "Label NoWrapText",
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                        };
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The label builder runs before the Add, so the label field is set when it
                        // is added.
                        InitializeStartDatetime_LabelElement();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1.ChildElements.Add(_lblStartDatetime_Label);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element()
                {
                    // Validation cell for the auction end date row, built once, with no children
                    // and no registration.
                    if ((this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 == null))
                    {
                        ProcedureEditControllerGenerated controllerGenerated = this;
                        // The local variable has the same name as the field and hides it in this
                        // method. Until the assignment through controllerGenerated below, the
                        // field is still null.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.Controller = this;
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell3";
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.CssClass = "Validation";
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
                        // This line, through controllerGenerated, which refers to this, is what
                        // stores the new cell in the field.
                        controllerGenerated._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element()
                {
                    // Field cell for the auction end date row, built once, holding the end date
                    // field span.
                    if ((this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 == null))
                    {
                        ProcedureEditControllerGenerated controllerGenerated = this;
                        // The local hides the field of the same name. Each plain use in the next
                        // lines configures the local cell.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.Controller = this;
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell2";
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.CssClass = "Field";
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
                        // After this assignment the field and the local refer to the same cell, so
                        // the this-qualified lines below work on that cell.
                        controllerGenerated._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
                        this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The end date span is built after the cell is in its field, so the span
                        // can take it as parent, and before the Add below.
                        this.InitializeEndDatetime_FieldElement();
                        this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ChildElements.Add(this._spnEndDatetime_Field);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element()
                {
                    // Label cell for the auction end date row, with Label and NoWrapText classes,
                    // holding the end date label.
                    if (_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell1",
                            CssClass = "Label NoWrapText",
                            ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1
                        };
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeEndDatetime_LabelElement();
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1.ChildElements.Add(_lblEndDatetime_Label);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizationPlanSpanElement()
                {
                    // The "Payment plan:" span in cell 1 of the amortization plan row is built
                    // once.
                    if (_spnAmortizationPlanSpan == null)
                    {
                        var helpText0 = new StringValueWrapper(@"Payment plan:");
                        _spnAmortizationPlanSpan = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnAmortizationPlanSpan")
                        {
                            Controller = this,
                            Id = @"spnAmortizationPlanSpan",
                            ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell1,
                            HelpText = helpText0,
                            Title = helpText0,
                            Text = helpText0,
                        };
                        if (_spnAmortizationPlanSpan.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var valueWrapper_ = _spnAmortizationPlanSpan.Text as StringFormatValueWrapper;
                            foreach(var valueWrapperValue_ in valueWrapper_.Values)
                            {
                                // HasValue is read through the non-generic IValueWrapper
                                // interface. An empty string is written for a value wrapper that
                                // holds none, so each format value still gets one entry.
                                sentenceValues.Add(new { translation = string.Empty, value = ((IValueWrapper)valueWrapperValue_).HasValue ? valueWrapperValue_.Value : string.Empty });
                            }
                            _spnAmortizationPlanSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                        // Registered under AmortizationPlanSpan once, after its sentence values
                        // are set.
                        AddViewElementInstance("AmortizationPlanSpan", _spnAmortizationPlanSpan);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizanPlanTotalElement()
                {
                    // Comparing null on the left is the same test as elsewhere: the total div is
                    // built only while the field is null.
                    if (null == _divAmortizanPlanTotal)
                    {
                        // The total div sits in cell 2 of the amortization plan row with the
                        // InlineBlock and FullWidth classes. It shares that cell with the actions
                        // div below.
                        _divAmortizanPlanTotal = new MVCViewDiv(null)
                        {
                            Controller = this,
                            Id = "divAmortizanPlanTotal",
                            CssClass = "InlineBlock FullWidth",
                            ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2
                        };
                        _divAmortizanPlanTotal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // The total span builder must run before the Add, so the span field holds
                        // the span when it is added.
                        InitializeAmortizanPlanTotalSpanElement();
                        _divAmortizanPlanTotal.ChildElements.Add(_spnAmortizanPlanTotalSpan);
                        AddViewElementInstance("AmortizanPlanTotal", _divAmortizanPlanTotal);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizanPlanActionsElement()
                {
                    // The actions div is built once, in the same cell 2 as the total div.
                    if (null == _divAmortizanPlanActions)
                    {
                        _divAmortizanPlanActions = new MVCViewDiv(null)
                        {
                            Controller = this,
                            Id = "divAmortizanPlanActions",
                            ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2
                        };
                        _divAmortizanPlanActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // The remove button is added first and the add button second, so the
                        // children keep that order.
                        InitializeAmortizationPlanRemoveElement();
                        _divAmortizanPlanActions.ChildElements.Add(_btnAmortizationPlanRemove);
                        InitializeAmortizationPlanAddElement();
                        _divAmortizanPlanActions.ChildElements.Add(_btnAmortizationPlanAdd);
                        // Registered under AmortizanPlanActions once, after both buttons are in
                        // it.
                        AddViewElementInstance("AmortizanPlanActions", _divAmortizanPlanActions);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAllowVisitsToThePlaceOfWorkRowElement()
        {
        	// The allow-visits row of the visits table is built once, with its three cells.
        	if(_trAllowVisitsToThePlaceOfWorkRow == null)
        	{
        		
            	_trAllowVisitsToThePlaceOfWorkRow = new MVCViewTableRow(null)
        		{
        			Controller = this,
        			Id = "trAllowVisitsToThePlaceOfWorkRow",
        			ParentElement = _fdsVisitsTblVisitsTable,
        			
        		};
        		
        		// The cells are added in the order label, field, then cell 3; each builder runs
        		// just before its Add so the added field is never null.
        		_trAllowVisitsToThePlaceOfWorkRow.Cells = new MVCViewTableCellCollection();
        		InitializeAllowVisitsToThePlaceOfWorkLabelCellElement();
        		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkLabelCell);
        		InitializeAllowVisitsToThePlaceOfWorkFieldCellElement();
        		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkFieldCell);
        		InitializeAllowVisitsToThePlaceOfWorkRowCell3Element();
        		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_trAllowVisitsToThePlaceOfWorkRowTdCell3);
        		
        		
        	    // Registered under AllowVisitsToThePlaceOfWorkRow once, after all three cells are
        	    // added.
        	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkRow", _trAllowVisitsToThePlaceOfWorkRow);
        	}
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsPercentageLabelElement()
            	{
        
                    // The advance payments percentage label is built once.
                    if(_lblAdvancePaymentsPercentageLabel == null)
            		{
        
            			List<object> lValues;
            			StringFormatValueWrapper lFormatWrapper;
        
        
        
            			StringValueWrapper lHelpTextValueWrapper = new StringValueWrapper("% of advance over the total contract value");
            			ProcedureEditControllerGenerated lControllerInstance = this;
            			// The initializer sets Text first, then help text and title, all with the
            			// same wrapper. AssociatedElementId names
            			// nbxAdvancePaymentsPercentageField, which must match that number box's
            			// Id.
            			_lblAdvancePaymentsPercentageLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAdvancePaymentsPercentageLabel")
            			{
            				Controller = this,
            				Id = "lblAdvancePaymentsPercentageLabel",
            				ParentElement = _tdAdvancePaymentsPercentageLabelCell,
            				Text = lHelpTextValueWrapper,
            				HelpText = lHelpTextValueWrapper,
            				Title = lHelpTextValueWrapper,
            				AssociatedElementId = "nbxAdvancePaymentsPercentageField"
            				
            			};
            			if((_lblAdvancePaymentsPercentageLabel.Text is StringFormatValueWrapper))
            			{
            				lValues = new List<object>();
            				lFormatWrapper = _lblAdvancePaymentsPercentageLabel.Text as StringFormatValueWrapper;
            				foreach (IValueWrapper<string> lItemElement in lFormatWrapper.Values)
            				{
            					// Entries use the members c and s, the second holding the value
            					// text or an empty string when a value wrapper has none.
            					lValues.Add(new { c = string.Empty, s = lItemElement.HasValue ? lItemElement.Value : string.Empty });
            				}
            				this._lblAdvancePaymentsPercentageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
            			}
                    }
        
            	}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherSpanElement()
                {
                    // The "Other:" span for advance payments is built once.
                    if (_spnAdvancePayOtherSpan == null)
                    {
                        var text = new StringValueWrapper("Other:");
        
                        this._spnAdvancePayOtherSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnAdvancePayOtherSpan")
                        {
                            Controller = this,
                            Id = "spnAdvancePayOtherSpan",
                            ParentElement = _tdAdvancePayOtherLabelCell,
                            HelpText = text,
                            Title = text,
                            Text = text
                        };
        
                        if (_spnAdvancePayOtherSpan.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var formatWrapper = _spnAdvancePayOtherSpan.Text as StringFormatValueWrapper;
                            foreach (var wrapper in formatWrapper.Values)
                            {
                                // Entries use MarkedParameterValue and ActualValue members, with
                                // an empty string for a value wrapper that holds none.
                                sentenceValues.Add(new
                                {
                                    MarkedParameterValue = string.Empty,
                                    ActualValue = wrapper.HasValue ? wrapper.Value : string.Empty
                                });
                            }
        
                            _spnAdvancePayOtherSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherDescriptionFieldElement()
                {
                    // The span showing the other advance payment description is built once.
                    if (_spnAdvancePayOtherDescriptionField == null)
                    {
                        // ValueNode and IsVisible are lambdas read later. The span shows only when
                        // AdvancePayOtherCheck has a value and it is true, and then it needs the
                        // request and its FinancialSettings present.
                        this._spnAdvancePayOtherDescriptionField = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = "spnAdvancePayOtherDescriptionField",
                            ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription,
                            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value),
                            ParentElement = _tdAdvancePayOtherFieldCell
                        };
                        // Text is chosen now. It is the description node when the request, its
                        // FinancialSettings and the description all have values; otherwise it is
                        // null and the span starts with no text.
                        _spnAdvancePayOtherDescriptionField.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription.HasValue ? Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription : null;
        
                        // With the description node as Text, this step runs only if that node is
                        // itself a StringFormatValueWrapper; a null Text skips it.
                        if (_spnAdvancePayOtherDescriptionField.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var formatWrapper = _spnAdvancePayOtherDescriptionField.Text as StringFormatValueWrapper;
                            foreach (var wrapper in formatWrapper.Values)
                            {
                                sentenceValues.Add(new
                                {
                                    MarkedParameterValue = string.Empty,
                                    ActualValue = wrapper.HasValue ? wrapper.Value : string.Empty
                                });
                            }
                            _spnAdvancePayOtherDescriptionField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
        
                        // The node identifier is attached only when the request and its settings
                        // are present and the description node exists and is enabled; && stops at
                        // the first failing check.
                        if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription != null && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription.IsEnabled)
                        {
                            // Unlike the date and radio identifiers, this one gets only a name,
                            // the span's Id, with no label text or sentence code.
                            var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription);
                            nodeId.Name = "spnAdvancePayOtherDescriptionField";
                            Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayOtherDescription.NodeId = nodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountLabelElement()
                {
                    // The "Bank account?" label is built once.
                    if (_lblAdvancePayBankAccountLabel == null)
                    {
                        var textValue = new StringValueWrapper("Bank account?");
                        _lblAdvancePayBankAccountLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAdvancePayBankAccountLabel")
                        {
                            Controller = this,
                            Id = @"lblAdvancePayBankAccountLabel",
                            ParentElement = _tdAdvancePayBankAccountLabelCell,
                            HelpText = textValue,
                            Title = textValue,
                            Text = textValue
                        };
            		    if (_lblAdvancePayBankAccountLabel.Text is StringFormatValueWrapper)
                        {
            		        List<object> attributeValues = new List<object>();
            		        var formatValueWrapper = _lblAdvancePayBankAccountLabel.Text as StringFormatValueWrapper;
                            foreach(var attrValue in formatValueWrapper.Values)
                            {
            		            // Entries pair an empty name with each value's text, or an empty
            		            // string when a value wrapper holds none.
            		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
            		        }
            		        _lblAdvancePayBankAccountLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            		    }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountFieldTrueElement()
                {
                    // The "Yes" span for the bank account answer is built once.
                    if (_spnAdvancePayBankAccountFieldTrue == null)
                    {
                        var textValue = new StringValueWrapper("Yes");
                        // Visible only when AdvancePayBankAccount has a value and it is true. The
                        // delegate is re-evaluated on each read, and it needs the request and its
                        // settings present at that moment.
                        _spnAdvancePayBankAccountFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnAdvancePayBankAccountFieldTrue")
                        {
                            Controller = this,
                            Id = @"spnAdvancePayBankAccountFieldTrue",
                            IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue) && (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value); }),
                            ParentElement = _tdAdvancePayBankAccountFieldCell,
                            HelpText = textValue,
                            Title = textValue,
                            Text = textValue
                        };
            		    if (_spnAdvancePayBankAccountFieldTrue.Text is StringFormatValueWrapper)
                        {
            		        List<object> attributeValues = new List<object>();
            		        var formatValueWrapper = _spnAdvancePayBankAccountFieldTrue.Text as StringFormatValueWrapper;
                            foreach(var attrValue in formatValueWrapper.Values)
                            {
            		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
            		        }
            		        _spnAdvancePayBankAccountFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            		    }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountFieldFalseElement()
                {
                    // The "No" span for the bank account answer is built once.
                    if (_spnAdvancePayBankAccountFieldFalse == null)
                    {
                        var textValue = new StringValueWrapper("No");
                        // Visible only when AdvancePayBankAccount has a value and it is false.
                        // Together with the "Yes" span, the shared cell shows one answer or, with
                        // no value, none.
                        _spnAdvancePayBankAccountFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnAdvancePayBankAccountFieldFalse")
                        {
                            Controller = this,
                            Id = @"spnAdvancePayBankAccountFieldFalse",
                            IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue) && (!Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value); }),
                            ParentElement = _tdAdvancePayBankAccountFieldCell,
                            HelpText = textValue,
                            Title = textValue,
                            Text = textValue
                        };
            		    if (_spnAdvancePayBankAccountFieldFalse.Text is StringFormatValueWrapper)
                        {
            		        List<object> attributeValues = new List<object>();
            		        var formatValueWrapper = _spnAdvancePayBankAccountFieldFalse.Text as StringFormatValueWrapper;
                            foreach(var attrValue in formatValueWrapper.Values)
                            {
            		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
            		        }
            		        _spnAdvancePayBankAccountFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            		    }
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAdditionalInformationLabelElement()
                {
                    // The "Additional information:" label is built once and then registered.
                    if (this._lblAdditionalInformationLabel == null)
                    {
                        StringValueWrapper label = new StringValueWrapper("Additional information:");
                        // The label is stored in the field before configuration, so a failure in
                        // the following steps leaves a partly set-up label that the guard keeps on
                        // later calls.
                        this._lblAdditionalInformationLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAdditionalInformationLabel");
            // The casts in these lines only choose how each property is reached; every assignment
            // lands on the same label object.
            this._lblAdditionalInformationLabel.Controller = this;
            this._lblAdditionalInformationLabel.Id = "lblAdditionalInformationLabel";
            ((MVCViewSpan)this._lblAdditionalInformationLabel).Text = label;
            ((MVCViewElement)this._lblAdditionalInformationLabel).ParentElement = (MVCViewElement)this._tdAdditionalInformationLabelCell;
            ((MVCViewElement)this._lblAdditionalInformationLabel).HelpText = label;
            ((MVCViewElement)this._lblAdditionalInformationLabel).Title = label;
            // txaAdditionalInformationField must match the Id of the text area this label
            // describes.
            this._lblAdditionalInformationLabel.AssociatedElementId = "txaAdditionalInformationField";
        
        if ((((MVCViewSpan)this._lblAdditionalInformationLabel).Text) is StringFormatValueWrapper)
        {
            List<object> __TemporaryDictionaryVariable = new List<object>();
            StringFormatValueWrapper __DictionaryTemporaryVariable = ((MVCViewSpan)this._lblAdditionalInformationLabel).Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> __DictionaryValueVariable in __DictionaryTemporaryVariable.Values)
            {
                // HasValue is read through the non-generic IValueWrapper. Each format value adds
                // one entry, with an empty string for a value wrapper that holds none.
                __TemporaryDictionaryVariable.Add(new { ValueNodeIdentifier = string.Empty, Value = ((__DictionaryValueVariable as IValueWrapper).HasValue ? __DictionaryValueVariable.Value : string.Empty)});
            }
            ((MVCViewElement)this._lblAdditionalInformationLabel).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__TemporaryDictionaryVariable);
        }
        // Registered under AdditionalInformationLabel once, after its sentence values are written.
        this.AddViewElementInstance(@"AdditionalInformationLabel", this._lblAdditionalInformationLabel);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeActionsRowCell1Element()
                {
                    // The actions cell of the actions row is built once, spanning three columns
                    // and holding two buttons.
                    if (_trActionsRowTdCell1 == null)
                    {
                        _trActionsRowTdCell1 = new MVCViewTableCell(null) {
                                Controller = this, 
                                Id = "trActionsRow_tdCell1", 
                                CssClass = "Label", 
                                ParentElement = _trActionsRow, 
                                ColumnSpan = new IntValueWrapper(3)};
                                // The child collection is created after the initializer, before
                                // any button is added.
                                _trActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The validate button is added before the integration button, so it comes
                        // first among the cell's children; each builder runs just before its Add.
                        InitializeValidateSIIFIntegrationButtonElement();
                        _trActionsRowTdCell1.ChildElements.Add(_btnValidateSIIFIntegrationButton);
                        InitializeSIIFIntegrationButtonElement();
                        _trActionsRowTdCell1.ChildElements.Add(_btnSIIFIntegrationButton);
                        _trActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                        // Registered under ActionsRowCell1 once, after both buttons and the column
                        // span are set.
                        AddViewElementInstance("ActionsRowCell1", _trActionsRowTdCell1);
                    }
                }
    }
}
