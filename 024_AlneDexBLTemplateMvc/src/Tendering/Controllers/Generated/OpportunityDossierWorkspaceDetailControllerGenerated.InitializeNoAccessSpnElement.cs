/*
 * Builds, on demand, the message spans, line breaks, upgrade link and purchase button shown in the
 * no-access area of the opportunity dossier workspace detail page. Each Initialize method creates
 * its element only once, stores it in a controller field, parents it to the
 * _divCommonAreaBottom_Line_NoAccessToContractNotice container and registers it through
 * AddViewElementInstance. For the text elements, one StringValueWrapper serves as text, title and
 * help text. The link and the button also get a click trigger and a call to
 * GetServiceActionConfiguration before they are registered. Every method reads the container field
 * at creation time, so that container should be initialized before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.MVCElements;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller that builds the view elements of the opportunity dossier workspace detail page
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Builds the span with the fixed permission message and registers it under the key
        /// "NoAccessSpn", which is the Id without its "spn" prefix.
        /// </summary>
        public virtual void InitializeNoAccessSpnElement()
        {
            // Repeated calls return here, so the element is never rebuilt or registered a second
            // time, and settings applied to the existing instance are kept.
            if (_spnNoAccessSpn != null)
            {
                return;
            }
            // A single wrapper instance backs HelpText, Title and Text, so all three always carry
            // the same string.
            StringValueWrapper textWrapper = new StringValueWrapper("You don't have permission to access this opportunity.");
            // The constructor string is the page path followed by the element Id, the same pattern
            // every element in this class uses.
            _spnNoAccessSpn = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccessSpn")
            {
                Controller = this, 
                Id = "spnNoAccessSpn", 
                CssClass = "BoldGrey_12 FontSize17", 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper
            };
            // Only a format wrapper holds a Values collection, so the sentence-values attribute is
            // produced only when Text is of that type.
            if (_spnNoAccessSpn.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _spnNoAccessSpn.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty Key, in the order the wrapper
                // lists them; a value whose HasValue is false is written as an empty string rather
                // than skipped, so positions stay aligned.
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                // The list is serialized through the helper meant for HTML attributes and stored
                // as data-sentencevalues; this happens before registration, so the registered
                // element already carries it.
                _spnNoAccessSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Registration comes last, after all properties are set.
            AddViewElementInstance("NoAccessSpn", _spnNoAccessSpn);
        }

        /// <summary>
        /// Adds a line break to the notice container; it uses an if-null block instead of an early
        /// return, but the effect is the same single creation and single registration.
        /// </summary>
        public virtual void InitializenoAccessBrBrElement()
        {
            if (_brknoAccessBrBr == null)
            {
                // Unlike the spans, the breakline gets no text wrapper and no page-path string;
                // only its Id and parent are set.
                MVCViewBreakline breakline = new MVCViewBreakline(null);
                breakline.Controller = this;
                breakline.Id = "brknoAccessBrBr";
                breakline.ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice;
                _brknoAccessBrBr = breakline;
                AddViewElementInstance("noAccessBrBr", _brknoAccessBrBr);
            }
        }

        /// <summary>
        /// Builds the span warning that access debits credits; it differs from the first span only
        /// in its text and in having a visibility condition.
        /// </summary>
        public virtual void InitializeNoAccessWithCreditsElement()
        {
            if (_spnNoAccessWithCredits != null)
            {
                return;
            }
            // This sentence is a complete message on its own, unlike the next three elements,
            // which together form one sentence.
            StringValueWrapper textWrapper = new StringValueWrapper("If you access to it, credits will be debited.");
            // IsVisible holds a delegate, so visibleExpression1 is not run here; it is called each
            // time the wrapper invokes the delegate, letting visibility follow the current state.
            _spnNoAccessWithCredits = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccessWithCredits")
            {
                Controller = this, 
                Id = "spnNoAccessWithCredits", 
                CssClass = "BoldGrey_12 FontSize17", 
                IsVisible = new DelegateValueWrapper<bool?>(() => visibleExpression1()), 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper
            };
            if (_spnNoAccessWithCredits.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _spnNoAccessWithCredits.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                _spnNoAccessWithCredits.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            AddViewElementInstance("NoAccessWithCredits", _spnNoAccessWithCredits);
        }

        /// <summary>
        /// Builds the first part of a sentence that spans three elements: this span, the upgrade
        /// link and the closing span.
        /// </summary>
        public virtual void InitializeNoAccessContactAdminSpnElement()
        {
            if (_spnNoAccessContactAdminSpn != null)
            {
                return;
            }
            // The trailing space matters: joined with the link text "upgrade" and the closing "
            // your access.", the three parts read "…You can upgrade your access." without missing
            // or doubled spaces.
            StringValueWrapper textWrapper = new StringValueWrapper("To access the same credits will be charged. You can ");
            _spnNoAccessContactAdminSpn = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccessContactAdminSpn")
            {
                Controller = this, 
                Id = "spnNoAccessContactAdminSpn", 
                CssClass = "BoldGrey_12 FontSize17", 
                IsVisible = new DelegateValueWrapper<bool?>(() => visibleExpression2()), 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper
            };
            if (_spnNoAccessContactAdminSpn.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _spnNoAccessContactAdminSpn.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                _spnNoAccessContactAdminSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            AddViewElementInstance("NoAccessContactAdminSpn", _spnNoAccessContactAdminSpn);
        }

        /// <summary>
        /// Builds the "upgrade" link in the middle of the three-part sentence and wires it to
        /// redirect to the Store area.
        /// </summary>
        public virtual void InitializeUpgradeServiceButtonElement()
        {
            if (_lnkUpgradeServiceButton != null)
            {
                return;
            }
            // The link text has no surrounding spaces; the spans before and after it supply them.
            StringValueWrapper textWrapper = new StringValueWrapper("upgrade");
            // Visibility comes from visibleExpression3 and OpenInNewWindow is a delegate that
            // always yields false, so the redirect opens in the same window.
            _lnkUpgradeServiceButton = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.lnkUpgradeServiceButton")
            {
                Controller = this, 
                Id = "lnkUpgradeServiceButton", 
                CssClass = "BoldGrey_12 FontSize17 Underline", 
                IsVisible = new DelegateValueWrapper<bool?>(() => visibleExpression3()), 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            if (_lnkUpgradeServiceButton.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _lnkUpgradeServiceButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                _lnkUpgradeServiceButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The redirect trigger targets the Index action of the Home controller in the Store
            // area, passing two arguments.
            _lnkUpgradeServiceButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this, 
                AreaName = "Store", 
                ControllerName = "Home", 
                ActionName = "Index", 
                ReleaseName = "ZalvaRo", 
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // prevCtxLbl is sent as an empty string, while prevCtxUrl takes
                        // Model.CurrentUrl; Model is dereferenced at this point, so it must
                        // already be set when the method runs.
                        Name = "prevCtxLbl", 
                        Value = new StringValueWrapper("")
                    }, 
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl", 
                        Value = Model.CurrentUrl
                    }
                })
            });
            // The key "Home.Index" combines the trigger's controller and action names; this call
            // is made after the click trigger is attached and before registration.
            GetServiceActionConfiguration(new string[1] { "Home.Index" }, _lnkUpgradeServiceButton);
            // Registered under "UpgradeServiceButton", the Id without its "lnk" prefix.
            AddViewElementInstance("UpgradeServiceButton", _lnkUpgradeServiceButton);
        }

        /// <summary>
        /// Builds the closing span of the three-part sentence, with its own visibility condition
        /// from visibleExpression4.
        /// </summary>
        public virtual void InitializeNoAccessContactAdmin2Element()
        {
            if (_spnNoAccessContactAdmin2 != null)
            {
                return;
            }
            // The leading space separates this text from the preceding link text.
            StringValueWrapper textWrapper = new StringValueWrapper(" your access.");
            _spnNoAccessContactAdmin2 = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoAccessContactAdmin2")
            {
                Controller = this, 
                Id = "spnNoAccessContactAdmin2", 
                CssClass = "BoldGrey_12 FontSize17", 
                IsVisible = new DelegateValueWrapper<bool?>(() => visibleExpression4()), 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper
            };
            if (_spnNoAccessContactAdmin2.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _spnNoAccessContactAdmin2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                _spnNoAccessContactAdmin2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            AddViewElementInstance("NoAccessContactAdmin2", _spnNoAccessContactAdmin2);
        }

        /// <summary>
        /// Adds a second line break to the same container under the key "noAccessBr2", following
        /// the same create-once pattern as the first.
        /// </summary>
        public virtual void InitializenoAccessBr2Element()
        {
            if (_brknoAccessBr2 == null)
            {
                MVCViewBreakline breakline = new MVCViewBreakline(null);
                breakline.Controller = this;
                breakline.Id = "brknoAccessBr2";
                breakline.ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice;
                _brknoAccessBr2 = breakline;
                AddViewElementInstance("noAccessBr2", _brknoAccessBr2);
            }
        }

        /// <summary>
        /// Builds the purchase button that sends a request to the BuyAccessToContractNotice action
        /// of this page's own controller.
        /// </summary>
        public virtual void InitializeWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunityElement()
        {
            if (_btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity != null)
            {
                return;
            }
            // The button has no IsVisible wrapper, unlike the spans and link above that set one.
            StringValueWrapper textWrapper = new StringValueWrapper("Buy Opportunity");
            _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity")
            {
                Controller = this, 
                Id = "btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity", 
                CssClass = "btn-critical PaddingLeft8 PaddingRight8 PaddingBottom5 PaddingTop5 Bold FontSize20 MarginTop5 MarginBottom5 BorderRadius2", 
                ParentElement = _divCommonAreaBottom_Line_NoAccessToContractNotice, 
                HelpText = textWrapper, 
                Title = textWrapper, 
                Text = textWrapper
            };
            if (_btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Key = string.Empty, 
                        Value = ((value.HasValue ? value.Value : string.Empty))
                    });
                }
                _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The trigger issues a plain GET to
            // Tendering/OpportunityDossierWorkspaceDetail/BuyAccessToContractNotice, with UseAjax
            // false and BlockForm true.
            _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering", 
                ControllerName = "OpportunityDossierWorkspaceDetail", 
                ActionName = "BuyAccessToContractNotice", 
                UseAjax = false, 
                BlockForm = true, 
                Method = HttpVerbs.Get
            });
            // The configuration key "OpportunityDossierWorkspaceDetail.BuyAccessToContractNotice"
            // joins the trigger's controller and action names, in the same pattern the upgrade
            // link uses.
            GetServiceActionConfiguration(new string[1] { "OpportunityDossierWorkspaceDetail.BuyAccessToContractNotice" }, _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity);
            // Registered under the Id without its "btn" prefix, after the trigger and
            // configuration are in place.
            AddViewElementInstance("WidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity", _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity);
        }
    }
}
