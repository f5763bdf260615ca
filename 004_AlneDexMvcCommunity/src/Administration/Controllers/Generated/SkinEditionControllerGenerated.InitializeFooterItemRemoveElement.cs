/*
 * Builds part of the footer section of the skin-edition screen as view elements: a remove link for
 * each row of the footer definition grid, the container holding the create-footer-option button,
 * that button, the contacts fieldset with its four containers, and the phone-number container and
 * label. Each container method creates its element once, guarded by a null check on its backing
 * field, then gives it a child collection and calls each child's Initialize method before adding
 * that child's field. Because the container field is assigned before its children are built, the
 * children's ParentElement links point at it. The remove link is the exception: it is rebuilt and
 * returned on every call, not cached.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Utils.Extensions;
using Fenlalio.CommonLibrary.Logging;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Results;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Community.Administration.Views;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {
        /// <summary>
        /// Called once per grid row; the row index becomes the Id suffix (row 3 gives
        /// "lnkFooterItemRemove_3"), so each row's link gets its own Id, while the sentence code is
        /// the same for all rows.
        /// </summary>
        public virtual MVCViewLink InitializeFooterItemRemoveElement(MVCViewElement footerDefinitionActionsColumn, SkinFooterModelValueNode item, Int32 rowIdxFooterDefinitionGrid)
        {
			// One wrapper is shared by HelpText, Title and Text, so all three show the same
			// "Remove" caption.
			var stringValueWrapper = new StringValueWrapper( "Remove" );
			var lnkFooterItemRemove = new MVCViewLink("Community.Administration.SkinEdition.lnkFooterItemRemove")
			{
				Controller = this,
				Id =  String.Format("lnkFooterItemRemove_{0}", rowIdxFooterDefinitionGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					var isGlobalJsonValue = Model.CurrentSkin.Value.StandardFooter.Value.Value;
					// The link is for custom footer items only: the item must have no
					// FooterItemType, and the skin's StandardFooter must be exactly false, since
					// object.Equals with a boxed false does not match null.
					var isCustomAnchorFooter = item.Value.FooterItemType.Value == null && object.Equals(Model.CurrentSkin.Value.StandardFooter.Value.Value, false);
					// The delegate is stored rather than run here, so it reads the captured item
					// and the Model each time visibility is asked for; in the View perspective the
					// link is always hidden.
					return isCustomAnchorFooter && this.Model.CurrentPerspective != SkinEditionPerspectiveEnum.View;
				}),
				ParentElement = footerDefinitionActionsColumn,
				HelpText = stringValueWrapper,
                Title = stringValueWrapper, 
				Text = stringValueWrapper, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false;
				})
			};
			// This branch runs only when Text is a StringFormatValueWrapper; each format value
			// becomes a pair with an empty key, and a value without HasValue becomes an empty
			// string, before the list is serialized into the data-sentencevalues attribute.
			if (lnkFooterItemRemove.Text is StringFormatValueWrapper)
			{
				var valuesList = new List<Object>();
				foreach (var value in ((StringFormatValueWrapper)lnkFooterItemRemove.Text).Values)
				{
					valuesList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				lnkFooterItemRemove.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
			// A click asks for confirmation, then posts to RemoveFooterItem on this controller
			// through ajax, blocking the form while the request runs and not bypassing form
			// submission.
			lnkFooterItemRemove.OnClick.Add(new MVCViewElementPostBackTrigger
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "RemoveFooterItem",
				UseAjax = true,
				BlockForm = true,
				Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument {
						// The item's Position is sent, not the grid row index, so the server
						// identifies the footer item by its stored position.
						Name = "footerItemPosition",
						Value = item.Value.Position
					}
				}),
				ConfirmationMessage = new TranslatorValueWrapper
				{
					ScreenCode = "Community.Administration.SkinEdition.confMsg_FooterItemRemove",
					ScopeCode = SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper( "The Footer Option will be removed." )
				}
			});
			// Receives the finished link, with its click trigger already attached, together with
			// the service action code "SkinEdition.RemoveFooterItem"; it is called just before the
			// link is returned.
			this.GetServiceActionConfiguration(new[] { "SkinEdition.RemoveFooterItem" }, lnkFooterItemRemove);
			return lnkFooterItemRemove;
        }
        /// <summary>
        /// The container is hidden in the View perspective. Its only child is the create button.
        /// </summary>
        public virtual void InitializeSkinFooterOptionsCreateButton_ContainerElement()
        {
            if(_divSkinFooterOptionsCreateButton_Container == null)
            {
                this._divSkinFooterOptionsCreateButton_Container = new MVCViewDiv(null)
                {
                	Controller = this,
                	Id =  "divSkinFooterOptionsCreateButton_Container",
                	CssClass = "FenlalioButtonLine",
                	IsVisible = new DelegateValueWrapper<bool?>(() =>
                	{
                		return this.Model.CurrentPerspective != SkinEditionPerspectiveEnum.View;
                	}), 
                	ParentElement = _divSkinFooterOptionsDefinition_Container
                };
                _divSkinFooterOptionsCreateButton_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the container field is assigned, so the button's ParentElement points
                // at this container; if the button were built first, that link would be null.
                InitializeCreateFooterOptionElement();
                _divSkinFooterOptionsCreateButton_Container.ChildElements.Add(_btnCreateFooterOption);
            }
        }
        public virtual void InitializeCreateFooterOptionElement()
        {
            // Unlike the delegate-based visibility elsewhere, IsEnabled is computed once when the
            // button is created, so a later change to StandardFooter does not change the cached
            // button. The button is enabled only when StandardFooter is exactly false.
            if(_btnCreateFooterOption == null)
            {
				var stringValueWrapper = new StringValueWrapper( "Create" );
                this._btnCreateFooterOption = new MVCViewButton("Community.Administration.SkinEdition.btnCreateFooterOption")
                {
                	Controller = this,
                	Id =  "btnCreateFooterOption",
                	IsEnabled = object.Equals(Model.CurrentSkin.Value.StandardFooter.Value.Value, false),
                	ParentElement = _divSkinFooterOptionsCreateButton_Container, 
                	HelpText = stringValueWrapper,
                	Title = stringValueWrapper,
                	Text = stringValueWrapper
                };
                // Same format-value handling as the remove link: each value, or an empty string
                // when it has none, goes into data-sentencevalues.
                if (_btnCreateFooterOption.Text is StringFormatValueWrapper)
                {
                	var valuesList = new List<Object>();
                	foreach (var value in ((StringFormatValueWrapper)_btnCreateFooterOption.Text).Values)
                	{
                		valuesList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                	}
                	_btnCreateFooterOption.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // The click opens the "CreateFooterOptionModal" dialog, 600 wide by 400 high,
                // loading the Create action of CreateFooterOptionModalSupport in this area, with
                // EscClose and ModalClose turned off and scroll bars inside the iframe.
                _btnCreateFooterOption.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                	ModalDialogId = "CreateFooterOptionModal",
                	DialogHeight = 400,
                	DialogWidth = 600,
                	ScrollBar = false,
                	EscClose = false,
                	ModalClose = false,
                	ShowTitle = true,
                	IframeScrollBar = true,
                	AreaName = AREA_NAME, 
                	ControllerName = "CreateFooterOptionModalSupport",
                	ActionName = "Create"
                });
            }
        }
        /// <summary>
        /// The fieldset is parented to _stpSkinFooter and uses a separate sentence code for its
        /// help text. Its children are added in a fixed order: phone number, language, email,
        /// schedule info.
        /// </summary>
        public virtual void InitializeSkinFooterContactsDefinitionElement()
        {
            if(_fdsSkinFooterContactsDefinition == null)
            {
				var stringValueWrapper = new StringValueWrapper("Contacts Definition");

				this._fdsSkinFooterContactsDefinition = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinFooterContactsDefinition")
				{
					Controller = this,
					Id = "fdsSkinFooterContactsDefinition",
					ParentElement = _stpSkinFooter,
					HelpText = stringValueWrapper, 
					Title = stringValueWrapper,
					Legend = stringValueWrapper, 
					SentenceCode = "Community.Administration.SkinEdition.fdsSkinFooterContactsDefinition.ScreenElementHelpText"
				};
                _fdsSkinFooterContactsDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinFooterContactsPhoneNumber_ContainerElement();
                _fdsSkinFooterContactsDefinition.ChildElements.Add(_divSkinFooterContactsPhoneNumber_Container);
                InitializeSkinFooterContactsLanguage_ContainerElement();
                _fdsSkinFooterContactsDefinition.ChildElements.Add(_divSkinFooterContactsLanguage_Container);
                InitializeSkinFooterContactsEmail_ContainerElement();
                _fdsSkinFooterContactsDefinition.ChildElements.Add(_divSkinFooterContactsEmail_Container);
                InitializeSkinFooterContactsScheduleInfo_ContainerElement();
                _fdsSkinFooterContactsDefinition.ChildElements.Add(_divSkinFooterContactsScheduleInfo_Container);
            }
        }
        /// <summary>
        /// Holds the label, the text field and the required indicator, added in that order after
        /// each is built with this container as its parent.
        /// </summary>
        public virtual void InitializeSkinFooterContactsPhoneNumber_ContainerElement()
        {
            if(_divSkinFooterContactsPhoneNumber_Container == null)
            {
                this._divSkinFooterContactsPhoneNumber_Container = new MVCViewDiv(null)
                {
                	Controller = this,
                	Id =  "divSkinFooterContactsPhoneNumber_Container", 
                	ParentElement = _fdsSkinFooterContactsDefinition
                };
                _divSkinFooterContactsPhoneNumber_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinFooterContactsPhoneNumber_LabelElement();
                _divSkinFooterContactsPhoneNumber_Container.ChildElements.Add(_lblSkinFooterContactsPhoneNumber_Label);
                InitializeSkinFooterContactsPhoneNumber_FieldElement();
                _divSkinFooterContactsPhoneNumber_Container.ChildElements.Add(_txtSkinFooterContactsPhoneNumber_Field);
                InitializeSkinFooterPhoneNumberFieldRequiredIndicatorElement();
                _divSkinFooterContactsPhoneNumber_Container.ChildElements.Add(_spnSkinFooterPhoneNumberFieldRequiredIndicator);
            }
        }
        /// <summary>
        /// AssociatedElementId ties the label to the element with the Id
        /// "txtSkinFooterContactsPhoneNumber_Field", so it must stay equal to the phone field's Id.
        /// </summary>
        public virtual void InitializeSkinFooterContactsPhoneNumber_LabelElement()
        {
            if(_lblSkinFooterContactsPhoneNumber_Label == null)
            {
				var stringValueWrapper = new StringValueWrapper( "Phone Number:" );
                this._lblSkinFooterContactsPhoneNumber_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinFooterContactsPhoneNumber_Label")
                {
                	Controller = this,
                	Id =  "lblSkinFooterContactsPhoneNumber_Label",
                	CssClass = "Bold Label Width30 AlignRight formLabelField",
                	ParentElement = _divSkinFooterContactsPhoneNumber_Container, 
                	HelpText = stringValueWrapper,
                	Title = stringValueWrapper,
                	Text = stringValueWrapper, 
                	AssociatedElementId =  "txtSkinFooterContactsPhoneNumber_Field"
                };
                // When Text carries format values, they are serialized into data-sentencevalues as
                // key/value pairs with empty keys.
                if (_lblSkinFooterContactsPhoneNumber_Label.Text is StringFormatValueWrapper)
                {
                	var valuesList = new List<Object>();
                	foreach (var value in ((StringFormatValueWrapper)_lblSkinFooterContactsPhoneNumber_Label.Text).Values)
                	{
                		valuesList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                	}
                	_lblSkinFooterContactsPhoneNumber_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
    }
}
