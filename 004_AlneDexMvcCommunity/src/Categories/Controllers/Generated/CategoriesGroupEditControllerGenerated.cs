/*
 * Builds the create, edit and view screen for a category group as a tree of view elements, and
 * serves the controller actions behind it. The GET actions Create, Edit and View make a model with
 * a matching init action and perspective, then load it from the categories service through
 * InitModelInternal. They then build the element tree with InitializeElements and render the
 * shared view. Each Initialize method creates its element only while its backing field is null, so
 * the fields cache the tree for the controller instance until CleanElements resets them. The form
 * actions CreateAndBack and UpdateAndBack bind form data, validate model nodes, check credits and
 * run before/after meta-actions around an overridable Internal method. The model's perspective
 * sets button visibility, button and title texts, and the page and package ids.
 */
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Mvc.Community.Categories.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{ 
    /// <summary>
    /// Abstract base for the category group edit screen, typed on CategoriesGroupEditModel. Most
    /// Initialize, Internal and hook methods are virtual, so a subclass can replace one element or
    /// one action body without copying the rest of the tree or the validation and credit flow.
    /// </summary>
    public  abstract class CategoriesGroupEditControllerGenerated : CommunityControllerBase<CategoriesGroupEditModel>
    {
        #region Const

        /// <summary>
        /// These constants feed the AreaName, ControllerName and ViewName overrides. The postback
        /// triggers on the toolbar buttons read those properties, so a subclass that overrides them
        /// also changes where the buttons post.
        /// </summary>
        private const string AREA_NAME = "Categories";
        private const string CONTROLLER_NAME = "CategoriesGroupEdit";
	    private const string VIEW_NAME = "CategoriesGroupEdit";

        #endregion					
		
		#region Fields

        /// <summary>
        /// Optional perspective override. When it holds a value, Create, Edit and View build the
        /// model with it instead of their own default perspective (Create, Edit and View
        /// respectively). CreateModel passes it through as is, null included.
        /// </summary>
        private CategoriesGroupEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Init action handed to CreateModel. The Create, Edit and View actions do not read it;
        /// they pass their own enum value to the model constructor.
        /// </summary>
        private CategoriesGroupEditInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Backing fields for every element of the form tree, from the form down to the buttons of
        /// both toolbars. Each stays null until its Initialize method runs, and CleanElements sets
        /// all of them back to null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        /// <summary>
        /// Top toolbar, typed on TableHeaderToolbarEnum. The bottom toolbar copies its
        /// DefaultSelected value and Selected delegate, so this one has to exist before the bottom
        /// one is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupEditControllerGenerated.TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdMainContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMainContent_Container;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCategoryName_Container;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCategoryName_Label;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCategoryName_Field;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCategories_Container;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _divCategories_ContainerHdnMetaModelUniqueName;
        /// <summary>
        /// Element that embeds the categorization editor. Its type arguments are the embedded
        /// controller, that controller's model and this screen's model.
        /// GetDossierCategorizationController reaches the embedded controller through this field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel> _divCategories_ContainerIncDossierCategorization;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divhiddenScriptDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        /// <summary>
        /// Bottom toolbar. It holds its own button and link instances, built the same way as the
        /// top toolbar's, under ids that begin with frmMainForm_tblContainer_trRow3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupEditControllerGenerated.TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// Id received by the Edit action. FillInitModelRequestMessage copies it into the service
        /// request only when the model's init action is Edit.
        /// </summary>
        private long? _editId;
        /// <summary>
        /// Id received by the View action. It is sent to the service only when the model's init
        /// action is View.
        /// </summary>
        private long? _viewId;
        /// <summary>
        /// Category code received by ValidateCategorizationCode. It is stored before any credit or
        /// meta-action check runs, so overrides can read it through the public property.
        /// </summary>
        private string _validateCategorizationCodeSelectedCategoryCode;

        #endregion										
		
		#region Constructors
		
        protected CategoriesGroupEditControllerGenerated()
        {
        }

	    #endregion
		
		#region Properties

        /// <summary>
        /// Release name of this screen. The breadcrumb triggers, toolbar triggers and credit calls
        /// in this class pass the same "Community" literal.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Screen code used as the prefix of credit keys. For example, a successful CreateAndBack
        /// credits "Community.Categories.CategoriesGroupEdit" +
        /// ".CategoriesGroupEdit.CreateAndBack". The same code is the key for the screen label read
        /// in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return "Community.Categories.CategoriesGroupEdit"; } }
		
        /// <summary>
        /// Public access to the code stored by ValidateCategorizationCode. The value is null until
        /// that action runs on this controller instance.
        /// </summary>
        public string ValidateCategorizationCodeSelectedCategoryCode { get { return _validateCategorizationCodeSelectedCategoryCode; } set { _validateCategorizationCodeSelectedCategoryCode = value; } }
		
	    #endregion	
		
		#region Actions
		

	    #endregion
		
        #region Methods

        /// <summary>
        /// Feeds the Selected delegate of both toolbars. It is read each time the delegate is
        /// invoked, not once at build time. It returns null here, and a subclass can override it to
        /// pick a TableHeaderToolbarEnum item.
        /// </summary>
        protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
        {
            return null;
        }
        
        /// <summary>
        /// Builds the breadcrumb once per controller instance, because of the null check on
        /// _breadcrumb. Entries are added in this order: the current page's title label, the groups
        /// management link, then the admin dashboard link. ViewData["breadcrumbKey"] is set only in
        /// the same pass that builds the breadcrumb.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                
                {
                    // The label's sentence code joins the screen prefix with the model's
                    // perspective. With perspective Create it becomes
                    // "Community.Categories.CategoriesGroupEdit.Create_Title". The perspective is
                    // read now, when the breadcrumb is built.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(string.Concat("Community.Categories.CategoriesGroupEdit.", this.Model.CurrentPerspective, "_Title")){Controller = this, CssClass = "BreadCrumbLabel"};
                    // The text is a delegate, so the title is resolved each time it is read,
                    // through InitializePerspectivePlaceholderValue with key "Title". That call
                    // also sets the matching sentence code on label1, such as the Edit_Title code
                    // when the perspective is Edit.
                    label1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => { return this.InitializePerspectivePlaceholderValue("Title", label1).Value; });
                    _breadcrumb._list.Add(label1);
                }
                
                {
                    // Link back to the groups management screen. Its visible text is a fixed
                    // literal, and the sentence code is passed to the constructor.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink BreadCrumbLinkCategoriesGroupsManagement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Categories.CategoriesGroupsManagement.BreadCrumb"){Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UNSPSC Categories Groups Management"), CssClass = "BreadCrumbLink"};
                    _breadcrumb._list.Add(BreadCrumbLinkCategoriesGroupsManagement1);

                    // A click redirects to the Index action of CategoriesGroupsManagement in the
                    // same area, using the AREA_NAME constant rather than the AreaName property.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger BreadCrumbLinkCategoriesGroupsManagement1Trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "CategoriesGroupsManagement", ReleaseName = "Community"};
                    BreadCrumbLinkCategoriesGroupsManagement1.OnClick.Add(BreadCrumbLinkCategoriesGroupsManagement1Trigger1);
                    // Records the target screen's code on the breadcrumb. It is the same code that
                    // BreadCrumbAvailabledScreenCodes returns.
                    _breadcrumb.ScreenCodes.Add("Community.Categories.CategoriesGroupsManagement");
                }
                
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink BreadCrumbLink1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink"};
                    _breadcrumb._list.Add(BreadCrumbLink1);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger BreadCrumbLink1Trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"};
                    BreadCrumbLink1.OnClick.Add(BreadCrumbLink1Trigger1);
                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    // Publishes the finished breadcrumb to the view. This sits inside the last
                    // entry's block, but still runs on every pass that creates the breadcrumb.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }

        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the two screen codes reachable from this breadcrumb, building the list on the
        /// first call. Later calls return the same list instance, so a caller that changes it
        /// changes what the next callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Categories.CategoriesGroupsManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }




        /// <summary>
        /// Overrides the base access-validation hook and returns true for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        /// <summary>
        /// Root of the element tree. It creates the form, builds the table container, which in turn
        /// builds every row below it, and then stores the form in ViewData["frmMainForm"]. If
        /// _frmMainForm already exists, ViewData is not written again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                
                
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                // The view reads the form tree from this key. After CleanElements, the entry keeps
                // pointing at the old form until this method runs again.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the table that holds the three rows: the top toolbar, the main content and the
        /// bottom toolbar. The row fields are read right after each call, so each call has to leave
        /// its field set.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                _frmMainFormTblContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    
                    
                };
                
                
                _frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                // Row 1 must be built before row 3. Row 3's toolbar reads DefaultSelected and
                // Selected from row 1's toolbar, and calling
                // InitializeMainFormContainerRow3Element first would dereference a null toolbar
                // field.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                InitializeMainFormContainerRow3Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
            }
        }

        /// <summary>
        /// Builds row 1 with a single cell. Rows hold cells in a Cells collection, while cells,
        /// divs and forms hold children in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
            }
        }

        /// <summary>
        /// Builds the top toolbar: the Back link on the left, then the CreateAndBack, UpdateAndBack
        /// and ClosePopUp buttons on the right in that order. All three buttons are always added;
        /// their IsVisible delegates decide which of them show. TranslatedTextFunction returns the
        /// folder label unchanged, whatever the folder name.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupEditControllerGenerated.TableHeaderToolbarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
                    DefaultSelected = TableHeaderToolbarEnum.CreateAndBack,
                    Selected = () => this.GetTableHeaderToolbarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
                };
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarBackElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack);
                // Adds an inline script that hides this toolbar's Back link when the browser
                // history has only one entry. The selector matches the Back link's Id, so the
                // script must change whenever that Id changes.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_lnkBack').hide(); </script>"
                });
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarCreateAndBackElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack);
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarUpdateAndBackElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack);
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp);
                
                // Extension hook that receives the finished toolbar after all its children have
                // been added. The bottom toolbar goes through the same hook.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
            }
        }

        /// <summary>
        /// CreateAndBack button of the top toolbar. IsVisible is a delegate, so visibility follows
        /// the model's perspective when it is read and is true only for Create. HelpText and Title
        /// come from the perspective lookups and are evaluated once, here.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarCreateAndBackElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnCreateAndBack",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, CategoriesGroupEditPerspectiveEnum.Create)),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = InitializePerspectivePlaceholderHelpText("CreateAndBackButton"),
                    Title = InitializePerspectivePlaceholderToolTip("CreateAndBackButton")
                };
                // In the Create perspective this returns "Create And Back" and sets the
                // Create_CreateAndBackButton sentence code on the button. In the Edit and View
                // perspectives the lookup has no entry for this key, so Text is null.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack.Text = InitializePerspectivePlaceholderValue("CreateAndBackButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack);
                InitializePerspectivePlaceholderValue("CreateAndBackButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack);
                // Posts the form by Ajax to this controller's CreateAndBack action and blocks the
                // form while the request runs. BypassFormSubmit is false, so the form fields
                // travel with the request and reach CreateAndBack as its FormCollection.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateAndBack",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the service action key "CategoriesGroupEdit.CreateAndBack" together with
                // the button to the base configuration method.
                GetServiceActionConfiguration(new string[]{"CategoriesGroupEdit.CreateAndBack"},_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack);
            }
        }

        /// <summary>
        /// UpdateAndBack button of the top toolbar, visible only in the Edit perspective. Its texts
        /// use the "SaveAndBackButton" key, which resolves to "Update And Back" only in Edit.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarUpdateAndBackElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnUpdateAndBack",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, CategoriesGroupEditPerspectiveEnum.Edit)),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBackButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndBackButton")
                };
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack);
                InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack);
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateAndBack",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new string[]{"CategoriesGroupEdit.CreateAndBack"},_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack);
            }
        }

        /// <summary>
        /// ClosePopUp button. It shows when the model's DisplayViewAsPopup flag is true or when
        /// IsSupportController is true. One "Close" wrapper instance serves as help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sivwClosePopUpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // The sentence code is passed to the constructor. The bottom toolbar's close
                // button uses this same code string.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Categories.CategoriesGroupEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = sivwClosePopUpText,
                    Title = sivwClosePopUpText,
                    Text = sivwClosePopUpText,
                    
                };
                // Runs only when Text is a StringFormatValueWrapper. It turns each format argument
                // into a {Name, Value} entry, with an empty string for arguments that have no
                // value, and serializes the list into the data-sentencevalues attribute.
                if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values4 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw4 = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ivw in sfvw4.Values)
                    {
                        values4.Add(new {Name = string.Empty, Value = ivw.HasValue ? ivw.Value : string.Empty});
                    }
                    _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values4);
                    
                }
                // The click calls the client-side function CloseModalSupportView instead of
                // posting back to the server.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Back link of the top toolbar, with a fixed "Back" help text and title. Its text is a
        /// StringBuilderValueWrapper holding the single value "Back", and OpenInNewWindow always
        /// yields false.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarBackElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sivwBackText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Categories.CategoriesGroupEdit.nullBrowser")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = sivwBackText,
                    Title = sivwBackText,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new []{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})},
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                    
                    
                };
                if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values2 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw2 = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ivw in sfvw2.Values)
                    {
                        values2.Add(new {Name = string.Empty, Value = ivw.HasValue ? ivw.Value : string.Empty});
                    }
                    _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values2);
                    
                }
                // A click redirects to Model.PreviousContextUrl, read when the trigger fires. The
                // trigger also carries a fallback redirect to the Index action of the Common
                // area's AdminDashboard.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){Controller = this, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = "Common", ControllerName = "AdminDashboard", ActionName = "Index", ReleaseName = "Community"}, Referer = () => this.Model.PreviousContextUrl});
                GetServiceActionConfiguration(new string[]{"AdminDashboard.Index"},_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack);
            }
        }

        /// <summary>
        /// Builds row 2, whose only cell holds the main content. Once built, the row is registered
        /// under the name "MainFormContainerRow2".
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                
                InitializeMainFormContainerRow2MainContentElement();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdMainContent);
                
                // Registers row 2 under a string key with the base class, after its cell has been
                // added.
                AddViewElementInstance("MainFormContainerRow2",_frmMainFormTblContainerTrRow2);
            }
        }

        public virtual void InitializeMainFormContainerRow2MainContentElement()
        {
            if (_frmMainFormTblContainerTrRow2TdMainContent == null)
            {
                _frmMainFormTblContainerTrRow2TdMainContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdMainContent",
                    ParentElement = _frmMainFormTblContainerTrRow2,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow2TdMainContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeMainContent_ContainerElement();
                _frmMainFormTblContainerTrRow2TdMainContent.ChildElements.Add(_divMainContent_Container);
            }
        }

        /// <summary>
        /// Main content container. It holds the group name block first and the categories block
        /// second, and this order sets the order of their child elements.
        /// </summary>
        public virtual void InitializeMainContent_ContainerElement()
        {
            if (_divMainContent_Container == null)
            {
                _divMainContent_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMainContent_Container",
                    CssClass = "ClearBoth FullWidth",
                    ParentElement = _frmMainFormTblContainerTrRow2TdMainContent,
                    
                    
                };
                
                
                _divMainContent_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeCategoryName_ContainerElement();
                _divMainContent_Container.ChildElements.Add(_divCategoryName_Container);
                InitializeCategories_ContainerElement();
                _divMainContent_Container.ChildElements.Add(_divCategories_Container);
            }
        }

        public virtual void InitializeCategoryName_ContainerElement()
        {
            if (_divCategoryName_Container == null)
            {
                _divCategoryName_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCategoryName_Container",
                    ParentElement = _divMainContent_Container,
                    
                    
                };
                
                
                _divCategoryName_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeCategoryName_LabelElement();
                _divCategoryName_Container.ChildElements.Add(_lblCategoryName_Label);
                InitializeCategoryName_FieldElement();
                _divCategoryName_Container.ChildElements.Add(_txtCategoryName_Field);
            }
        }

        /// <summary>
        /// Group name label. The same format, "Group Name{0}" with the single argument ":", is
        /// built once as a shared wrapper for help text and title, and again as a separate wrapper
        /// for Text. AssociatedElementId ties the label to the text box by its Id.
        /// </summary>
        public virtual void InitializeCategoryName_LabelElement()
        {
            if (_lblCategoryName_Label == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfviv_Text_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Group Name{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new []{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})
                };
                _lblCategoryName_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Categories.CategoriesGroupEdit.lblCategoryName_Label")
                {
                    Controller = this,
                    Id = "lblCategoryName_Label",
                    CssClass = "Bold Label Width25 AlignRight formLabelField PaddingRight10",
                    ParentElement = _divCategoryName_Container,
                    HelpText = sfviv_Text_Title,
                    Title = sfviv_Text_Title,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Group Name{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new []{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})},
                    AssociatedElementId = "txtCategoryName_Field",
                    
                    
                };
                // Text was just set to a StringFormatValueWrapper, so this block runs. values16
                // gets one entry with an empty Name and the Value ":", and that list is serialized
                // into data-sentencevalues.
                if (_lblCategoryName_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values16 = new List<object>() {new {Name = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")).Value.ToString() : string.Empty}};
                    _lblCategoryName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values16);
                    
                }
            }
        }

        /// <summary>
        /// Group name text box. Both Value and the ValueNode delegate point at
        /// Model.CurrentGroupName. Creation reads Model.CurrentGroupName and the model's
        /// perspective.
        /// </summary>
        public virtual void InitializeCategoryName_FieldElement()
        {
            if (_txtCategoryName_Field == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sivw_Text_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // IsEnabled is computed once, from the perspective at build time: false in View,
                // true otherwise. If the perspective changes afterwards, the text box keeps its
                // state until CleanElements and a rebuild.
                _txtCategoryName_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Categories.CategoriesGroupEdit.txtCategoryName_Field")
                {
                    Controller = this,
                    Id = "txtCategoryName_Field",
                    Name = "txtCategoryName_Field",
                    ValueNode = () => this.Model.CurrentGroupName,
                    CssClass = "Field Width30 AlignLeft",
                    IsEnabled = !Object.Equals(this.Model.CurrentPerspective, CategoriesGroupEditPerspectiveEnum.View),
                    ParentElement = _divCategoryName_Container,
                    HelpText = sivw_Text_Title,
                    Title = sivw_Text_Title,
                    Value = this.Model.CurrentGroupName,
                    
                    
                };
                _txtCategoryName_Field.AssociatedLabel = _lblCategoryName_Label;
                // When the model node exists and is enabled, it is given a node identifier
                // carrying the field name, label text and label sentence code. This ties the model
                // value back to this input and its label. A disabled node gets no identifier.
                if (!ReferenceEquals(this.Model.CurrentGroupName, null) && this.Model.CurrentGroupName.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mveniCurrentGroupName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentGroupName);
                    mveniCurrentGroupName.Name = "txtCategoryName_Field";
                    mveniCurrentGroupName.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Group Name{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new []{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})};
                    mveniCurrentGroupName.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Categories.CategoriesGroupEdit.lblCategoryName_Label");
                    this.Model.CurrentGroupName.NodeId = mveniCurrentGroupName; 
                }
            }
        }

        public virtual void InitializeCategories_ContainerElement()
        {
            if (_divCategories_Container == null)
            {
                _divCategories_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCategories_Container",
                    ParentElement = _divMainContent_Container,
                    
                    
                };
                
                
                _divCategories_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeCategories_ContainerMetaModelUniqueNameElement();
                _divCategories_Container.ChildElements.Add(_divCategories_ContainerHdnMetaModelUniqueName);
                InitializeCategories_ContainerDossierCategorizationElement();
                _divCategories_Container.ChildElements.Add(_divCategories_ContainerIncDossierCategorization);
                InitializehiddenScriptDivElement();
                _divCategories_Container.ChildElements.Add(_divhiddenScriptDiv);
            }
        }

        /// <summary>
        /// Hidden field that holds the virtual category's meta-model unique name. The value and
        /// ValueNode point into Model.CurrentGroupVirtualCategory.Value.
        /// </summary>
        public virtual void InitializeCategories_ContainerMetaModelUniqueNameElement()
        {
            if (_divCategories_ContainerHdnMetaModelUniqueName == null)
            {
                // The initializer reads CurrentGroupVirtualCategory.Value.MetaModelUniqueName at
                // construction. The model must therefore already hold a CategorizationModel, which
                // InitializeModelAttributes assigns, before the tree is built.
                _divCategories_ContainerHdnMetaModelUniqueName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "divCategories_Container_hdnMetaModelUniqueName",
                    Name = "divCategories_Container_hdnMetaModelUniqueName",
                    ValueNode = () => this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName,
                    ParentElement = _divCategories_Container,
                    Value = this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName,
                    
                    
                };
                // Checks that the category value is present and its name node is non-null and
                // enabled. Only then does the node get an identifier named after the hidden field.
                if (this.Model.CurrentGroupVirtualCategory.HasValue && !ReferenceEquals(this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName, null) && this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mveniCategories_Container_hdnMetaModelUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName);
                    mveniCategories_Container_hdnMetaModelUniqueName.Name = "divCategories_Container_hdnMetaModelUniqueName";
                    this.Model.CurrentGroupVirtualCategory.Value.MetaModelUniqueName.NodeId = mveniCategories_Container_hdnMetaModelUniqueName; 
                }
            }
        }

        /// <summary>
        /// Builds the include element for the embedded categorization editor, rendered into the
        /// element named "RenderElement". Its model creator wraps this screen's current model.
        /// </summary>
        public virtual void InitializeCategories_ContainerDossierCategorizationElement()
        {
            if (_divCategories_ContainerIncDossierCategorization == null)
            {
                _divCategories_ContainerIncDossierCategorization = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel>(@"")
                {
                    Controller = this,
                    Id = "divCategories_Container_incDossierCategorization",
                    Name = "divCategories_Container_incDossierCategorization",
                    ParentElement = _divCategories_Container,
                    RenderElementId = "RenderElement"
                    
                    
                    
                };
                // The creator captures this.Model as it is when the include is built. A model
                // replaced later reaches the include only after CleanElements and a rebuild.
                _divCategories_ContainerIncDossierCategorization.ModelCreator = new CategoriesGroupEditDossierCategorizationModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Hidden div, with Display set to None, placed after the include in the categories
        /// container. No child collection is assigned here.
        /// </summary>
        public virtual void InitializehiddenScriptDivElement()
        {
            if (_divhiddenScriptDiv == null)
            {
                _divhiddenScriptDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divhiddenScriptDiv",
                    Display = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.None,
                    ParentElement = _divCategories_Container,
                    
                    
                };
            }
        }

        public virtual void InitializeMainFormContainerRow3Element()
        {
            if (_frmMainFormTblContainerTrRow3 == null)
            {
                _frmMainFormTblContainerTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3",
                    ParentElement = _frmMainFormTblContainer,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow3,
                    
                    
                };
                
                
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Bottom toolbar. It mirrors the top one with its own Back link and three buttons, in the
        /// same left and right order, and passes through OnPageToolBarInitialize. Unlike the top
        /// toolbar, it gets no history script for its Back link.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // DefaultSelected is copied as a value, while Selected shares the top toolbar's
                // delegate. Both toolbars therefore report the same selection, and this line needs
                // the top toolbar to be built already.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupEditControllerGenerated.TableHeaderToolbarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1,
                    DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.DefaultSelected,
                    Selected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
                };
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderCreateAndBackElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderUpdateAndBackElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderCreateAndBackElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateAndBack",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, CategoriesGroupEditPerspectiveEnum.Create)),
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("CreateAndBackButton"),
                    Title = InitializePerspectivePlaceholderToolTip("CreateAndBackButton")
                };
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack.Text = InitializePerspectivePlaceholderValue("CreateAndBackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack);
                InitializePerspectivePlaceholderValue("CreateAndBackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack);
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateAndBack",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new string[]{"CategoriesGroupEdit.CreateAndBack"},_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack);
            }
        }

        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderUpdateAndBackElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnUpdateAndBack",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, CategoriesGroupEditPerspectiveEnum.Edit)),
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBackButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndBackButton")
                };
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack);
                InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack);
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateAndBack",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new string[]{"CategoriesGroupEdit.CreateAndBack"},_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack);
            }
        }

        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sivwClosePopUpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // The bottom close button reuses the top close button's sentence code but has its
                // own Id. It sets HelpText and Text, but no Title.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Categories.CategoriesGroupEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = sivwClosePopUpText,
                    Text = sivwClosePopUpText,
                    
                };
                if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values6 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw6 = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ivw in sfvw6.Values)
                    {
                        values6.Add(new {Name = string.Empty, Value = ivw.HasValue ? ivw.Value : string.Empty});
                    }
                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values6);
                    
                }
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Bottom Back link, built with a null sentence code and without help text or title. Its
        /// click goes to PreviousContextUrl with the same AdminDashboard fallback as the top link.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new []{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})},
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                    
                    
                };
                if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values8 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw8 = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ivw in sfvw8.Values)
                    {
                        values8.Add(new {Name = string.Empty, Value = ivw.HasValue ? ivw.Value : string.Empty});
                    }
                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values8);
                    
                }
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){Controller = this, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = "Common", ControllerName = "AdminDashboard", ActionName = "Index", ReleaseName = "Community"}, Referer = () => this.Model.PreviousContextUrl});
                GetServiceActionConfiguration(new string[]{"AdminDashboard.Index"},_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
            }
        }

		/// <summary>
		/// Runs the base element setup first, then builds the form tree, then calls the
		/// OnAfterInitializeElements hook. It is called again in the failure branches of the
		/// actions. Repeat calls reuse the existing elements unless CleanElements ran in between.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Maps the model's perspective and a key to a display text, and when an element is given,
        /// sets that element's sentence code. For example, Edit with "SaveAndBackButton" gives
        /// "Update And Back" and the Edit_SaveAndBackButton code. Any pair not listed, such as
        /// Create with "SaveAndBackButton", or the Default perspective, returns null and sets no
        /// code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            // The perspective is read at call time. Callers that hold the result keep the text
            // chosen for the perspective in force when they called.
            switch (this.Model.CurrentPerspective)
            {
                case CategoriesGroupEditPerspectiveEnum.Create:
                    if (key == @"CreateAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create And Back");
                        if (element != null) { element.SetSentenceCode("Community.Categories.CategoriesGroupEdit.Create_CreateAndBackButton");}
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create a category group");
                        if (element != null) { element.SetSentenceCode("Community.Categories.CategoriesGroupEdit.Create_Title");}
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Edit:
                    if (key == @"SaveAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update And Back");
                        if (element != null) { element.SetSentenceCode("Community.Categories.CategoriesGroupEdit.Edit_SaveAndBackButton");}
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit a category group");
                        if (element != null) { element.SetSentenceCode("Community.Categories.CategoriesGroupEdit.Edit_Title");}
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.View:
                    if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category group view");
                        if (element != null) { element.SetSentenceCode("Community.Categories.CategoriesGroupEdit.View_Title");}
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Default:
                default:
                    break;
            }
            return returnValue;
        }


        /// <summary>
        /// Help texts for the same keys and perspectives as the value lookup. Every listed pair
        /// returns an empty-string wrapper, and unlisted pairs return null. It takes no element and
        /// sets no sentence code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case CategoriesGroupEditPerspectiveEnum.Create:
                    if (key == @"CreateAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Edit:
                    if (key == @"SaveAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.View:
                    if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Default:
                default:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Tooltips, following the same key and perspective table as the help texts: an
        /// empty-string wrapper for listed pairs, null otherwise.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case CategoriesGroupEditPerspectiveEnum.Create:
                    if (key == @"CreateAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Edit:
                    if (key == @"SaveAndBackButton")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    else if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.View:
                    if (key == @"Title")
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        
                    }
                    break;
                case CategoriesGroupEditPerspectiveEnum.Default:
                default:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets every element field back to null, so the next InitializeElements builds a fresh
        /// tree that reflects the current model and perspective. The breadcrumb and the cached
        /// screen code list are not reset here.
        /// </summary>
        protected virtual void CleanElements() 
        {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = null;
            _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnCreateAndBack = null;
            _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnUpdateAndBack = null;
            _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = null;
            _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdMainContent = null;
            _divMainContent_Container = null;
            _divCategoryName_Container = null;
            _lblCategoryName_Label = null;
            _txtCategoryName_Field = null;
            _divCategories_Container = null;
            _divCategories_ContainerHdnMetaModelUniqueName = null;
            _divCategories_ContainerIncDossierCategorization = null;
            _divhiddenScriptDiv = null;
            _frmMainFormTblContainerTrRow3 = null;
            _frmMainFormTblContainerTrRow3TdCell1 = null;
            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBack = null;
            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateAndBack = null;
            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        }		

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives the group name node an empty string value node and gives the virtual category node
        /// a new CategorizationModel. The hidden field later reads MetaModelUniqueName from that
        /// CategorizationModel, so this has to run before the tree is built.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentGroupName.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.Model.CurrentGroupVirtualCategory.Value = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel();
        }


        /// <summary>
        /// Form action behind the CreateAndBack postback. It binds the posted fields, then
        /// validates. If the model is valid, it checks credits, runs the before meta-action,
        /// CreateAndBackInternal and the after meta-action, in that order. It credits the action
        /// only when IsActionSuccesful reports success.
        /// </summary>
        public ActionResult CreateAndBack(FormCollection frmData)
        {
            // When model storage is off and no model is present, it builds one before binding, so
            // that UpdateValueNodes has a model to write into.
            if (!ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // Copies the posted form values into the model's value nodes. Validation below runs on
            // these bound values.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // The node checks run only when the model is already marked valid after binding.
            if (this.Model.IsValid)
            {
                // The validation context is disposed when the block ends. It collects the group
                // name node, the virtual category node and any node added by the hook.
                using(var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    context.AddNode(this.Model.CurrentGroupName);
                    context.AddNode(this.Model.CurrentGroupVirtualCategory);
                    // Extension hook, empty here, called while the context is open and before
                    // validation runs.
                    this.AddValidationNodesForCreateAndBack();
                    bool isModelInvalid = !this.Model.Validate();
                    if (!isModelInvalid)
                    {
                        // Runs only when Model.Validate() passed. If it fails, this loop is
                        // skipped and IsValid is not reassigned in this block. A node that fails
                        // but has null ValidationMessages does not mark the model invalid.
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in context.Nodes)
                        {
                            bool isNodeValid = node.Validate();
                            if (!isNodeValid && node.ValidationMessages != null) 
                            {
                                isModelInvalid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // For example, with two nodes where the first passes and the second fails
                        // with messages, isModelInvalid becomes true, those messages are added to
                        // the model, and IsValid ends up false.
                        this.Model.IsValid = !isModelInvalid;
                    }
                }
            }

            // Starts from an EmptyResult. An Ajax request that fails the credit or meta-action
            // check gets that empty result back, with only a message added to the model.
            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // The credit key here is the controller-qualified action name, not the
                // ScreenCode-prefixed key used for CreditViewAction.
                if (HasCreditsToPerformAction("CategoriesGroupEdit.CreateAndBack"))
                {
                    if (ExecuteBeforeActionMetaAction("CreateAndBack"))
                    {
                        result = CreateAndBackInternal(frmData);
                        ExecuteAfterActionMetaAction("CreateAndBack");
                        // The credit is recorded only after the after meta-action has run and the
                        // action reports success.
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.CreateAndBack", "CategoriesGroupEdit", "Community");
                        }
                        
                    }
                    else
                    {
                        // If the before meta-action refuses, a failure message is added and the
                        // Internal body never runs. Non-Ajax requests re-render the view with the
                        // current model.
                        AddExecuteBeforeActionFailedMessage("CreateAndBack");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
                
                return result;
            }
            else
            {
                // An invalid model returns an EmptyResult to Ajax callers. Other requests get the
                // view re-rendered after the element tree is built.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                
                return View(ViewName, this.Model);
            }
        }

        /// <summary>
        /// Default body of CreateAndBack: it builds the elements and renders the view. Within this
        /// class the call View(ViewName, this.Model) resolves to the framework's
        /// view-name-and-model overload, not to the View(long?) action.
        /// </summary>
        protected virtual ActionResult CreateAndBackInternal(FormCollection frmData)
        {
            InitializeElements();
                
            return View(ViewName, this.Model);
        }

        protected virtual void AddValidationNodesForCreateAndBack()
        {

        }


        /// <summary>
        /// Same flow as CreateAndBack: bind, validate, check credits, meta-actions, then the
        /// Internal body. It uses "UpdateAndBack" in its credit key, meta-action names and
        /// validation hook.
        /// </summary>
        public ActionResult UpdateAndBack(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using(var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    context.AddNode(this.Model.CurrentGroupName);
                    context.AddNode(this.Model.CurrentGroupVirtualCategory);
                    this.AddValidationNodesForUpdateAndBack();
                    bool isModelInvalid = !this.Model.Validate();
                    if (!isModelInvalid)
                    {
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in context.Nodes)
                        {
                            bool isNodeValid = node.Validate();
                            if (!isNodeValid && node.ValidationMessages != null) 
                            {
                                isModelInvalid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !isModelInvalid;
                    }
                }
            }

            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("CategoriesGroupEdit.UpdateAndBack"))
                {
                    if (ExecuteBeforeActionMetaAction("UpdateAndBack"))
                    {
                        result = UpdateAndBackInternal(frmData);
                        ExecuteAfterActionMetaAction("UpdateAndBack");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.UpdateAndBack", "CategoriesGroupEdit", "Community");
                        }
                        
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("UpdateAndBack");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
                
                return result;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                
                return View(ViewName, this.Model);
            }
        }

        /// <summary>
        /// Default body of UpdateAndBack. It renders the view after building the elements and does
        /// no service call.
        /// </summary>
        protected virtual ActionResult UpdateAndBackInternal(FormCollection frmData)
        {
            InitializeElements();
                
            return View(ViewName, this.Model);
        }

        protected virtual void AddValidationNodesForUpdateAndBack()
        {

        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }
		
        /// <summary>
        /// Builds a model from the stored init action and perspective fields, either of which may
        /// be null.
        /// </summary>
        protected override CategoriesGroupEditModel CreateModel()
        {
            return new CategoriesGroupEditModel(
                _currentInitAction,
                _currentPerspective);
        }
		
        /// <summary>
        /// GET entry for a new group. With model storage on, it builds a model with init action
        /// Create before the credit check. Unlike Edit and View, it binds no id and does not call
        /// UpdateCurrentContextUrl.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to Create when no override is set. For example, an
                // override of View gives init action Create with perspective View.
                this.Model = new CategoriesGroupEditModel(CategoriesGroupEditInitActionEnum.Create, _currentPerspective != null ? _currentPerspective.Value : CategoriesGroupEditPerspectiveEnum.Create);
                AfterModelInstanciation();

                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CategoriesGroupEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    actionResult = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.Create", "CategoriesGroupEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            

            return actionResult;
        }

        /// <summary>
        /// Shared pattern of Create, Edit and View. InitModel loads data first. If the request is
        /// already being redirected, it returns an empty result without building the elements. When
        /// AvoidInitializingElements is true, it renders the view without building the tree or the
        /// view actions.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // Checked after InitModel, so a redirect raised while loading skips rendering.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Relative link for the Create entry, carrying only the perspective. With perspective
        /// Create the result is "Categories/CategoriesGroupEdit/Create?Perspective=Create".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var sb = new System.Text.StringBuilder();

            sb.Append(@"Categories/CategoriesGroupEdit/Create");

            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// GET entry for editing the group with the given id. The id is stored before anything
        /// else, so FillInitModelRequestMessage can send it when the model's init action is Edit.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(long? id)
        {
            // A null id is stored as is and later sent to the service unchanged.
            _editId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new CategoriesGroupEditModel(CategoriesGroupEditInitActionEnum.Edit, _currentPerspective != null ? _currentPerspective.Value : CategoriesGroupEditPerspectiveEnum.Edit);
                AfterModelInstanciation();

                InitializeModelAttributes();
                ProcessEditBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CategoriesGroupEdit.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    actionResult = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.Edit", "CategoriesGroupEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            

            return actionResult;
        }

        /// <summary>
        /// Same steps as CreateInternal; the model was built with init action Edit, so InitModel
        /// sends the stored edit id.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
        }
		
        protected virtual string GetEditHyperLink()
        {
            var sb = new System.Text.StringBuilder();

            sb.Append(@"Categories/CategoriesGroupEdit/Edit");

            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// GET entry for a read-only view of a group. The model's perspective is View unless
        /// overridden, which disables the group name text box and hides both save buttons.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? id)
        {
            _viewId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new CategoriesGroupEditModel(CategoriesGroupEditInitActionEnum.View, _currentPerspective != null ? _currentPerspective.Value : CategoriesGroupEditPerspectiveEnum.View);
                AfterModelInstanciation();

                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CategoriesGroupEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.View", "CategoriesGroupEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            

            return actionResult;
        }

        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
        }
		
        protected virtual string GetViewHyperLink()
        {
            var sb = new System.Text.StringBuilder();

            sb.Append(@"Categories/CategoriesGroupEdit/View");

            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }


        /// <summary>
        /// Chooses the link builder by the model's init action. Each link holds only the path and
        /// the perspective, not the id. With no model, or an init action other than Create, Edit or
        /// View, it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == CategoriesGroupEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                else if (this.Model.InitAction == CategoriesGroupEditInitActionEnum.Edit)
                {
                    result = GetEditHyperLink();
                }
                else if (this.Model.InitAction == CategoriesGroupEditInitActionEnum.View)
                {
                    result = GetViewHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Picks a fixed page id string by perspective. For example, Edit returns "12001473". A
        /// null model returns the same id as the Default perspective. A model whose perspective
        /// matches none of the four branches returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Default)
                {
                    result = "12001455";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Create)
                {
                    result = "12001464";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Edit)
                {
                    result = "12001473";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.View)
                {
                    result = "12001482";
                }
            }
            else 
            {
                result = "12001455";
            }
            return result;
        }

        /// <summary>
        /// Same branches as GetPageId with a "categories." prefix, for example
        /// "categories.12001482" for View. Unlike GetPageId, a null model gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Default)
                {
                    result = "categories.12001455";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Create)
                {
                    result = "categories.12001464";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Edit)
                {
                    result = "categories.12001473";
                }
                else if (this.Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.View)
                {
                    result = "categories.12001482";
                }
            }
            return result;
        }

        /// <summary>
        /// GET action that stores the given code, runs the bound-argument hook and updates the
        /// context URL when model storage is on, then goes through the usual credit and meta-action
        /// checks. It builds no model here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ValidateCategorizationCode(string selectedCategoryCode)
        {
            _validateCategorizationCodeSelectedCategoryCode = selectedCategoryCode;
            if (ModelStorageEnabled)
            {
                ProcessValidateCategorizationCodeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CategoriesGroupEdit.ValidateCategorizationCode"))
            {
                if (ExecuteBeforeActionMetaAction("ValidateCategorizationCode"))
                {
                    actionResult = ValidateCategorizationCodeInternal();
                    ExecuteAfterActionMetaAction("ValidateCategorizationCode");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupEdit.ValidateCategorizationCode", "CategoriesGroupEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateCategorizationCode");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            

            return actionResult;
        }
        /// <summary>
        /// Renders the full view after building the elements and view actions. It skips the
        /// InitModel call and the redirect check that the other Internal methods make.
        /// </summary>
        protected virtual ActionResult ValidateCategorizationCodeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessValidateCategorizationCodeBoundArguments()
        {
        }

        /// <summary>
        /// Loads model data from the categories service unless AvoidCallingInitTransaction is set.
        /// The service client is disposed once the call returns. The response is copied into the
        /// model, and the page name is set from the screen label sentence.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupEditModelResponseMessage resp = null;
                using(var proxy = new AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient())
                {
                    var req = new AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = proxy.InitCategoriesGroupEditModel(req);
                }
                FillModel(resp);

                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "CategoriesGroupEdit"));
            }
        }

        /// <summary>
        /// Copies each response field that has a value into its model node and sets OriginalValue
        /// to the same value as the node's baseline. For example, CurrentGroupName "Tools" with a
        /// null OldGroupName sets both parts of CurrentGroupName and leaves OldGroupName untouched.
        /// OnAfterFillModel runs last.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupEditModelResponseMessage resp)
        {
            if (resp.CategorizationSystemUniqueName != null) {this.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;this.Model.CategorizationSystemUniqueName.OriginalValue = this.Model.CategorizationSystemUniqueName.Value;}
            if (resp.OldGroupName != null) {this.Model.OldGroupName.Value = resp.OldGroupName;this.Model.OldGroupName.OriginalValue = this.Model.OldGroupName.Value;}
            if (resp.CurrentGroupName != null) {this.Model.CurrentGroupName.Value = resp.CurrentGroupName;this.Model.CurrentGroupName.OriginalValue = this.Model.CurrentGroupName.Value;}
            if (resp.CurrentGroupId.HasValue) {this.Model.CurrentGroupId.Value = resp.CurrentGroupId;this.Model.CurrentGroupId.OriginalValue = this.Model.CurrentGroupId.Value;}
            // The category is mapped onto the existing CategorizationModel through the adapter,
            // rather than replacing it by a raw service object.
            if (resp.CurrentGroupVirtualCategory != null) {this.Model.CurrentGroupVirtualCategory.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CurrentGroupVirtualCategory.Value, resp.CurrentGroupVirtualCategory);this.Model.CurrentGroupVirtualCategory.OriginalValue = this.Model.CurrentGroupVirtualCategory.Value;}
            // The list fields are copied only when non-empty. An empty list in the response leaves
            // the model's current list as it was.
            if (resp.CategorizationItemsToAdd != null && resp.CategorizationItemsToAdd.Count > 0) {this.Model.CategorizationItemsToAdd.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CategorizationItemsToAdd.Value, resp.CategorizationItemsToAdd);this.Model.CategorizationItemsToAdd.OriginalValue = this.Model.CategorizationItemsToAdd.Value;}
            if (resp.CategorizationItemIdsToRemove != null && resp.CategorizationItemIdsToRemove.Count > 0) {this.Model.CategorizationItemIdsToRemove.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CategorizationItemIdsToRemove.Value, resp.CategorizationItemIdsToRemove);this.Model.CategorizationItemIdsToRemove.OriginalValue = this.Model.CategorizationItemIdsToRemove.Value;}
            OnAfterFillModel();
        }

        /// <summary>
        /// Adds the stored id and the init action's name for Edit or View. A Create request goes
        /// out with neither, so the service gets only the user context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupEditModelRequestMessage req)
        {
            if (this.Model.InitAction == CategoriesGroupEditInitActionEnum.Edit)
            {
                req.Id = _editId;
                req.ControllerInitActionName = CategoriesGroupEditInitActionEnum.Edit.ToString();
            }

            if (this.Model.InitAction == CategoriesGroupEditInitActionEnum.View)
            {
                req.Id = _viewId;
                req.ControllerInitActionName = CategoriesGroupEditInitActionEnum.View.ToString();
            }
        }

        /// <summary>
        /// Returns the embedded categorization controller. It builds the include element if needed,
        /// and loads its model through the model creator while no controller is attached yet. Later
        /// calls reuse the controller already attached.
        /// </summary>
        protected AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController GetDossierCategorizationController()
        {
            if (_divCategories_ContainerIncDossierCategorization == null)
            {
                InitializeCategories_ContainerDossierCategorizationElement();
            }

            if (_divCategories_ContainerIncDossierCategorization.IncludedController == null )
            {
                _divCategories_ContainerIncDossierCategorization.ModelCreator.LoadModel(_divCategories_ContainerIncDossierCategorization);
            }
            return _divCategories_ContainerIncDossierCategorization.IncludedController;
        }
		
        #endregion			
        
        /// <summary>
        /// Items of both toolbars. Back is 0 and the rest count up: CreateAndBack 1, UpdateAndBack
        /// 2, ClosePopUp 3. Both toolbars default to CreateAndBack.
        /// </summary>
        protected enum TableHeaderToolbarEnum
        {
            Back = 0,
            CreateAndBack,
            UpdateAndBack,
            ClosePopUp
        }
    }
}
