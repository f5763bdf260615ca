/*
 * Builds, on first call, part of the view-element tree for the email content detail screen. The
 * top toolbar gets an edit button that redirects to EmailContentEdit Update with the current
 * content id, a close button that calls a JavaScript method, and a back link that returns to the
 * previous URL or falls back to EmailContentManagement Index. The content area nests a div, a
 * field set and rows of label and text divs. Each Initialize method returns early when its backing
 * field is set; otherwise it creates the element, points ParentElement at the parent field and,
 * for containers, calls each child initializer and then adds that child's field. A parent field
 * must be assigned before its children are built, because ParentElement copies the field's value
 * at that moment.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Filters;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Events;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentDetailModel>
    {
        /// <summary>
        /// Initializes a MVCViewButton.
        /// </summary>
        public virtual void InitializeUpdateElement()
        {
            // The null guard makes repeated calls harmless: the first button is kept and no second
            // click trigger or service configuration is added.
            if ((this._btnUpdate == null))
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // caption all show the same string.
                var textValueWrapper = new StringValueWrapper("Edit");
                this._btnUpdate = new MVCViewButton("Community.Events.EmailContentDetail.btnUpdate")
                {
                    Controller = this,
                    Id = "btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper

                };
                // This runs only when Text holds a StringFormatValueWrapper. It turns each of that
                // wrapper's Values into a SentenceCode/Value pair and stores the list as JSON in
                // the data-sentencevalues HTML attribute.
                if ((this._btnUpdate.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (this._btnUpdate.Text as StringFormatValueWrapper);
                    foreach (var wrapper in formatValueWrapper.Values)
                    {
                        // SentenceCode is filled only when the wrapper's exact runtime type is
                        // StringValueWrapper, because GetType is compared, so subclasses get an
                        // empty code. Value is empty whenever HasValue is not true.
                        sentenceValues.Add(new
                        {
                            SentenceCode = (wrapper.GetType() != typeof(StringValueWrapper)) ? string.Empty : wrapper.Value,
                            Value = ((wrapper.HasValue == true) ? wrapper.Value : string.Empty)
                        });
                    }
                    this._btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The redirect's id argument is read from Model.CurrentEmailContent.Value.Id now,
                // not at click time. Model and CurrentEmailContent.Value must therefore be
                // populated before this initializer runs, and a later change to the model does not
                // update the argument.
                this._btnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = "id",
                        Value = this.Model.CurrentEmailContent.Value.Id
                    }})
                }
                    );
                // The action key passed with the button, EmailContentEdit.Update, names the same
                // controller and action as the redirect trigger above.
                this.GetServiceActionConfiguration(new string[] {
                    "EmailContentEdit.Update"}, this._btnUpdate);
            }
        }
        /// <summary>
        /// Initializes a MVCViewButton.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarClosePopUpElement()
        {
            // Same run-once guard as the other initializers. Without it, each call would append
            // another CloseModalSupportView trigger.
            if ((this._divTopToolBarDivTbToolBarBtnClosePopUp == null))
            {
                var descriptionValueWrapper = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated whenever visibility is read. The
                // button shows when the popup flag is true or the controller is a support
                // controller, and the popup flag is always read first.
                this._divTopToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("Community.Events.EmailContentDetail.divTopToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value) || this.IsSupportController),
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = descriptionValueWrapper,
                    Title = descriptionValueWrapper,
                    Text = descriptionValueWrapper

                };
                if ((this._divTopToolBarDivTbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (this._divTopToolBarDivTbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var wrapper in formatValueWrapper.Values)
                    {
                        // Unlike the edit button and the back link, this loop never sets a
                        // SentenceCode; every entry carries only its Value, or an empty string
                        // when HasValue is not true.
                        sentenceValues.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = ((wrapper.HasValue == true) ? wrapper.Value : string.Empty)
                        });
                    }
                    this._divTopToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The click only invokes the client-side CloseModalSupportView method. No
                // Controller is set on this trigger, and no service action configuration is
                // requested for this button.
                this._divTopToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                }
                    );
            }
        }
        /// <summary>
        /// Initializes a MVCViewLink.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarBackElement()
        {
            if ((this._divTopToolBarDivTbToolBarLnkBack == null))
            {
                // Text, Title and HelpText share this wrapper, so the link's caption and tooltip
                // both read the same string.
                var descriptionValueWrapper = new StringValueWrapper("Cancel");
                this._divTopToolBarDivTbToolBarLnkBack = new MVCViewLink("Community.Events.EmailContentDetail.divTopToolBarDiv_tbToolBar_lnkBack")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = descriptionValueWrapper,
                    Title = descriptionValueWrapper,
                    Text = descriptionValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if ((this._divTopToolBarDivTbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (this._divTopToolBarDivTbToolBarLnkBack.Text as StringFormatValueWrapper);
                    foreach (var wrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            SentenceCode = (wrapper.GetType() != typeof(StringValueWrapper)) ? string.Empty : wrapper.Value,
                            Value = ((wrapper.HasValue == true) ? wrapper.Value : string.Empty)
                        });
                    }
                    this._divTopToolBarDivTbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Referer is a lambda, so PreviousContextUrl is read when the trigger resolves
                // rather than now. The nested redirect to EmailContentManagement Index is supplied
                // as the FallBackAction.
                this._divTopToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EmailContentManagement",
                        ActionName = "Index"
                    }
                });
                // The key passed here names the fallback action, EmailContentManagement.Index, not
                // the referer URL.
                this.GetServiceActionConfiguration(new string[] {
                    "EmailContentManagement.Index"}, this._divTopToolBarDivTbToolBarLnkBack);
            }
        }
        /// <summary>
        /// Initializes a MVCViewDiv.
        /// </summary>
        public virtual void InitializeContentDivInformationElement()
        {
            // Run-once guard; if the field is already set, the whole subtree below it is left
            // untouched.
            if ((this._divContentDivInformation == null))
            {
                // This container is created with a null constructor argument, unlike the
                // text-bearing elements, which each receive a dotted
                // Community.Events.EmailContentDetail key.
                this._divContentDivInformation = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContentDivInformation",
                    CssClass = "MarginBottom0 MarginTop0 PaddingTop7",
                    ParentElement = this._divContentDivTemplateDefinition
                };
                // A new collection is assigned before any child is added. The order of the
                // following Add calls fixes the child order: information, title code, body code,
                // then email alert group.
                this._divContentDivInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _divContentDivInformation is already assigned above, so the field set built here
                // receives it as its ParentElement. Each child initializer runs before its Add, so
                // the field is set by the time it is added.
                this.InitializeContentInformationElement();
                this._divContentDivInformation.ChildElements.Add(this._fdsContentInformation);
                this.InitializeContentTitleCodeElement();
                this._divContentDivInformation.ChildElements.Add(this._fdsContentTitleCode);
                this.InitializeContentBodyCodeElement();
                this._divContentDivInformation.ChildElements.Add(this._fdsContentBodyCode);
                this.InitializeEmailAlertGroupFieldSetElement();
                this._divContentDivInformation.ChildElements.Add(this._fdsEmailAlertGroupFieldSet);
            }
        }

        /// <summary>
        /// Initializes a MVCViewFieldSet.
        /// </summary>
        public virtual void InitializeContentInformationElement()
        {
            if ((this._fdsContentInformation == null))
            {
                var hintValueWrapper = new StringValueWrapper("Content Information");
                // Legend, HelpText and Title share one wrapper. SentenceCode is a fixed key ending
                // in ScreenElementHelpText.
                this._fdsContentInformation = new MVCViewFieldSet("Community.Events.EmailContentDetail.fdsContentInformation")
                {
                    Controller = this,
                    Id = "fdsContentInformation",
                    ParentElement = this._divContentDivInformation,
                    HelpText = hintValueWrapper,
                    Title = hintValueWrapper,
                    Legend = hintValueWrapper,
                    SentenceCode = "Community.Events.EmailContentDetail.fdsContentInformation.ScreenElementHelpText"
                };
                // The field set holds four row divs in this order: name, description, template
                // name, language.
                this._fdsContentInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDivContentNameElement();
                this._fdsContentInformation.ChildElements.Add(this._divDivContentName);
                this.InitializeDivContentDescriptionElement();
                this._fdsContentInformation.ChildElements.Add(this._divDivContentDescription);
                this.InitializeDivTemplateNameElement();
                this._fdsContentInformation.ChildElements.Add(this._divDivTemplateName);
                this.InitializeDivContentLanguageElement();
                this._fdsContentInformation.ChildElements.Add(this._divDivContentLanguage);
            }
        }
        /// <summary>
        /// Initializes a MVCViewDiv.
        /// </summary>
        public virtual void InitializeDivContentNameElement()
        {
            if ((this._divDivContentName == null))
            {
                // This row uses full width (Width100) and is split into a left label column and a
                // right text column, built below.
                this._divDivContentName = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivContentName",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsContentInformation
                };
                this._divDivContentName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label column is created first, so it sits before the text column in
                // ChildElements.
                this.InitializeDivLabelNameElement();
                this._divDivContentName.ChildElements.Add(this._divDivLabelName);
                this.InitializeDivContentNameTxtElement();
                this._divDivContentName.ChildElements.Add(this._divDivContentNameTxt);
            }
        }
        /// <summary>
        /// Initializes a MVCViewDiv.
        /// </summary>
        public virtual void InitializeDivLabelNameElement()
        {
            if ((this._divDivLabelName == null))
            {
                // At Width20, this column takes the left fifth of the row; its label floats right
                // within it so it lines up against the text column.
                this._divDivLabelName = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivLabelName",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._divDivContentName
                };
                this._divDivLabelName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentNameElement();
                this._divDivLabelName.ChildElements.Add(this._lblContentName);
            }
        }
        /// <summary>
        /// Initializes a MVCViewLabel.
        /// </summary>
        public virtual void InitializeContentNameElement()
        {
            if ((this._lblContentName == null))
            {
                // The label's caption, title and help text all use this one wrapper.
                var descriptionValueWrapper = new StringValueWrapper("Content Name:");
                this._lblContentName = new MVCViewLabel("Community.Events.EmailContentDetail.lblContentName")
                {
                    Controller = this,
                    Id = "lblContentName",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._divDivLabelName,
                    HelpText = descriptionValueWrapper,
                    Title = descriptionValueWrapper,
                    Text = descriptionValueWrapper

                };
                // Same data-sentencevalues serialization as on the buttons, and it runs only when
                // Text holds a StringFormatValueWrapper.
                if ((this._lblContentName.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (this._lblContentName.Text as StringFormatValueWrapper);
                    foreach (var wrapper in formatValueWrapper.Values)
                    {
                        // As with the close button, SentenceCode is always empty here, whatever
                        // the wrapper's type.
                        sentenceValues.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = ((wrapper.HasValue == true) ? wrapper.Value : string.Empty)
                        });
                    }
                    this._lblContentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes a MVCViewDiv.
        /// </summary>
        public virtual void InitializeDivContentNameTxtElement()
        {
            if ((this._divDivContentNameTxt == null))
            {
                // At Width80, this column fills the rest of the row beside the Width20 label
                // column and floats right.
                this._divDivContentNameTxt = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivContentNameTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._divDivContentName
                };
                this._divDivContentNameTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializespanNameElement is called before _spnspanName is added. If that field
                // was already set, the existing span is added as it is.
                this.InitializespanNameElement();
                this._divDivContentNameTxt.ChildElements.Add(this._spnspanName);
            }
        }
    }
}
