/*
 * Builds the view elements of a workspace detail page: a certificate-required message span, a line
 * break and a link that redirects to a log-out action, a state-colored bar, and a top area nested
 * as outer div, parent div, columns and a context menu. Each initializer runs only while its
 * backing field is null, so it creates its element once, sets controller, id, styling, parent link
 * and any visibility delegate, then registers it with AddViewElementInstance under a fixed key.
 * Container initializers first assign their own field, then call the child initializers and add
 * the resulting fields to their ChildElements. Calling InitializeCommonAreaTopElement therefore
 * builds that whole subtree in one pass. Parent links to _divCertificateRequiredDiv and
 * _divRenderElement read those fields at call time, so those containers must already exist for the
 * links to be set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
    using AlneDex.Mvc.Core;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Mvc.Models;
    
    
    /// <summary>
    /// Auto generated base controller class.<br />
    /// <br />
    /// Type: OpportunityDossierWorkspaceDetail|AlneDex.BLTemplate.Mvc.Tendering
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeNoCertificateSpanElement()
        {
            // The null guard makes repeated calls along the initializer chain harmless: once the
            // span exists, the method neither rebuilds it nor registers it a second time.
            if ((this._spnNoCertificateSpan == null))
            {
                // One wrapper instance holding the literal message is shared by the help text,
                // title and visible text, so all three show the same sentence.
                StringValueWrapper _noCertificateSpan_resourceWrapper = new StringValueWrapper("You must be authenticated with certificate to access this Opportunity. Please contact the user responsible for the Platform. ");
                // The constructor argument is a dotted key built from business line, page and
                // element id; the separate Id below is the short element id.
                this._spnNoCertificateSpan = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnNoCertificateSpan");
                this._spnNoCertificateSpan.Controller = this;
                this._spnNoCertificateSpan.Id = "spnNoCertificateSpan";
                this._spnNoCertificateSpan.CssClass = "Grey_12 FontSize15";
                // The parent link captures whatever _divCertificateRequiredDiv holds right now; if
                // that container has not been initialized yet, this stays null because the guard
                // prevents a later rebuild.
                this._spnNoCertificateSpan.ParentElement = this._divCertificateRequiredDiv;
                this._spnNoCertificateSpan.HelpText = _noCertificateSpan_resourceWrapper;
                this._spnNoCertificateSpan.Title = _noCertificateSpan_resourceWrapper;
                this._spnNoCertificateSpan.Text = _noCertificateSpan_resourceWrapper;
                // This branch runs only when the text wrapper is a format wrapper whose sentence
                // has placeholder values that client script needs.
                if ((this._spnNoCertificateSpan.Text is StringFormatValueWrapper))
                {
                    // Each format value becomes an object with an empty resource and its value, or
                    // an empty string when the value is absent; for values "A" and an unset one
                    // the list is [{resource:"",value:"A"},{resource:"",value:""}].
                    System.Collections.Generic.List<object> attributeSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper noCertificateSpanStringFormat = (this._spnNoCertificateSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in noCertificateSpanStringFormat.Values)
                    {
                        attributeSentenceValues.Add(new {resource=string.Empty, value=(item.HasValue ? item.Value : string.Empty)});
                    }
                    // The list is serialized through the helper meant for HTML attributes, so it
                    // can sit inside the data-sentencevalues attribute value.
                    this._spnNoCertificateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(attributeSentenceValues);
                }
                // Registration under "NoCertificateSpan" is what makes the element reachable by
                // key; it happens only once because of the guard.
                AddViewElementInstance("NoCertificateSpan", _spnNoCertificateSpan);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateAuthenticationLinkElement()
        {
            // Same create-once pattern; the break line has no text or resource key, only an id and
            // a parent link.
            if ((this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink == null))
            {
                // Passing null gives this element no resource key, unlike the span and the link
                // that carry text.
                this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink = new MVCViewBreakline(null);
                this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink.Controller = this;
                this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink.Id = "divCertificateRequiredDiv_brkBreaklineNoCertificateAuthenticationLink";
                // Placing the break in the same certificate-required container as the span and the
                // link puts it between the message and the link when the children render in that
                // order.
                this._divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink.ParentElement = this._divCertificateRequiredDiv;
                AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateAuthenticationLink", _divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeNoCertificateAuthenticationLinkElement()
        {
            // Builds the link under the message that lets the user restart with certificate
            // authentication.
            if ((this._lnkNoCertificateAuthenticationLink == null))
            {
                // As with the span, one wrapper is reused for help text, title and text.
                StringValueWrapper _lnkNoCertificateAuthenticationLink_resourceWrapper = new StringValueWrapper("Click here to authenticate with certificate");
                this._lnkNoCertificateAuthenticationLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.lnkNoCertificateAuthenticationLink");
                this._lnkNoCertificateAuthenticationLink.Controller = this;
                this._lnkNoCertificateAuthenticationLink.Id = "lnkNoCertificateAuthenticationLink";
                this._lnkNoCertificateAuthenticationLink.CssClass = "BlueUnderline_12 FontSize15";
                this._lnkNoCertificateAuthenticationLink.ParentElement = this._divCertificateRequiredDiv;
                this._lnkNoCertificateAuthenticationLink.HelpText = _lnkNoCertificateAuthenticationLink_resourceWrapper;
                this._lnkNoCertificateAuthenticationLink.Title = _lnkNoCertificateAuthenticationLink_resourceWrapper;
                this._lnkNoCertificateAuthenticationLink.Text = _lnkNoCertificateAuthenticationLink_resourceWrapper;
                // The flag is a delegate that always returns false, so the link never asks for a
                // new window.
                this._lnkNoCertificateAuthenticationLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        return false;
                    });
                // Same sentence-value serialization as the span, applied to the link text.
                if ((this._lnkNoCertificateAuthenticationLink.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> attributeSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lnkNoCertificateAuthenticationLinkStringFormat = (this._lnkNoCertificateAuthenticationLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in lnkNoCertificateAuthenticationLinkStringFormat.Values)
                    {
                        attributeSentenceValues.Add(new {resource=string.Empty, value=(item.HasValue ? item.Value : string.Empty)});
                    }
                    this._lnkNoCertificateAuthenticationLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(attributeSentenceValues);
                }
                // Clicking redirects to the LogOut action of the OpportunityDossierWorkspace
                // controller in this controller's area, so the current session ends before
                // certificate login is tried again.
                this._lnkNoCertificateAuthenticationLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "OpportunityDossierWorkspace", 
                            ActionName = "LogOut"});
                    // The service action key handed in here names the same controller and action
                    // as the redirect trigger, so the configuration step and the click target
                    // agree.
                    this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierWorkspace.LogOut"}, this._lnkNoCertificateAuthenticationLink);
                // Registered under "NoCertificateAuthenticationLink" after the trigger and
                // configuration are in place, so the stored instance is complete.
                AddViewElementInstance("NoCertificateAuthenticationLink", _lnkNoCertificateAuthenticationLink);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeRenderElementOpportunityDossierStateColoredBarElement()
        {
            // Builds the thin bar whose colour shows the dossier's base state.
            if ((this._divRenderElementDivOpportunityDossierStateColoredBar == null))
            {
                this._divRenderElementDivOpportunityDossierStateColoredBar = new MVCViewDiv(null);
                this._divRenderElementDivOpportunityDossierStateColoredBar.Controller = this;
                this._divRenderElementDivOpportunityDossierStateColoredBar.Id = "divRenderElement_divOpportunityDossierStateColoredBar";
                // The visibility delegate is evaluated when asked for, against the model at that
                // time, not once during initialization.
                this._divRenderElementDivOpportunityDossierStateColoredBar.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The bar shows only when the no-access flag has a value and that value is
                        // false; a false flag shows it, while a true or missing flag hides it.
                        return ((this.Model.NoAccessToOpportunityDossier.HasValue && !this.Model.NoAccessToOpportunityDossier.Value.Value));
                    });
                this._divRenderElementDivOpportunityDossierStateColoredBar.ParentElement = this._divRenderElement;
                // The class attribute comes from the model's state colour, so the CSS class chosen
                // for the state decides the bar's colour.
                this._divRenderElementDivOpportunityDossierStateColoredBar.AddAttributes[new StringValueWrapper("class")] = this.Model.OpportunityDossierBaseStateColor;
                // A fixed 8px height together with the colour class turns the empty div into a
                // coloured strip.
                this._divRenderElementDivOpportunityDossierStateColoredBar.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:8px");
                AddViewElementInstance("RenderElementOpportunityDossierStateColoredBar", _divRenderElementDivOpportunityDossierStateColoredBar);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeCommonAreaTopElement()
        {
            // Builds the top area and, through its child initializers, every element nested
            // beneath it.
            if ((this._divCommonAreaTop == null))
            {
                this._divCommonAreaTop = new MVCViewDiv(null);
                this._divCommonAreaTop.Controller = this;
                this._divCommonAreaTop.Id = "divCommonAreaTop";
                this._divCommonAreaTop.CssClass = "WorkspaceDetailCommonTopArea";
                // The whole top area, and so everything inside it, is hidden when the model has no
                // dossier.
                this._divCommonAreaTop.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        return (this.Model.OpportunityDossier != null);
                    });
                this._divCommonAreaTop.ParentElement = this._divRenderElement;
                // Floating left at full width keeps this area as a full-width row above the
                // content that follows.
                this._divCommonAreaTop.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;");
                // The child collection is created before the child initializer runs, so the Add
                // below has a list to put the child into.
                this._divCommonAreaTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _divCommonAreaTop is already assigned at this point, so the child's parent link
                // is not null; if the child already exists, its initializer does nothing and the
                // existing instance is added.
                InitializeCommonAreaTop_ParentElement();
                this._divCommonAreaTop.ChildElements.Add(_divCommonAreaTop_Parent);
                AddViewElementInstance("CommonAreaTop", _divCommonAreaTop);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeCommonAreaTop_ParentElement()
        {
            if ((this._divCommonAreaTop_Parent == null))
            {
                // The inner container uses the FormContainer class and is the positioning context
                // for the columns.
                this._divCommonAreaTop_Parent = new MVCViewDiv(null);
                this._divCommonAreaTop_Parent.Controller = this;
                this._divCommonAreaTop_Parent.Id = "divCommonAreaTop_Parent";
                this._divCommonAreaTop_Parent.CssClass = "FormContainer";
                this._divCommonAreaTop_Parent.ParentElement = _divCommonAreaTop;
                // position:relative with a fixed 80px height makes this div the reference box for
                // the absolutely positioned Column3.
                this._divCommonAreaTop_Parent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;position:relative;height:80px;");
                this._divCommonAreaTop_Parent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each column is initialized right before it is added, and the adds run in the
                // order Column3, Column2, Column1, which sets their order in the child list.
                InitializeCommonAreaTop_Column3Element();
                this._divCommonAreaTop_Parent.ChildElements.Add(this._divCommonAreaTop_Column3);
                InitializeCommonAreaTop_Column2Element();
                this._divCommonAreaTop_Parent.ChildElements.Add(this._divCommonAreaTop_Column2);
                InitializeCommonAreaTop_Column1Element();
                this._divCommonAreaTop_Parent.ChildElements.Add(this._divCommonAreaTop_Column1);
                AddViewElementInstance("CommonAreaTop_Parent", _divCommonAreaTop_Parent);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column3Element()
        {
            // Builds the right-hand column that holds the context-menu container.
            if ((this._divCommonAreaTop_Column3 == null))
            {
                this._divCommonAreaTop_Column3 = new MVCViewDiv(null);
                this._divCommonAreaTop_Column3.Controller = this;
                this._divCommonAreaTop_Column3.Id = "divCommonAreaTop_Column3";
                // Visible only when the dossier has a base state and that state is not
                // OpportunityDossierInPreparation; a dossier still in preparation, or one with no
                // state, hides the column and its menu.
                this._divCommonAreaTop_Column3.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        return (this.Model.OpportunityDossierBaseState.HasValue && !(this.Model.OpportunityDossierBaseState == OpportunityDossierBaseState.OpportunityDossierInPreparation));
                    });
                this._divCommonAreaTop_Column3.ParentElement = this._divCommonAreaTop_Parent;
                // Absolute positioning at right:0 pins the 60px column to the right edge of the
                // 80px-high parent, whatever the other columns do.
                this._divCommonAreaTop_Column3.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;width:60px;margin-right:10px;position:absolute;right:0px;height:50px;");
                this._divCommonAreaTop_Column3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child container set up here keeps Column2 in its name, yet its parent link
                // and this add both place it inside Column3.
                InitializeCommonAreaTop_Column2_ContractNoticeContextMenuElement();
                this._divCommonAreaTop_Column3.ChildElements.Add(this._divCommonAreaTop_Column2_ContractNoticeContextMenu);
                AddViewElementInstance("CommonAreaTop_Column3", _divCommonAreaTop_Column3);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column2_ContractNoticeContextMenuElement()
        {
            // Creates the bordered box that hosts the contract notice context menu.
            if ((this._divCommonAreaTop_Column2_ContractNoticeContextMenu == null))
            {
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu = new MVCViewDiv(null);
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.Controller = this;
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.Id = "divCommonAreaTop_Column2_ContractNoticeContextMenu";
                // The parent link points to Column3, which matches the collection this box is
                // added to.
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.ParentElement = this._divCommonAreaTop_Column3;
                // The left border separates the menu from the rest of the top area, and the 30px
                // top padding with full height sets the menu's vertical position inside the 50px
                // column.
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("border-left:1px solid #B7B7B7; text-align:center;height:100%;padding-top:30px;");
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The menu is created and then added to this box's children; without this call the
                // Add would put in whatever the menu field holds.
                InitializeContractNoticeContextMenuElement();
                this._divCommonAreaTop_Column2_ContractNoticeContextMenu.ChildElements.Add(this._cmContractNoticeContextMenu);
                AddViewElementInstance("CommonAreaTop_Column2_ContractNoticeContextMenu", _divCommonAreaTop_Column2_ContractNoticeContextMenu);
                
            }
        }
        
        /// <summary>
        /// Automatically generated initializer that is called in the initializer chain.
        /// </summary>
        public virtual void InitializeContractNoticeContextMenuElement()
        {
            // Builds the context menu itself with only a controller, an id and a parent link; it
            // gets no entries here.
            if ((this._cmContractNoticeContextMenu == null))
            {
                this._cmContractNoticeContextMenu = new MVCViewContextMenu(null);
                this._cmContractNoticeContextMenu.Controller = this;
                this._cmContractNoticeContextMenu.Id = "cmContractNoticeContextMenu";
                // The parent link captures the box's field, which is set before this method is
                // called from that box's initializer.
                this._cmContractNoticeContextMenu.ParentElement = this._divCommonAreaTop_Column2_ContractNoticeContextMenu;
                AddViewElementInstance("ContractNoticeContextMenu", _cmContractNoticeContextMenu);
                
            }
        }
    }
}
