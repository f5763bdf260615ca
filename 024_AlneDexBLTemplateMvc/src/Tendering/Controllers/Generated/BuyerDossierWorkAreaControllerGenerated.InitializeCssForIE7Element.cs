/*
 * Builds, on first request, the view elements for the work area's header: a style literal for old
 * Internet Explorer, a toolbar container with its toolbar, and a placeholder container. Each
 * Initialize method creates its element only while the backing field is null, so calling it again
 * does nothing and returns no value. Containers are created before their children because each
 * child sets ParentElement from its parent's field. The toolbar holds a Back link on the left and
 * the Create and Close buttons on the right. Each finished element is registered through
 * AddViewElementInstance, and the two divs and the literal are also put in ViewData under their
 * Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;


    public abstract partial class BuyerDossierWorkAreaControllerGenerated :  AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {

        /// <summary>
        /// Creates the literal once; its Text is a conditional comment, so only Internet Explorer
        /// applies the style that overrides positioning on SummaryWidgetOptions.
        /// </summary>
        public virtual void InitializeCssForIE7Element() {
            if (_litCssForIE7 == null) {
                this._litCssForIE7 = new MVCViewLiteral(null) {
                        Controller = this,
                        Id = "litCssForIE7",
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<!--[if IE]><style> .SummaryWidgetOptions { position:inherit !important; }</style><![endif]-->"),
                    };
                // The sentence-value block runs only when Text is a StringFormatValueWrapper. Each
                // wrapped value becomes a Name/Value pair with an empty name, and a value with no
                // HasValue becomes an empty string. Two values, one missing, give two entries with
                // Value "x" and "". The list is serialized into the data-sentencevalues attribute.
                if ((this._litCssForIE7.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<dynamic> list = new List<dynamic>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valWrpSentence = (this._litCssForIE7.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in valWrpSentence.Values) {
                        list.Add(new {
                                        Name = "",
                                        Value = (item.HasValue ? item.Value : string.Empty),
                                    });
                    }
                    _litCssForIE7.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The literal is stored in ViewData under its Id, but registered under the shorter
                // key "CssForIE7"; both keys are used, so renaming one does not rename the other.
                this.ViewData["litCssForIE7"] = _litCssForIE7;
                this.AddViewElementInstance("CssForIE7", _litCssForIE7);
            }
        }

        /// <summary>
        /// The div field must be assigned before the toolbar is initialized, because the toolbar
        /// reads _divToolBarDiv as its ParentElement. If the toolbar was already built by an
        /// earlier direct call, it keeps a null parent and is simply added here.
        /// </summary>
        public virtual void InitializeToolBarDivElement() {
            if (_divToolBarDiv == null) {
                this._divToolBarDiv = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divToolBarDiv",
                        Width = global::System.Web.UI.WebControls.Unit.Percentage(100),
                    };
                // The child collection is replaced before the toolbar is added, so the toolbar is
                // this div's only child.
                this._divToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeToolBarDivToolBarElement();
                this._divToolBarDiv.ChildElements.Add(_divToolBarDivTbToolBar);
                this.ViewData["divToolBarDiv"] = _divToolBarDiv;
                this.AddViewElementInstance("ToolBarDiv", _divToolBarDiv);
            }
        }

        /// <summary>
        /// Sets the toolbar's Selected as a delegate, so GetToolBarSelectedItem is called when the
        /// selection is read, not now. CreateButton is the default when nothing is selected.
        /// TranslatedTextFunction ignores the folder name and wraps the label unchanged.
        /// </summary>
        public virtual void InitializeToolBarDivToolBarElement() {
            if (_divToolBarDivTbToolBar == null) {
                this._divToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) {
                        Controller = this,
                        Id = "divToolBarDiv_tbToolBar",
                        ParentElement = this._divToolBarDiv,
                        DefaultSelected = ToolBarEnum.CreateButton,
                        Selected = () => GetToolBarSelectedItem(),
                        ReleaseName = "BusinessLine",
                        TranslatedTextFunction = (folderName, folderLabel) => new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel),
                    };
                // The toolbar field is set before any child is initialized, because each child
                // takes it as ParentElement.
                this._divToolBarDivTbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeToolBarDivToolBarBackElement();
                this._divToolBarDivTbToolBar.LeftElements.Add(_divToolBarDivTbToolBarLnkBack);
                // The script hides the Back link when the tab's history holds only the current
                // page, since there is nowhere to go back to. It finds the link by the Id set in
                // InitializeToolBarDivToolBarBackElement, so changing that Id breaks this script.
                this._divToolBarDivTbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#divToolBarDiv_tbToolBar_lnkBack').hide(); </script>"});
                this._divToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();
                // The Create and Close buttons are added to the right side in this sequence.
                this.InitializeCreateButtonElement();
                this._divToolBarDivTbToolBar.RightElements.Add(_btnCreateButton);
                this.InitializeToolBarDivToolBarClosePopUpElement();
                this._divToolBarDivTbToolBar.RightElements.Add(_divToolBarDivTbToolBarBtnClosePopUp);
                // The hook runs only after both sides are filled, so an override sees the complete
                // toolbar. Unlike the divs, the toolbar is not put in ViewData.
                this.OnPageToolBarInitialize(this._divToolBarDivTbToolBar);
                this.AddViewElementInstance("ToolBarDivToolBar", _divToolBarDivTbToolBar);
            }
        }


  public virtual void InitializeCreateButtonElement() {
            if (_btnCreateButton == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // sentence.
                var sentenceCreateButtonCreateButtonText = new StringValueWrapper("New Buyer Dossier");

                this._btnCreateButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnCreateButton") {
                        Controller = this,
                        Id = "btnCreateButton",
                        ParentElement = this._divToolBarDivTbToolBar,
                        HelpText = sentenceCreateButtonCreateButtonText,
                        Title = sentenceCreateButtonCreateButtonText,
                        Text = sentenceCreateButtonCreateButtonText,
                        CssClass = "btn btn-secondary btn-sm",
                    };
                // Same sentence-value serialization as for the literal; it runs only if Text is a
                // StringFormatValueWrapper.
                if ((this._btnCreateButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> list = new List<dynamic>();
                    StringFormatValueWrapper valWrpSentence = (this._btnCreateButton.Text as StringFormatValueWrapper);
                    foreach (var item in valWrpSentence.Values)
                    {
                        list.Add(new
                        {
                            Name = "",
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                // Clicking redirects to the Index action of ProcedureProfileOptions in the
                // Procedureprofile area.
                this._btnCreateButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = "Procedureprofile", ControllerName = "ProcedureProfileOptions", ActionName = "Index"});
                // The action key passed here names the same controller and action as the redirect
                // above; the two must be changed together.
                this.GetServiceActionConfiguration(new List<string>(){"ProcedureProfileOptions.Index"}, this._btnCreateButton);
                this.AddViewElementInstance("CreateButton", _btnCreateButton);
            }
        }

        public virtual void InitializeToolBarDivToolBarClosePopUpElement() {
            if (_divToolBarDivTbToolBarBtnClosePopUp == null) {
                // One Close wrapper is shared by HelpText, Title and Text.
                var sentenceToolBarDivToolBarClosePopUpClosePopUpText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so Model must be set when visibility is read. The
                // button shows when the view is displayed as a popup; IsSupportController is read
                // only when that flag is false.
                this._divToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.divToolBarDiv_tbToolBar_btnClosePopUp") {
                        Controller = this,
                        Id = "divToolBarDiv_tbToolBar_btnClosePopUp",
                        ParentElement = this._divToolBarDivTbToolBar,
                        HelpText = sentenceToolBarDivToolBarClosePopUpClosePopUpText,
                        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                        Title = sentenceToolBarDivToolBarClosePopUpClosePopUpText,
                        Text = sentenceToolBarDivToolBarClosePopUpClosePopUpText,
                    };
                if ((this._divToolBarDivTbToolBarBtnClosePopUp.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<dynamic> list = new List<dynamic>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valWrpSentence = (this._divToolBarDivTbToolBarBtnClosePopUp.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in valWrpSentence.Values) {
                        list.Add(new {
                                        Name = "",
                                        Value = (item.HasValue ? item.Value : string.Empty),
                                    });
                    }
                    _divToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The click runs no server action; it calls the client-side CloseModalSupportView
                // function.
                this._divToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
                this.AddViewElementInstance("ToolBarDivToolBarClosePopUp", _divToolBarDivTbToolBarBtnClosePopUp);
            }
        }

        public virtual void InitializeToolBarDivToolBarBackElement() {
            if (_divToolBarDivTbToolBarLnkBack == null) {
                // This wrapper feeds only HelpText and Title. Text is a separate
                // StringBuilderValueWrapper holding a single "Back" value.
                var sentenceToolBarDivToolBarBackBackText = new StringValueWrapper("Back");
                // OpenInNewWindow is a delegate that returns false, so the link stays in the
                // current window.
                this._divToolBarDivTbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.nullBrowser") {
                        Controller = this,
                        Id = "divToolBarDiv_tbToolBar_lnkBack",
                        ParentElement = this._divToolBarDivTbToolBar,
                        HelpText = sentenceToolBarDivToolBarBackBackText,
                        Title = sentenceToolBarDivToolBarBackBackText,
                        Text = new StringBuilderValueWrapper() {
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {new StringValueWrapper("Back")}),
                        },
                        CssClass = "LinkBack",
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                    };
                if ((this._divToolBarDivTbToolBarLnkBack.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<dynamic> list = new List<dynamic>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valWrpSentence = (this._divToolBarDivTbToolBarLnkBack.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in valWrpSentence.Values) {
                        list.Add(new {
                                        Name = "",
                                        Value = (item.HasValue ? item.Value : string.Empty),
                                    });
                    }
                    _divToolBarDivTbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Clicking goes back to Model.PreviousContextUrl. The referer is a delegate, read
                // at click handling, not now. When no referer can be used, the fallback redirects
                // to BuyerDossierWorkspace Index in this controller's AREA_NAME.
                this._divToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName =  AREA_NAME, ControllerName = "BuyerDossierWorkspace", ActionName = "Index"}});
                // The action key matches the fallback target, not the referer, and must be kept in
                // step with it.
                this.GetServiceActionConfiguration(new List<string>(){"BuyerDossierWorkspace.Index"}, this._divToolBarDivTbToolBarLnkBack);
                this.AddViewElementInstance("ToolBarDivToolBarBack", _divToolBarDivTbToolBarLnkBack);
            }
        }

        /// <summary>
        /// Same pattern as the toolbar div: the div field is set before its child is initialized,
        /// so the child can refer to it as parent.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDivElement() {
            if (_divToolBarPlaceHolderDiv == null) {
                this._divToolBarPlaceHolderDiv = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divToolBarPlaceHolderDiv",
                        Width = global::System.Web.UI.WebControls.Unit.Percentage(100),
                    };
                // A fresh collection makes the placeholder child the div's only child.
                this._divToolBarPlaceHolderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeToolBarPlaceHolderDivToolBarPlaceHolderElement();
                this._divToolBarPlaceHolderDiv.ChildElements.Add(_divToolBarPlaceHolderDivTbToolBarPlaceHolder);
                // Stored in ViewData under its Id and registered under the key
                // "ToolBarPlaceHolderDiv".
                this.ViewData["divToolBarPlaceHolderDiv"] = _divToolBarPlaceHolderDiv;
                this.AddViewElementInstance("ToolBarPlaceHolderDiv", _divToolBarPlaceHolderDiv);
            }
        }

    }
}
