/*
 * Builds the server-side element tree for the email content edit screen and supplies its area,
 * controller, view, release and screen-code identity to the base controller. The breadcrumb and
 * each form element are created lazily: every Initialize method checks its field for null, so
 * calling it again reuses the existing element. Control runs top-down: InitializeMainFormElement
 * calls the initializer of each child, and each parent adds a child's field only after that
 * child's initializer has run. Model must be set before these methods run, because element values
 * and node identifiers are read from it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ConfigurationModels;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Events.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<EmailContentEditModel>
	{
		private const string AREA_NAME = "Events";
		private const string CONTROLLER_NAME = "EmailContentEdit";
		private const string VIEW_NAME = "EmailContentEdit";

		private EmailContentEditPerspectiveEnum? _currentPerspective;
		private EmailContentEditInitActionEnum? _currentInitAction;

		// Elements

		protected MVCViewForm _frmMainForm;
		protected MVCViewHidden _hdnEmailHelperCustomCss;
		protected MVCViewHidden _hdnCustomSkinCss;
		protected MVCViewDiv _divContentDivTemplateDefinition;
		protected MVCViewDiv _divTopToolBarDiv;
		protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _tbTableHeaderToolbar;
		protected MVCViewButton _tbTableHeaderToolbarBtnSendSampleButton;
		protected MVCViewButton _btnUpdateAndBack;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _tbTableHeaderToolbarBtnClosePopUp;
		protected MVCViewLink _tbTableHeaderToolbarLnkBack;
		protected MVCViewDiv _divContentDivDefinition;
		protected MVCViewFieldSet _fdsHeaderP2Gen;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTable;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentName;
		protected MVCViewDiv _divDivLabelName;
		protected MVCViewLabel _lblNameGen;
		protected MVCViewDiv _divDivContentNameTxt;
		protected MVCViewTextBox _txtName1Gen;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentNameDivCell3;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentDescription;
		protected MVCViewDiv _divDivLabelDescription;
		protected MVCViewLabel _lblDescriptionGen;
		protected MVCViewDiv _divDivContentDescriptionTxt;
		protected MVCViewTextBox _txtDescription1Gen;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentDescriptionDivCell3;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentTemplate;
		protected MVCViewDiv _divDivLabelTemplate;
		protected MVCViewLabel _lblTemplateGen;
		protected MVCViewDiv _divDivContentTemplateTxt;
		protected MVCViewSelect _selSelectTemplateId;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3;
		protected MVCViewDiv _divDivContentLanguage;
		protected MVCViewDiv _divDivLabelLanguage;
		protected MVCViewLabel _lblContentLanguage;
		protected MVCViewDiv _divDivMultiLanguageSelector;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentSubject;
		protected MVCViewDiv _divDivLabelSubject;
		protected MVCViewLabel _lblSubjectTitle;
		protected MVCViewDiv _divDivContentSubjectTxt;
		protected MVCViewTextBox _txtSubjectTxtBox;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentTitle;
		protected MVCViewDiv _divDivLabelTitle;
		protected MVCViewLabel _lblContentTitle;
		protected MVCViewDiv _divDivContentTitleTxt;
		protected MVCViewRichTextArea _rtxaTitleCodeGen;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentBody;
		protected MVCViewDiv _divDivLabelBody;
		protected MVCViewLabel _lblContentBody;
		protected MVCViewDiv _divDivContentBodyTxt;
		protected MVCViewRichTextArea _rtxaBodyCodeGen;
		protected MVCViewDiv _fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3;
		protected MVCViewDiv _divBottomToolBarDiv;
		protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _tbTableHeaderToolbarPlaceHolder;
		protected MVCViewButton _tbTableHeaderToolbarPlaceHolderBtnSendSampleButton;
		protected MVCViewButton _tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack;
		protected MVCViewButton _tbTableHeaderToolbarPlaceHolderBtnSave;
		protected MVCViewButton _tbTableHeaderToolbarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _tbTableHeaderToolbarPlaceHolderLnkBack;

		private long? _updateId;
		private List<String> availableScreenCodes;

		/// <summary>
		/// Returns null in this class; a derived class can override it to supply a toolbar item.
		/// </summary>
		protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
		{
			return null;
		}

		public override string ReleaseName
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

		public override string ScreenCode
		{
			get
			{
				return "Community.Events.EmailContentEdit";
			}
		}

		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null)
			{
				// The breadcrumb is built only once per controller instance; later calls see a
				// non-null field and skip the whole block, including the ViewData assignment.
				_breadcrumb = new MVCViewBreadCrumb((String)null) 
				{ 
					Id = "breadcrumb", 
					Controller = this, 
					_list = new List<MVCViewElement>()
				};
				{
					// The label's resource key includes the current perspective. For example, a
					// perspective whose string form is "Edit" gives the key
					// "Community.Events.EmailContentEdit.Edit_Title".
					MVCViewLabel label = new MVCViewLabel("Community.Events.EmailContentEdit."+Model.CurrentPerspective+"_Title") 
					{
						Controller = this, 
						CssClass = "BreadCrumbLabel",
					};
					// The text is a delegate, so the perspective placeholder is resolved each time
					// the value is read, not now. The lambda can use label because it runs only
					// after the assignment has finished.
					label.Text = new DelegateValueWrapper<String>(() => {return InitializePerspectivePlaceholderValue("Title", label).Value;});
					_breadcrumb._list.Add(label);
				}
				{
					// Links are appended after the label, so the list holds the current screen,
					// then content management, then the admin dashboard.
					MVCViewLink link = new MVCViewLink("Community.Events.EmailContentManagement.BreadCrumb") 
					{
						Controller = this,
						Text = new StringValueWrapper("Content Management"),
						CssClass = "BreadCrumbLink",
					};
					_breadcrumb._list.Add(link);
					{
						// Clicking the link redirects to the Index action of
						// EmailContentManagement in this controller's area.
						MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "EmailContentManagement",
							ReleaseName = "Community",
						};
						link.OnClick.Add(trigger);
					}
					// Records the target screen's code next to the link. It matches the first
					// entry returned by BreadCrumbAvailabledScreenCodes.
					_breadcrumb.ScreenCodes.Add("Community.Events.EmailContentManagement");
				}
				{
					MVCViewLink link = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") 
					{
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass = "BreadCrumbLink",
					};
					_breadcrumb._list.Add(link);
					{
						MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community",
						};
						link.OnClick.Add(trigger);
					}
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				}
				// Stored under "breadcrumbKey" so the view can fetch the breadcrumb from ViewData.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// The list is filled on the first call and cached, so every later call returns the
			// same instance, and changes a caller makes to it persist.
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Events.EmailContentManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
				// Form id "frmMainForm" is also the ViewData key used below.
				_frmMainForm = new MVCViewForm((String)null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer must run before its Add, because Add reads the field the
				// initializer assigns. In the other order a null would be added.
				InitializeEmailHelperCustomCssElement();
				_frmMainForm.ChildElements.Add(_hdnEmailHelperCustomCss);
				InitializeCustomSkinCssElement();
				_frmMainForm.ChildElements.Add(_hdnCustomSkinCss);
				InitializeContentDivTemplateDefinitionElement();
				_frmMainForm.ChildElements.Add(_divContentDivTemplateDefinition);
				ViewData["frmMainForm"] = _frmMainForm;
            }
        }

		public virtual void InitializeEmailHelperCustomCssElement()
		{
			if (_hdnEmailHelperCustomCss == null)
			{

			// ParentElement is taken from _frmMainForm at this moment, so the form must already
			// exist for the link to be set. ValueNode re-reads Model on each call, while Value
			// keeps the object read now.
			_hdnEmailHelperCustomCss = new MVCViewHidden((String)null)
{
Controller = this,
Id = "hdnEmailHelperCustomCss",
Name = "EmailHelperCustomCss",
ValueNode = () => {return Model.EmailHelperCustomCss;},
ParentElement = _frmMainForm,
Value = Model.EmailHelperCustomCss,
};


				// A node identifier is attached only when the model node exists and is enabled;
				// otherwise its NodeId is left untouched.
				if(Model.EmailHelperCustomCss != null && Model.EmailHelperCustomCss.IsEnabled)
			{
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.EmailHelperCustomCss);
				id.Name = "hdnEmailHelperCustomCss";
				Model.EmailHelperCustomCss.NodeId = id;
			}
			}
		}

		public virtual void InitializeCustomSkinCssElement()
		{
			if (_hdnCustomSkinCss == null)
			{

			_hdnCustomSkinCss = new MVCViewHidden((String)null)
{
Controller = this,
Id = "hdnCustomSkinCss",
Name = "CustomSkinCss",
ValueNode = () => {return Model.CustomSkinCss;},
ParentElement = _frmMainForm,
Value = Model.CustomSkinCss,
};


				// Same rule as the email helper CSS: NodeId is set only for a present, enabled
				// CustomSkinCss node, named after the hidden field's id.
				if(Model.CustomSkinCss != null && Model.CustomSkinCss.IsEnabled)
			{
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CustomSkinCss);
				id.Name = "hdnCustomSkinCss";
				Model.CustomSkinCss.NodeId = id;
			}
			}
		}

		public virtual void InitializeContentDivTemplateDefinitionElement()
		{
			if (_divContentDivTemplateDefinition == null)
			{

			// This div gets the "FormContainer" CSS class and becomes the third child of the main
			// form, after the two hidden CSS fields.
			_divContentDivTemplateDefinition = new MVCViewDiv((String)null)
{
Controller = this,
Id = "divContentDivTemplateDefinition",
CssClass = "FormContainer",
ParentElement= _frmMainForm,
};
			// The collection must exist before InitializeTopToolBarDivElement runs, because the
			// top toolbar div is added to it right after.
			_divContentDivTemplateDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTopToolBarDivElement();

			_divContentDivTemplateDefinition.ChildElements.Add(_divTopToolBarDiv);
			}
		}

		public virtual void InitializeTopToolBarDivElement()
		{
			if (_divTopToolBarDiv == null)
			{

			_divTopToolBarDiv = new MVCViewDiv((String)null)
{
Controller = this,
Id = "divTopToolBarDiv",
ParentElement= _divContentDivTemplateDefinition,
};
			// The collection is created before any child initializer, so all three Add calls below
			// have a target.
			_divTopToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in a fixed order: the table header toolbar, then the content
				// definition div, then the bottom toolbar div. Each is initialized just before it
				// is added.
				InitializeTableHeaderToolbarElement();

			_divTopToolBarDiv.ChildElements.Add(_tbTableHeaderToolbar);
				InitializeContentDivDefinitionElement();

			_divTopToolBarDiv.ChildElements.Add(_divContentDivDefinition);
				InitializeBottomToolBarDivElement();

			_divTopToolBarDiv.ChildElements.Add(_divBottomToolBarDiv);
			}
		}
	}
}
