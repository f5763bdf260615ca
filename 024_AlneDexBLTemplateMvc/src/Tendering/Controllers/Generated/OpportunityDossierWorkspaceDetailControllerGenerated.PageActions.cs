/*
 * Builds the bottom common area of the workspace detail page as a tree of view elements, one
 * element per backing field. Each Initialize method runs only while its field is null: it creates
 * the element, sets controller, id, CSS and parent, calls the initializers of its children, adds
 * those fields to its ChildElements, and then registers itself by name through
 * AddViewElementInstance. The work goes top-down from InitializeCommonAreaBottomElement. Each
 * parent field is assigned before its children are built, because every child reads that field
 * into its ParentElement. Visibility is held as delegates, so it is decided when the value is
 * read, not when the tree is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.ServiceProxies;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;

    
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel> {
        #region [Page Actions]
        
                /// <summary>
                /// Creates the outer bottom container and its six line containers, in the order
                /// they are added here. ParentElement takes whatever _divRenderElement holds at
                /// this moment. The field is not read again later, so if it has not been built yet
                /// the parent stays null.
                /// </summary>
                public virtual void InitializeCommonAreaBottomElement() {
            // The null guard makes repeated calls do nothing. Each child initializer has its own
            // guard, so a child built earlier by another path is not rebuilt, but its existing
            // instance is still added here.
            if ((_divCommonAreaBottom == null)) {
                this._divCommonAreaBottom = new MVCViewDiv();
                _divCommonAreaBottom.Controller = this;
                _divCommonAreaBottom.Id = "divCommonAreaBottom";
                _divCommonAreaBottom.CssClass = "WorkspaceDetail";
                // The lambda is evaluated on each read of IsVisible. The area therefore hides
                // whenever IsWorkAreaContent is true at render time, whatever it was during
                // initialization.
                _divCommonAreaBottom.IsVisible = new DelegateValueWrapper<bool?>(() => !IsWorkAreaContent);
                _divCommonAreaBottom.ParentElement = _divRenderElement;
                _divCommonAreaBottom.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;");
                // The collection must exist before the Add calls below; assigning it after them
                // would discard the children.
                _divCommonAreaBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommonAreaBottom_Line_1Element();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_1);
                InitializeCommonAreaBottom_Line_2Element();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_2);
                InitializeCommonAreaBottom_Line_3Element();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_3);
                InitializeCommonAreaBottom_Line_GridsElement();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_Grids);
                InitializeCommonAreaBottom_Line_NoAccessToContractNoticeElement();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_NoAccessToContractNotice);
                InitializeCommonAreaBottom_Line_4Element();
                this._divCommonAreaBottom.ChildElements.Add(_divCommonAreaBottom_Line_4);
                // Registration comes after the children are built, so every child is registered
                // under its own name before this container is.
                AddViewElementInstance("CommonAreaBottom", _divCommonAreaBottom);
            }
        }
        
                /// <summary>
                /// Builds the first line, which holds the detail and interest controls.
                /// </summary>
                public virtual void InitializeCommonAreaBottom_Line_1Element() {
            if ((_divCommonAreaBottom_Line_1 == null)) {
                this._divCommonAreaBottom_Line_1 = new MVCViewDiv();
                _divCommonAreaBottom_Line_1.Controller = this;
                _divCommonAreaBottom_Line_1.Id = "divCommonAreaBottom_Line_1";
                _divCommonAreaBottom_Line_1.CssClass = "FloatRight TextAlignRight DialogHelpLinkButtonTd";
                // The line is visible whenever the ContractNoticeAlreadyPublished bit is set in
                // ModelState, whatever other bits are also set. For example, a state holding that
                // flag plus any other flag still shows the line, while a state without it hides
                // the line and all of its children.
                _divCommonAreaBottom_Line_1.IsVisible = new DelegateValueWrapper<bool?>(() => ModelState.HasFlag(OpportunityDossierWorkspaceDetailState.ContractNoticeAlreadyPublished));
                _divCommonAreaBottom_Line_1.ParentElement = _divCommonAreaBottom;
                _divCommonAreaBottom_Line_1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left:10px; margin-right:10px;");
                _divCommonAreaBottom_Line_1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommonAreaBottom_Line_1_FirstDivElement();
                this._divCommonAreaBottom_Line_1.ChildElements.Add(_divCommonAreaBottom_Line_1_FirstDiv);
                AddViewElementInstance("CommonAreaBottom_Line_1", _divCommonAreaBottom_Line_1);
            }
        }
        
                /// <summary>
                /// Wraps the detail and show-interest groups of line one in one right-floated
                /// container, with the detail group added first.
                /// </summary>
                public virtual void InitializeCommonAreaBottom_Line_1_FirstDivElement() {
            if ((_divCommonAreaBottom_Line_1_FirstDiv == null)) {
                this._divCommonAreaBottom_Line_1_FirstDiv = new MVCViewDiv();
                _divCommonAreaBottom_Line_1_FirstDiv.Controller = this;
                _divCommonAreaBottom_Line_1_FirstDiv.Id = "divCommonAreaBottom_Line_1_FirstDiv";
                _divCommonAreaBottom_Line_1_FirstDiv.CssClass = "FloatRight";
                _divCommonAreaBottom_Line_1_FirstDiv.ParentElement = _divCommonAreaBottom_Line_1;
                _divCommonAreaBottom_Line_1_FirstDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetailElement();
                this._divCommonAreaBottom_Line_1_FirstDiv.ChildElements.Add(_divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail);
                InitializeCommonAreaBottom_Line_1_FirstDiv_ShowInterestElement();
                this._divCommonAreaBottom_Line_1_FirstDiv.ChildElements.Add(_divCommonAreaBottom_Line_1_FirstDiv_ShowInterest);
                AddViewElementInstance("CommonAreaBottom_Line_1_FirstDiv", _divCommonAreaBottom_Line_1_FirstDiv);
            }
        }
        
                /// <summary>
                /// Groups the new-tab link and the detail button so that both share one parent.
                /// </summary>
                public virtual void InitializeCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetailElement() {
            if ((_divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail == null)) {
                this._divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail = new MVCViewDiv();
                _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.Controller = this;
                _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.Id = "divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail";
                _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.CssClass = "FloatRight";
                _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv;
                _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The link is added before the button, so it comes first in ChildElements.
                InitializeDossierDetailLinkNewTabElement();
                this._divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.ChildElements.Add(_lnkDossierDetailLinkNewTab);
                InitializeCommonAreaBottom_Line_1_OpportunityDossierDetailLinkElement();
                this._divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail.ChildElements.Add(_btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink);
                AddViewElementInstance("CommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail", _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail);
            }
        }
        
                /// <summary>
                /// Builds the link that opens the dossier's work area in a new window.
                /// </summary>
                public virtual void InitializeDossierDetailLinkNewTabElement() {
            if ((_lnkDossierDetailLinkNewTab == null)) {
                this._lnkDossierDetailLinkNewTab = new MVCViewLink();
                _lnkDossierDetailLinkNewTab.Controller = this;
                _lnkDossierDetailLinkNewTab.Id = "lnkDossierDetailLinkNewTab";
                _lnkDossierDetailLinkNewTab.CssClass = "MarginRight2";
                _lnkDossierDetailLinkNewTab.PaddingRight = new Unit("5px");
                // Alt and the title attribute below use the same translation key, with "Open in
                // New Tab" as fallback, so both show the same translated text.
                _lnkDossierDetailLinkNewTab.Alt = Fenlalio.CommonLibrary.Constants.TranslationConstants.GetStaticTranslationString("c73496e0-e0da-43a3-a6ff-537e3d38ccd8", new StringValueWrapper("Open in New Tab"));
                _lnkDossierDetailLinkNewTab.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail;
                // The fallback text is raw image markup, so the link shows an icon rather than
                // words unless a translation replaces it.
                this._lnkDossierDetailLinkNewTab.Text = Fenlalio.CommonLibrary.Constants.TranslationConstants.GetStaticTranslationString("1922d670-e120-464a-8ba2-3307c7fdd454", new StringValueWrapper("<img class=\"FenlalioImageOpenNewTabGrey\">"), null);
                // The delegate always yields true, so this link always targets a new window.
                this._lnkDossierDetailLinkNewTab.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
                // Only a format wrapper carries placeholder values. Each value becomes an entry
                // with an empty Key, and a value without content becomes an empty string. For
                // example, values "A" and one without a value serialize to
                // [{Key:"",Value:"A"},{Key:"",Value:""}] in data-sentencevalues. Plain text skips
                // this step and gets no attribute.
                if ((_lnkDossierDetailLinkNewTab.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (_lnkDossierDetailLinkNewTab.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values) {
                        sentenceValues.Add(new { Key=string.Empty, Value=(value.HasValue ? value.Value : String.Empty) });
                        }
                    _lnkDossierDetailLinkNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                _lnkDossierDetailLinkNewTab.AddAttributes[new StringValueWrapper("title")] = Fenlalio.CommonLibrary.Constants.TranslationConstants.GetStaticTranslationString("c73496e0-e0da-43a3-a6ff-537e3d38ccd8", new StringValueWrapper("Open in New Tab"));
                {
                    // The mkey argument reads Model.ModelKey at build time. The URL therefore
                    // fixes the key current during initialization, and Model must not be null when
                    // this runs.
                    var arguments = new MVCViewArgumentCollection();
                    arguments.Add(new MVCViewArgument() { Name = "mkey", Value = (Model.ModelKey) });
                    // The URL points at this controller's RedirectToWorkAreaInNewWindow action in
                    // AREA_NAME, with mkey as its argument. The controller name comes from GetName
                    // rather than from a literal.
                    _lnkDossierDetailLinkNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, this.GetName(), "RedirectToWorkAreaInNewWindow", arguments));
                    // Passes the action identifier and this link to GetServiceActionConfiguration,
                    // before the link is registered.
                    GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow" }, _lnkDossierDetailLinkNewTab);
                    AddViewElementInstance("DossierDetailLinkNewTab", _lnkDossierDetailLinkNewTab);
                }
            }
        }
        
                /// <summary>
                /// Builds the "Detail" button, which calls RedirectToWorkArea through Ajax instead
                /// of following a URL.
                /// </summary>
                public virtual void InitializeCommonAreaBottom_Line_1_OpportunityDossierDetailLinkElement() {
            if ((_btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink == null)) {
                // One caption instance is assigned to HelpText, Title and Text. All three
                // therefore refer to the same wrapper and show the same translated string.
                StringValueWrapper btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkCaption = Fenlalio.CommonLibrary.Constants.TranslationConstants.GetStaticTranslationString("27c42701-9ef2-4149-9a82-cbb30a2d4540", new StringValueWrapper("Detail"));
                // The constructor receives a dotted identifier that is separate from the element's
                // Id set below.
                this._btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink");
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Controller = this;
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Id = "btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink";
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.CssClass = "btn btn-main";
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail;
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.HelpText = btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkCaption;
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Title = btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkCaption;
                this._btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Text = btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkCaption;
                // This is the same sentence-values step used for the link: format placeholders are
                // serialized with empty keys, and plain text adds nothing.
                if ((_btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (_btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Text as StringFormatValueWrapper);
                    foreach (var value in valueWrapper.Values) {
                        sentenceValues.Add(new { Key=string.Empty, Value=(value.HasValue ? value.Value : String.Empty) });
                        }
                    _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:2px;");
                // The trigger is added to the button's existing OnClick collection rather than
                // replacing it, so any triggers already there remain and run alongside this one.
                var btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkOnClickTrigger = _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink.OnClick;
                {
                    // The trigger sends a GET over Ajax to RedirectToWorkArea on the
                    // OpportunityDossierWorkspaceDetail controller, with the form blocked while
                    // the call runs. Unlike the new-tab link, it adds no mkey argument here.
                    var trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "OpportunityDossierWorkspaceDetail";
                    trigger.ActionName = "RedirectToWorkArea";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = HttpVerbs.Get;
                    btnCommonAreaBottom_Line_1_OpportunityDossierDetailLinkOnClickTrigger.Add(trigger);
                    // The action configuration is looked up for RedirectToWorkArea, which matches
                    // the trigger's action, and is applied to the button before registration.
                    GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspaceDetail.RedirectToWorkArea" }, _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink);
                    AddViewElementInstance("CommonAreaBottom_Line_1_OpportunityDossierDetailLink", _btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink);
                }
            }
        }
        
                /// <summary>
                /// Builds the show-interest group of line one, holding the interest context menu
                /// followed by the interest container. The parent field is assigned before either
                /// child initializer runs.
                /// </summary>
                public virtual void InitializeCommonAreaBottom_Line_1_FirstDiv_ShowInterestElement() {
            if ((_divCommonAreaBottom_Line_1_FirstDiv_ShowInterest == null)) {
                this._divCommonAreaBottom_Line_1_FirstDiv_ShowInterest = new MVCViewDiv();
                _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.Controller = this;
                _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.Id = "divCommonAreaBottom_Line_1_FirstDiv_ShowInterest";
                _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.CssClass = "FloatRight";
                _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.ParentElement = _divCommonAreaBottom_Line_1_FirstDiv;
                _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The context menu is added before the interest container, which sets their order
                // in ChildElements.
                InitializeShowInterestContextMenuElement();
                this._divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.ChildElements.Add(_cmShowInterestContextMenu);
                InitializeCommonAreaBottom_Line_1_FirstDiv_InterestElement();
                this._divCommonAreaBottom_Line_1_FirstDiv_ShowInterest.ChildElements.Add(_divCommonAreaBottom_Line_1_FirstDiv_Interest);
                AddViewElementInstance("CommonAreaBottom_Line_1_FirstDiv_ShowInterest", _divCommonAreaBottom_Line_1_FirstDiv_ShowInterest);
            }
        }
        
        #endregion
    }
}
