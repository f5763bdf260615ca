/*
 * Builds part of the skin edition screen's view tree: a remove link for each row of the menu
 * definition grid, the container holding the create-menu-option button, that button, the menu
 * definition fieldset, and the menu style container and its label. Apart from the per-row link,
 * each Initialize method stores its element in a field and returns at once if that field is
 * already set, so repeated calls reuse one instance. A container's field is assigned before it
 * calls its children's initializers, and each child reads that field as its ParentElement.
 * Visibility and enablement depend on the current skin's StandardMenu flag and the current
 * perspective.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        /// <summary>
        /// Creates a fresh link on every call with no caching, so the caller must call it once per
        /// grid row. The row index keeps element ids unique: row 3 gives "lnkMenuItemRemove_3".
        /// </summary>
        public virtual MVCViewLink InitializeMenuItemRemoveElement(MVCViewElement menuDefinitionActionsColumn, AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            StringValueWrapper __sentence = new StringValueWrapper("Remove");
            MVCViewLink result = new MVCViewLink("Community.Administration.SkinEdition.lnkMenuItemRemove@")
            {
                Controller = this,
                Id = string.Format("lnkMenuItemRemove_{0}", rowIdxSkinMenuDefinitionGrid),
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
                {
                    _ = Model.CurrentSkin.Value.StandardMenu.Value;
                    // Evaluated lazily each time visibility is read. The link shows only if three
                    // things hold: the row has no standard option screen code, StandardMenu is
                    // exactly false, and the perspective is not View. Object.Equals treats a null
                    // StandardMenu as unequal to false, so the link stays hidden until the flag is
                    // set.
                    return item.Value.StandardOptionScreenCode.Value == null && Object.Equals((object)Model.CurrentSkin.Value.StandardMenu.Value, (object)false) && !Object.Equals((object)Model.CurrentPerspective, (object)AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View);
                })),
                ParentElement = menuDefinitionActionsColumn,
                HelpText = (IValueWrapper<string>)__sentence,
                Title = (IValueWrapper<string>)__sentence,
                Text = (IValueWrapper<string>)__sentence,
                OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false))
            };
            // For a format-style text, each format value becomes a {Default, Value} pair in the
            // data-sentencevalues attribute. A value without HasValue is written as an empty
            // string rather than skipped, which keeps the list positions aligned with the format
            // values.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> source = new List<object>();
                StringFormatValueWrapper text = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> mValue in text.Values)
                {
                    source.Add((object)new
                    {
                        Default = string.Empty,
                        Value = mValue.HasValue ? mValue.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(source);
            }
            // A click posts back by Ajax to RemoveMenuItem on this controller's area and
            // controller and blocks the form during the request. The row's Position is sent as
            // menuItemPosition, so the server identifies the item by position, not by id. The user
            // first sees a translated confirmation, which falls back to the English default.
            result.OnClick.Add((MVCViewElementTrigger)new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "RemoveMenuItem",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new MVCViewArgument[1]
                {
          new MVCViewArgument()
          {
            Name = "menuItemPosition",
            Value = (IMVCViewArgumentValue) item.Value.Position
          }
                }),
                ConfirmationMessage = (IValueWrapper<string>)new TranslatorValueWrapper()
                {
                    ScreenCode = "Community.Administration.SkinEdition.confMsg_MenuItemRemove",
                    ScopeCode = SentenceTypeDataContract.Label,
                    DefaultValue = (IValueWrapper<string>)new StringValueWrapper("The Menu Option will be removed.")
                }
            });
            // This call receives the link only after its click trigger is attached, together with
            // the "SkinEdition.RemoveMenuItem" action name.
            this.GetServiceActionConfiguration((IList<string>)new string[1] { "SkinEdition.RemoveMenuItem" }, (MVCViewElement)result);
            return result;
        }
        public virtual void InitializeSkinMenuOptionsCreateButton_ContainerElement()
        {
            // The guard makes the method idempotent: the div and its button are built once per
            // controller instance.
            if (this._divSkinMenuOptionsCreateButton_Container != null)
                return;
            // Visibility is a delegate, so a perspective change after construction still hides the
            // container in View mode. ParentElement is copied from the grid container field as it
            // is now, and it stays null if that container has not been built yet.
            this._divSkinMenuOptionsCreateButton_Container = new MVCViewDiv(null)
            {
                Controller = this,
                Id = "divSkinMenuOptionsCreateButton_Container",
                CssClass = "FenlalioButtonLine",
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => !Object.Equals((object)this.Model.CurrentPerspective, (object)AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View))),
                ParentElement = (MVCViewElement)this._divSkinMenuDefinitionGrid_Container,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The button's initializer runs only after the container field is set, because the
            // button takes this field as its ParentElement. Calling it first would leave the
            // button parentless.
            this.InitializeCreateMenuOptionElement();
            this._divSkinMenuOptionsCreateButton_Container.ChildElements.Add((MVCViewElement)this._btnCreateMenuOption);
        }
        public virtual void InitializeCreateMenuOptionElement()
        {
            if (this._btnCreateMenuOption != null)
                return;
            StringValueWrapper __sentence = new StringValueWrapper("Create");
            this._btnCreateMenuOption = new MVCViewButton("Community.Administration.SkinEdition.btnCreateMenuOption")
            {
                Controller = this,
                Id = "btnCreateMenuOption",
                IsEnabled = Object.Equals((object)this.Model.CurrentSkin.Value.StandardMenu.Value, (object)false),
                ParentElement = (MVCViewElement)this._divSkinMenuOptionsCreateButton_Container,
                HelpText = (IValueWrapper<string>)__sentence,
                Title = (IValueWrapper<string>)__sentence,
                Text = (IValueWrapper<string>)__sentence
            };
            if (this._btnCreateMenuOption.Text is StringFormatValueWrapper)
            {
                List<object> source = new List<object>();
                StringFormatValueWrapper text = this._btnCreateMenuOption.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> mValue in text.Values)
                {
                    source.Add((object)new
                    {
                        Default = string.Empty,
                        Value = mValue.HasValue ? mValue.Value : string.Empty
                    });
                }
                this._btnCreateMenuOption.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(source);
            }
            // Clicking opens the Create action of CreateMenuOptionModalSupport in the
            // Administration area as a 600 by 400 modal. Escape and modal closing are turned off,
            // the title is shown, and the outer scroll bar is off while the inner frame scrolls.
            this._btnCreateMenuOption.OnClick.Add((MVCViewElementTrigger)new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "CreateMenuOptionModal",
                DialogHeight = 400,
                DialogWidth = 600,
                ScrollBar = new bool?(false),
                EscClose = new bool?(false),
                ModalClose = new bool?(false),
                ShowTitle = new bool?(true),
                IframeScrollBar = new bool?(true),
                AreaName = "Administration",
                ControllerName = "CreateMenuOptionModalSupport",
                ActionName = "Create"
            });
        }
        public virtual void InitializeSkinMenuDefinitionElement()
        {
            // The early return stops a second call from rebuilding the fieldset or adding its
            // three child containers twice.
            if (this._fdsSkinMenuDefinition != null)
                return;
            StringValueWrapper __sentence = new StringValueWrapper("Menu Definition");
            // ParentElement comes from the strip field as it is at this moment, so the strip must
            // be initialized first for the fieldset to have a parent.
            this._fdsSkinMenuDefinition = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinMenuDefinition")
            {
                Controller = this,
                Id = "fdsSkinMenuDefinition",
                ParentElement = (MVCViewElement)this._stpSkinMenu,
                HelpText = (IValueWrapper<string>)__sentence,
                Title = (IValueWrapper<string>)__sentence,
                Legend = (IValueWrapper<string>)__sentence,
                SentenceCode = "Community.Administration.SkinEdition.fdsSkinMenuDefinition.ScreenElementHelpText",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The order of these calls sets the child order: style, then colors, then title
            // colors.
            this.InitializeSkinMenuStyle_ContainerElement();
            this._fdsSkinMenuDefinition.ChildElements.Add((MVCViewElement)this._divSkinMenuStyle_Container);
            this.InitializeSkinMenuColors_ContainerElement();
            this._fdsSkinMenuDefinition.ChildElements.Add((MVCViewElement)this._divSkinMenuColors_Container);
            this.InitializeSkinMenuTitlesColors_ContainerElement();
            this._fdsSkinMenuDefinition.ChildElements.Add((MVCViewElement)this._divSkinMenuTitlesColors_Container);
        }
        public virtual void InitializeSkinMenuStyle_ContainerElement()
        {
            if (this._divSkinMenuStyle_Container != null)
                return;
            // The div is assigned before its label and field initializers run, because both read
            // this field as their ParentElement.
            this._divSkinMenuStyle_Container = new MVCViewDiv(null)
            {
                Controller = this,
                Id = "divSkinMenuStyle_Container",
                ParentElement = (MVCViewElement)this._fdsSkinMenuDefinition,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            this.InitializeSkinMenuStyle_LabelElement();
            this._divSkinMenuStyle_Container.ChildElements.Add((MVCViewElement)this._lblSkinMenuStyle_Label);
            // The radio group field is added after the label. The label's AssociatedElementId
            // points to "rdbgSkinMenuStyle_Field", which must match this field's id.
            this.InitializeSkinMenuStyle_FieldElement();
            this._divSkinMenuStyle_Container.ChildElements.Add((MVCViewElement)this._rdbgSkinMenuStyle_Field);
        }
        public virtual void InitializeSkinMenuStyle_LabelElement()
        {
            if (this._lblSkinMenuStyle_Label != null)
                return;
            StringValueWrapper __sentence = new StringValueWrapper("Style of the Menu:");
            this._lblSkinMenuStyle_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinMenuStyle_Label")
            {
                Controller = this,
                Id = "lblSkinMenuStyle_Label",
                AssociatedElementId = "rdbgSkinMenuStyle_Field",
                CssClass = "Bold Label Width30 AlignRight formLabelField",
                ParentElement = (MVCViewElement)this._divSkinMenuStyle_Container,
                HelpText = (IValueWrapper<string>)__sentence,
                Title = (IValueWrapper<string>)__sentence,
                Text = (IValueWrapper<string>)__sentence
            };
            // This is the same sentence-values step as in the other methods, written as an early
            // return. When the text is not format-style, the label gets no data-sentencevalues
            // attribute.
            if (!(this._lblSkinMenuStyle_Label.Text is StringFormatValueWrapper))
                return;
            List<object> source = new List<object>();
            StringFormatValueWrapper text = this._lblSkinMenuStyle_Label.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> mValue in text.Values)
            {
                source.Add((object)new
                {
                    Default = string.Empty,
                    Value = mValue.HasValue ? mValue.Value : string.Empty
                });
            }
            // The list is serialized with the HTML-attribute helper, so the JSON is formatted for
            // use as an attribute value in the rendered markup.
            this._lblSkinMenuStyle_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(source);
        }
    }
}
