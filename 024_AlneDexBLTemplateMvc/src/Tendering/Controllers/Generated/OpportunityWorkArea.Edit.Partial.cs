/*
 * Builds part of the view-element tree for an edit screen from lazily created elements. Each
 * Initialize method does nothing if its backing field is already set; otherwise it creates the
 * element, sets its id, CSS class, parent and visibility, and registers it with
 * AddViewElementInstance under a key. Container methods create their child collection, call each
 * child's Initialize method, then add that child's field, so calling a container builds its whole
 * subtree top-down. Some values are delegates that read Model when evaluated, while others read
 * Model at creation, so Model must be populated before these methods run.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller Generated for Screen: Tendering: Menu --> Submit Offer - {Work Area} --> Edit (BusinessLine.Tendering.OpportunityWorkArea)
    /// </summary>
	public abstract partial class OpportunityWorkAreaControllerGenerated
	{
        /// <summary>
        /// Initializes the PublicContractNoticeLinkHelpText element, using the settings established in the MVCViewSpan.
        /// Element Text: Note: Highlight the URL. Copy using "Ctrl+C." Hold the "Ctrl" key down, then press the "C" key briefly, then let go of the "Ctrl" key. To paste use "Ctrl+V."
        /// Element CssClass: DossierMainInfoDetailBoxTitleValue
        /// Element HelpText: Note: Highlight the URL. Copy using "Ctrl+C." Hold the "Ctrl" key down, then press the "C" key briefly, then let go of the "Ctrl" key. To paste use "Ctrl+V."
        /// </summary>
        public virtual void InitializePublicContractNoticeLinkHelpTextElement()
        {
            // The null guard makes repeated calls harmless: the span is built and registered once,
            // and later calls keep the first instance.
            if (_spnPublicContractNoticeLinkHelpText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var spnPublicContractNoticeLinkHelpText_Text = new StringValueWrapper(@"Note: Highlight the URL. Copy using ""Ctrl+C."" Hold the ""Ctrl"" key down, then press the ""C"" key briefly, then let go of the ""Ctrl"" key. To paste use ""Ctrl+V.""");
                // ParentElement takes whatever _divPublicContractNotice holds at this moment, so
                // that field must be set first or the span has no parent. Visibility is a
                // delegate, checked when evaluated rather than now: it is true only when
                // IsPublicContractNoticeLinkVisible has a value whose inner Value equals true, so
                // a missing value hides the span.
                this._spnPublicContractNoticeLinkHelpText = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnPublicContractNoticeLinkHelpText")
                {
                    Controller = this,
                    Id= "spnPublicContractNoticeLinkHelpText",
                    CssClass = "DossierMainInfoDetailBoxTitleValue",
                    IsVisible= new DelegateValueWrapper<bool?>(() =>(Model.IsPublicContractNoticeLinkVisible.HasValue == true && object.Equals(Model.IsPublicContractNoticeLinkVisible.Value.Value,true))),
                    ParentElement = _divPublicContractNotice,
                    HelpText= spnPublicContractNoticeLinkHelpText_Text,
                    Title = spnPublicContractNoticeLinkHelpText_Text,
                    Text = spnPublicContractNoticeLinkHelpText_Text
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes the
                // wrapper's format values to the page as a JSON array in a data-sentencevalues
                // attribute.
                if(_spnPublicContractNoticeLinkHelpText.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var dataSentence = _spnPublicContractNoticeLinkHelpText.Text as StringFormatValueWrapper;

                    foreach (var item in dataSentence.Values)
                    {
                        // Each value becomes an object with an empty Key, and its Value falls back
                        // to an empty string when absent; for example, values [A, none] give
                        // [{Key:"", Value:A}, {Key:"", Value:""}].
                        sentenceValues.Add(new {Key = string.Empty,Value = (item.HasValue) ? item.Value : string.Empty});
                    }

                    // The list is serialized by the helper into a form meant for an HTML attribute
                    // value, replacing any earlier attribute under the same name.
                    _spnPublicContractNoticeLinkHelpText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The element is registered under its name without the "spn" prefix, which differs
                // from its Id.
                this.AddViewElementInstance("PublicContractNoticeLinkHelpText", _spnPublicContractNoticeLinkHelpText);
                
            }
        }

		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerTopLeftArea_Description element, using the settings established in the MVCViewDiv.
		/// Element CssClass: DossierPhaseDescription EllipsisDotDotDot DossierMainInfoDetailBoxmarginTopBottom DossierMainInfoDetailBoxDescription
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopLeftArea_DescriptionElement()
		{
			// The description container is created once; its parent is the top-left area field as
			// it stands when this runs.
			if(_divDossierMainInfoDetailBoxContainerTopLeftArea_Description == null)
			{
				this._divDossierMainInfoDetailBoxContainerTopLeftArea_Description= new MVCViewDiv((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerTopLeftArea_Description",
					CssClass = "DossierPhaseDescription EllipsisDotDotDot DossierMainInfoDetailBoxmarginTopBottom DossierMainInfoDetailBoxDescription",
					ParentElement = this._divDossierMainInfoDetailBoxContainerTopLeftArea
				};
				// The child collection must exist before the child initializer result is added
				// below.
				_divDossierMainInfoDetailBoxContainerTopLeftArea_Description.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
                // The child initializer runs after this div's field is assigned, so the literal's
                // ParentElement points at this div. If the literal already existed, its
                // initializer does nothing and that existing instance is added.
                this.InitializeRequestDescriptionElement();
				this._divDossierMainInfoDetailBoxContainerTopLeftArea_Description.ChildElements.Add(this._litRequestDescription);
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopLeftArea_Description", _divDossierMainInfoDetailBoxContainerTopLeftArea_Description);
			}
		}
		/// <summary>
		/// Initializes the RequestDescription element, using the settings established in the MVCViewLiteral.
		/// </summary>
		public virtual void InitializeRequestDescriptionElement()
		{
			if(_litRequestDescription == null)
			{
				// The literal is created with its parent set to the description div field, which
				// is only non-null when this is reached through the container method above.
				this._litRequestDescription = new MVCViewLiteral((string)null)
				{
					Controller = this,
					Id = "litRequestDescription",
					ParentElement = this._divDossierMainInfoDetailBoxContainerTopLeftArea_Description
				};
                // The description is read once, at creation, from Model.CurrentDossier.Value, so
                // CurrentDossier must hold a value here. Later model changes do not update this
                // text, which is the result of DecodeHtmlDescription.
                _litRequestDescription.Text = DecodeHtmlDescription(Model.CurrentDossier.Value.Description);
                // The same sentence-value export as for the help-text span applies here, but only
                // when the decoded text is a StringFormatValueWrapper.
                if(_litRequestDescription.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var dataSentence = _litRequestDescription.Text as StringFormatValueWrapper;

                    foreach (var item in dataSentence.Values)
                    {
                        sentenceValues.Add(new {Key = string.Empty,Value = (item.HasValue) ? item.Value : string.Empty});
                    }

                    _litRequestDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

				// The literal is registered under the key RequestDescription, without its "lit"
				// prefix.
				this.AddViewElementInstance("RequestDescription", _litRequestDescription);
			}
		}
		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerTopRightAreaTop element, using the settings established in the MVCViewDiv.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopElement()
		{
			// The top-right area is created once under the top container field and holds only the
			// countdown.
			if(_divDossierMainInfoDetailBoxContainerTopRightAreaTop == null)
			{
				this._divDossierMainInfoDetailBoxContainerTopRightAreaTop= new MVCViewDiv((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerTopRightAreaTop",
					CssClass = "DossierMainInfoDetailBoxContainerRight VerticalAlignTop",
					ParentElement = this._divDossierMainInfoDetailBoxContainerTop
				};
				_divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
                // The countdown is initialized after this div is assigned so that its
                // ParentElement refers to this div.
                this.InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCountdownElement();
				this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown);
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTop", _divDossierMainInfoDetailBoxContainerTopRightAreaTop);
			}
		}
		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerTopRightAreaTopCountdown element, using the settings established in the MVCViewCountdown.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCountdownElement()
		{
			if(_divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown == null)
			{
				// The countdown reads its value through a delegate returning Model.CountDownDate.
				// It is visible only when the inner value of IsCountdownAvailable equals true.
				// Each unit label is looked up through a translator wrapper, with "days", "hours",
				// "mins" and "secs" as the default values.
				this._divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerTopRightAreaTop_ctdCountdown",
					ValueNode= () =>Model.CountDownDate,
					IsVisible= new DelegateValueWrapper<bool?>(() =>object.Equals(Model.IsCountdownAvailable.Value.Value,true)),
					ParentElement = this._divDossierMainInfoDetailBoxContainerTopRightAreaTop,
					DaysText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonMessage, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("days")},
					HoursText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonMessage, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("hours")},
					MinutesText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonMessage, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("mins")},
					SecondsText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper(){ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonMessage, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("secs")}
				};
                // The null test comes first, so IsEnabled is read only on an existing node. A
                // missing or disabled CountDownDate keeps whatever NodeId it already had.
                if(false == ReferenceEquals(Model.CountDownDate, null) && this.Model.CountDownDate.IsEnabled == true)
                {
                    // The identifier is built from the model node and then named with the
                    // countdown's Id, which ties that model value to this element.
                    var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CountDownDate);

                    identifier.Name = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_ctdCountdown";

					// Assigning NodeId changes the model node itself, not only the view element.
					this.Model.CountDownDate.NodeId = identifier;
                }

				// Registration happens after the NodeId step, so it occurs whether or not the date
				// node was linked.
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTopCountdown", _divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown);
			}
		}
		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerBottom element, using the settings established in the MVCViewDiv.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomElement()
		{
			// The bottom container is created once under the main container field and holds a left
			// area and a right area.
			if(_divDossierMainInfoDetailBoxContainerBottom == null)
			{
				this._divDossierMainInfoDetailBoxContainerBottom= new MVCViewDiv((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerBottom",
					CssClass = "DossierMainInfoDetailBoxContainerBottom VerticalAlignBottom",
					ParentElement = this._divDossierMainInfoDetailBoxContainer
				};
				_divDossierMainInfoDetailBoxContainerBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
                // Children are added in call order, so the left area comes before the right area
                // in ChildElements.
                this.InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottomElement();
				this._divDossierMainInfoDetailBoxContainerBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom);
                // The right area is initialized only after the left area has been added, and it
                // still gets this div as its parent because this field is already set.
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottomElement();
				this._divDossierMainInfoDetailBoxContainerBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom);
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottom", _divDossierMainInfoDetailBoxContainerBottom);
			}
		}
		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerBottomLeftAreaBottom element, using the settings established in the MVCViewDiv.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottomElement()
		{
			// The bottom-left area is created once and nests the time-zone block and the dates
			// block.
			if(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom == null)
			{
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom= new MVCViewDiv((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom",
					CssClass = "DossierMainInfoDetailBoxContainerLeft",
					ParentElement = this._divDossierMainInfoDetailBoxContainerBottom
				};
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
                this.InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZoneElement();
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone);
                // The dates block is added second, so it follows the time-zone block in the
                // collection.
                this.InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesElement();
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates);
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom);
			}
		}
		/// <summary>
		/// Initializes the DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone element, using the settings established in the MVCViewDiv.
		/// Element CssClass: DossierMainInfoDetailBoxDescription DossierMainInfoDetailBoxMarginTopBottom
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZoneElement()
		{
			// The time-zone block is created once under the bottom-left area field.
			if(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone == null)
			{
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone= new MVCViewDiv((string)null)
				{
					Controller = this,
					Id= "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone",
					CssClass = "DossierMainInfoDetailBoxDescription DossierMainInfoDetailBoxMarginTopBottom",
					ParentElement = this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom
				};
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
                // The label span is added before the time-zone element, giving the span-then-value
                // order within this div.
                this.InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_SpanElement();
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span);
                // InitializeDossierTimeZoneElement sets _txtDossierTimeZone, which is added right
                // after it. If that field stays null, a null child is added.
                this.InitializeDossierTimeZoneElement();
				this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone.ChildElements.Add(this._txtDossierTimeZone);
				// Registration comes last, after both children are in place, as in every container
				// method here.
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone);
			}
		}
	}
}
