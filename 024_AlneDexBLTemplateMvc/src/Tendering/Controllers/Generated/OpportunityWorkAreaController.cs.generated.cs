/*
 * Builds, on first request, part of the opportunity work area's view-element tree: a read-only
 * opening-date box, and a right-hand area with the buyer's company logo and company name. Every
 * initializer first checks whether its backing field is null, so an element is built at most once
 * per controller instance, and later calls do nothing. A parent initializer assigns its own field,
 * creates its ChildElements collection, then calls each child initializer and adds the child field
 * in order, which makes the parent non-null when the child sets ParentElement. Each element is
 * finally registered with AddViewElementInstance under a string key. Logo and blank placeholder
 * are shown or hidden by opposite tests on the model's BuyAccessToOpportunity value.
 */
using System;
using System.Collections.Generic;
using Fenlalio;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.Logging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class to produce the template controller OpportunityWorkAreaController generated code.
    /// </summary>
    public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
        
        #region Elements Initializators
        
        /// <summary>
        /// Method used to initialize _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_ValueElement()
        {
            // Null guard that makes the method idempotent: if the date box already exists, none of
            // the setup below runs again, including the model NodeId assignment.
            if ((_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title below, so both
                // read the same value.
                StringValueWrapper tooltip = new StringValueWrapper("");
                // Unlike the divs in this file, the date box is built with a dotted key string
                // rather than null.
                _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityWorkArea.dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value") ;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Controller = this;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Id = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value";
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Name = "null";
                // ValueNode is a lambda, so it reads base.Model.OpeningDate each time it is
                // invoked, while Value below stores the node held by the model at initialization
                // time.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.ValueNode = () => base.Model.OpeningDate;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.CssClass = "MarginLeft2";
                // Disables the control itself; this is separate from the model node's own
                // IsEnabled flag tested further down.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.IsEnabled = false;
                // The parent field is read as it stands; when this runs through the parent's
                // initializer that field is already set, but a direct first call would take
                // whatever the field holds then.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.HelpText = tooltip;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Title = tooltip;
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Value = base.Model.OpeningDate;
                // The time-zone code is copied from the model once, at initialization.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.TimeZoneCode = base.Model.TimeZoneCode;
                // Uses the date pattern with hours, minutes and seconds rather than a date-only
                // format.
                this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.yyyyMMddHHmmss;
                // Passes the element and the string "Model_OpeningDate" to ValidateWorkingHours;
                // the boolean result is wrapped once here and not recomputed later.
                _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value,"Model_OpeningDate"));
                // NodeId is assigned only when the model node exists and is enabled; a null node
                // skips the block without error, and a disabled node keeps whatever NodeId it had.
                if (((ReferenceEquals(base.Model.OpeningDate, null) == false) 
                            && base.Model.OpeningDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.OpeningDate);
                    // The identifier name is the element Id with a "_txt" suffix, linking the
                    // model node to the text part of the rendered box.
                    nodeIdentifier.Name = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value_txt";
                    base.Model.OpeningDate.NodeId = nodeIdentifier;
                }
                // Registered under a key that drops the "dtmb" prefix used in the Id, so lookups
                // must use this exact key.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value", _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottomElement()
        {
            // Same build-once guard; a second call leaves the existing div and its children
            // untouched.
            if ((_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom == null))
            {
                // A plain container built with a null key; its look comes only from the CSS class
                // set below.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom = new MVCViewDiv(null) ;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.Controller = this;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom";
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.CssClass = "DossierMainInfoDetailBoxContainerRight";
                // Hangs this right-hand area under the bottom container field, which must already
                // be assigned for the link to be non-null.
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ParentElement = _divDossierMainInfoDetailBoxContainerBottom;
                // The collection is created before the child initializers run, because each child
                // is added to it right after its initializer returns.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in order, logo first and then company name, and that order
                // decides their order in the collection.
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoElement();
                // If the logo initializer had already run, its guard skips setup and the existing
                // instance is added here.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo);
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName);
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoElement()
        {
            // Build-once guard for the logo container.
            if ((_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo == null))
            {
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo = new MVCViewDiv(null) ;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.Controller = this;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo";
                // "pull-right" floats the logo container to the right, matching the right-hand
                // area it sits in.
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.CssClass = "pull-right";
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Both the real logo zone and the blank placeholder are always added; which one
                // shows is decided at render time by their IsVisible delegates, not by leaving one
                // out.
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogoElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
                InitializeCompanyLogo_BlankElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ChildElements.Add(_divCompanyLogo_Blank);
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogoElement()
        {
            // Build-once guard for the content zone holding the buyer logo.
            if ((_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo == null))
            {
                // A content zone rather than a div: its content comes from another MVC action
                // named by MVCInstance and ActionName below.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo = new MVCViewContentZone(null) ;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.Controller = this;
                // The Id contains "_ctzBuyerCompanyLogo", while the registration key further down
                // does not, so the two strings must not be used interchangeably.
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo_ctzBuyerCompanyLogo";
                // Visible only when BuyAccessToOpportunity is false; the lambda re-reads the model
                // each time the wrapper is evaluated, so visibility follows the current value,
                // e.g. false shows this logo and true hides it.
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => ((base.Model.BuyAccessToOpportunity.Value.Value == false)));
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo;
                // DirectAccess mode together with MVCInstance and ActionName tells the zone which
                // controller instance and action supply its content.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.DirectAccess;
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.ActionName = "CompanyLogo";
                // Three arguments are sent to the logo action: the buyer company code taken from
                // the model, and the current user's language and culture.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The code value is the model's BuyerCompanyCode object
                                    // itself, while the language and culture below are wrapped as
                                    // strings read from the user context at initialization.
                                    Name = "code", 
                                    Value = base.Model.BuyerCompanyCode}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentLanguage", 
                                    Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentCulture", 
                                    Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
                // Hands the single action key "CompanyBusinessCard.CompanyLogo" and the zone to
                // the base class after the arguments are in place, so any configuration it applies
                // sees a fully built zone.
                base.GetServiceActionConfiguration(new string[] {
                            "CompanyBusinessCard.CompanyLogo"}, _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
                // Key for later lookup of this zone; it differs from both the field name and the
                // Id.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogo", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divCompanyLogo_Blank view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeCompanyLogo_BlankElement()
        {
            // Build-once guard for the blank placeholder container.
            if ((_divCompanyLogo_Blank == null))
            {
                _divCompanyLogo_Blank = new MVCViewDiv(null) ;
                this._divCompanyLogo_Blank.Controller = this;
                this._divCompanyLogo_Blank.Id = "divCompanyLogo_Blank";
                // The opposite test of the logo zone: shown when BuyAccessToOpportunity is true,
                // so for a given value only one of the two is visible.
                this._divCompanyLogo_Blank.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => ((base.Model.BuyAccessToOpportunity.Value.Value == true)));
                // Shares the logo container as parent with the real logo zone, so the placeholder
                // takes the logo's place when it is hidden.
                this._divCompanyLogo_Blank.ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo;
                _divCompanyLogo_Blank.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the inner blank div, which reads this container's field as its parent;
                // that field was assigned above, so the link is non-null.
                InitializeLogo_BlankElement();
                _divCompanyLogo_Blank.ChildElements.Add(_divLogo_Blank);
                base.AddViewElementInstance("CompanyLogo_Blank", _divCompanyLogo_Blank);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divLogo_Blank view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeLogo_BlankElement()
        {
            // Build-once guard for the innermost blank element.
            if ((_divLogo_Blank == null))
            {
                _divLogo_Blank = new MVCViewDiv(null) ;
                this._divLogo_Blank.Controller = this;
                this._divLogo_Blank.Id = "divLogo_Blank";
                // The "logoImageBlank" class is the only styling set on this leaf.
                this._divLogo_Blank.CssClass = "logoImageBlank";
                // A leaf element: no ChildElements collection is created for it.
                this._divLogo_Blank.ParentElement = _divCompanyLogo_Blank;
                base.AddViewElementInstance("Logo_Blank", _divLogo_Blank);
            }
        }
        
        /// <summary>
        /// Method used to initialize _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameElement()
        {
            // Build-once guard for the company name container.
            if ((_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName == null))
            {
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName = new MVCViewDiv(null) ;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.Controller = this;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName";
                // Three CSS classes: float right, a right margin, and a class named for word
                // wrapping.
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.CssClass = "pull-right DossierMainInfoDetailBoxMarginRight DossierWordWrapper";
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
                // Four children are added in this order: the "Buyer:" label, a break element, the
                // buyer company name content zone, and the span used when the name is not
                // available.
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_LabelElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label);
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_breakElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break);
                // The company name zone and the not-available span are both added here; this
                // method sets no visibility on either of them.
                InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyNameElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);
                InitializeBuyerCompanyNameNotAvailableElement();
                _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(_spnBuyerCompanyNameNotAvailable);
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName);
            }
        }
        
        /// <summary>
        /// Method used to initialize _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label view element.
        /// <para>Auto generated code. Do not modify.</para>
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_LabelElement()
        {
            // Build-once guard for the label span.
            if ((_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label == null))
            {
                // The literal "Buyer:" wrapper is one shared instance used for HelpText, Title and
                // Text alike.
                StringValueWrapper tooltip = new StringValueWrapper("Buyer:");
                _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label") ;
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Id = "spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label";
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.CssClass = "DossierMainInfoDetailBoxTitleLabel";
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName;
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.HelpText = tooltip;
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Title = tooltip;
                // Text is set before the type test below, so that test checks the wrapper assigned
                // on this line.
                this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Text = tooltip;
                // Runs only when Text is a format wrapper; for a plain string wrapper no data
                // attribute is written.
                if ((_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Text is StringFormatValueWrapper))
                {
                    // Builds one anonymous object per format value, keeping the order of
                    // formatWrapper.Values.
                    List<object> jSon = new List<object>();
                    StringFormatValueWrapper formatWrapper = ((_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Text as StringFormatValueWrapper)); ;
                    foreach (IValueWrapper<string> item in formatWrapper.Values)
                    {
                        // Each entry gets an empty Identifier; a value that has no content becomes
                        // an empty string, e.g. values "A" and one without a value give
                        // [{Identifier:"",Value:"A"},{Identifier:"",Value:""}].
                        jSon.Add(
                            new {
                                    Identifier = string.Empty, 
                                    Value = ((item.HasValue ? item.Value : string.Empty))});
                    }
                    // The list is serialized through the helper meant for HTML attribute values
                    // and stored as data-sentencevalues on the span.
                    _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jSon);
                }
                // Registered last, after Text and any data attribute are set, so the registered
                // instance is complete.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label", _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label);
            }
        }
        #endregion
    }
}
