/*
 * Builds, on first use, the tree of view elements for the opportunities widget configuration
 * screen: a breadcrumb, and a form holding a table whose first row's cell carries an edit toolbar
 * and a create toolbar. Each Initialize method runs only while its field is null. It creates the
 * element, then calls its children's initializers and adds the results, so one call to
 * InitializemainFormElement builds the whole form once and later calls reuse the same objects.
 * Children read their parent's field for ParentElement, so a parent must be assigned before its
 * child initializer runs. Only the breadcrumb and the root form go into ViewData, under
 * "breadcrumbKey" and "frmmainForm"; the view reaches every other element through their child
 * collections.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Mvc.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Configuration;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
  using Fenlalio.CommonLibrary.Resources;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.Types;
  using Fenlalio.CommonLibrary.Common.Entities;
  using Fenlalio.CommonLibrary.Mvc.Models;
  using Fenlalio.CommonLibrary.ServiceModel;
  using Fenlalio.CommonLibrary.Mvc;
  using AlneDex.Mvc.Community.Tendering.Models;
  using Fenlalio.ReferenceData.Mvc.Controllers;
  
  /// <summary>
  /// Auto-generated controller. This class is not intended to be updated. Please use partial class to customize.
  /// </summary>
  public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
  {
    #region Properties
    /// <summary>
    /// Returns null here, so this class chooses no toolbar item; the toolbar's Selected delegate
    /// calls this method each time it is invoked, which lets an override pick the item from current
    /// state.
    /// </summary>
    protected virtual ToolBarEditEnum? GetToolBarEditSelectedItem()
    {
      return null;
    }
    /// <summary>
    /// Returns null, choosing no create-toolbar item; derived classes may override it to return
    /// one.
    /// </summary>
    protected virtual ToolBarCreateEnum? GetToolBarCreateSelectedItem()
    {
      return null;
    }
    /// <summary>
    /// Name of the release.
    /// </summary>
    public override string ReleaseName
    {
        get
        {
            // Same release name that the breadcrumb trigger and the edit toolbar set as their
            // ReleaseName.
            return "Community";
        }
    }
    /// <summary>
    /// Name of the area.
    /// </summary>
    public override string AreaName
    {
        get
        {
            // Resolves to AREA_NAME, the constant the breadcrumb and Cancel redirect triggers also
            // use.
            return AREA_NAME;
        }
    }
    /// <summary>
    /// Name of the controller.
    /// </summary>
    public override string ControllerName
    {
        get
        {
            // The Save trigger reads this property rather than a literal, so an override here
            // changes where Save posts.
            return "OpportunitiesWidgetConfiguration";
        }
    }
    /// <summary>
    /// Name of the view.
    /// </summary>
    public override string ViewName
    {
        get
        {
            return "OpportunitiesWidgetConfiguration";
        }
    }
    /// <summary>
    /// The element ids passed to the breadcrumb label and the button constructors start with this
    /// screen code.
    /// </summary>
    public override string ScreenCode => "Community.Tendering.OpportunitiesWidgetConfiguration";
    public string AddMarketsPopupModelKey
    {
        get { return _addMarketsPopupModelKey; }
        set { _addMarketsPopupModelKey = value; }
    }
    public string AddCompaniesPopupModelKey
    {
        get { return _addCompaniesPopupModelKey; }
        set { _addCompaniesPopupModelKey = value; }
    }
    public string AddPPCatalogsPopupModelKey
    {
        get { return _addPPCatalogsPopupModelKey; }
        set { _addPPCatalogsPopupModelKey = value; }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Method responsible for setting the BreadCrumb.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
      // The breadcrumb is built at most once per controller instance; when _breadcrumb is already
      // set, nothing runs, including the ViewData assignment below.
      if(_breadcrumb == null)
      {
          _breadcrumb = new MVCViewBreadCrumb(null)
          {
            Id = "breadcrumb",
            Controller = this,
            _list = new List<MVCViewElement>(),
          };
          // The label for the current screen is added first, then the link back to the management
          // screen, and that is their order in _list.
          MVCViewLabel _OpportunitiesWidgetConfigurationBreadCrumb = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.BreadCrumb");
_OpportunitiesWidgetConfigurationBreadCrumb.Controller = this;
_OpportunitiesWidgetConfigurationBreadCrumb.CssClass = "BreadCrumbLabel";
_OpportunitiesWidgetConfigurationBreadCrumb.Text = new StringValueWrapper("Opportunities Widget Config");
_breadcrumb._list.Add(_OpportunitiesWidgetConfigurationBreadCrumb);
        {
// The inner braces only limit variable scope; the link is always added after the label.
MVCViewLink _OpportunitiesWidgetManagementBreadCrumb = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.BreadCrumb");
_OpportunitiesWidgetManagementBreadCrumb.Controller = this;
_OpportunitiesWidgetManagementBreadCrumb.Text = new StringValueWrapper("Opportunities Widget Management");
_OpportunitiesWidgetManagementBreadCrumb.CssClass = "BreadCrumbLink";
_breadcrumb._list.Add(_OpportunitiesWidgetManagementBreadCrumb);
        {
// Clicking the link redirects to the Index action of OpportunitiesWidgetManagement in the same
// area and release.
MVCViewElementRedirectToActionTrigger _OpportunitiesWidgetManagementBreadCrumbTrigger20 = new MVCViewElementRedirectToActionTrigger()
{
  Controller = this,
  ActionName = "Index",
  AreaName = AREA_NAME,
  ControllerName = "OpportunitiesWidgetManagement",
  ReleaseName = "Community"
};
_OpportunitiesWidgetManagementBreadCrumb.OnClick.Add(_OpportunitiesWidgetManagementBreadCrumbTrigger20);
// Registers the target's screen code, the same one BreadCrumbAvailabledScreenCodes reports.
_breadcrumb.ScreenCodes.Add("Community.Tendering.OpportunitiesWidgetManagement");
            // Runs only on the call that creates the breadcrumb, after both entries and the
            // trigger are attached.
            ViewData["breadcrumbKey"] = _breadcrumb;
        }}
      }
    }
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // Builds the list once and returns the same instance afterwards, so any change a caller
      // makes to it persists on later calls.
      if (availableScreenCodes == null)
      {
        availableScreenCodes = new List<string>();
        availableScreenCodes.Add("Community.Tendering.OpportunitiesWidgetManagement");
      }
      return availableScreenCodes;
    }
    /// <summary>
    /// Method to allow acess to controller without rules.
    /// </summary>        
    protected override bool DisableAccessValidation()
    {
     	// Returns true for every request, with no check of the request or the model.
     	return true;
    }
    /// <summary>
    /// Initializes frmmainForm element.
    /// </summary>
    public virtual void InitializemainFormElement()
    {
      if(_frmmainForm == null)
      {
        _frmmainForm = new MVCViewForm(null)
        {
          Controller = this, 
          Id = "frmmainForm", 
          CssClass = "FormContainer", 
        };
        // _frmmainForm is assigned before InitializetblMainFormElement runs, so the table's
        // ParentElement points to this form; calling the table initializer first would leave that
        // parent null.
        _frmmainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializetblMainFormElement();
        _frmmainForm.ChildElements.Add(_tbltblMainForm);
        // Only the root form is stored; the view reaches the table, rows and toolbars through
        // ChildElements.
        ViewData["frmmainForm"] = _frmmainForm;
      }
    }
    /// <summary>
    /// Initializes tblMainForm element.
    /// </summary>
    public virtual void InitializetblMainFormElement()
    {
      if(_tbltblMainForm == null)
      {
        _tbltblMainForm = new MVCViewTable(null)
        {
          Controller = this, 
          Id = "tbltblMainForm", 
          CssClass = "Form", 
          ParentElement = _frmmainForm, 
        };
        // Rows are initialized and added in the order 1, 2, 3, which is their order in the table's
        // ChildElements.
        _tbltblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializerowMain1Element();
        _tbltblMainForm.ChildElements.Add(_trrowMain1);
        InitializerowMain2Element();
        _tbltblMainForm.ChildElements.Add(_trrowMain2);
        InitializerowMain3Element();
        _tbltblMainForm.ChildElements.Add(_trrowMain3);
      }
    }
    /// <summary>
    /// Initializes rowMain1 element.
    /// </summary>
    public virtual void InitializerowMain1Element()
    {
      if(_trrowMain1 == null)
      {
        _trrowMain1 = new MVCViewTableRow(null)
        {
          Controller = this, 
          Id = "trrowMain1", 
          ParentElement = _tbltblMainForm, 
        };
        // The row uses a Cells collection rather than ChildElements, and holds the single cell
        // below.
        _trrowMain1.Cells = new MVCViewTableCellCollection();
        InitializecellMain1Element();
        _trrowMain1.Cells.Add(_tdcellMain1);
      }
    }
    /// <summary>
    /// Initializes cellMain1 element.
    /// </summary>
    public virtual void InitializecellMain1Element()
    {
      if(_tdcellMain1 == null)
      {
        _tdcellMain1 = new MVCViewTableCell(null)
        {
          Controller = this, 
          Id = "tdcellMain1", 
          ParentElement = _trrowMain1, 
        };
        // Both toolbars are added to the cell every time; which one shows is left to each
        // toolbar's IsVisible.
        _tdcellMain1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeToolBarEditElement();
        _tdcellMain1.ChildElements.Add(_tbToolBarEdit);
        InitializeToolBarCreateElement();
        _tdcellMain1.ChildElements.Add(_tbToolBarCreate);
      }
    }
    /// <summary>
    /// Initializes ToolBarEdit element.
    /// </summary>
    public virtual void InitializeToolBarEditElement()
    {
      if(_tbToolBarEdit == null)
      {
        _tbToolBarEdit = new MVCViewToolBarWidget<ToolBarEditEnum>("")
        {
          Controller = this,
          Id = "tbToolBarEdit",
          IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
          ParentElement = _tdcellMain1,
          DefaultSelected = ToolBarEditEnum.SaveOpportunityWidgetConfiguration,
          Selected = () => GetToolBarEditSelectedItem(),
          ReleaseName = "Community",
          TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
        };
        // Left side holds only the Cancel button; the right side holds Save, then Close, in that
        // order.
        _tbToolBarEdit.LeftElements = new MVCViewElementCollection();
        InitializeToolBarEditBackElement();
        _tbToolBarEdit.LeftElements.Add(_tbToolBarEditBtnBack);
        // Browser-side script that hides the Cancel button when the tab has a single history
        // entry; its selector matches the Id given at InitializeToolBarEditBackElement.
        _tbToolBarEdit.Instructions.Add(new MVCViewLiteralElement{Content = "<script> if(history.length == 1) $('#tbToolBarEdit_btnBack').hide(); </script>"});
        _tbToolBarEdit.RightElements = new MVCViewElementCollection();
        InitializeSaveOpportunityWidgetConfigurationElement();
        _tbToolBarEdit.RightElements.Add(_btnSaveOpportunityWidgetConfiguration);
        InitializeToolBarEditClosePopUpElement();
        _tbToolBarEdit.RightElements.Add(_tbToolBarEditBtnClosePopUp);
        // Called after every child is attached, so the hook sees the complete toolbar.
        OnPageToolBarInitialize(_tbToolBarEdit);
      }
    }
    /// <summary>
    /// Initializes SaveOpportunityWidgetConfiguration element.
    /// </summary>
    public virtual void InitializeSaveOpportunityWidgetConfigurationElement()
    {
      if(_btnSaveOpportunityWidgetConfiguration == null)
      {
        // One wrapper instance serves as help text, title and caption.
        StringValueWrapper _btnSaveOpportunityWidgetConfigurationText = new StringValueWrapper("Save");
        _btnSaveOpportunityWidgetConfiguration = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnSaveOpportunityWidgetConfiguration")
        {
          Controller = this, 
          Id = "btnSaveOpportunityWidgetConfiguration", 
          CssClass = "btn btn-secondary btn-sm", 
          ParentElement = _tbToolBarEdit, 
          HelpText = _btnSaveOpportunityWidgetConfigurationText, 
          Title = _btnSaveOpportunityWidgetConfigurationText, 
          Text = _btnSaveOpportunityWidgetConfigurationText, 
        };
        // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an entry
        // with an empty MetaObjectCode, and a value lacking HasValue gives an empty string. For
        // example, values "a" and one with no value yield two entries, "a" and "", serialized into
        // the data-sentencevalues attribute.
        if(_btnSaveOpportunityWidgetConfiguration.Text is StringFormatValueWrapper)
        {
          List<object> _btnSaveOpportunityWidgetConfigurationSentenceValues = new List<object>();
          StringFormatValueWrapper _btnSaveOpportunityWidgetConfigurationSentenceWrapper = _btnSaveOpportunityWidgetConfiguration.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in _btnSaveOpportunityWidgetConfigurationSentenceWrapper.Values)
          {
            _btnSaveOpportunityWidgetConfigurationSentenceValues.Add(new 
            {
              MetaObjectCode = "",
              Value = value.HasValue ? value.Value : string.Empty
            });
          }
          _btnSaveOpportunityWidgetConfiguration.Attributes["data-sentencevalues"] = 
            JsonHelper.SerializeToHtmlAttribute(_btnSaveOpportunityWidgetConfigurationSentenceValues);
        }
        // Clicking posts to SaveAndReturn on this controller through AJAX, with the form submitted
        // (BypassFormSubmit is false) and blocked during the request.
        _btnSaveOpportunityWidgetConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger
        {
          AreaName = AreaName,
          ControllerName = ControllerName,
          BypassFormSubmit = false,
          ActionName = "SaveAndReturn",
          UseAjax = true,
          BlockForm = true
        });
        // Passes the button with the "OpportunitiesWidgetConfiguration.SaveAndReturn" action code
        // to GetServiceActionConfiguration.
        GetServiceActionConfiguration(new string[] {"OpportunitiesWidgetConfiguration.SaveAndReturn"}, _btnSaveOpportunityWidgetConfiguration);
      }
    }
    /// <summary>
    /// Initializes ToolBarEditClosePopUp element.
    /// </summary>
    public virtual void InitializeToolBarEditClosePopUpElement()
    {
      if(_tbToolBarEditBtnClosePopUp == null)
      {
        StringValueWrapper _tbToolBarEditBtnClosePopUpText = new StringValueWrapper("Close");
        _tbToolBarEditBtnClosePopUp = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarEdit_btnClosePopUp")
        {
          Controller = this, 
          Id = "tbToolBarEdit_btnClosePopUp", 
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
          ParentElement = _tbToolBarEdit, 
          HelpText = _tbToolBarEditBtnClosePopUpText, 
          Title = _tbToolBarEditBtnClosePopUpText, 
          Text = _tbToolBarEditBtnClosePopUpText, 
        };
        if(_tbToolBarEditBtnClosePopUp.Text is StringFormatValueWrapper)
        {
          List<object> _tbToolBarEditBtnClosePopUpSentenceValues = new List<object>();
          StringFormatValueWrapper _tbToolBarEditBtnClosePopUpSentenceWrapper = _tbToolBarEditBtnClosePopUp.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in _tbToolBarEditBtnClosePopUpSentenceWrapper.Values)
          {
            _tbToolBarEditBtnClosePopUpSentenceValues.Add(new 
            {
              MetaObjectCode = "",
              Value = value.HasValue ? value.Value : string.Empty
            });
          }
          _tbToolBarEditBtnClosePopUp.Attributes["data-sentencevalues"] = 
            JsonHelper.SerializeToHtmlAttribute(_tbToolBarEditBtnClosePopUpSentenceValues);
        }
        // Click calls the client function CloseModalSupportView in the page, with no server action
        // named.
        _tbToolBarEditBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = "CloseModalSupportView"
        });
      }
    }
    /// <summary>
    /// Initializes ToolBarEditBack element.
    /// </summary>
    public virtual void InitializeToolBarEditBackElement()
    {
      if(_tbToolBarEditBtnBack == null)
      {
        // The button's id and initializer say Back, but its caption is "Cancel"; it leaves the
        // screen without saving.
        StringValueWrapper _tbToolBarEditBtnBackText = new StringValueWrapper("Cancel");
        _tbToolBarEditBtnBack = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarEdit_btnBack")
        {
          Controller = this, 
          Id = "tbToolBarEdit_btnBack", 
          ParentElement = _tbToolBarEdit, 
          HelpText = _tbToolBarEditBtnBackText, 
          Title = _tbToolBarEditBtnBackText, 
          Text = _tbToolBarEditBtnBackText, 
        };
        if(_tbToolBarEditBtnBack.Text is StringFormatValueWrapper)
        {
          List<object> _tbToolBarEditBtnBackSentenceValues = new List<object>();
          StringFormatValueWrapper _tbToolBarEditBtnBackSentenceWrapper = _tbToolBarEditBtnBack.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in _tbToolBarEditBtnBackSentenceWrapper.Values)
          {
            _tbToolBarEditBtnBackSentenceValues.Add(new 
            {
              MetaObjectCode = "",
              Value = value.HasValue ? value.Value : string.Empty
            });
          }
          _tbToolBarEditBtnBack.Attributes["data-sentencevalues"] = 
            JsonHelper.SerializeToHtmlAttribute(_tbToolBarEditBtnBackSentenceValues);
        }
        // Redirects to the same management Index action as the breadcrumb link.
        _tbToolBarEditBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "OpportunitiesWidgetManagement",
          ActionName = "Index"
        });
        // Uses the action code "OpportunitiesWidgetManagement.Index", which matches the redirect
        // target above.
        GetServiceActionConfiguration(new string[] {"OpportunitiesWidgetManagement.Index"}, _tbToolBarEditBtnBack);
      }
    }
    #endregion
  }
}
