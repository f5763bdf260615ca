/*
 * Serves the page that edits one scope record: a name, code and description bound to the model's
 * HorizontalLanguageToConfigure value, plus market, portal and company selections drawn from lists
 * in the model. The GET action Update builds the model, passes a credit check and a before-action
 * hook, then UpdateInternal calls InitModel and builds every view element before rendering.
 * InitModelInternal asks the administration service for the starting data, and FillModel copies
 * that data into the model. Each element is built at most once into a field and published to
 * ViewData under its id, so calling InitializeElements again reuses what exists until
 * CleanElements clears it. The buttons post back through Ajax to Save or SaveAndReturn, which
 * share Update's credit and hook sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Abstract base, so a concrete controller must derive from it; the Internal action methods,
    /// the Initialize methods and the model hooks are all virtual or overridable, and that is where
    /// screen-specific behaviour is meant to go while keeping the credit and meta-action sequence
    /// in the public actions.
    /// </summary>
    public abstract class ScopeEditControllerGenerated : CommunityControllerBase<ScopeEditModel>
	{
    
        #region Constants ##REGION##
        
        /// <summary>
        /// AREA_NAME also feeds the breadcrumb and the back-to-management redirect, so both assume
        /// ScopeManagement lives in the same area; changing it retargets those links as well as the
        /// AreaName property.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "ScopeEdit";
        private const string VIEW_NAME = "ScopeEdit";

        #endregion
        #region Fields ##REGION##
        
        /// <summary>
        /// Read by CreateModel and by Update; Update treats a null value as
        /// ScopeEditPerspectiveEnum.Default, while CreateModel hands the nullable value to the
        /// model constructor unchanged.
        /// </summary>
        private ScopeEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each of these element fields starts null and is filled by its own Initialize method,
        /// which returns early when the field is already set; that guard is what keeps repeated
        /// InitializeElements calls from adding a second click trigger or overwriting an element a
        /// derived class has adjusted. CleanElements resets all of them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewButton _btnTopSaveAndBack;
        protected MVCViewButton _btnTopSave;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtCode;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewSelect _selMarket;
        protected MVCViewSelect _selPortal;
        protected MVCViewSelect _selCompany;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSaveAndBack;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        /// <summary>
        /// Lazily created by BreadCrumbAvailabledScreenCodes and then returned as the same instance
        /// on every call, so anything a caller adds to the returned list stays for later calls on
        /// this controller.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
        #region Properties ##REGION##

        /// <summary>
        /// Matches the ReleaseName given to the breadcrumb redirect triggers and the release
        /// argument of the credit calls in the actions.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Also used as the prefix of the credit action names, e.g. Save credits
        /// "Community.Administration.ScopeEdit" + ".ScopeEdit.Save", giving
        /// "Community.Administration.ScopeEdit.ScopeEdit.Save", and as the key passed to
        /// GetScreenLabelSentenceValue when the page name is set.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Administration.ScopeEdit";
            }
        }
        /// <summary>
        /// Update stores its id argument here before any model work, so later steps of that
        /// request, including derived overrides, can read it through UpdateId; null when the
        /// request carried no id.
        /// </summary>
        private Nullable<Int64> _updateId;
        public Nullable<Int64> UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                this._updateId = value;
            }
        }

        #endregion
        #region Overrides ##REGION##

    	/// <summary>
    	/// Builds the breadcrumb only once per controller instance. Entries are added current page
    	/// first, then Scope Management, then Admin Dashboard, so the list runs from this page
    	/// outward. The nested braces are plain blocks with no conditions, so every step down to
    	/// the ViewData assignment runs whenever _breadcrumb was null.
    	/// </summary>
    	public override void InitializeBreadCrumbElement()
    	{
    	    if (this._breadcrumb == null)
    	    {
    	        // _list is created here because the code below adds to it directly.
    	        this._breadcrumb = new MVCViewBreadCrumb(null)
    	        {
    	            Id = "breadcrumb",
    	            Controller = this,
    	            _list = new List<MVCViewElement>()
                };
                // The current page is a plain label with no click trigger, so it is shown but
                // cannot be followed.
                MVCViewLabel lblCurrent = new MVCViewLabel("Community.Administration.ScopeEdit.BreadCrumb")
    	        {
    	            Controller = this,
    	            Text = new StringValueWrapper("Edit Scope"),
    	            CssClass = "BreadCrumbLabel"
                };
    	        this._breadcrumb._list.Add(lblCurrent);
    	        {
    	            MVCViewLink lnkScope = new MVCViewLink("Community.Administration.ScopeManagement.BreadCrumb")
    	            {
    	                Controller = this,
    	                Text = new StringValueWrapper("Scope Management"),
    	                CssClass = "BreadCrumbLink"
                    };
    	            this._breadcrumb._list.Add(lnkScope);
    	            {
    	                MVCViewElementRedirectToActionTrigger trgClickScopeManagementIndex = new MVCViewElementRedirectToActionTrigger()
    	                {
    	                    Controller = this,
    	                    ActionName = "Index",
    	                    AreaName = AREA_NAME,
    	                    ControllerName = "ScopeManagement",
    	                    ReleaseName = "Community"
                        };
    	                lnkScope.OnClick.Add(trgClickScopeManagementIndex);
    	                // ScreenCodes collects the codes of the linked screens in the same order
    	                // as BreadCrumbAvailabledScreenCodes returns them.
    	                this._breadcrumb.ScreenCodes.Add("Community.Administration.ScopeManagement");
    	                {
    	                    MVCViewLink lnkAdminDashBoard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
    	                    {
    	                        Controller = this,
    	                        Text = new StringValueWrapper("Admin Dashboard"),
    	                        CssClass = "BreadCrumbLink"
                            };
    	                    this._breadcrumb._list.Add(lnkAdminDashBoard);
    	                    {
    	                        MVCViewElementRedirectToActionTrigger trgClickCommonAdminDashboardIndex = new MVCViewElementRedirectToActionTrigger()
    	                        {
    	                            Controller = this,
    	                            ActionName = "Index",
    	                            AreaName = "Common",
    	                            ControllerName = "AdminDashboard",
    	                            ReleaseName = "Community"
                            };
    	                        lnkAdminDashBoard.OnClick.Add(trgClickCommonAdminDashboardIndex);
    	                        this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
    	                        // Published under "breadcrumbKey" rather than the element id
    	                        // "breadcrumb", so the view must read that key.
    	                        this.ViewData["breadcrumbKey"] = this._breadcrumb;
    	                    }
    	                }
    	            }
    	        }
    	    }
    	}

    	/// <summary>
    	/// Returns the two screen codes the breadcrumb links to, in breadcrumb order; the list is
    	/// built on the first call and cached in availableScreenCodes.
    	/// </summary>
    	public override List<string> BreadCrumbAvailabledScreenCodes()
    	{
    	    if (this.availableScreenCodes == null)
    	    {
    	        this.availableScreenCodes = new List<string>();
    	        this.availableScreenCodes.Add("Community.Administration.ScopeManagement");
    	        this.availableScreenCodes.Add("Community.Common.AdminDashboard");
    	    }
    	    return this.availableScreenCodes;
    	}

        /// <summary>
        /// Creates the form and wires its key-press trigger to the id GetId returns for "btnSave",
        /// so pressing Enter in the form fires the Save action like the bottom Update button. Only
        /// the id string is used, so btnSave may be built after the form.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm==null)
            {
                MVCViewForm viewForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id="frmMainForm"
                };
                this._frmMainForm = viewForm;
                this.ViewData["frmMainForm"] = this._frmMainForm;
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSave")));
            }
        }
        /// <summary>
        /// One StringValueWrapper serves as help text, tooltip and text, so a single sentence
        /// drives all three.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (this._spnPageTitle==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Configure Scope");
                MVCViewSpan viewSpan = new MVCViewSpan("Community.Administration.ScopeEdit.spnPageTitle")
                {
                    Controller=this,
                    Id="spnPageTitle",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._spnPageTitle = viewSpan;
                // Runs only when Text holds a StringFormatValueWrapper. Each format argument
                // becomes one entry with an empty ServiceActionName and the argument's value, or
                // an empty string when it has none; two arguments where the second has no value
                // give two entries, the second with an empty SentenceValue. The list is serialised
                // into the data-sentencevalues attribute.
                if(viewSpan.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this.ViewData["spnPageTitle"]= this._spnPageTitle;
            }
        }
        /// <summary>
        /// Link back to the ScopeManagement Index action in this area. OpenInNewWindow is a
        /// delegate wrapper that always yields false, so the link opens in the same window.
        /// </summary>
        public virtual void InitializeBackToManagementElement()
        {
            if (this._lnkBackToManagement==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Go To Management");
                MVCViewLink viewLink = new MVCViewLink("Community.Administration.ScopeEdit.lnkBackToManagement")
                {
                    Controller=this,
                    Id="lnkBackToManagement",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue,
                    OpenInNewWindow= new DelegateValueWrapper<bool>(() => false)
                };
                this._lnkBackToManagement = viewLink;
                if(viewLink.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller=this,
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName="Index"
                });
                this.ViewData["lnkBackToManagement"]= this._lnkBackToManagement;
                // Registers the link with the inherited GetServiceActionConfiguration under
                // "ScopeManagement.Index", the action the link leads to; each button below does
                // the same with its own action name.
                this.GetServiceActionConfiguration(new string[]{"ScopeManagement.Index"}, this._lnkBackToManagement);
            }
        }
        /// <summary>
        /// Top-of-page counterpart of btnSaveAndBack: same SaveAndReturn postback, plus the "btn
        /// btn-sm btn-main" classes.
        /// </summary>
        public virtual void InitializeTopSaveAndBackElement()
        {
            if (this._btnTopSaveAndBack==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Update and Back");
                MVCViewButton viewButton = new MVCViewButton("Community.Administration.ScopeEdit.btnTopSaveAndBack")
                {
                    Controller=this,
                    Id="btnTopSaveAndBack",
                    CssClass="btn btn-sm btn-main",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._btnTopSaveAndBack = viewButton;
                if(viewButton.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._btnTopSaveAndBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._btnTopSaveAndBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                // BypassFormSubmit is false so the form fields are posted, which SaveAndReturn
                // needs for UpdateValueNodes; UseAjax sends it without a full page load and
                // BlockForm is set for the duration.
                this._btnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName="SaveAndReturn",
                    UseAjax=true,
                    BlockForm=true
                });
                this.ViewData["btnTopSaveAndBack"]= this._btnTopSaveAndBack;
                this.GetServiceActionConfiguration(new string[]{"ScopeEdit.SaveAndReturn"}, this._btnTopSaveAndBack);
            }
        }
        /// <summary>
        /// Top-of-page counterpart of btnSave: identical Save postback trigger, differing only in
        /// id and CSS classes.
        /// </summary>
        public virtual void InitializeTopSaveElement()
        {
            if (this._btnTopSave==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Update");
                MVCViewButton viewButton = new MVCViewButton("Community.Administration.ScopeEdit.btnTopSave")
                {
                    Controller=this,
                    Id="btnTopSave",
                    CssClass="btn btn-sm btn-main",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._btnTopSave = viewButton;
                if(viewButton.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._btnTopSave.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._btnTopSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName="Save",
                    UseAjax=true,
                    BlockForm=true
                });
                this.ViewData["btnTopSave"]= this._btnTopSave;
                this.GetServiceActionConfiguration(new string[]{"ScopeEdit.Save"}, this._btnTopSave);
            }
        }
        /// <summary>
        /// Precondition: Model and HorizontalLanguageToConfigure.Value must be non-null here,
        /// because the Value initialiser dereferences them at once and would throw otherwise.
        /// ValueNode is a lambda that reads the model again each time it is evaluated, while Value
        /// is the node read at construction. MaxLength caps the box at 100 characters.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewTextBox viewTextBox = new MVCViewTextBox("Community.Administration.ScopeEdit.txtName")
                {
                    Controller=this,
                    Id="txtName",
                    Name="txtName",
                    ValueNode=() => this.Model.HorizontalLanguageToConfigure.Value.Name,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Value=this.Model.HorizontalLanguageToConfigure.Value.Name,
                    MaxLength = 100
                };
                this._txtName = viewTextBox;
                // The node identifier ties the model's Name node to the form field name "txtName"
                // and to its label. It is stored back on the node through NodeId so the node can
                // find its element, and this only works because the identifier's Name equals the
                // text box's Name.
                MVCViewElementNodeIdentifier txtNameId = null;
                txtNameId = new MVCViewElementNodeIdentifier(this.Model.HorizontalLanguageToConfigure.Value.Name);
                txtNameId.Name = "txtName";
                this.Model.HorizontalLanguageToConfigure.Value.Name.NodeId = txtNameId;
                // The associated label reuses txtNameId.Label as its Text, so the label on the
                // node and the label shown beside the box are the same wrapper.
                txtNameId.Label = new StringValueWrapper("Name:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.txtName")
                {
                    Id="NameLabel",
                    Controller=this,
                    Text = txtNameId.Label
                };
                this._txtName.AssociatedLabel = lblassociatedLabel;
                this.ViewData["txtName"]= this._txtName;
            }
        }
        /// <summary>
        /// Same wiring as the Name box, for the Code node with field name "txtCode"; MaxLength here
        /// is 200 rather than 100.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (this._txtCode==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewTextBox viewTextBox = new MVCViewTextBox("Community.Administration.ScopeEdit.txtCode")
                {
                    Controller=this,
                    Id="txtCode",
                    Name="txtCode",
                    ValueNode=() => this.Model.HorizontalLanguageToConfigure.Value.Code,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Value=this.Model.HorizontalLanguageToConfigure.Value.Code,
                    MaxLength = 200
                };
                this._txtCode = viewTextBox;
                MVCViewElementNodeIdentifier txtCodeId = null;
                txtCodeId = new MVCViewElementNodeIdentifier(this.Model.HorizontalLanguageToConfigure.Value.Code);
                txtCodeId.Name = "txtCode";
                this.Model.HorizontalLanguageToConfigure.Value.Code.NodeId = txtCodeId;
                txtCodeId.Label = new StringValueWrapper("Code:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.txtCode")
                {
                    Id="CodeLabel",
                    Controller=this,
                    Text = txtCodeId.Label
                };
                this._txtCode.AssociatedLabel = lblassociatedLabel;
                this.ViewData["txtCode"]= this._txtCode;
            }
        }
        /// <summary>
        /// Same wiring as the Name box, for the Description node; no MaxLength is set, so the
        /// element's own default applies.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (this._txtDescription==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewTextBox viewTextBox = new MVCViewTextBox("Community.Administration.ScopeEdit.txtDescription")
                {
                    Controller=this,
                    Id="txtDescription",
                    Name="txtDescription",
                    ValueNode=() => this.Model.HorizontalLanguageToConfigure.Value.Description,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Value=this.Model.HorizontalLanguageToConfigure.Value.Description
                };
                this._txtDescription = viewTextBox;
                MVCViewElementNodeIdentifier txtDescriptionId = null;
                txtDescriptionId = new MVCViewElementNodeIdentifier(this.Model.HorizontalLanguageToConfigure.Value.Description);
                txtDescriptionId.Name = "txtDescription";
                this.Model.HorizontalLanguageToConfigure.Value.Description.NodeId = txtDescriptionId;
                txtDescriptionId.Label = new StringValueWrapper("Description:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.txtDescription")
                {
                    Id="DescriptionLabel",
                    Controller=this,
                    Text = txtDescriptionId.Label
                };
                this._txtDescription.AssociatedLabel = lblassociatedLabel;
                this.ViewData["txtDescription"]= this._txtDescription;
            }
        }
        /// <summary>
        /// Options come from Model.AllMarkets through the collection creator: each option shows the
        /// market Name and posts its Code. An option is selected only when SelectedMarket has a
        /// value equal to that item's Code value; with SelectedMarket holding "M1" and markets "M1"
        /// and "M2", only the first is selected, and with no value none is.
        /// </summary>
        public virtual void InitializeMarketElement()
        {
            if (this._selMarket==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewSelect viewMarket = new MVCViewSelect("Community.Administration.ScopeEdit.selMarket")
                {
                    Controller=this,
                    Id="selMarket",
                    Name="selMarket",
                    ValueNode=() => this.Model.SelectedMarket,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    LoadMSDropdownScript=false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Generic,
                    ItemCreator= new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(this.Model.AllMarkets, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>((MarketModelValueNode item) => new MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Code, Selected = this.Model.SelectedMarket.HasValue && this.Model.SelectedMarket.Value.Equals(item.Value.Code.Value)})
                  )
                };
                this._selMarket = viewMarket;
                MVCViewElementNodeIdentifier selMarketId = null;
                // As with the text boxes, the identifier links the SelectedMarket node to field
                // name "selMarket" so the posted selection can be matched back to that node.
                selMarketId = new MVCViewElementNodeIdentifier(this.Model.SelectedMarket);
                selMarketId.Name = "selMarket";
                this.Model.SelectedMarket.NodeId = selMarketId;
                selMarketId.Label = new StringValueWrapper("Market:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.selMarket")
                {
                    Id="MarketLabel",
                    Controller=this,
                    Text = selMarketId.Label
                };
                this._selMarket.AssociatedLabel = lblassociatedLabel;
                this.ViewData["selMarket"]= this._selMarket;
            }
        }
        /// <summary>
        /// Same construction as the market select, over Model.AllPortals with the selection read
        /// from and bound to SelectedPortal.
        /// </summary>
        public virtual void InitializePortalElement()
        {
            if (this._selPortal==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewSelect viewPortal = new MVCViewSelect("Community.Administration.ScopeEdit.selPortal")
                {
                    Controller=this,
                    Id="selPortal",
                    Name="selPortal",
                    ValueNode=() => this.Model.SelectedPortal,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    LoadMSDropdownScript=false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Generic,
                    ItemCreator= new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(this.Model.AllPortals, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((PortalModelValueNode item) => new MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Code, Selected = this.Model.SelectedPortal.HasValue && this.Model.SelectedPortal.Value.Equals(item.Value.Code.Value)})
                  )
                };
                this._selPortal = viewPortal;
                MVCViewElementNodeIdentifier selPortalId = null;
                selPortalId = new MVCViewElementNodeIdentifier(this.Model.SelectedPortal);
                selPortalId.Name = "selPortal";
                this.Model.SelectedPortal.NodeId = selPortalId;
                selPortalId.Label = new StringValueWrapper("Portal:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.selPortal")
                {
                    Id="PortalLabel",
                    Controller=this,
                    Text = selPortalId.Label
                };
                this._selPortal.AssociatedLabel = lblassociatedLabel;
                this.ViewData["selPortal"]= this._selPortal;
            }
        }
        /// <summary>
        /// Same construction as the market select, over Model.AllCompanies, whose node types come
        /// from the Companies area models; the selection is read from and bound to SelectedCompany.
        /// </summary>
        public virtual void InitializeCompanyElement()
        {
            if (this._selCompany==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                MVCViewSelect viewCompany = new MVCViewSelect("Community.Administration.ScopeEdit.selCompany")
                {
                    Controller=this,
                    Id="selCompany",
                    Name="selCompany",
                    ValueNode=() => this.Model.SelectedCompany,
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    LoadMSDropdownScript=false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Generic,
                    ItemCreator= new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>(this.Model.AllCompanies, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>((AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item) => new MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Code, Selected = this.Model.SelectedCompany.HasValue && this.Model.SelectedCompany.Value.Equals(item.Value.Code.Value)})
                  )
                };
                this._selCompany = viewCompany;
                MVCViewElementNodeIdentifier selCompanyId = null;
                selCompanyId = new MVCViewElementNodeIdentifier(this.Model.SelectedCompany);
                selCompanyId.Name = "selCompany";
                this.Model.SelectedCompany.NodeId = selCompanyId;
                selCompanyId.Label = new StringValueWrapper("Company:");
                MVCViewLabel lblassociatedLabel = new MVCViewLabel("Community.Administration.ScopeEdit.selCompany")
                {
                    Id="CompanyLabel",
                    Controller=this,
                    Text = selCompanyId.Label
                };
                this._selCompany.AssociatedLabel = lblassociatedLabel;
                this.ViewData["selCompany"]= this._selCompany;
            }
        }
        /// <summary>
        /// Bottom Update button; its id is also the Enter-key target set up by the main form. Uses
        /// the same Save postback settings as btnTopSave but no CSS class.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (this._btnSave==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Update");
                MVCViewButton viewButton = new MVCViewButton("Community.Administration.ScopeEdit.btnSave")
                {
                    Controller=this,
                    Id="btnSave",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._btnSave = viewButton;
                if(viewButton.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._btnSave.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName="Save",
                    UseAjax=true,
                    BlockForm=true
                });
                this.ViewData["btnSave"]= this._btnSave;
                this.GetServiceActionConfiguration(new string[]{"ScopeEdit.Save"}, this._btnSave);
            }
        }
        /// <summary>
        /// Cancel runs the client-side historyGoBack function and posts nothing, so it needs no
        /// service action configuration or credits and leaves the model untouched.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (this._btnCancel==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Cancel");
                MVCViewButton viewButton = new MVCViewButton("Community.Administration.ScopeEdit.btnCancel")
                {
                    Controller=this,
                    Id="btnCancel",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._btnCancel = viewButton;
                if(viewButton.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName="historyGoBack"
                });
                this.ViewData["btnCancel"]= this._btnCancel;
            }
        }
        /// <summary>
        /// Bottom counterpart of btnTopSaveAndBack, posting to SaveAndReturn with the same Ajax and
        /// form-blocking settings.
        /// </summary>
        public virtual void InitializeSaveAndBackElement()
        {
            if (this._btnSaveAndBack==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Update and Back");
                MVCViewButton viewButton = new MVCViewButton("Community.Administration.ScopeEdit.btnSaveAndBack")
                {
                    Controller=this,
                    Id="btnSaveAndBack",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue
                };
                this._btnSaveAndBack = viewButton;
                if(viewButton.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._btnSaveAndBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._btnSaveAndBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._btnSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName="SaveAndReturn",
                    UseAjax=true,
                    BlockForm=true
                });
                this.ViewData["btnSaveAndBack"]= this._btnSaveAndBack;
                this.GetServiceActionConfiguration(new string[]{"ScopeEdit.SaveAndReturn"}, this._btnSaveAndBack);
            }
        }
        /// <summary>
        /// The screen-number span takes its text, help text and tooltip from the perspective
        /// placeholder methods, so under Default it shows "TBD" with empty help and tooltip, and
        /// under any other perspective all three are null.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (this._spnScreenNumber==null)
            {
                MVCViewSpan viewSpan = new MVCViewSpan(null)
                {
                    Controller=this,
                    Id="spnScreenNumber",
                    HelpText=this.InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title=this.InitializePerspectivePlaceholderToolTip("ScreenNumber")
                };
                this._spnScreenNumber = viewSpan;
                viewSpan.Text = this.InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
                this.InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
                this.ViewData["spnScreenNumber"]= this._spnScreenNumber;
            }
        }
        /// <summary>
        /// Help link redirecting to Index of the Help controller in the Common area, in the same
        /// window.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (this._lnkHelp==null)
            {
                StringValueWrapper sentenceValue = new StringValueWrapper("Help");
                MVCViewLink viewLink = new MVCViewLink("Community.Administration.ScopeEdit.lnkHelp")
                {
                    Controller=this,
                    Id="lnkHelp",
                    HelpText=sentenceValue,
                    Title=sentenceValue,
                    Text=sentenceValue,
                    OpenInNewWindow= new DelegateValueWrapper<bool>(() => false)
                };
                this._lnkHelp = viewLink;
                if(viewLink.Text is StringFormatValueWrapper)
                {
                    List<object> listSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWithValues = this._lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceWithValues.Values)
                    {
                        listSentenceValues.Add(new {ServiceActionName = string.Empty,SentenceValue = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listSentenceValues);
                }
                this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller=this,
                    AreaName="Common",
                    ControllerName="Help",
                    ActionName="Index"
                });
                this.ViewData["lnkHelp"]= this._lnkHelp;
                this.GetServiceActionConfiguration(new string[]{"Help.Index"}, this._lnkHelp);
            }
        }
        

        /// <summary>
        /// base.InitializeElements runs first and OnAfterInitializeElements last, so that hook sees
        /// every element already built and stored in ViewData. The main form is built before the
        /// fields that belong to it. Because each Initialize method skips an element that already
        /// exists, this method can be called again in one request, as the actions do on failure
        /// paths, without duplicating triggers.
        /// </summary>
        public override void InitializeElements()
        {
            
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializePageTitleElement();
            this.InitializeBackToManagementElement();
            this.InitializeTopSaveAndBackElement();
            this.InitializeTopSaveElement();
            this.InitializeNameElement();
            this.InitializeCodeElement();
            this.InitializeDescriptionElement();
            this.InitializeMarketElement();
            this.InitializePortalElement();
            this.InitializeCompanyElement();
            this.InitializeSaveElement();
            this.InitializeCancelElement();
            this.InitializeSaveAndBackElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Resolves a placeholder by the model's current perspective and key. Only Default with key
        /// "ScreenNumber" is handled: it returns "TBD" and, when an element is given, sets that
        /// element's sentence code. Any other perspective or key returns null and leaves the
        /// element unchanged.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> returnValue = null;
            ScopeEditPerspectiveEnum perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case ScopeEditPerspectiveEnum.Default:
                {
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper("TBD");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.ScopeEdit.Default_ScreenNumber");
                        }
                    }
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same lookup as the value method, for help text: Default with "ScreenNumber" gives an
        /// empty string wrapper, and everything else gives null.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> returnValue = null;
            ScopeEditPerspectiveEnum perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case ScopeEditPerspectiveEnum.Default:
                {
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper(@"");
                    }
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same lookup again, for tooltips: Default with "ScreenNumber" gives an empty string
        /// wrapper, and everything else gives null.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> returnValue = null;
            ScopeEditPerspectiveEnum perspective = this.Model.CurrentPerspective;
            switch (perspective)
            {
                case ScopeEditPerspectiveEnum.Default:
                {
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper(@"");
                    }
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Nulls all sixteen element fields so the next InitializeElements call builds fresh
        /// elements and overwrites their ViewData entries. It leaves _breadcrumb and
        /// availableScreenCodes as they are, so the breadcrumb is not rebuilt after a clean.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._spnPageTitle = null;
            this._lnkBackToManagement = null;
            this._btnTopSaveAndBack = null;
            this._btnTopSave = null;
            this._txtName = null;
            this._txtCode = null;
            this._txtDescription = null;
            this._selMarket = null;
            this._selPortal = null;
            this._selCompany = null;
            this._btnSave = null;
            this._btnCancel = null;
            this._btnSaveAndBack = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }

        /// <summary>
        /// Update calls this last among its model-setup hooks, after InitializeModelAttributes and
        /// ProcessUpdateBoundArguments; this class sets no defaults itself.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        #endregion  

        #region Controller Actions ##REGION##
        #region Save ##REGION##
        
		/// <summary>
		/// Order matters: the model must exist before UpdateValueNodes applies the posted form, and
		/// both must happen before the credit check and the hooks. Credits are checked first, then
		/// the before-action hook, then SaveInternal and the after-action hook. Credit is only
		/// charged when IsActionSuccesful reports success. On either failure a message is added; an
		/// Ajax request then gets an EmptyResult, and any other request gets the view rebuilt with
		/// the current model.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
        {
            // When model storage is off and no model is present yet, one is built here so the
            // posted values have somewhere to go.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult returnValue = new EmptyResult();
            if(this.HasCreditsToPerformAction("ScopeEdit.Save"))
            {
                if(this.ExecuteBeforeActionMetaAction("Save"))
                {
                    returnValue = this.SaveInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Save");
                    if(this.IsActionSuccesful())
                    {
                        // Example: with ScreenCode "Community.Administration.ScopeEdit" the
                        // credited action is "Community.Administration.ScopeEdit.ScopeEdit.Save"
                        // in controller "ScopeEdit", release "Community".
                        CreditManagementHelper.CreditViewAction(this,this.ScreenCode+".ScopeEdit.Save", "ScopeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }
        return returnValue;
        }
    
		/// <summary>
		/// In this class, Save only rebuilds the elements and renders the view with the model as
		/// UpdateValueNodes left it; overriding this method is where real save work belongs,
		/// keeping the credit and hook handling in Save.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return this.View(this.ViewName, this.Model);
        }
        #endregion     			
        #region SaveAndReturn ##REGION##
        
		/// <summary>
		/// Same sequence as Save, with the credit check, hook names and credited action all using
		/// "SaveAndReturn"; only SaveAndReturnInternal differs.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult returnValue = new EmptyResult();
            if(this.HasCreditsToPerformAction("ScopeEdit.SaveAndReturn"))
            {
                if(this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
                {
                    returnValue = this.SaveAndReturnInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SaveAndReturn");
                    if(this.IsActionSuccesful())
                    {
                        // Example: the credited action is
                        // "Community.Administration.ScopeEdit.ScopeEdit.SaveAndReturn".
                        CreditManagementHelper.CreditViewAction(this,this.ScreenCode+".ScopeEdit.SaveAndReturn", "ScopeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }
        return returnValue;
        }
    
		/// <summary>
		/// In this class, SaveAndReturn re-renders the edit view like SaveInternal; an override
		/// decides what happens after saving.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return this.View(this.ViewName, this.Model);
        }
        #endregion     			

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Called by both posting actions after the form values are applied and before the credit
        /// check; it does nothing in this class.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds a model in Update mode, passing _currentPerspective as it is, including null,
        /// unlike Update, which substitutes Default.
        /// </summary>
        protected override ScopeEditModel CreateModel()
        {
            return new ScopeEditModel(ScopeEditInitActionEnum.Update, this._currentPerspective);
        }

        #region Update ##REGION##
        
        /// <summary>
        /// GET only. The model is built here only when ModelStorageEnabled is true; otherwise this
        /// action does not build it. The id is stored before the model is built so
        /// ProcessUpdateBoundArguments and later hooks can read it. After model setup the action
        /// follows the same credit, hook and failure sequence as Save, with "Update" as the action
        /// name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(Nullable<Int64> id)
        {
            this._updateId = id;
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                    // A null perspective falls back to Default, which is the only perspective the
                    // placeholder, page id and package id lookups recognise.
                    this.Model = new ScopeEditModel(ScopeEditInitActionEnum.Update, (this._currentPerspective.HasValue ? this._currentPerspective.Value : ScopeEditPerspectiveEnum.Default));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            if(this.HasCreditsToPerformAction("ScopeEdit.Update"))
            {
                if(this.ExecuteBeforeActionMetaAction("Update"))
                {
                    returnValue = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,this.ScreenCode+".ScopeEdit.Update", "ScopeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }
        return returnValue;
        }
    
		/// <summary>
		/// InitModel loads the data first. If that leads to a redirect, an EmptyResult is returned
		/// at once so no view is rendered over it. When AvoidInitializingElements is set, the view
		/// is still rendered but without building elements or view actions here.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds a path relative to the site root with the perspective name as the only query
        /// argument; under Default the result is
        /// "Administration/ScopeEdit/Update?Perspective=Default", because AppendFormat writes the
        /// enum by its name.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
            StringBuilder hrefBuilder = new StringBuilder();
            hrefBuilder.Append("Administration/ScopeEdit/Update");
            hrefBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hrefBuilder.ToString();
        }

        #endregion     

        /// <summary>
        /// Returns the Update link only when a model exists and was created for the Update init
        /// action; otherwise it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            String href = null;
            if (this.Model != null && this.Model.InitAction == ScopeEditInitActionEnum.Update)
            {
                href = this.GetUpdateHyperLink();
            }
            return href;
        }

        /// <summary>
        /// With no model, the fixed page id is returned; with a model, only the Default perspective
        /// maps to that id, and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            String pageId = null;
            if (this.Model == null)
            {
                pageId = "12000331";
            }
            else
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ScopeEditPerspectiveEnum.Default:
                        pageId = "12000331";
                        break;
                }
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model yields null here; with a model, Default maps to the
        /// "administration." prefixed package id and any other perspective yields null.
        /// </summary>
        protected override string GetPackageId()
        {
            String packageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ScopeEditPerspectiveEnum.Default:
                        packageId = "administration.12000331";
                        break;
                }
            }
            return packageId;
        }  

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it is.
        /// The request carries the current user context and is completed by
        /// FillInitModelRequestMessage before the call. The service client lives only inside the
        /// using block, so it is disposed before the response is applied. CurrentPageName is set
        /// after FillModel, so FillModel and OnAfterFillModel do not see the new page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitScopeEditModelResponseMessage resp = null;
                using(AdministrationServiceClient serviceClient = new AdministrationServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Administration.InitScopeEditModelRequestMessage req = new InitScopeEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = serviceClient.InitScopeEditModel(req);
                }
                this.FillModel(resp);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ScopeEdit"));
            }
        }

        /// <summary>
        /// Precondition: resp must be non-null, because every branch reads it. Lists are copied
        /// only when present and non-empty, so a null or empty list in the response keeps what the
        /// model already holds; the single values are copied only when non-null. Each OriginalValue
        /// is set from Value right after Value is assigned, so both start out equal.
        /// OnAfterFillModel runs last, after all copies.
        /// </summary>
        protected virtual void FillModel(InitScopeEditModelResponseMessage resp)
        {
            if (resp.HorizontalLanguageToConfigure != null)
            {
                this.Model.HorizontalLanguageToConfigure.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.HorizontalLanguageToConfigure.Value, resp.HorizontalLanguageToConfigure);
                this.Model.HorizontalLanguageToConfigure.OriginalValue = this.Model.HorizontalLanguageToConfigure.Value;
            }
            if (resp.AllMarkets != null && resp.AllMarkets.Count > 0)
            {
                this.Model.AllMarkets.Value = AdministrationModelsAdapter.Transform(this.Model.AllMarkets.Value, resp.AllMarkets);
                this.Model.AllMarkets.OriginalValue = this.Model.AllMarkets.Value;
            }
            if (resp.AllPortals != null && resp.AllPortals.Count > 0)
            {
                this.Model.AllPortals.Value = AdministrationModelsAdapter.Transform(this.Model.AllPortals.Value, resp.AllPortals);
                this.Model.AllPortals.OriginalValue = this.Model.AllPortals.Value;
            }
            if (resp.AllCompanies != null && resp.AllCompanies.Count > 0)
            {
                this.Model.AllCompanies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.AllCompanies.Value, resp.AllCompanies);
                this.Model.AllCompanies.OriginalValue = this.Model.AllCompanies.Value;
            }
            if (resp.SelectedMarket != null)
            {
                this.Model.SelectedMarket.Value = resp.SelectedMarket;
                this.Model.SelectedMarket.OriginalValue = this.Model.SelectedMarket.Value;
            }
            if (resp.SelectedPortal != null)
            {
                this.Model.SelectedPortal.Value = resp.SelectedPortal;
                this.Model.SelectedPortal.OriginalValue = this.Model.SelectedPortal.Value;
            }
            if (resp.SelectedCompany != null)
            {
                this.Model.SelectedCompany.Value = resp.SelectedCompany;
                this.Model.SelectedCompany.OriginalValue = this.Model.SelectedCompany.Value;
            }
            if (resp.ScopeCriteriaResults != null && resp.ScopeCriteriaResults.Count > 0)
            {
                this.Model.ScopeCriteriaResults.Value = AdministrationModelsAdapter.Transform(this.Model.ScopeCriteriaResults.Value, resp.ScopeCriteriaResults);
                this.Model.ScopeCriteriaResults.OriginalValue = this.Model.ScopeCriteriaResults.Value;
            }
            this.OnAfterFillModel();
        }

        /// <summary>
        /// The init action name is sent only for the Update init action; since both CreateModel and
        /// Update create the model with Update, the request carries "Update" as the enum name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitScopeEditModelRequestMessage req)
        {
            if (this.Model.InitAction == ScopeEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = ScopeEditInitActionEnum.Update.ToString();
            }
        }

        /// <summary>
        /// Protected because the class is abstract: only a derived controller can be constructed.
        /// </summary>
        protected ScopeEditControllerGenerated()
        {
        }
        #endregion
	}
}
