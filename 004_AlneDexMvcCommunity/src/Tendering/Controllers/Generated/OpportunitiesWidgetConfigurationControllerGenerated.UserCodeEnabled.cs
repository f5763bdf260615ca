/*
 * Builds, on first request, part of the view element tree for the create screen of the
 * opportunities widget configuration: a toolbar with a back link, a create button and a
 * close-popup button, and a second main-form row whose cell holds two fieldsets. Each Initialize
 * method builds its element only while its backing field is null, sets Controller and
 * ParentElement, then runs each child's initializer and adds that child. A repeated call leaves
 * the existing subtree untouched. A child copies its parent's field when it is built, so a child
 * initialized before its parent keeps a null ParentElement.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

	/// <summary>
	/// Base Controller for Opportunities Widget Configuration
	/// </summary>
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
	{

		#region User code enabled

		/// <summary>
		/// Initializes the tb tool bar create.
		/// </summary>
		public virtual void InitializeToolBarCreateElement()
		{
			// The null guard makes the method idempotent, so other initializers and overrides can
			// call it freely without duplicating child elements.
			if (_tbToolBarCreate == null)
			{
				// IsVisible, Selected and TranslatedTextFunction are delegates, so they are
				// evaluated when read rather than here. The toolbar shows only while
				// Model.CurrentPerspective equals the Create perspective. The translation function
				// ignores folderName and returns folderLabel unchanged. ParentElement takes
				// whatever _tdcellMain1 holds at this moment.
				_tbToolBarCreate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarCreateEnum>("")
				{ 
          Controller = this, 
          Id = "tbToolBarCreate", 
          IsVisible  = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>{ return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create); }), 
          ParentElement = _tdcellMain1, 
          DefaultSelected = ToolBarCreateEnum.CreateOpportunityWidgetConfiguration, 
          ReleaseName = "Community", 
          Selected = () => this.GetToolBarCreateSelectedItem(), 
          TranslatedTextFunction  = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); } };
			
				// The collection must exist before the back link is added to it. The field is
				// assigned before the child initializer runs, so the link captures this toolbar as
				// its parent.
				this._tbToolBarCreate.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeToolBarCreateBackElement();
				_tbToolBarCreate.LeftElements.Add(_tbToolBarCreateLnkBack);
				// The client-side script hides the back link when the browser history holds a
				// single entry, because there is no previous page to return to. Its selector
				// depends on the link keeping the Id tbToolBarCreate_lnkBack.
				_tbToolBarCreate.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tbToolBarCreate_lnkBack').hide(); </script>" });
				this._tbToolBarCreate.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// Add order sets the display order on the right side: the create button first,
				// then the close-popup button.
				this.InitializeCreateOpportunityWidgetConfigurationElement();
				_tbToolBarCreate.RightElements.Add(_btnCreateOpportunityWidgetConfiguration);
				this.InitializeToolBarCreateClosePopUpElement();
				_tbToolBarCreate.RightElements.Add(_tbToolBarCreateBtnClosePopUp);
				// The hook runs after every child has been attached, so an override receives the
				// complete toolbar.
				this.OnPageToolBarInitialize(_tbToolBarCreate); 
			}
		}

		/// <summary>
		/// Initializes the btn create opportunity widget configuration.
		/// </summary>
		public virtual void InitializeCreateOpportunityWidgetConfigurationElement()
		{
			if (_btnCreateOpportunityWidgetConfiguration == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same "Create" text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localmVCViewButtonBtnCreateOpportunityWidgetConfigurationMVCViewElementTextSentenceValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				_btnCreateOpportunityWidgetConfiguration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnCreateOpportunityWidgetConfiguration")
				{ 
          Controller = this, 
          Id = "btnCreateOpportunityWidgetConfiguration", 
          CssClass = "btn btn-secondary btn-sm", 
          ParentElement = _tbToolBarCreate, 
          HelpText  = localmVCViewButtonBtnCreateOpportunityWidgetConfigurationMVCViewElementTextSentenceValues, 
          Title  = localmVCViewButtonBtnCreateOpportunityWidgetConfigurationMVCViewElementTextSentenceValues, 
          Text  = localmVCViewButtonBtnCreateOpportunityWidgetConfigurationMVCViewElementTextSentenceValues
        };

				// This block runs only when Text is a StringFormatValueWrapper. Each value becomes
				// an object with an empty Code, and a value without HasValue becomes an empty
				// string. For example, values ["a", unset] give
				// [{Code:"",Value:"a"},{Code:"",Value:""}], which are serialized into the
				// data-sentencevalues attribute.
				if (_btnCreateOpportunityWidgetConfiguration.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextLiteralValueParameter = new List<object>();
					var localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextSentenceValues = _btnCreateOpportunityWidgetConfiguration.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextSentenceValuesValueIterator in localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextSentenceValues.Values)
						localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextLiteralValueParameter.Add(new { Code = string.Empty, Value = localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextSentenceValuesValueIterator.HasValue ? localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextSentenceValuesValueIterator.Value : string.Empty });
					_btnCreateOpportunityWidgetConfiguration.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localmVCViewButtonBtnCreateOpportunityWidgetConfigurationTextLiteralValueParameter);
				}

				// On click, the form is posted through Ajax to CreateAndReturn on this
				// controller's own area and controller. BypassFormSubmit is false, so the form
				// fields travel with the request, and BlockForm blocks the form while the request
				// is pending.
				_btnCreateOpportunityWidgetConfiguration.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() 
        { 
          AreaName = this.AreaName, 
          ControllerName = this.ControllerName, 
          BypassFormSubmit = false, 
          ActionName = "CreateAndReturn", 
          UseAjax = true, 
          BlockForm = true });

				// The service action key names the same CreateAndReturn action as the trigger
				// above. Keep the two in step if the action is renamed.
				this.GetServiceActionConfiguration(new string[]{"OpportunitiesWidgetConfiguration.CreateAndReturn"}, _btnCreateOpportunityWidgetConfiguration);
			}
		}

		/// <summary>
		/// Initializes the btn close tb tool bar create pop up.
		/// </summary>
		public virtual void InitializeToolBarCreateClosePopUpElement()
		{
			// Same lazy pattern as the other initializers. ParentElement is read from
			// _tbToolBarCreate at creation time.
			if (_tbToolBarCreateBtnClosePopUp == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localmVCViewButtonClosePopUpMVCViewElementTextSentenceValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				// Visibility is re-evaluated on each read. The button shows when the model's
				// DisplayViewAsPopup flag is true or the controller is a support controller. The
				// || short-circuits, so IsSupportController is read only when the popup flag is
				// false.
				_tbToolBarCreateBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarCreate_btnClosePopUp")
				{ 
          Controller = this, 
          Id = "tbToolBarCreate_btnClosePopUp", 
          IsVisible  = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>{ return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), 
          ParentElement = _tbToolBarCreate, 
          HelpText  = localmVCViewButtonClosePopUpMVCViewElementTextSentenceValues, 
          Title  = localmVCViewButtonClosePopUpMVCViewElementTextSentenceValues, 
          Text  = localmVCViewButtonClosePopUpMVCViewElementTextSentenceValues
        };

				// Same sentence-values serialization as the create button, applied to the shared
				// "Close" wrapper.
				if (_tbToolBarCreateBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var localmVCViewButtonClosePopUpTextLiteralValueParameter = new List<object>();
					var localmVCViewButtonClosePopUpTextSentenceValues = _tbToolBarCreateBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var localmVCViewButtonClosePopUpTextSentenceValuesValueIterator in localmVCViewButtonClosePopUpTextSentenceValues.Values)
						localmVCViewButtonClosePopUpTextLiteralValueParameter.Add(new { Code = string.Empty, Value = localmVCViewButtonClosePopUpTextSentenceValuesValueIterator.HasValue ? localmVCViewButtonClosePopUpTextSentenceValuesValueIterator.Value : string.Empty });
					_tbToolBarCreateBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localmVCViewButtonClosePopUpTextLiteralValueParameter);
				}

				// Clicking calls the client-side function CloseModalSupportView and adds no
				// postback, so closing the popup does not reach the server.
				_tbToolBarCreateBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// Initializes the tb tool bar create back.
		/// </summary>
		public virtual void InitializeToolBarCreateBackElement()
		{
			if (_tbToolBarCreateLnkBack == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localmVCViewButtonBackMVCViewElementTextSentenceValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
				// Unlike HelpText and Title, Text is a StringBuilderValueWrapper holding a single
				// "Back" value. OpenInNewWindow is a delegate that always returns false, so the
				// link navigates in the same window.
				_tbToolBarCreateLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.OpportunitiesWidgetConfiguration.nullBrowser")
				{ 
          Controller = this, 
          Id = "tbToolBarCreate_lnkBack", 
          CssClass = "LinkBack", 
          ParentElement = _tbToolBarCreate, 
          HelpText  = localmVCViewButtonBackMVCViewElementTextSentenceValues, 
          Title  = localmVCViewButtonBackMVCViewElementTextSentenceValues, 
          Text  = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() 
          { 
            Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
              new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back") }) }, 
          OpenInNewWindow  = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>{ return false; })
        };

				// Uses the same sentence-values block as the buttons, keyed off the type of the
				// link's Text.
				if (_tbToolBarCreateLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var localmVCViewButtonBackTextLiteralValueParameter = new List<object>();
					var localmVCViewButtonBackTextSentenceValues = _tbToolBarCreateLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var localmVCViewButtonBackTextSentenceValuesValueIterator in localmVCViewButtonBackTextSentenceValues.Values)
						localmVCViewButtonBackTextLiteralValueParameter.Add(new { Code = string.Empty, Value = localmVCViewButtonBackTextSentenceValuesValueIterator.HasValue ? localmVCViewButtonBackTextSentenceValuesValueIterator.Value : string.Empty });
					_tbToolBarCreateLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localmVCViewButtonBackTextLiteralValueParameter);
				}

				// The referer is read lazily from Model.PreviousContextUrl when the trigger runs.
				// The fallback action redirects to Index on OpportunitiesWidgetManagement in
				// AREA_NAME; note that it uses AREA_NAME, not this.AreaName.
				_tbToolBarCreateLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() 
        {
					Controller = this, 
					Referer = ()=> { return this.Model.PreviousContextUrl; },
					FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "OpportunitiesWidgetManagement",
						ActionName = "Index"
					}
        });

				// The service action key matches the fallback redirect target, not this
				// controller's own action.
				this.GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagement.Index" }, _tbToolBarCreateLnkBack);
			}
		}

		/// <summary>
		/// Initializes the row main2.
		/// </summary>
		public virtual void InitializerowMain2Element()
		{
			// The row is parented to _tbltblMainForm as it stands at this point. Its Cells
			// collection is created empty so that the cell can be added below.
			if (_trrowMain2 ==  null)
			{
				_trrowMain2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
        { 
          Controller = this, 
          Id = "trrowMain2", 
          ParentElement = _tbltblMainForm, 
          Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() 
        };

				// Because _trrowMain2 is assigned first, the cell initializer captures this row as
				// its ParentElement.
				this.InitializecellMain2Element();
				_trrowMain2.Cells.Add(_tdcellMain2);
			}
		}

		/// <summary>
		/// Initializes the cell main2.
		/// </summary>
		public virtual void InitializecellMain2Element()
		{
			// Same lazy pattern: the cell captures _trrowMain2 and starts with an empty
			// ChildElements collection.
			if (_tdcellMain2 ==  null)
			{
				_tdcellMain2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
        { 
          Controller = this, 
          Id = "tdcellMain2", 
          ParentElement = _trrowMain2, 
          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() 
        };

				// The two fieldsets are added in a fixed order: information context, then
				// opportunities context.
				this.InitializefsInformationContextElement();
				_tdcellMain2.ChildElements.Add(_fdsfsInformationContext);
				this.InitializefsOpportunitiesContextElement();
				_tdcellMain2.ChildElements.Add(_fdsfsOpportunitiesContext);
			}
		}

		/// <summary>
		/// Initializes the fs information context.
		/// </summary>
		public virtual void InitializefsInformationContextElement()
		{
			if (_fdsfsInformationContext == null)
			{
				// One "Information Context" wrapper supplies HelpText, Title and Legend.
				// SentenceCode carries a separate help-text key for this fieldset.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localmVCViewFieldSetfsInformationContextMVCViewElementTextSentenceValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Information Context");
				_fdsfsInformationContext = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.OpportunitiesWidgetConfiguration.fdsfsInformationContext")
				{ 
          Controller = this, 
          Id = "fdsfsInformationContext", 
          ParentElement = _tdcellMain2, 
          HelpText  = localmVCViewFieldSetfsInformationContextMVCViewElementTextSentenceValues, 
          Title  = localmVCViewFieldSetfsInformationContextMVCViewElementTextSentenceValues, 
          Legend  = localmVCViewFieldSetfsInformationContextMVCViewElementTextSentenceValues, 
          SentenceCode = "Community.Tendering.OpportunitiesWidgetConfiguration.fdsfsInformationContext.ScreenElementHelpText", 
          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() 
        };

				// Thirteen tables are initialized and appended in the listed order, which is the
				// order they appear in the fieldset. The order is not numeric, since IC21 precedes
				// IC2 and IC32 and IC33 precede IC3. Each initializer runs after this fieldset's
				// field is set, so each table can take the fieldset as its parent.
				this.InitializetblInformationContextElement();
				_fdsfsInformationContext.ChildElements.Add(_tbltblInformationContext);
				this.InitializetblIC21Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC21);
				this.InitializetblIC2Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC2);
				this.InitializetblIC32Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC32);
				this.InitializetblIC33Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC33);
				this.InitializetblIC3Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC3);
				this.InitializetblIC41Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC41);
				this.InitializetblIC4Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC4);
				this.InitializetblIC51Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC51);
				this.InitializetblIC5Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC5);
				this.InitializetblIC6Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC6);
				this.InitializetblIC7Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC7);
				this.InitializetblIC8Element();
				_fdsfsInformationContext.ChildElements.Add(_tbltblIC8);
			}
		}

		#endregion
	}
}
