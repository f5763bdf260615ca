/*
 * Builds, on demand, the five buttons of the toolbar placeholder in row 3 of the main form for the
 * BuyerCatalogEdit controller in the Tendering area. Each initializer creates its button only
 * while the backing field is null. It then sets the button's id, parent toolbar and texts, and
 * attaches one click trigger: an ajax GET to StepManagerGoToPreviousStep, ajax form postbacks to
 * Save, SaveAndReturn and StepManagerGoToDorviFen, or a browser call to CloseModalSupportView. The
 * visibility of the two save buttons and of the close button is a delegate that reads Model. The
 * toolbar field is read here but never assigned, so it must be set before any initializer runs, or
 * the buttons get a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using Statements

	using System.Collections.Generic;
	using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;     
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Plugins;		
	using Fenlalio.CommonLibrary.Helpers;
	
    using ViewElementsWidgets=Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using VEWidgets=Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using VEElements=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
	using AlneDex.BLTemplate.Mvc.Models;
	#endregion
	
	/// <summary>
    /// Implementation of <see cref="BusinessLineControllerBase{T}"/> class with Areaname Tendering and strongly typedProperty <see cref="BusinessLineControllerBase{T}.Model"/> 
    /// of type <code>AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel</code>. This class is marked as partial so custom extensions and actions can be implemented without BusinessLineControllerBase file replacement.
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {  
		/// <summary>
		/// Used only by the previous-step trigger. The other triggers read the AreaName property,
		/// which returns the same "Tendering" text, so the two values have to be changed together.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
        /// ToolBarPlaceHolder.
        /// </summary>
		protected VEWidgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
		/// <summary>
        /// PreviousStepButton.
        /// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton;
		/// <summary>
        /// CreateButton.
        /// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
		/// <summary>
        /// CreateAndBack.
        /// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton;
		/// <summary>
        /// DorviFenButton.
        /// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton;
		/// <summary>
		/// Like the other button fields, this stays null until its initializer runs. That null
		/// check is what keeps repeated initializer calls from building a second button or adding a
		/// second click trigger.
		/// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		#region Mvc Element Code. Only the region code in this file can be safely modified.
		/// <summary>
		/// Gets the current Areaname.
		/// </summary>		
        public override string AreaName
		{
			get
			{
				// Returned as a literal rather than from AREA_NAME. The postback triggers copy
				// this value into their AreaName, so it decides which area their requests go to.
				return  "Tendering";
			}
		}
		
		/// <summary>
		/// Gets the current controller name.
		/// </summary>		
        public override string ControllerName
		{
			get
			{
				// The postback triggers copy this into ControllerName. The previous-step trigger
				// and every GetServiceActionConfiguration key spell "BuyerCatalogEdit" out in
				// full, so a rename has to touch all of them.
				return  "BuyerCatalogEdit";
			}
		}
		/// <summary>
		/// Builds the back-step button once, with fixed text "&lt;" that also serves as help text,
		/// a dotted key in the constructor, and an ajax GET to StepManagerGoToPreviousStep that
		/// blocks the form while it runs. Calling it again after the field is set does nothing.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderPreviousStepButtonElement()
		{
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton == null)
			{ 			
				// The same wrapper instance is assigned to both HelpText and Text below.
				StringValueWrapper buttonName = new StringValueWrapper("<");
				System.Collections.Generic.List<object> values;
				StringFormatValueWrapper strWrap;
				// The constructor gets a dotted key built from area, controller and button names.
				// The two Create buttons pass null here instead and take their text from
				// perspective placeholders.
				var __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnPreviousStepButton");
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Controller = this;
				// The Id traces the element path of form, table, row, cell, toolbar and button. It
				// is a separate string from the constructor key.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnPreviousStepButton";
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.CssClass = "btn btn-secondary btn-sm";
				// The toolbar field's current reference is copied here, so the toolbar has to be
				// initialized before this method runs or the button keeps a null parent.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.HelpText = buttonName;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text = buttonName;
				// The field is set before the text check and the trigger setup, and those later
				// steps work through the field.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton;
				// This branch runs only when Text holds a StringFormatValueWrapper. Each wrapped
				// value becomes an entry with an empty key and its value, or an empty string when
				// it has none. For example, a value "a" followed by an empty wrapper gives {key
				// "", value "a"}, {key "", value ""}, which is serialized into the
				// data-sentencevalues attribute.
				if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
				{
					values = new System.Collections.Generic.List<object>();
					strWrap = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in strWrap.Values)
					{
						values.Add(new
						{
							key = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A call-action trigger using GET, unlike the forward button's form postback.
				// UseAjax keeps the request inside the page, and BlockForm locks the form until
				// the request returns.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogEdit",
					ActionName = "StepManagerGoToPreviousStep",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get				});
				// The key joins the controller name with the action the trigger above calls, and
				// the button itself is passed along with it.
				this.GetServiceActionConfiguration(new string[]{
					"BuyerCatalogEdit.StepManagerGoToPreviousStep",					}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);
			}
		}
		/// <summary>
		/// Builds the save button once. It has no constructor key: its help text, tooltip and text
		/// all come from the "SaveButton" perspective placeholder. Clicking it posts the form by
		/// ajax to Save with three view-model JSON arguments.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateButtonElement()
		{
			MVCViewButton __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null)
			{ 			
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = new MVCViewButton((string)null);
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Controller = this;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton";
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.CssClass = "btn btn-secondary btn-sm";
				// The lambda reads Model.CurrentPerspective when the wrapper invokes it, not when
				// the button is built. The button is therefore hidden whenever the perspective
				// equals ViewBuyerCatalog and shown for any other value.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
					() => !Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog));
				// As with every button here, the toolbar field must already hold the toolbar, or
				// the parent stays null.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
				// Text is assigned only after the field is set, and the placeholder call receives
				// the button itself as its second argument.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
			 	InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);	
				// BypassFormSubmit false means the form is submitted along with the named
				// arguments below.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "Save",
							UseAjax = true,
							BlockForm = true,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
								{
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										// Each argument pairs the name sent with the request with
										// the view model whose JSON fills it. The name spells
										// "Pricelist" while the view model spells
										// "PriceListLineValues", and each spelling has to stay as
										// it is on its own side.
										Name = "jSONStringBusinessItemValues",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"BusinessItemValues")
										}
									},
										new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										Name = "jSONPricelistLineValues",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"PriceListLineValues")
										}
									},
										new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										Name = "jSONEvaluationData",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"EvaluationData")
										}
									},								}),							});

				// The configuration key names Save, the same action the trigger posts to.
				this.GetServiceActionConfiguration(new string[]{
					"BuyerCatalogEdit.Save",					}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
			} 
		}
		/// <summary>
		/// Matches the save button in every step except the placeholder key "SaveAndBackButton" and
		/// the action SaveAndReturn. It sends the same three JSON arguments and uses the same
		/// perspective visibility rule, so a change to either must be made in both methods to keep
		/// them alike.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateAndBackButtonElement()
		{
			MVCViewButton __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton;
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton == null)
			{ 			
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton = new MVCViewButton((string)null);
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.Controller = this;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateAndBackButton";
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.CssClass = "btn btn-secondary btn-sm";
				// Hidden in the ViewBuyerCatalog perspective, the same as the save button.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
					() => !Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog));
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBackButton");
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.Title = InitializePerspectivePlaceholderToolTip("SaveAndBackButton");
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton = __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton;
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.Text = InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton);
			 	InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton);	
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "SaveAndReturn",
							UseAjax = true,
							BlockForm = true,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
								{
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										// This argument list matches the save button's list entry
										// for entry.
										Name = "jSONStringBusinessItemValues",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"BusinessItemValues")
										}
									},
										new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										Name = "jSONPricelistLineValues",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"PriceListLineValues")
										}
									},
										new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
									{
										Name = "jSONEvaluationData",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
										{
											ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"EvaluationData")
										}
									},								}),							});

				// The key and the trigger's action must both say SaveAndReturn.
				this.GetServiceActionConfiguration(new string[]{
					"BuyerCatalogEdit.SaveAndReturn",					}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton);
			} 
		}
		/// <summary>
		/// Builds the forward button once with fixed text "&gt;". It mirrors the back-step button,
		/// except that its click posts the form instead of making a GET call.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderDorviFenButtonElement()
		{
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton == null)
			{ 			
				StringValueWrapper buttonName = new StringValueWrapper(">");
				System.Collections.Generic.List<object> values;
				StringFormatValueWrapper strWrap;
				// The constructor key follows the same dotted pattern as the back-step button's
				// key.
				var __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnDorviFenButton");
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Controller = this;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnDorviFenButton";
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.CssClass = "btn btn-secondary btn-sm";
				// The parent is read from the toolbar field at this moment, so the toolbar must
				// exist before this method runs.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.HelpText = buttonName;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text = buttonName;
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton = __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton;
				// Same data-sentencevalues handling as the back-step button: it runs only for a
				// StringFormatValueWrapper text and adds one empty-keyed entry per wrapped value.
				if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
				{
					values = new System.Collections.Generic.List<object>();
					strWrap = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in strWrap.Values)
					{
						values.Add(new
						{
							key = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A postback trigger with BypassFormSubmit false, so the form is submitted to
				// StepManagerGoToDorviFen; no view-model JSON arguments are added, unlike Save.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "StepManagerGoToDorviFen",
							UseAjax = true,
							BlockForm = true,
						});

				// The configuration key must stay in step with the StepManagerGoToDorviFen action
				// name in the trigger.
				this.GetServiceActionConfiguration(new string[]{
					"BuyerCatalogEdit.StepManagerGoToDorviFen",					}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
			}
		}
		/// <summary>
		/// Builds the close button once. Its click runs the browser-side CloseModalSupportView
		/// function without any server request. Unlike the other buttons, it gets no CssClass and
		/// no service action configuration.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
		{
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
			{ 			
				StringValueWrapper buttonName = new StringValueWrapper("Close");
				System.Collections.Generic.List<object> values;
				StringFormatValueWrapper strWrap;
				var __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Controller = this;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";
				// The lambda unwraps DisplayViewAsPopup twice to reach the flag and runs when
				// visibility is read. Because of the ||, IsSupportController alone is enough to
				// show the button.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.IsVisible = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				// Parent is copied from the toolbar field now, so the same ordering rule applies
				// here.
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.HelpText = buttonName;
				__frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text = buttonName;
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = __frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
				// Same data-sentencevalues step as the other fixed-text buttons, which also only
				// acts when Text is a StringFormatValueWrapper.
				if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					values = new System.Collections.Generic.List<object>();
					strWrap = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in strWrap.Values)
					{
						values.Add(new
						{
							key = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A JavaScript method trigger: the named function is called in the browser, so a
				// page that renders this toolbar needs CloseModalSupportView defined.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
						{
							MethodName = "CloseModalSupportView"
						});
			}
		}		
		#endregion Visual Component Initialization Code


    }
    
}
