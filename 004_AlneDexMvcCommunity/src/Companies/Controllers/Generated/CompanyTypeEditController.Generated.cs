/*
 * Drives a single edit screen for a company type across three entry points: Create, Update and
 * Copy. A GET action builds the model with an init action and a perspective. The model is loaded
 * through the companies service and the page's view elements are built. The view is then rendered.
 * Later AJAX posts such as Save, SaveAndReturn, Copy and MultiLanguageChange bind the posted form
 * back onto the model's value nodes, validate where needed and call an overridable *Internal
 * method. All actions share one gate pipeline: credits check, before-meta-action, the *Internal
 * body, after-meta-action, and a credit record on success. Element fields and ViewData entries are
 * filled lazily and shared between the initializers and the actions that rebuild or render them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.Design;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Logging;
using Expression = System.Linq.Expressions.Expression;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect;
using static AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeEditModelGenerated;
using static AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel;
using static Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Exceptions;
using static AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    // Generated - Do not change! 
    public abstract class CompanyTypeEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel>
    {
        // Constants Block
        #region ControllerAttributeNames

        private const string AREA_NAME = "Companies";

        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text, so every View(ViewName, Model) call
        /// renders the view named after this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyTypeEdit";

        private const string VIEW_NAME = "CompanyTypeEdit";

        #endregion ControllerAttributeNames

        #region ControllerFeatures

        #region SupportsPerspective

        /// <summary>
        /// Optional perspective override. When it has a value, Create, Update and Copy use it
        /// instead of their default perspective, and CreateModel passes it straight to the model
        /// constructor.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum> _currentPerspective;

        #endregion SupportsPerspective

        #region SupportsInitActions

        /// <summary>
        /// Optional init action passed to the model by CreateModel. The Create, Update and Copy GET
        /// actions ignore it and pass their own fixed init action.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum> _currentInitAction;

        #endregion SupportsInitActions

        #region SupportsElements

        #region MainForm

        /// <summary>
        /// Every element field below starts null and is built at most once by its matching
        /// Initialize...Element method. A non-null field turns that initializer into a no-op, so
        /// the field must be nulled (as CleanElements does) before the element can pick up changed
        /// model data.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        #endregion MainForm

        #region ActionTitle

        protected MVCViewSpan _spnActionTitle;

        #endregion ActionTitle

        #region CompanyTypeReference

        protected MVCViewTextBox _txtCompanyTypeReference;

        #endregion CompanyTypeReference

        #region CompanyTypeName

        protected MVCViewTextBox _txtCompanyTypeName;

        #endregion CompanyTypeName

        #region CompanyTypeDescription

        protected MVCViewTextBox _txtCompanyTypeDescription;

        #endregion CompanyTypeDescription

        #region CompanyTypeProfile

        protected MVCViewSelect _selCompanyTypeProfile;

        #endregion CompanyTypeProfile

        #region SelectWantToDo

        /// <summary>
        /// The add/remove list fields bind to collections of chosen ids on the model. Their options
        /// come from separate lookup lists that FillModel loads from the service response.
        /// </summary>
        protected MVCViewAddRemoveList _arlSelectWantToDo;

        #endregion SelectWantToDo

        #region SelectScope

        protected MVCViewAddRemoveList _arlSelectScope;

        #endregion SelectScope

        #region SelectMarkets

        protected MVCViewAddRemoveList _arlSelectMarkets;

        #endregion SelectMarkets

        #region SelectPortals

        protected MVCViewAddRemoveList _arlSelectPortals;

        #endregion SelectPortals

        #region AllowedCountriesCheckbox

        protected MVCViewCheckBox _chkAllowedCountriesCheckbox;

        #endregion AllowedCountriesCheckbox

        #region SelectCountries

        protected MVCViewAddRemoveList _arlSelectCountries;

        #endregion SelectCountries

        #region Back

        protected MVCViewLink _lnkBack;

        #endregion Back

        #region Save

        protected MVCViewButton _btnSave;

        #endregion Save

        #region UpdateAndReturn

        protected MVCViewButton _btnUpdateAndReturn;

        #endregion UpdateAndReturn

        #region Copy

        protected MVCViewButton _btnCopy;

        #endregion Copy

        #region Cancel

        protected MVCViewButton _btnCancel;

        #endregion Cancel

        #region TopSaveButton

        protected MVCViewButton _btnTopSaveButton;

        #endregion TopSaveButton

        #region TopCopyButton

        protected MVCViewButton _btnTopCopyButton;

        #endregion TopCopyButton

        #region ScreenNumber

        protected MVCViewSpan _spnScreenNumber;

        #endregion ScreenNumber

        #region Help

        protected MVCViewLink _lnkHelp;

        #endregion Help

        #endregion SupportsElements




        #endregion ControllerFeatures

        #region PublicControllerProperties

        #region SupportsReleaseName

        /// <summary>
        /// The same release text appears as a literal in the breadcrumb triggers and in every
        /// CreditViewAction call below, so a change here does not reach those places.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";

            }

        }

        #endregion SupportsReleaseName

        #region SupportsArea

        public override string AreaName { get { return AREA_NAME; } }

        #endregion SupportsArea

        #region SupportsController

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        #endregion SupportsController

        #region SupportsView

        public override string ViewName { get { return VIEW_NAME; } }

        #endregion SupportsView

        #region SupportsScreenCode

        /// <summary>
        /// Prefix for every credit record this controller writes. For example, Save records
        /// ScreenCode + ".CompanyTypeEdit.Save", which gives
        /// "Community.Companies.CompanyTypeEdit.CompanyTypeEdit.Save".
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Companies.CompanyTypeEdit"; }

        }

        #endregion SupportsScreenCode

        #region SupportsBoundArguments

        /// <summary>
        /// Set from the id argument of the Update GET action before the model is built, so
        /// ProcessUpdateBoundArguments and later steps can read it through UpdateId.
        /// </summary>
        private Nullable<long> _updateId;

        public Nullable<long> UpdateId
        {
            get
            {
                return _updateId;
            }
            set
            {
                _updateId = value;
            }
        }

        /// <summary>
        /// Set from the id argument of the Copy GET action before the model is built, so
        /// ProcessCopyBoundArguments can read it through CopyId.
        /// </summary>
        private Nullable<long> _copyId;

        public Nullable<long> CopyId
        {
            get
            {
                return _copyId;
            }
            set
            {
                _copyId = value;
            }
        }

        #endregion SupportsBoundArguments

        #region SupportsActionArguments

        /// <summary>
        /// Set by the RemoveRoleTemplate GET action from its selectedRoleTemplateId argument before
        /// any hook or *Internal method runs.
        /// </summary>
        private Nullable<long> _removeRoleTemplateSelectedRoleTemplateId;

        public Nullable<long> RemoveRoleTemplateSelectedRoleTemplateId { get { return _removeRoleTemplateSelectedRoleTemplateId; } set { _removeRoleTemplateSelectedRoleTemplateId = value; } }

        #endregion SupportsActionArguments

        #endregion PublicControllerProperties

        #region InitializeBreadCrumbElement

        /// <summary>
        /// Builds the breadcrumb only once per controller instance. Its entries, in list order, are
        /// a label for the current page title, a link to company type management, and a link to the
        /// admin dashboard.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb is null)
            {
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                {
                	// The label's sentence code includes the perspective. For the
                	// UpdateCompanyType perspective it becomes
                	// "Community.Companies.CompanyTypeEdit.UpdateCompanyType_Title".
                	MVCViewLabel label = new MVCViewLabel("Community.Companies.CompanyTypeEdit." + this.Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                	// The text is a delegate, so the title is resolved each time it is read rather
                	// than when the breadcrumb is built. Each read calls
                	// InitializePerspectivePlaceholderValue again, which also sets the label's
                	// sentence code.
                	label.Text = new DelegateValueWrapper<string>(() => { return this.InitializePerspectivePlaceholderValue("Title", label).Value;});
                	_breadcrumb._list.Add(label);
                }
                {
                    // The link text is a fixed default. The click behavior comes from the redirect
                    // trigger added below, not from an href.
                    MVCViewLink link = new MVCViewLink("Community.Companies.CompanyTypeManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Company Type Management"), CssClass = "BreadCrumbLink" };
                    _breadcrumb._list.Add(link);
                    {

                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "CompanyTypeManagement",
                            ReleaseName = "Community"
                        };
                        link.OnClick.Add(trigger);
                        // Each breadcrumb target's screen code is recorded on the breadcrumb next
                        // to its link. These are the same two codes
                        // BreadCrumbAvailabledScreenCodes reports.
                        _breadcrumb.ScreenCodes.Add("Community.Companies.CompanyTypeManagement");
                        {
                            MVCViewLink link2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                            _breadcrumb._list.Add(link2);
                            {

                                MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger()
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "AdminDashboard",
                                    ReleaseName = "Community"
                                };
                                link2.OnClick.Add(trigger2);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                            }

                        }
                        // The breadcrumb is published under a fixed key, not under its element Id,
                        // so views look it up as "breadcrumbKey".
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        List<string> availableScreenCodes;

        /// <summary>
        /// Lazily builds and caches the list of screen codes the breadcrumb can lead to. Later
        /// calls return the same list instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes is null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyTypeManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        #endregion

        #region Element Initializers

        #region InitializeMainFormElement

        /// <summary>
        /// The form element has no bound value node. It is only created and published under
        /// "frmMainForm" so the view can wrap the inputs.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm is null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #endregion

        #region InitializeActionTitleElement

        /// <summary>
        /// Help text, tooltip and text all come from the perspective placeholder methods with key
        /// "Title". In the Default perspective none of them matches "Title", so all three are null.
        /// </summary>
        public virtual void InitializeActionTitleElement()
        {
            if (_spnActionTitle is null)
            {
                _spnActionTitle = new MVCViewSpan() { Controller = this, Id = "spnActionTitle" };
                _spnActionTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                _spnActionTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
                // Passing the span also sets its sentence code for the active perspective as a
                // side effect of resolving the text.
                var vValue0 = InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
                _spnActionTitle.Text = vValue0;
                var vValue1 = InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
                ViewData["spnActionTitle"] = _spnActionTitle;
            }
        }

        #endregion

        #region InitializeCompanyTypeReferenceElement

        public virtual void InitializeCompanyTypeReferenceElement()
        {
            if (_txtCompanyTypeReference is null)
            {
                var vStringValueWrapper5 = new StringValueWrapper("");
                // The reference box uses the model node itself as its Value, unlike the name and
                // description boxes, which take a snapshot of a culture-specific string. ValueNode
                // is the delegate the framework uses to find the node to bind posted input to.
                _txtCompanyTypeReference = new MVCViewTextBox("Community.Companies.CompanyTypeEdit.txtCompanyTypeReference") { Controller = this, Id = "txtCompanyTypeReference", Name = "txtCompanyTypeReference", ValueNode = delegate() { return this.Model.CompanyType.Value.Reference; }, HelpText = vStringValueWrapper5, Title = vStringValueWrapper5, Value = this.Model.CompanyType.Value.Reference };
                // The limit of 50 characters applies to the rendered input. Save validates the
                // same node separately through the node validation context.
                _txtCompanyTypeReference.MaxLength = 50;
                // Attaching a node identifier ties the model node to the input name
                // "txtCompanyTypeReference" and supplies the label text. The label below reads
                // that text back through the cast, so the identifier must be set before the label
                // is created.
                this.Model.CompanyType.Value.Reference.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.Reference) { Name = "txtCompanyTypeReference", Label = new StringValueWrapper("Company Type Reference:") };
                var vInputLabel5 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.txtCompanyTypeReference") { Id = "CompanyTypeReferenceLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.Reference.NodeId).Label };
                _txtCompanyTypeReference.AssociatedLabel = vInputLabel5;
                ViewData["txtCompanyTypeReference"] = _txtCompanyTypeReference;
            }
        }

        #endregion

        #region InitializeCompanyTypeNameElement

        public virtual void InitializeCompanyTypeNameElement()
        {
            if (_txtCompanyTypeName is null)
            {
                var vStringValueWrapper6 = new StringValueWrapper("");
                // Value is a fixed wrapper around the name in the current desired culture, read
                // once when the element is built. A later culture change shows only after the
                // element is rebuilt, which is what MultiLanguageChangeInternal relies on.
                _txtCompanyTypeName = new MVCViewTextBox("Community.Companies.CompanyTypeEdit.txtCompanyTypeName") { Controller = this, Id = "txtCompanyTypeName", Name = "txtCompanyTypeName", ValueNode = delegate() { return this.Model.CompanyType.Value.Name; }, HelpText = vStringValueWrapper6, Title = vStringValueWrapper6, Value = new StringValueWrapper(this.Model.CompanyType.Value.Name.GetValueFromCulture(true)) };
                _txtCompanyTypeName.MaxLength = 70;
                this.Model.CompanyType.Value.Name.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.Name) { Name = "txtCompanyTypeName", Label = new StringValueWrapper("Company Type Name:") };
                var vInputLabel6 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.txtCompanyTypeName") { Id = "CompanyTypeNameLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.Name.NodeId).Label };
                _txtCompanyTypeName.AssociatedLabel = vInputLabel6;
                ViewData["txtCompanyTypeName"] = _txtCompanyTypeName;
            }
        }

        #endregion

        #region InitializeCompanyTypeDescriptionElement

        public virtual void InitializeCompanyTypeDescriptionElement()
        {
            if (_txtCompanyTypeDescription is null)
            {
                var vStringValueWrapper7 = new StringValueWrapper("");
                // Same culture snapshot as the name box. The description is capped at 300
                // characters.
                _txtCompanyTypeDescription = new MVCViewTextBox("Community.Companies.CompanyTypeEdit.txtCompanyTypeDescription") { Controller = this, Id = "txtCompanyTypeDescription", Name = "txtCompanyTypeDescription", ValueNode = delegate() { return this.Model.CompanyType.Value.Description; }, HelpText = vStringValueWrapper7, Title = vStringValueWrapper7, Value = new StringValueWrapper(this.Model.CompanyType.Value.Description.GetValueFromCulture(true)) };
                _txtCompanyTypeDescription.MaxLength = 300;
                this.Model.CompanyType.Value.Description.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.Description) { Name = "txtCompanyTypeDescription", Label = new StringValueWrapper("Company Type Description:") };
                var vInputLabel7 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.txtCompanyTypeDescription") { Id = "CompanyTypeDescriptionLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.Description.NodeId).Label };
                _txtCompanyTypeDescription.AssociatedLabel = vInputLabel7;
                ViewData["txtCompanyTypeDescription"] = _txtCompanyTypeDescription;
            }
        }

        #endregion

        #region InitializeCompanyTypeProfileElement

        public virtual void InitializeCompanyTypeProfileElement()
        {
            if (_selCompanyTypeProfile is null)
            {
                var vStringValueWrapper8 = new StringValueWrapper("");
                // The select binds to the nullable profile id on the company type.
                _selCompanyTypeProfile = new MVCViewSelect("Community.Companies.CompanyTypeEdit.selCompanyTypeProfile") { Controller = this, Id = "selCompanyTypeProfile", Name = "selCompanyTypeProfile", ValueNode = delegate() { return this.Model.CompanyType.Value.CompanyTypeProfileId; }, HelpText = vStringValueWrapper8, Title = vStringValueWrapper8, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default };

                // One option is built per entry in CompanyTypeProfiles, showing its name and using
                // its Id as the value. An option is selected only when the company type has a
                // profile id equal to that entry's Id. For example, a stored id of 7 selects the
                // entry whose Id is 7, and no profile id selects nothing.
                _selCompanyTypeProfile.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode, CompanyTypeProfileSearchQueryResultSetModel>(this.Model.CompanyTypeProfiles,
                    item => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.Id, Selected = this.Model.CompanyType.Value.CompanyTypeProfileId.HasValue && this.Model.CompanyType.Value.CompanyTypeProfileId.Value.Equals(item.Value.Id.Value) }
                );
                this.Model.CompanyType.Value.CompanyTypeProfileId.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.CompanyTypeProfileId) { Name = "selCompanyTypeProfile", Label = new StringValueWrapper("Company Type Profile:") };
                var vInputLabel8 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.selCompanyTypeProfile") { Id = "CompanyTypeProfileLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.CompanyTypeProfileId.NodeId).Label };
                _selCompanyTypeProfile.AssociatedLabel = vInputLabel8;
                ViewData["selCompanyTypeProfile"] = _selCompanyTypeProfile;
            }
        }

        #endregion

        #region InitializeSelectWantToDoElement

        public virtual void InitializeSelectWantToDoElement()
        {
            if (_arlSelectWantToDo is null)
            {
                var vStringValueWrapper9 = new StringValueWrapper("");
                // The list binds to the collection of chosen want-to-do ids on the company type.
                _arlSelectWantToDo = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectWantToDo") { Controller = this, Id = "arlSelectWantToDo", Name = "arlSelectWantToDo", ValueNode = delegate() { return this.Model.CompanyType.Value.WantToDOsIds; }, CssClass = "MVCViewListBox", HelpText = vStringValueWrapper9, Title = vStringValueWrapper9 };

                // Options come from the WantToDos lookup. An option is selected when any node in
                // WantToDOsIds holds the option's Id. Each chosen-id node is unwrapped twice
                // (inNode.Value.Value) before the comparison.
                _arlSelectWantToDo.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(this.Model.WantToDos,
                    item => new MVCViewOption() { Text = item.Value.WantToDO, Value = item.Value.Id, Selected = this.Model.CompanyType.Value.WantToDOsIds.HasValue && this.Model.CompanyType.Value.WantToDOsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)) }
                );
                // No Label is set on this identifier, so the associated label below shows whatever
                // the identifier holds by default. The same is true for the other add/remove
                // lists.
                this.Model.CompanyType.Value.WantToDOsIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.WantToDOsIds) { Name = "arlSelectWantToDo" };
                var vInputLabel9 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectWantToDo") { Id = "SelectWantToDoLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.WantToDOsIds.NodeId).Label };
                _arlSelectWantToDo.AssociatedLabel = vInputLabel9;
                ViewData["arlSelectWantToDo"] = _arlSelectWantToDo;
            }
        }

        #endregion

        #region InitializeSelectScopeElement

        public virtual void InitializeSelectScopeElement()
        {
            if (_arlSelectScope is null)
            {
                var vStringValueWrapper10 = new StringValueWrapper("");
                _arlSelectScope = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectScope") { Controller = this, Id = "arlSelectScope", Name = "arlSelectScope", ValueNode = delegate() { return this.Model.CompanyType.Value.ScopesIds; }, CssClass = "MVCViewListBox", HelpText = vStringValueWrapper10, Title = vStringValueWrapper10 };

                // Scope options work like the want-to-do list: one option per Scopes entry,
                // selected when its Id appears in ScopesIds.
                _arlSelectScope.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(this.Model.Scopes,
                    item => new MVCViewOption() { Text = item.Value.Scope, Value = item.Value.Id, Selected = this.Model.CompanyType.Value.ScopesIds.HasValue && this.Model.CompanyType.Value.ScopesIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)) }
                );
                this.Model.CompanyType.Value.ScopesIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.ScopesIds) { Name = "arlSelectScope" };
                var vInputLabel10 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectScope") { Id = "SelectScopeLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.ScopesIds.NodeId).Label };
                _arlSelectScope.AssociatedLabel = vInputLabel10;
                ViewData["arlSelectScope"] = _arlSelectScope;
            }
        }

        #endregion

        #region InitializeSelectMarketsElement

        public virtual void InitializeSelectMarketsElement()
        {
            if (_arlSelectMarkets is null)
            {
                var vStringValueWrapper11 = new StringValueWrapper("");
                _arlSelectMarkets = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectMarkets") { Controller = this, Id = "arlSelectMarkets", Name = "arlSelectMarkets", ValueNode = delegate() { return this.Model.CompanyType.Value.MarketsIds; }, CssClass = "MVCViewListBox", HelpText = vStringValueWrapper11, Title = vStringValueWrapper11 };

                // Market options come from the Markets lookup and are selected when their Id
                // appears in MarketsIds.
                _arlSelectMarkets.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>(this.Model.Markets,
                    item => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.Id, Selected = this.Model.CompanyType.Value.MarketsIds.HasValue && this.Model.CompanyType.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)) }
                );
                this.Model.CompanyType.Value.MarketsIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.MarketsIds) { Name = "arlSelectMarkets" };
                var vInputLabel11 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectMarkets") { Id = "SelectMarketsLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.MarketsIds.NodeId).Label };
                _arlSelectMarkets.AssociatedLabel = vInputLabel11;
                ViewData["arlSelectMarkets"] = _arlSelectMarkets;
            }
        }

        #endregion

        #region InitializeSelectPortalsElement

        public virtual void InitializeSelectPortalsElement()
        {
            if (_arlSelectPortals is null)
            {
                var vStringValueWrapper12 = new StringValueWrapper("");
                _arlSelectPortals = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectPortals") { Controller = this, Id = "arlSelectPortals", Name = "arlSelectPortals", ValueNode = delegate() { return this.Model.CompanyType.Value.PortalsIds; }, CssClass = "MVCViewListBox", HelpText = vStringValueWrapper12, Title = vStringValueWrapper12 };

                // Portal options come from the Portals lookup and are selected when their Id
                // appears in PortalsIds.
                _arlSelectPortals.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(this.Model.Portals,
                    item => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.Id, Selected = this.Model.CompanyType.Value.PortalsIds.HasValue && this.Model.CompanyType.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)) }
                );
                this.Model.CompanyType.Value.PortalsIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyType.Value.PortalsIds) { Name = "arlSelectPortals" };
                var vInputLabel12 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectPortals") { Id = "SelectPortalsLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.CompanyType.Value.PortalsIds.NodeId).Label };
                _arlSelectPortals.AssociatedLabel = vInputLabel12;
                ViewData["arlSelectPortals"] = _arlSelectPortals;
            }
        }

        #endregion

        #region InitializeAllowedCountriesCheckboxElement

        public virtual void InitializeAllowedCountriesCheckboxElement()
        {
            if (_chkAllowedCountriesCheckbox is null)
            {
                var vStringValueWrapper13 = new StringValueWrapper("");
                // The checkbox binds to FillAllowedCountries on the model, not to a field of the
                // company type.
                _chkAllowedCountriesCheckbox = new MVCViewCheckBox("Community.Companies.CompanyTypeEdit.chkAllowedCountriesCheckbox") { Controller = this, Id = "chkAllowedCountriesCheckbox", Name = "chkAllowedCountriesCheckbox", ValueNode = delegate() { return this.Model.FillAllowedCountries; }, HelpText = vStringValueWrapper13, Title = vStringValueWrapper13 };

                // Clicking the box sends an AJAX GET to ClearCountryList and blocks the form while
                // the call runs. The request goes straight to that action without posting the
                // form.
                _chkAllowedCountriesCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "CompanyTypeEdit", ActionName = "ClearCountryList", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                this.Model.FillAllowedCountries.NodeId = new MVCViewElementNodeIdentifier(this.Model.FillAllowedCountries) { Name = "chkAllowedCountriesCheckbox" };
                var vInputLabel13 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.chkAllowedCountriesCheckbox") { Id = "AllowedCountriesCheckboxLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.FillAllowedCountries.NodeId).Label };
                _chkAllowedCountriesCheckbox.AssociatedLabel = vInputLabel13;
                ViewData["chkAllowedCountriesCheckbox"] = _chkAllowedCountriesCheckbox;
                // Registers the element under the action key "CompanyTypeEdit.ClearCountryList"
                // with the base controller's service action configuration. The buttons below do
                // the same with their own action keys.
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.ClearCountryList" }, _chkAllowedCountriesCheckbox);
            }
        }

        #endregion

        #region InitializeSelectCountriesElement

        public virtual void InitializeSelectCountriesElement()
        {
            if (_arlSelectCountries is null)
            {
                var vStringValueWrapper14 = new StringValueWrapper("");
                _arlSelectCountries = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectCountries") { Controller = this, Id = "arlSelectCountries", Name = "arlSelectCountries", ValueNode = delegate() { return this.Model.SelectedCountries; }, CssClass = "MVCViewListBox", HelpText = vStringValueWrapper14, Title = vStringValueWrapper14 };

                // Country options come from CountryRefDataList and use the string Code as the
                // value and the Description as the text. An option is selected when
                // SelectedCountries contains a node whose value equals that code.
                _arlSelectCountries.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(this.Model.CountryRefDataList,
                    item => new MVCViewOption() { Text = item.Value.Description, Value = item.Value.Code, Selected = this.Model.SelectedCountries.HasValue && this.Model.SelectedCountries.Value.Exists(inNode => inNode.Value.Equals(item.Value.Code.Value)) }
                );
                this.Model.SelectedCountries.NodeId = new MVCViewElementNodeIdentifier(this.Model.SelectedCountries) { Name = "arlSelectCountries" };
                var vInputLabel14 = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectCountries") { Id = "SelectCountriesLabel", Controller = this, Text = ((MVCViewElementNodeIdentifier)this.Model.SelectedCountries.NodeId).Label };
                _arlSelectCountries.AssociatedLabel = vInputLabel14;
                ViewData["arlSelectCountries"] = _arlSelectCountries;
            }
        }

        #endregion

        #region InitializeBackElement

        public virtual void InitializeBackElement()
        {
            if (_lnkBack is null)
            {
                StringValueWrapper title15 = new StringValueWrapper("Back to Company Type Management");
                // One wrapper serves as the help text, tooltip and text. OpenInNewWindow is a
                // delegate that always returns false.
                _lnkBack = new MVCViewLink("Community.Companies.CompanyTypeEdit.lnkBack") { Controller = this, Id = "lnkBack", CssClass = "FenlalioButton", HelpText = title15, Title = title15, Text = title15, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                // Only when the text is a format wrapper are its argument values written to the
                // data-sentencevalues attribute. Each value becomes a JSON pair of an empty
                // scopeCode and the value, with an empty string for a value that is missing. The
                // same block appears on the other text-labelled buttons and links.
                if (_lnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData16 = new List<object>();
                    StringFormatValueWrapper _textStringFormat17 = _lnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val18 in _textStringFormat17.Values)
                    {
                        _sentenceValuesData16.Add(new { scopeCode = string.Empty, value = _val18.HasValue ? _val18.Value : string.Empty });
                    }
                    _lnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData16);
                }
                // The back link goes to the model's PreviousContextUrl instead of using a trigger,
                // so its target depends on what the base recorded as the previous page.
                _lnkBack.Href = this.Model.PreviousContextUrl;
                ViewData["lnkBack"] = _lnkBack;
            }
        }

        #endregion

        #region InitializeSaveElement

        public virtual void InitializeSaveElement()
        {
            if (_btnSave is null)
            {
                // This button has no sentence code passed to its constructor. Its text and
                // sentence code come from the "SaveButton" placeholder, so it reads "Create" or
                // "Update" depending on the perspective.
                _btnSave = new MVCViewButton() { Controller = this, Id = "btnSave", CssClass = "FenlalioButton" };
                _btnSave.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                _btnSave.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                var vValue2 = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                _btnSave.Text = vValue2;
                var vValue3 = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                // Posts the form through AJAX to the Save action, blocking the form while the call
                // runs.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                ViewData["btnSave"] = _btnSave;
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.Save" }, _btnSave);
            }
        }

        #endregion

        #region InitializeUpdateAndReturnElement

        public virtual void InitializeUpdateAndReturnElement()
        {
            if (_btnUpdateAndReturn is null)
            {
                StringValueWrapper title19 = new StringValueWrapper("Update & Back");
                _btnUpdateAndReturn = new MVCViewButton("Community.Companies.CompanyTypeEdit.btnUpdateAndReturn") { Controller = this, Id = "btnUpdateAndReturn", CssClass = "FenlalioButton", HelpText = title19, Title = title19, Text = title19 };
                if (_btnUpdateAndReturn.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData20 = new List<object>();
                    StringFormatValueWrapper _textStringFormat21 = _btnUpdateAndReturn.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val22 in _textStringFormat21.Values)
                    {
                        _sentenceValuesData20.Add(new { scopeCode = string.Empty, value = _val22.HasValue ? _val22.Value : string.Empty });
                    }
                    _btnUpdateAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData20);
                }
                // Posts the form through AJAX to SaveAndReturn. The validation there is the same
                // as in Save, but the body runs through SaveAndReturnInternal.
                _btnUpdateAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
                ViewData["btnUpdateAndReturn"] = _btnUpdateAndReturn;
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.SaveAndReturn" }, _btnUpdateAndReturn);
            }
        }

        #endregion

        #region InitializeCopyElement

        public virtual void InitializeCopyElement()
        {
            if (_btnCopy is null)
            {
                StringValueWrapper title23 = new StringValueWrapper("Save as New");
                _btnCopy = new MVCViewButton("Community.Companies.CompanyTypeEdit.btnCopy") { Controller = this, Id = "btnCopy", CssClass = "FenlalioButton", HelpText = title23, Title = title23, Text = title23 };
                if (_btnCopy.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData24 = new List<object>();
                    StringFormatValueWrapper _textStringFormat25 = _btnCopy.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val26 in _textStringFormat25.Values)
                    {
                        _sentenceValuesData24.Add(new { scopeCode = string.Empty, value = _val26.HasValue ? _val26.Value : string.Empty });
                    }
                    _btnCopy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData24);
                }
                // Posts the form to the POST Copy overload. That overload skips validation and
                // goes straight to the credits check.
                _btnCopy.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Copy", UseAjax = true, BlockForm = true });
                ViewData["btnCopy"] = _btnCopy;
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.Copy" }, _btnCopy);
            }
        }

        #endregion

        #region InitializeCancelElement

        public virtual void InitializeCancelElement()
        {
            if (_btnCancel is null)
            {
                StringValueWrapper title27 = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("Community.Companies.CompanyTypeEdit.btnCancel") { Controller = this, Id = "btnCancel", CssClass = "FenlalioButton", HelpText = title27, Title = title27, Text = title27 };
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData28 = new List<object>();
                    StringFormatValueWrapper _textStringFormat29 = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val30 in _textStringFormat29.Values)
                    {
                        _sentenceValuesData28.Add(new { scopeCode = string.Empty, value = _val30.HasValue ? _val30.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData28);
                }

                // Cancel posts nothing. It calls the client-side historyGoBack method after a
                // confirmation whose text is looked up through the translator, with the literal as
                // the fallback.
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "historyGoBack", ConfirmationMessage = new TranslatorValueWrapper() { ScreenCode = "Community.Companies.CompanyTypeEdit.confMsg_Cancel", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Sentence, DefaultValue = new StringValueWrapper("Do you really with to cancel this operation?") } });
                ViewData["btnCancel"] = _btnCancel;

            }
        }

        #endregion

        #region InitializeTopSaveButtonElement

        public virtual void InitializeTopSaveButtonElement()
        {
            if (_btnTopSaveButton is null)
            {
                // Uses the "TopSaveButton" placeholder, so it carries its own perspective sentence
                // code. It posts to the same Save action as the lower save button.
                _btnTopSaveButton = new MVCViewButton() { Controller = this, Id = "btnTopSaveButton", CssClass = "btn btn-sm btn-main" };
                _btnTopSaveButton.HelpText = InitializePerspectivePlaceholderHelpText("TopSaveButton");
                _btnTopSaveButton.Title = InitializePerspectivePlaceholderToolTip("TopSaveButton");
                var vValue31 = InitializePerspectivePlaceholderValue("TopSaveButton", _btnTopSaveButton);
                _btnTopSaveButton.Text = vValue31;
                var vValue32 = InitializePerspectivePlaceholderValue("TopSaveButton", _btnTopSaveButton);
                _btnTopSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                ViewData["btnTopSaveButton"] = _btnTopSaveButton;
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.Save" }, _btnTopSaveButton);
            }
        }

        #endregion

        #region InitializeTopCopyButtonElement

        public virtual void InitializeTopCopyButtonElement()
        {
            if (_btnTopCopyButton is null)
            {
                StringValueWrapper title33 = new StringValueWrapper("Save as New");
                _btnTopCopyButton = new MVCViewButton("Community.Companies.CompanyTypeEdit.btnTopCopyButton") { Controller = this, Id = "btnTopCopyButton", CssClass = "btn btn-sm btn-main", HelpText = title33, Title = title33, Text = title33 };
                if (_btnTopCopyButton.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData34 = new List<object>();
                    StringFormatValueWrapper _textStringFormat35 = _btnTopCopyButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val36 in _textStringFormat35.Values)
                    {
                        _sentenceValuesData34.Add(new { scopeCode = string.Empty, value = _val36.HasValue ? _val36.Value : string.Empty });
                    }
                    _btnTopCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData34);
                }
                // The top copy button posts to the same POST Copy action as the lower copy button.
                _btnTopCopyButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Copy", UseAjax = true, BlockForm = true });
                ViewData["btnTopCopyButton"] = _btnTopCopyButton;
                this.GetServiceActionConfiguration(new string[] { @"CompanyTypeEdit.Copy" }, _btnTopCopyButton);
            }
        }

        #endregion

        #region InitializeScreenNumberElement

        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber is null)
            {
                _spnScreenNumber = new MVCViewSpan() { Controller = this, Id = "spnScreenNumber" };
                _spnScreenNumber.HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber");
                _spnScreenNumber.Title = InitializePerspectivePlaceholderToolTip("ScreenNumber");
                // Only the Default perspective defines a ScreenNumber value ("TBD"). In the Create
                // and Update perspectives this span gets a null text.
                var vValue37 = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                _spnScreenNumber.Text = vValue37;
                var vValue38 = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        #endregion

        #region InitializeHelpElement

        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp is null)
            {
                StringValueWrapper title39 = new StringValueWrapper("Help");
                _lnkHelp = new MVCViewLink("Community.Companies.CompanyTypeEdit.lnkHelp") { Controller = this, Id = "lnkHelp", HelpText = title39, Title = title39, Text = title39, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValuesData40 = new List<object>();
                    StringFormatValueWrapper _textStringFormat41 = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _val42 in _textStringFormat41.Values)
                    {
                        _sentenceValuesData40.Add(new { scopeCode = string.Empty, value = _val42.HasValue ? _val42.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesData40);
                }
                // Redirects to the Index action of the Help controller in the Common area. No
                // release name is set on this trigger.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Common", ControllerName = "Help", ActionName = "Index" });
                ViewData["lnkHelp"] = _lnkHelp;
                this.GetServiceActionConfiguration(new string[] { @"Help.Index" }, _lnkHelp);
            }
        }

        #endregion

        #endregion




        #region InitializeElements

        /// <summary>
        /// The base controller's elements are built first, then this screen's elements in this
        /// order, then the OnAfterInitializeElements hook, which can rely on every field being set.
        /// The desired culture is updated last, after the name and description boxes have already
        /// taken their culture snapshot.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeActionTitleElement();
            InitializeCompanyTypeReferenceElement();
            InitializeCompanyTypeNameElement();
            InitializeCompanyTypeDescriptionElement();
            InitializeCompanyTypeProfileElement();
            InitializeSelectWantToDoElement();
            InitializeSelectScopeElement();
            InitializeSelectMarketsElement();
            InitializeSelectPortalsElement();
            InitializeAllowedCountriesCheckboxElement();
            InitializeSelectCountriesElement();
            InitializeBackElement();
            InitializeSaveElement();
            InitializeUpdateAndReturnElement();
            InitializeCopyElement();
            InitializeCancelElement();
            InitializeTopSaveButtonElement();
            InitializeTopCopyButtonElement();

            OnAfterInitializeElements();
            this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        #endregion

        #region PerspectiveInitializers

        /// <summary>
        /// Maps the current perspective and a key to the display text, and tags the element with a
        /// sentence code of the form "Community.Companies.CompanyTypeEdit.{Perspective}_{key}". For
        /// example, UpdateCompanyType with "SaveButton" returns "Update" and sets the code ending
        /// in "UpdateCompanyType_SaveButton". Any unmatched pair returns null and leaves the
        /// element's code unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("TBD");
                        // The element may be null, in which case only the text is resolved and no
                        // sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.Default_ScreenNumber");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Create New Company Type");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.CreateCompanyType_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Create");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.CreateCompanyType_SaveButton");
                        }
                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("Create");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.CreateCompanyType_TopSaveButton");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Update Company Type");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.UpdateCompanyType_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.UpdateCompanyType_SaveButton");
                        }
                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Companies.CompanyTypeEdit.UpdateCompanyType_TopSaveButton");
                        }
                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Follows the same perspective and key pairs as the value method, but every matched pair
        /// yields an empty-string wrapper. Unmatched pairs yield null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Tooltip counterpart with the same pairs and results as the help text method: an empty
        /// wrapper when matched, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "TopSaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Nulls the listed element fields so the next InitializeElements call rebuilds them from
        /// the current model. Only the fields listed here are reset.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnActionTitle = null;
            _txtCompanyTypeReference = null;
            _txtCompanyTypeName = null;
            _txtCompanyTypeDescription = null;
            _selCompanyTypeProfile = null;
            _chkAllowedCountriesCheckbox = null;
            _lnkBack = null;
            _btnSave = null;
            _btnUpdateAndReturn = null;
            _btnCopy = null;
            _btnCancel = null;
            _btnTopSaveButton = null;
            _btnTopCopyButton = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }

        /// <summary>
        /// Hook called by Create, Update and Copy after InitializeModelAttributes and any
        /// bound-argument processing, so overrides can set defaults on a model that already has its
        /// attributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets the selected multi-language value to the current UI language name.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            {
                this.Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;

                // The language list is filled only when it has no value yet, with one string node
                // per allowed language code, so a list kept on a stored model is not duplicated.
                if (!Model.MultiLanguages.HasValue)
                {
                    Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                    foreach (string lang in CommonCultureHelper.AllowedLanguageCodes)
                    {
                        Model.MultiLanguages.Value.AddChildNode(new StringValueNode(lang));
                    }
                }
            }
        }

        #region ActionMethods

        #region Action Save

        /// <summary>
        /// AJAX save entry point. It binds the posted form onto the model, validates it, then runs
        /// the shared credits and meta-action pipeline around SaveInternal. An invalid model
        /// returns an empty result for AJAX calls and re-renders the full view otherwise.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // A model is created on demand only when model storage is disabled and none exists
            // yet. With storage enabled, the model is expected from the base controller's storage.
            if (!this.ModelStorageEnabled && this.Model is null)
            {
                this.InitializeModel();
            }
            // Binding must happen before validation and before the culture update, so that both
            // work on the values the user posted.
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Validation has two stages. First the whole model validates. Only if that passes are
            // the nodes in the context validated one by one. Reference, name, description and
            // profile id are always in the context, and the AddValidationNodesForSave hook runs
            // while the context is open.
            if (this.Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    context.AddNode(this.Model.CompanyType.Value.Reference);
                    context.AddNode(this.Model.CompanyType.Value.Name);
                    context.AddNode(this.Model.CompanyType.Value.Description);
                    context.AddNode(this.Model.CompanyType.Value.CompanyTypeProfileId);
                    AddValidationNodesForSave();
                    bool isInvalid = !this.Model.Validate();
                    if (!isInvalid)
                    {
                        foreach (var item in context.Nodes)
                        {
                            // A node counts as a failure only when Validate returns false and it
                            // also has validation messages. Its messages are copied onto the
                            // model, which is how they reach the view.
                            var isValid = item.Validate();
                            if (!isValid && item.ValidationMessages != null)
                            {
                                isInvalid = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // IsValid is written only here, inside the branch where the model-level
                        // check passed.
                        this.Model.IsValid = !isInvalid;
                    }
                }
            }
            if (this.Model.IsValid)
            {
                // The default result is empty. If no branch below sets a view, an AJAX caller
                // receives an empty response.
                ActionResult viewResultToReturn = new EmptyResult();
                // The credits check uses the key "CompanyTypeEdit.Save". The credit record after
                // success uses the longer ScreenCode-based key.
                if (this.HasCreditsToPerformAction("CompanyTypeEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        viewResultToReturn = SaveInternal(frmData);
                        // The after-meta-action runs whatever SaveInternal returned, and the
                        // credit is recorded only when the base reports the action as successful.
                        ExecuteAfterActionMetaAction("Save");
                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.Save", "CompanyTypeEdit", "Community");
                        }

                    }
                    else
                    {
                        // When the before-meta-action refuses, a failure message is added. Only
                        // non-AJAX requests get a rebuilt page, and AJAX requests keep the empty
                        // result.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            viewResultToReturn = View(ViewName, Model);
                        }

                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
                return viewResultToReturn;
            }
            else
            {
                // An invalid AJAX save returns nothing, so the client relies on the validation
                // messages added to the model rather than on a re-rendered page.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                this.InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// Default body re-renders the whole view. Overrides do the actual persisting.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook for adding extra nodes to the Save validation context. It is called after the four
        /// fixed nodes are added.
        /// </summary>
        protected virtual void AddValidationNodesForSave() { }

        #endregion

        #region Action SaveAndReturn

        /// <summary>
        /// Same binding, two-stage validation and pipeline as Save, with its own credit key,
        /// meta-action name, validation hook and *Internal method.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model is null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            if (this.Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    context.AddNode(this.Model.CompanyType.Value.Reference);
                    context.AddNode(this.Model.CompanyType.Value.Name);
                    context.AddNode(this.Model.CompanyType.Value.Description);
                    context.AddNode(this.Model.CompanyType.Value.CompanyTypeProfileId);
                    AddValidationNodesForSaveAndReturn();
                    bool isInvalid = !this.Model.Validate();
                    if (!isInvalid)
                    {
                        foreach (var item in context.Nodes)
                        {
                            var isValid = item.Validate();
                            if (!isValid && item.ValidationMessages != null)
                            {
                                isInvalid = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !isInvalid;
                    }
                }
            }
            if (this.Model.IsValid)
            {
                ActionResult viewResultToReturn = new EmptyResult();
                if (this.HasCreditsToPerformAction("CompanyTypeEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        viewResultToReturn = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.SaveAndReturn", "CompanyTypeEdit", "Community");
                        }

                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            viewResultToReturn = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
                return viewResultToReturn;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                this.InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// Default body re-renders the view, the same as SaveInternal.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSaveAndReturn() { }

        #endregion Action SaveAndReturn

        #region Action Copy

        /// <summary>
        /// POST overload of Copy, chosen for form posts. The GET overload below carries a verb
        /// attribute, and ASP.NET MVC prefers a matching method with a selector attribute, so GET
        /// requests go there. This overload binds the form but runs no validation before the
        /// pipeline.
        /// </summary>
        public ActionResult Copy(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model is null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.Copy"))
            {
                if (ExecuteBeforeActionMetaAction("Copy"))
                {
                    viewResultToReturn = CopyInternal(frmData);
                    ExecuteAfterActionMetaAction("Copy");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.Copy", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Copy");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// Default copy body for posted forms re-renders the view. It is distinct from the
        /// parameterless CopyInternal used by the GET overload.
        /// </summary>
        protected virtual ActionResult CopyInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region Action RefreshFunctionalRoleTemplatesGrid

        /// <summary>
        /// Binds the posted form and runs the shared pipeline without validation. The default body
        /// only re-renders the view.
        /// </summary>
        public ActionResult RefreshFunctionalRoleTemplatesGrid(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model is null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.RefreshFunctionalRoleTemplatesGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshFunctionalRoleTemplatesGrid"))
                {
                    viewResultToReturn = RefreshFunctionalRoleTemplatesGridInternal(frmData);
                    ExecuteAfterActionMetaAction("RefreshFunctionalRoleTemplatesGrid");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.RefreshFunctionalRoleTemplatesGrid", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshFunctionalRoleTemplatesGrid");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        protected virtual ActionResult RefreshFunctionalRoleTemplatesGridInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region Action MultiLanguageChange

        /// <summary>
        /// Handles a language switch posted from the form. Binding the form updates
        /// MultiLanguageSelected before the culture is applied.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model is null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    viewResultToReturn = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.MultiLanguageChange", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// Applies the selected culture again, then builds the name and description boxes if their
        /// fields are still null, so they snapshot text in the new culture. An element that was
        /// already built keeps its old text. Both boxes are rendered through the writer from
        /// CreateHtmlTextWriter, and the empty result adds nothing after that markup.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.InitializeCompanyTypeNameElement();
            this.InitializeCompanyTypeDescriptionElement();
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _txtCompanyTypeName.Render(writer);
                _txtCompanyTypeDescription.Render(writer);
            }
            return new EmptyResult();
        }

        #endregion

        #region UpdateFromForm

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        #endregion

        #region ReferenceData methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion

        #region ExtensibleAttributeMethods

        private void MainFormExtensibleAttributesUpdate()
        {

        }

        #endregion

        #endregion

        #region Model Properties

        #region CreateModel

        /// <summary>
        /// Used when the base controller needs a model without an explicit action. It passes the
        /// optional init action and perspective fields, which may both be null.
        /// </summary>
        protected override AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel(this._currentInitAction, this._currentPerspective);
        }

        #endregion

        #region Create

        /// <summary>
        /// GET entry for a new company type. With model storage enabled, it builds a Create model,
        /// defaulting to the CreateCompanyType perspective, then runs the attribute and default
        /// hooks before the shared pipeline calls CreateInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The model exists before the credits check, so even the failure branches that
                // render View(ViewName, Model) have a model to show.
                this.Model = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel(AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Create, (this._currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    viewResultToReturn = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.Create", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// InitModel runs first. If it caused a redirect, an empty result is returned and no
        /// elements are built. Elements and view actions are skipped when AvoidInitializingElements
        /// is set, but the view is still returned.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link that carries only the perspective. For the CreateCompanyType
        /// perspective it gives "Companies/CompanyTypeEdit/Create?Perspective=CreateCompanyType".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Companies/CompanyTypeEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion

        #region Update

        /// <summary>
        /// GET entry for editing. The id is stored before the model is built, so the hooks below
        /// can use it. The perspective defaults to UpdateCompanyType.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<Int64> id)
        {
            _updateId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel(AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Update, (this._currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound-argument processing runs after the model and its attributes exist but
                // before SetModelDefaultValues and the context URL update.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                // Records the current context URL only on the model-storage path. Create does not
                // do this.
                this.UpdateCurrentContextUrl();
            }
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    viewResultToReturn = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.Update", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// Same steps as CreateInternal: load, stop on redirect, optionally build elements and view
        /// actions, then render.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook called by Update with UpdateId already set and the model already built.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Update link with the perspective only. For example,
        /// "Companies/CompanyTypeEdit/Update?Perspective=UpdateCompanyType".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Companies/CompanyTypeEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion

        #region Copy

        /// <summary>
        /// GET entry for copying an existing company type. The perspective defaults to
        /// CreateCompanyType, not UpdateCompanyType, so the title reads "Create New Company Type"
        /// and both save buttons read "Create".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Copy(Nullable<Int64> id)
        {
            _copyId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is Copy. FillInitModelRequestMessage forwards this name to the
                // service, which is what separates a copy from a plain create.
                this.Model = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel(AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Copy, (this._currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessCopyBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.Copy"))
            {
                if (ExecuteBeforeActionMetaAction("Copy"))
                {
                    viewResultToReturn = CopyInternal();
                    ExecuteAfterActionMetaAction("Copy");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.Copy", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Copy");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// The parameterless overload serves the GET Copy action and follows the same
        /// load-then-render steps as CreateInternal.
        /// </summary>
        protected virtual ActionResult CopyInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook called by the GET Copy action with CopyId already set.
        /// </summary>
        protected virtual void ProcessCopyBoundArguments()
        {
        }

        /// <summary>
        /// Copy link with the perspective only, for example
        /// "Companies/CompanyTypeEdit/Copy?Perspective=CreateCompanyType".
        /// </summary>
        protected virtual string GetCopyHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Companies/CompanyTypeEdit/Copy");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion

        #region Hyperlink

        /// <summary>
        /// Picks the link builder from the model's init action. The result is null when there is no
        /// model or the init action is none of Create, Update or Copy.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                else if (this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Update)
                {
                    result = GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Copy)
                {
                    result = GetCopyHyperLink();
                }
            }
            return result;
        }

        #endregion

        #region GetPageId

        /// <summary>
        /// Maps the perspective to a fixed page id string. A missing model falls back to the
        /// Default perspective's id, while an unmatched perspective on an existing model returns
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.Default)
                {
                    result = "12002320";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType)
                {
                    result = "12002339";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType)
                {
                    result = "12002348";
                }
            }
            else
            {
                result = "12002320";
            }
            return result;
        }

        /// <summary>
        /// Same mapping with a "companies." prefix, but a missing model returns null here instead
        /// of the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.Default)
                {
                    result = "companies.12002320";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.CreateCompanyType)
                {
                    result = "companies.12002339";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditPerspectiveEnum.UpdateCompanyType)
                {
                    result = "companies.12002348";
                }
            }
            return result;
        }

        #endregion

        #region RemoveRoleTemplate
        /// <summary>
        /// GET action that stores the selected role template id. When model storage is enabled, it
        /// also runs the hook and updates the context URL. It does not build or load a model before
        /// the pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveRoleTemplate(Nullable<Int64> selectedRoleTemplateId)
        {
            _removeRoleTemplateSelectedRoleTemplateId = selectedRoleTemplateId;
            if (this.ModelStorageEnabled)
            {
                ProcessRemoveRoleTemplateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.RemoveRoleTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveRoleTemplate"))
                {
                    viewResultToReturn = RemoveRoleTemplateInternal();
                    ExecuteAfterActionMetaAction("RemoveRoleTemplate");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.RemoveRoleTemplate", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveRoleTemplate");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// Default body rebuilds the elements and view actions and renders the view.
        /// </summary>
        protected virtual ActionResult RemoveRoleTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveRoleTemplateBoundArguments()
        {

        }

        /// <summary>
        /// Target of the country checkbox's AJAX GET. It takes no arguments and binds no form data,
        /// so it sees only the model the base controller provides.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ClearCountryList()
        {
            ActionResult viewResultToReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeEdit.ClearCountryList"))
            {
                if (ExecuteBeforeActionMetaAction("ClearCountryList"))
                {
                    viewResultToReturn = ClearCountryListInternal();
                    ExecuteAfterActionMetaAction("ClearCountryList");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeEdit.ClearCountryList", "CompanyTypeEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ClearCountryList");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResultToReturn = View(ViewName, Model);
                }
            }
            return viewResultToReturn;
        }

        /// <summary>
        /// Default body rebuilds the elements and view actions and re-renders the view.
        /// </summary>
        protected virtual ActionResult ClearCountryListInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion

        #endregion Model Properties

        #region InitModelInternal

        /// <summary>
        /// Loads the screen data from the companies service unless AvoidCallingInitTransaction is
        /// set, in which case the model is left untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyTypeEditModelResponseMessage resp;
                // The client is disposed as soon as the call returns. The response object is used
                // afterwards, outside the using block.
                using (var client = new CompaniesServiceClient())
                {
                    var req = new InitCompanyTypeEditModelRequestMessage(CurrentUserContext);
                    // The request starts from the current user context, and the init action name
                    // is added before the call.
                    FillInitModelRequestMessage(req);
                    resp = client.InitCompanyTypeEditModel(req);
                }
                this.FillModel(resp);
                // The page name is resolved after FillModel, from the screen label sentence for
                // ScreenCode with "CompanyTypeEdit" as the default.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyTypeEdit"));
            }
        }
        /// <summary>
        /// Copies each part of the service response onto its model node and sets OriginalValue from
        /// the new value. Parts that are null, and collections with a count of zero, are skipped,
        /// so the model keeps whatever those nodes held before. OnAfterFillModel runs at the end.
        /// </summary>
        protected virtual void FillModel(InitCompanyTypeEditModelResponseMessage resp)
        {
            // The company type is merged through the adapter, which receives the current value as
            // well as the response data.
            if (resp.CompanyType != null)
            {
                this.Model.CompanyType.Value = CompaniesModelsAdapter.Transform(this.Model.CompanyType.Value, resp.CompanyType);
                this.Model.CompanyType.OriginalValue = this.Model.CompanyType.Value;
            }
            if (resp.Markets != null && resp.Markets.Count > 0)
            {
                this.Model.Markets.Value = AdministrationModelsAdapter.Transform(this.Model.Markets.Value, resp.Markets);
                this.Model.Markets.OriginalValue = this.Model.Markets.Value;
            }
            if (resp.Portals != null && resp.Portals.Count > 0)
            {
                this.Model.Portals.Value = AdministrationModelsAdapter.Transform(this.Model.Portals.Value, resp.Portals);
                this.Model.Portals.OriginalValue = this.Model.Portals.Value;
            }
            if (resp.CompanyTypeProfiles != null && resp.CompanyTypeProfiles.Count > 0)
            {
                this.Model.CompanyTypeProfiles.Value = CompaniesModelsAdapter.Transform(this.Model.CompanyTypeProfiles.Value, resp.CompanyTypeProfiles);
                this.Model.CompanyTypeProfiles.OriginalValue = this.Model.CompanyTypeProfiles.Value;
            }
            if (resp.SelectedCountries != null && resp.SelectedCountries.Count > 0)
            {
                // Selected countries are rebuilt as a new node holding one string node per country
                // code in the response. OriginalValue is pointed at that node before the children
                // are added.
                this.Model.SelectedCountries.Value = new NodeBase<StringValueNode>();
                this.Model.SelectedCountries.OriginalValue = this.Model.SelectedCountries.Value;
                foreach (string item in resp.SelectedCountries.Items)
                {
                    this.Model.SelectedCountries.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.CountryRefDataList != null && resp.CountryRefDataList.Count > 0)
            {
                this.Model.CountryRefDataList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CountryRefDataList.Value, resp.CountryRefDataList);
                this.Model.CountryRefDataList.OriginalValue = this.Model.CountryRefDataList.Value;
            }
            // FillAllowedCountries is a nullable flag and is copied only when the response has a
            // value.
            if (resp.FillAllowedCountries.HasValue)
            {
                this.Model.FillAllowedCountries.Value = resp.FillAllowedCountries;
                this.Model.FillAllowedCountries.OriginalValue = this.Model.FillAllowedCountries.Value;
            }
            if (resp.WantToDos != null && resp.WantToDos.Count > 0)
            {
                this.Model.WantToDos.Value = CompaniesModelsAdapter.Transform(this.Model.WantToDos.Value, resp.WantToDos);
                this.Model.WantToDos.OriginalValue = this.Model.WantToDos.Value;
            }
            if (resp.Scopes != null && resp.Scopes.Count > 0)
            {
                this.Model.Scopes.Value = CompaniesModelsAdapter.Transform(this.Model.Scopes.Value, resp.Scopes);
                this.Model.Scopes.OriginalValue = this.Model.Scopes.Value;
            }
            // Hook runs after every response part has been applied.
            OnAfterFillModel();
        }

        /// <summary>
        /// Only Update and Copy set ControllerInitActionName, to the enum name ("Update" or
        /// "Copy"). For Create, the request keeps its default.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanyTypeEditModelRequestMessage req)
        {
            if (this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Copy)
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditInitActionEnum.Copy.ToString();
            }
        }

        #endregion
    }
}
