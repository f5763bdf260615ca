/*
 * Builds the view-element tree for the "Menu" step of the skin-editing wizard and ties that step
 * to the skin model's menu nodes. InitializeSkinMenuElement creates the step and a postback
 * trigger for navigating to it. When the step is not locked, it also builds the step's three
 * fieldsets, registers the step with _stpmStepManager, and loads seven menu and I-want-to nodes
 * from Model.CurrentSkin into the real step. Each Initialize method builds its element only while
 * its field is still null. A child takes its ParentElement from a field assigned just before the
 * child's initializer is called, so these methods must run in the order shown.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Controller de apoio à execução da funcionalidade SkinEdition
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
	{

		#region Fields
		
		
		/// <summary>
		/// Wizard de passos de criação
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;
		
		/// <summary>
		/// Passo de trabalho
		/// </summary>
		protected MVCViewStep _stpSkinMenu;
		
		/// <summary>
		/// Configurações de Login do Menu
		/// </summary>
		protected MVCViewFieldSet _fdsSkinMenuDefinitionLogin;
		
		/// <summary>
		/// Div holding the standard-options checkbox followed by its "Standard Options" span;
		/// InitializeSkinMenuStandardOptions_ContainerElement creates it and adds it as the first
		/// child of the login fieldset.
		/// </summary>
		protected MVCViewDiv _divSkinMenuStandardOptions_Container;
		
		/// <summary>
		/// Definição de Menu Padrão
		/// </summary>
		protected MVCViewCheckBox _chkSkinMenuStandardOptions_Field;
		
		/// <summary>
		/// Opções Padrão
		/// </summary>
		protected MVCViewSpan _spnSkinMenuStandardOptions_Span;
		
		/// <summary>
		/// Div added to the login fieldset right after the standard-options div.
		/// </summary>
		protected MVCViewDiv _divSkinMenuDefinitionGrid_Container;
		
		/// <summary>
		/// Menu
		/// </summary>
		protected MVCViewFieldSet _fdsSkinMenuDefinition;
		
		/// <summary>
		/// Definir opções para o Eu Quero
		/// </summary>
		protected MVCViewFieldSet _fdsSkinMenuIWantTo;
		
		/// <summary>
		/// Área de exibição do passo atual
		/// </summary>
		protected MVCViewStepsPlaceHolder _stphStepPlace;

		#endregion

		#region Properties
		



		#endregion

		
		#region Construction

		/// <summary>
		/// Driver method responsible to initialize the logic of _stpSkinMenu (Step) 
		/// </summary>
		public virtual void InitializeSkinMenuElement()
		{
			// Because of this null check, a second call changes nothing: the step is not added to
			// the step manager again and its nodes are not reloaded.
			if(this._stpSkinMenu == null)
			{
// The empty wrapper serves as both help text and title. The step's parent is _stphStepPlace, so
// the placeholder should be assigned before this method runs.
StringValueWrapper empty = new StringValueWrapper("");ScreenElementLocalization localization = this.GetScreenElementLocalizationInformation("Community.Administration.SkinEdition.stpSkinMenu");this._stpSkinMenu = new MVCViewStep("Community.Administration.SkinEdition.stpSkinMenu")
									{
										Controller = this, Id = "stpSkinMenu", ParentElement = this._stphStepPlace, HelpText = empty, Title = empty, IsLocked = false, Printable = true
									};
 // Clicking the step sends an Ajax postback to StepManagerGoToStep with "stpSkinMenu" as its
 // argument, which names the step to go to.
 this._stpSkinMenu.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false,
								 ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpSkinMenu")
					});
// Not Locked? I'll show the elements inside of this container.
				if (!this._stpSkinMenu.IsLocked)
				{ 
					// IsLocked was set to false just above, so on a first call the three fieldsets
					// are always built and attached in this order: login, definition, I-want-to.
					this.InitializeSkinMenuDefinitionLoginElement();this._stpSkinMenu.ChildElements.Add(this._fdsSkinMenuDefinitionLogin);this.InitializeSkinMenuDefinitionElement();this._stpSkinMenu.ChildElements.Add(this._fdsSkinMenuDefinition);this.InitializeSkinMenuIWantToElement();this._stpSkinMenu.ChildElements.Add(this._fdsSkinMenuIWantTo);}
				this._stpSkinMenu.AssociatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.stpSkinMenu")
					{
						Id = "SkinMenuLabel",
						Controller = this,
						Text = new StringValueWrapper("Menu")
					};
			
				// Requires _stpmStepManager to be already created; the step is registered only
				// once because of the outer null check.
				this._stpmStepManager.AddStep(this._stpSkinMenu);
{ // Register the node name in the right step if this element is not locked
					if (!this._stpSkinMenu.IsLocked)
					{
						// Clearing first leaves the real step with exactly the seven nodes added
						// below, in this order, even if it already held nodes.
						this._stpSkinMenu.RealStep.ClearNodes();
											
						// Model.CurrentSkin.Value is read here without a HasValue check, so the
						// current skin must already be loaded. A node's existing StepName is kept;
						// only a null or empty name is filled in.
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.StandardMenu.StepName))
{
							// The fallback name is resolved under this step's screen code in the
							// Definition sentence scope, with "Menu" given as the default value.
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.StandardMenu.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.StandardMenu);
						// The same fill-then-add pattern repeats for MenuStyle,
						// MenuBackgroundColor, MenuItemsColor, IWantToStyle,
						// IWantToBackgroundColor and IWantToColor, each with the same screen code
						// and "Menu" default.
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.MenuStyle.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.MenuStyle.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.MenuStyle);
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.MenuBackgroundColor.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.MenuBackgroundColor.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.MenuBackgroundColor);
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.MenuItemsColor.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.MenuItemsColor.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.MenuItemsColor);
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.IWantToStyle.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.IWantToStyle.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.IWantToStyle);
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.IWantToBackgroundColor.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.IWantToBackgroundColor.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.IWantToBackgroundColor);
						if(string.IsNullOrEmpty(this.Model.CurrentSkin.Value.IWantToColor.StepName))
{
							var translator = new TranslatorValueWrapper()
							{
								ScreenCode = "Community.Administration.SkinEdition.stpSkinMenu",
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Definition,
								DefaultValue = new StringValueWrapper("Menu")
							};
	
							this.Model.CurrentSkin.Value.IWantToColor.StepName = translator.Value;						}

						this._stpSkinMenu.RealStep.AddNode(this.Model.CurrentSkin.Value.IWantToColor);
					 }
				}
// Applies the resource configuration for the "SkinEdition.StepManagerGoToStep.SkinMenu" action to
// the step. This runs even when the step is locked. A null DisableByResource or
// InvisibleByResource counts as false. If either is true, the model's step "stpSkinMenu" is marked
// StepOver.
base.GetServiceActionConfiguration(new string[]{"SkinEdition.StepManagerGoToStep.SkinMenu"}, this._stpSkinMenu);	if((this._stpSkinMenu.DisableByResource ?? false) || ( this._stpSkinMenu.InvisibleByResource ?? false))
					base.Model.StepManager.GetStepById("stpSkinMenu").StepOver = true;
			}
		}
		
		
		/// <summary>
		/// Driver method responsible to initialize the logic of _fdsSkinMenuDefinitionLogin (FieldSet) 
		/// </summary>
		public virtual void InitializeSkinMenuDefinitionLoginElement()
		{
			// Built only once; later calls keep the existing fieldset and its children.
			if(this._fdsSkinMenuDefinitionLogin == null)
			{
// One wrapper is shared by help text, title and legend. SentenceCode points at this fieldset's
// help-text sentence.
StringValueWrapper fieldSetLegendText = new StringValueWrapper("Menu Definition - Login Page");this._fdsSkinMenuDefinitionLogin = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinMenuDefinitionLogin")
									{
										Controller = this, Id = "fdsSkinMenuDefinitionLogin", ParentElement = this._stpSkinMenu, HelpText = fieldSetLegendText, Title = fieldSetLegendText,  Legend = fieldSetLegendText, SentenceCode = "Community.Administration.SkinEdition.fdsSkinMenuDefinitionLogin.ScreenElementHelpText"
									};
			// A fresh collection replaces any previous one, so the fieldset ends up with exactly
			// these two divs, standard options first.
			this._fdsSkinMenuDefinitionLogin.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// This fieldset is already assigned, so the child initializer finds it as its
					// parent.
					this.InitializeSkinMenuStandardOptions_ContainerElement();
					this._fdsSkinMenuDefinitionLogin.ChildElements.Add(this._divSkinMenuStandardOptions_Container );
					this.InitializeSkinMenuDefinitionGrid_ContainerElement();
					this._fdsSkinMenuDefinitionLogin.ChildElements.Add(this._divSkinMenuDefinitionGrid_Container );
			}
		}
		
		
		/// <summary>
		/// Driver method responsible to initialize the logic of _divSkinMenuStandardOptions_Container (Div) 
		/// </summary>
		public virtual void InitializeSkinMenuStandardOptions_ContainerElement()
		{
			// Built only once; a repeat call keeps the existing div and children.
			if(this._divSkinMenuStandardOptions_Container == null)
			{
// Unlike the other elements, this div is constructed with null instead of a screen code string.
this._divSkinMenuStandardOptions_Container = new MVCViewDiv(null)
									{
										Controller = this, Id = "divSkinMenuStandardOptions_Container", ParentElement = this._fdsSkinMenuDefinitionLogin
									};
			// The children are reset to a new collection holding only the checkbox, then the span.
			this._divSkinMenuStandardOptions_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeSkinMenuStandardOptions_FieldElement();
					this._divSkinMenuStandardOptions_Container.ChildElements.Add(this._chkSkinMenuStandardOptions_Field );
					this.InitializeSkinMenuStandardOptions_SpanElement();
					this._divSkinMenuStandardOptions_Container.ChildElements.Add(this._spnSkinMenuStandardOptions_Span );
			}
		}
		
		
		/// <summary>
		/// Driver method responsible to initialize the logic of _chkSkinMenuStandardOptions_Field (CheckBox) 
		/// </summary>
		public virtual void InitializeSkinMenuStandardOptions_FieldElement()
		{
			if(this._chkSkinMenuStandardOptions_Field == null)
			{
// The empty tooltip becomes both help text and title.
StringValueWrapper tooltip = new StringValueWrapper("");ScreenElementLocalization localization = this.GetScreenElementLocalizationInformation("Community.Administration.SkinEdition.chkSkinMenuStandardOptions_Field");
// ValueNode is a lambda, so StandardMenu is read whenever the element asks for its value, not at
// construction. IsEnabled is false only when CurrentPerspective equals View; any other perspective
// leaves the checkbox editable.
this._chkSkinMenuStandardOptions_Field = new MVCViewCheckBox("Community.Administration.SkinEdition.chkSkinMenuStandardOptions_Field")
									{
										Controller = this, Id = "chkSkinMenuStandardOptions_Field", Name = "chkSkinMenuStandardOptions_Field", ValueNode = () => this.Model.CurrentSkin.Value.StandardMenu, IsEnabled = !object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View), ParentElement = this._divSkinMenuStandardOptions_Container, HelpText = tooltip, Title = tooltip
									};
 // Toggling the checkbox sends an Ajax postback to StandardMenuChange. BlockForm is true here,
 // unlike the step trigger.
 this._chkSkinMenuStandardOptions_Field.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false,
								 ActionName = "StandardMenuChange", UseAjax = true, BlockForm = true
					});
 // The node gets an identifier only when the skin is loaded, StandardMenu exists and its IsEnabled
 // is true. Naming the identifier after the checkbox's id links the node back to this element.
 // Resource configuration for "SkinEdition.StandardMenuChange" is then applied to the checkbox in
 // every case.
 if(this.Model.CurrentSkin.HasValue && this.Model.CurrentSkin.Value.StandardMenu != null && this.Model.CurrentSkin.Value.StandardMenu.IsEnabled == true) { 
							MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.StandardMenu);
							identifier.Name = "chkSkinMenuStandardOptions_Field";
							this.Model.CurrentSkin.Value.StandardMenu.NodeId = identifier;
						 }this.GetServiceActionConfiguration(new string[]{"SkinEdition.StandardMenuChange"}, this._chkSkinMenuStandardOptions_Field);
			}
		}
		
		
		/// <summary>
		/// Driver method responsible to initialize the logic of _spnSkinMenuStandardOptions_Span (Span) 
		/// </summary>
		public virtual void InitializeSkinMenuStandardOptions_SpanElement()
		{
			// Built only once per controller instance.
			if(this._spnSkinMenuStandardOptions_Span == null)
			{
// The single "Standard Options" wrapper is used as text, title and help text. CssClass "Field"
// gives the span the field styling.
StringValueWrapper initialTextWrapper = new StringValueWrapper("Standard Options");StringValueWrapper tltWrapper = initialTextWrapper;this._spnSkinMenuStandardOptions_Span = new MVCViewSpan("Community.Administration.SkinEdition.spnSkinMenuStandardOptions_Span")
									{
										Controller = this, Id = "spnSkinMenuStandardOptions_Span", CssClass = "Field", ParentElement = this._divSkinMenuStandardOptions_Container, HelpText = tltWrapper, Title = tltWrapper, Text = initialTextWrapper
									};
 // Sentence values are collected only when Text is a format wrapper.
 if (this._spnSkinMenuStandardOptions_Span.Text is StringFormatValueWrapper)
							{
								List<object> sentenceValues = new List<object>();

								StringFormatValueWrapper stringFormatWrapper = this._spnSkinMenuStandardOptions_Span.Text as StringFormatValueWrapper;
								// Each format argument becomes an entry with an empty ScreenCode.
								// An argument without a value becomes an empty string, so the list
								// keeps one entry per argument in the same order.
								foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
									sentenceValues.Add(new {ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});

								// The list is serialized with JsonHelper into the
								// data-sentencevalues HTML attribute.
								this._spnSkinMenuStandardOptions_Span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
							}
			}
		}
		
#endregion
	}
}
