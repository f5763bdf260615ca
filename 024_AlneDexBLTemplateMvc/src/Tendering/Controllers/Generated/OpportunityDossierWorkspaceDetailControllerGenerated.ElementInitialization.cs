/*
 * Builds view elements on first use and registers each one with the controller under a name: a "no
 * access" credits message, and one line of the common bottom area. Each initializer checks its own
 * backing field first, so each element is created at most once per controller instance and later
 * calls do nothing. The credits-message div is created and stored in its field before it calls the
 * label, space and link initializers, because each child copies that field into its ParentElement
 * at creation time. Children register themselves inside their own initializers, so they are
 * registered before the parent div that calls them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This partial class contains specific for auto-generated controller's logic abstractised via methods
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        #region Element initialization

        /// <summary>
        /// Assembles the credits-message div with three children. The order of the Add calls below
        /// (label, then space, then link) is the order they take in ChildElements.
        /// </summary>
        public virtual void InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessageElement()
        {
            // Once the field is set, later calls skip everything: the children are not rebuilt and
            // the div is not registered a second time.
            if (this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage == null)
            {
				this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage = new MVCViewDiv();
				this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.Controller = this;
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.Id = "divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage";
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.CssClass = "TextAlignCenter";
                    // The delegate reads IsNegativeBalanceAllowed each time visibility is
                    // evaluated rather than once here, so later changes to the model still take
                    // effect.
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.IsNegativeBalanceAllowed);
                    // The parent field is read at this moment. If the NoAccessToContractNotice
                    // line div has not been created yet, this ParentElement stays null.
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.ParentElement = this._divCommonAreaBottom_Line_NoAccessToContractNotice;
                    // The collection must exist before the child Add calls below, which would
                    // otherwise have nothing to add to.
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The div field already holds the new div at this point, which the label needs
                    // because it copies that field into its own ParentElement.
                    this.InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_LabelElement();
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.ChildElements.Add(this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label);
                    this.InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_SpaceElement();
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.ChildElements.Add(this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space);
                    this.InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLinkElement();
                    this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage.ChildElements.Add(this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink);
                
				// Registered under its id without the "div" prefix; all three children were
				// registered during the calls above.
				base.AddViewElementInstance("WidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage", this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage);
			}
        }
        		

		public virtual void InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_LabelElement()
        {
            if (this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label == null)
            {
                // One wrapper instance serves as both HelpText and Title. Its single value, taken
                // from OpportunityPointPerUse, matches the one {0} placeholder in the format.
                StringFormatValueWrapper widgetOpportunityDossierNoAccess_BuyOpportunity_Label_helpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("To access to this opportunity you will need {0} credits."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {this.Model.OpportunityPointPerUse}) };
							// Text gets its own wrapper, built from the same format and value, so
							// it is a separate instance from the one shared by HelpText and Title.
							this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label") {
                    Controller = this,
                    Id = "spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label",
                    CssClass = "BoldGrey_12 Bold",
                    ParentElement = this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage,
                    HelpText = widgetOpportunityDossierNoAccess_BuyOpportunity_Label_helpText,
                    Title = widgetOpportunityDossierNoAccess_BuyOpportunity_Label_helpText,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("To access to this opportunity you will need {0} credits."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {this.Model.OpportunityPointPerUse}) }
                };
				
				// if LANGUAGE or LANGUAGEKEY attribute is used your text is created as StringFormatValueWrapper
				if(this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label.Text is StringFormatValueWrapper)
				{
					// Text was just built as a StringFormatValueWrapper, so this branch runs for
					// the label and records the sentence's parameter values. For example, if
					// OpportunityPointPerUse holds "25", the list has one entry with an empty Key
					// and Value "25"; if it has no value, Value is the empty string.
					var valuesCollection = new List<dynamic>()
				    {
						new  {
							Key = String.Empty, // This IS key column name/attribute containing entry uniq key (PK part) inside column/attribute
							Value = this.Model.OpportunityPointPerUse.HasValue? this.Model.OpportunityPointPerUse.Value.ToString() : string.Empty  // This IS value that should be updated for row entry containing key inside column/attribute
						},
					};               
					
					// The list is serialized into the span's data-sentencevalues attribute, with
					// one entry per placeholder.
					this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
				}

                this.AddViewElementInstance("WidgetOpportunityDossierNoAccess_BuyOpportunity_Label", this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label);
			}
        }

		public virtual void InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_SpaceElement()
        {
            if (this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space == null)
            {
							// Unlike the label and the link, this span is built with no
							// constructor argument and no CSS class. It exists only to put a
							// non-breaking space between the label and the link.
							this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space = new MVCViewSpan() {
                    Controller = this,
                    Id = "spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space",
                    ParentElement = this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage
                };
				
				
				// Set NBSP to space between Label and Value
				_spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space.Text = new StringValueWrapper("&nbsp;");
				
				// if LANGUAGE or LANGUAGEKEY attribute is used your text is created as StringFormatValueWrapper
				if(this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space.Text is StringFormatValueWrapper)
				{
					var valuesCollection = new List<dynamic>();
					
					StringFormatValueWrapper sentenceParameters = this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space.Text as StringFormatValueWrapper;
				    // Adds one entry per format value, in placeholder order, each with an empty
				    // Key and either the value or the empty string when the value is missing.
				    foreach(var parameter in sentenceParameters.Values)
                    {
                        valuesCollection.Add(new {
							Key =  String.Empty, // This IS key column name/attribute containing entry uniq key (PK part) inside column/attribute
							Value = parameter.HasValue ? parameter.Value : string.Empty, // This IS value that should be updated for row entry containing key inside column/attribute
						});
                    }

					// Uses the same attribute name as the label, so all three children expose
					// their sentence values in the same way.
					this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
				}

                this.AddViewElementInstance("WidgetOpportunityDossierNoAccess_BuyOpportunity_Space", this._spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space);
			}
        }

		public virtual void InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLinkElement()
        {
            if (this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink == null)
            {
                // One plain wrapper is shared by HelpText, Title and Text, so the tooltip and the
                // caption always match.
                StringValueWrapper widgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink_helpText = new StringValueWrapper("Buy Credits");
							// The OpenInNewWindow delegate always yields false, so the link
							// navigates in the same window.
							this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink") {
                    Controller = this,
                    Id = "lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink",
                    CssClass = "FenlalioBlueButton FontSize12",
                    ParentElement = this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage,
                    HelpText = widgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink_helpText,
                    Title = widgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink_helpText,
                    Text = widgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink_helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                };
				
				// if LANGUAGE or LANGUAGEKEY attribute is used your text is created as StringFormatValueWrapper
				if(this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Text is StringFormatValueWrapper)
				{
					var valuesCollection = new List<dynamic>();
					
					StringFormatValueWrapper sentenceParameters = this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Text as StringFormatValueWrapper;
				    // Each parameter becomes an entry with an empty Key and its value, or the
				    // empty string when it has none.
				    foreach(var parameter in sentenceParameters.Values)
                    {
                        valuesCollection.Add(new {
							Key =  String.Empty, // This IS key column name/attribute containing entry uniq key (PK part) inside column/attribute
							Value = parameter.HasValue ? parameter.Value : string.Empty, // This IS value that should be updated for row entry containing key inside column/attribute
						});
                    }

					this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
				}
 					// A click redirects to the Index action of OfferSelection in the Store area.
 					// It passes the model's CurrentUrl and CurrentPageName as prevCtxUrl and
 					// prevCtxLbl, and these are assigned to the arguments when the trigger is
 					// built here.
 					this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Store", ControllerName = "OfferSelection", ActionName = "Index", ReleaseName = "ZalvaRo", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "prevCtxUrl", Value= this.Model.CurrentUrl}, new MVCViewArgument() { Name = "prevCtxLbl", Value= this.Model.CurrentPageName}})});
					// Hands the base class the link together with the same "OfferSelection.Index"
					// action name that the trigger targets.
					base.GetServiceActionConfiguration(new List<string>() { "OfferSelection.Index" }, this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink);
                // The trigger is added before registration, so the registered link already carries
                // its click behaviour.
                this.AddViewElementInstance("WidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink", this._lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink);
			}
        }

		/// <summary>
		/// Builds the fourth line of the common bottom area, whose only child is the vertical
		/// timeline.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_4Element()
        {
            if (this._divCommonAreaBottom_Line_4 == null)
            {
				this._divCommonAreaBottom_Line_4 = new MVCViewDiv();
				this._divCommonAreaBottom_Line_4.Controller = this;
                    this._divCommonAreaBottom_Line_4.Id = "divCommonAreaBottom_Line_4";
                    // The CommonAreaBottom field is copied now, so that div should be stored
                    // before this method runs, or ParentElement stays null.
                    this._divCommonAreaBottom_Line_4.ParentElement = this._divCommonAreaBottom;
                       // Adds an inline style with 10px left and right margins. AddAttributes is
                       // keyed by a wrapped attribute name, not a plain string.
                       this._divCommonAreaBottom_Line_4.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left:10px; margin-right:10px;");
                    this._divCommonAreaBottom_Line_4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Follows the same order rule as the credits message: the div is stored before
                    // the timeline initializer runs, and the timeline registers itself before this
                    // div does.
                    this.InitializeVerticalTimelineElement();
                    this._divCommonAreaBottom_Line_4.ChildElements.Add(this._tmlVerticalTimeline);
                
				// Registered as "CommonAreaBottom_Line_4", after the timeline has been added as
				// its only child.
				base.AddViewElementInstance("CommonAreaBottom_Line_4", this._divCommonAreaBottom_Line_4);
			}
        }
        		
        #endregion
    }
}
