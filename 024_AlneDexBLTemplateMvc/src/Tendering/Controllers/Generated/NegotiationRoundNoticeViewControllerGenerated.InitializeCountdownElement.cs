using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Parsers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This represents the controller of the "Tendering/NegotiationRoundNoticeView" screen, in charge of
	/// handling the logical operations related to this screen, namely the initialization of the screens and
	/// the dispatching of its actions.
	/// </summary>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Initializes the element named ctdCountdown.
		/// </summary>
		public virtual void InitializeCountdownElement()
		{
			// Guarded so repeated calls reuse the existing countdown instead of rebuilding it and
			// reassigning the node id.
			if (this._ctdCountdown == null)
			{
				this._ctdCountdown = new MVCViewCountdown(null);
				this._ctdCountdown.Controller = this;
				this._ctdCountdown.Id = "ctdCountdown";
				
				// The value is read through a lambda, so the end date is taken from the model each
				// time the countdown evaluates it, not fixed at initialization.
				this._ctdCountdown.ValueNode = () => this.Model.CurrentRoundNotice.Value.NegotiationEndDate;
				// Each label resolves through the common messages scope; the English default is
				// used when no translation is found.
				this._ctdCountdown.DaysText = new TranslatorValueWrapper(){ ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("days")};
				this._ctdCountdown.HoursText = new TranslatorValueWrapper(){ ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("hours")};
				this._ctdCountdown.MinutesText = new TranslatorValueWrapper(){ ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("mins")};
				this._ctdCountdown.SecondsText = new TranslatorValueWrapper(){ ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("secs")};

				// The node id is attached only when a current round notice exists and its end date
				// is present and enabled; otherwise the date keeps whatever node id it had.
				if ((this.Model.CurrentRoundNotice.HasValue && this.Model.CurrentRoundNotice.Value.NegotiationEndDate != null && this.Model.CurrentRoundNotice.Value.NegotiationEndDate.IsEnabled))
				{
					// Naming the identifier "ctdCountdown" ties the end date node to the countdown
					// element, matching the Id and ViewData key set for it.
					MVCViewElementNodeIdentifier ctdCountdownId = new MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.NegotiationEndDate);
					ctdCountdownId.Name = "ctdCountdown";
					this.Model.CurrentRoundNotice.Value.NegotiationEndDate.NodeId = ctdCountdownId;
				}

				// The view looks the countdown up under this key, so it must stay equal to the
				// element Id.
				this.ViewData["ctdCountdown"] = this._ctdCountdown;
			}
		}

        /// <summary>
        /// Called when all the elements (native and those declared in the XSD) are initialized.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up first, then the main form, then the countdown; the hook
            // runs last so overrides see every element already initialized.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeCountdownElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Allows to customize the value of the translated place holders in a given element, based on the perspective of the view.
        /// </summary>
		/// <param name="key">The key by which this method initializes a given element.</param>
		/// <param name="element">The target element.</param>
		/// <returns>The new placeholder value, or null if it WAS NOT handled by this method.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Null signals that the key was not handled for the current perspective, letting the
			// caller fall back to its own value.
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case NegotiationRoundNoticeViewPerspectiveEnum.Default:
					switch (key)
					{
						case "Title":
							result = new StringValueWrapper("Negotiation Round Notice Detail");
							// The element is optional; without one only the default title text is
							// returned and no sentence code is set.
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.NegotiationRoundNoticeView.Default_Title");
							}
							break;
					}
					break;
			}
			return result;
		}

        /// <summary>
        /// Allows to customize the value of the place holders help text in a given element, based on the perspective of the view.
        /// </summary>
		/// <param name="key">The key by which this method initializes a given element.</param>
		/// <returns>The new placeholder value, or null if it WAS NOT hanlded by this method.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case NegotiationRoundNoticeViewPerspectiveEnum.Default:
					switch (key)
					{
						case "Title":
							// An empty wrapper, unlike null, marks the title as handled with no
							// help text.
							result = new StringValueWrapper("");
							break;
					}
					break;
			}
			return result;
		}

        /// <summary>
        /// Allows to customize the value of the place holders tool tip in a given element, based on the perspective of the view.
        /// </summary>
		/// <param name="key">The key by which this method initializes a given element.</param>
		/// <returns>The new placeholder value, or null if it WAS NOT hanlded by this method.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case NegotiationRoundNoticeViewPerspectiveEnum.Default:
					switch (key)
					{
						case "Title":
							// As with help text, an empty wrapper means the title is handled but
							// shows no tooltip.
							result = new StringValueWrapper("");
							break;
					}
					break;
			}
			return result;
		}
    }
}
