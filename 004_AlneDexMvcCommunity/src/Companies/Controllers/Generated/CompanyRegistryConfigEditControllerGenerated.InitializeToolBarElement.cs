/*
 * Builds, once per controller instance, the view elements for the toolbar and the top of the main
 * form on the company registry configuration edit page. Each Initialize method checks its backing
 * field, and if it is null creates the element, stores it, then initializes and attaches its
 * children. The toolbar gets a back link on the left and Save, Edit, Save as new and Close buttons
 * on the right, in that order. The form part chains row, cell, field set and form table. Each
 * parent is stored before its children are built, because every child reads its parent from the
 * shared fields.
 */
#region Usings
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Net.Mail;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using MCModels = Fenlalio.CommonLibrary.MvcBase.Models;
using MCGenModels = Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.StarterSTSLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using DocSvc = Fenlalio.CommonLibrary.DocumentsManager;
#endregion
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Controller CompanyRegistryConfigEditController.
    /// 
    /// 
    /// </summary>
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Creates the toolbar and its elements. The toolbar's parent is read from
        /// _frmMainFormTblMainTableTrRowTopTdCell1 at this point, so that cell must already exist
        /// or the toolbar is built with a null parent.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            // The null check makes this method build the toolbar only once; later calls leave the
            // existing toolbar and its element lists untouched.
            if (_tbToolBar == null)
            {
                // The toolbar must be stored in _tbToolBar before the child Initialize calls
                // below, because each child sets ParentElement from this field. Save is the
                // default selection; the current selection is read through GetToolBarSelectedItem
                // whenever the toolbar asks for it.
                _tbToolBar = new MVCViewToolBarWidget<CompanyRegistryConfigEditControllerGenerated.ToolBarEnum>()
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRowTopTdCell1,
                    DefaultSelected = CompanyRegistryConfigEditControllerGenerated.ToolBarEnum.SaveButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // Folder names are ignored here: the label comes back unchanged as the
                        // display text, so "Actions" stays "Actions" for any folder.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Elements on the left of the toolbar; only the back link is placed here.
                _tbToolBar.LeftElements = new MVCViewElementCollection();
                
                InitializeToolBarBackElement();
                _tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
                // This client script hides the back link when the browser history holds a single
                // entry, since there is then no earlier page to go back to. The selector must keep
                // matching the link's Id "tbToolBar_lnkBack".
                _tbToolBar.Instructions.Add(new MVCViewLiteralElement
                {
                    Content = "<script> if(history.length == 1) $(\'#tbToolBar_lnkBack\').hide(); </script>"
                });
                
                // The right side of the toolbar renders in the order the elements are added below:
                // Save, Edit, Save as new, Close.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                
                InitializeSaveButtonElement();
                _tbToolBar.RightElements.Add(_btnSaveButton);
                
                InitializeEditButtonElement();
                _tbToolBar.RightElements.Add(_btnEditButton);
                
                InitializeSaveAsNewButtonElement();
                _tbToolBar.RightElements.Add(_btnSaveAsNewButton);
                
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                
                // Runs only after every element has been added, so this hook sees the finished
                // toolbar and can change or add to it.
                this.OnPageToolBarInitialize(_tbToolBar);
            }
        }

        /// <summary>
        /// Builds the Save button once; it submits the page form through Ajax to this controller's
        /// Save action.
        /// </summary>
        public virtual void InitializeSaveButtonElement()
        {
            if (_btnSaveButton == null)
            {
                // One wrapper instance serves as help text, tooltip and label, so all three show
                // the same text.
                var tmpHelpText0 = new StringValueWrapper("Save");
                
                this._btnSaveButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnSaveButton")
                {
                    Controller = this,
                    Id = "btnSaveButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBar,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Text = tmpHelpText0
                };
                // Only format-style text has values to pass to the page. Each value becomes a pair
                // with an empty key and an empty string where the value is missing, so values "A"
                // and none give [{key:"",value:"A"},{key:"",value:""}], stored in
                // data-sentencevalues.
                if(this._btnSaveButton.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                	var valueWrapper = this._btnSaveButton.Text as StringFormatValueWrapper;
                	foreach(var item in valueWrapper.Values)
                	{
                		list.Add(new
                		{
                			key = String.Empty,
                			value = item.HasValue ? item.Value : String.Empty
                		});
                	}
                	this._btnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // BypassFormSubmit is false, so the form's fields are posted with the request.
                // BlockForm blocks the form while the Ajax call is under way.
                this._btnSaveButton.OnClick.Add(
                					new MVCViewElementPostBackTrigger
                						{
                							AreaName = this.AreaName,
                							ControllerName = this.ControllerName,
                							BypassFormSubmit = false,
                							ActionName = "Save",
                							UseAjax = true, BlockForm = true
                							
                						});
                						
                // Links the button to the service action name "CompanyRegistryConfigEdit.Save";
                // the Edit and Save as new buttons pass their own action names in the same way.
                this.GetServiceActionConfiguration(new List<string>()
                {
                	"CompanyRegistryConfigEdit.Save"
                }, _btnSaveButton);
            }
        }

        /// <summary>
        /// Builds the Edit button once; clicking it redirects to the Update action with the current
        /// configuration's id.
        /// </summary>
        public virtual void InitializeEditButtonElement()
        {
            if (_btnEditButton == null)
            {
                var tmpHelpText0 = new StringValueWrapper("Edit");
                
                this._btnEditButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnEditButton")
                {
                    Controller = this,
                    Id = "btnEditButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBar,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Text = tmpHelpText0
                };
                if(this._btnEditButton.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                	var valueWrapper = this._btnEditButton.Text as StringFormatValueWrapper;
                	foreach(var item in valueWrapper.Values)
                	{
                		list.Add(new
                		{
                			key = String.Empty,
                			value = item.HasValue ? item.Value : String.Empty
                		});
                	}
                	this._btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Unlike Save, this trigger names its area by AREA_NAME and its controller by the
                // literal "CompanyRegistryConfigEdit", not by this.AreaName and
                // this.ControllerName.
                this._btnEditButton.OnClick.Add(
                					new MVCViewElementRedirectToActionTrigger
                						{
                							Controller = this,
                							AreaName = AREA_NAME,
                							ControllerName = "CompanyRegistryConfigEdit",
                							ActionName = "Update",
                							Arguments = new MVCViewArgumentCollection(new []
                							{
                								new MVCViewArgument
                								{
                									// The id is read once, when the button is built, not
                									// when it is clicked. Model.Config.Value must be set
                									// before this method runs, and a later change to the
                									// configuration leaves the old id in the link.
                									Name = "id",
                									Value = this.Model.Config.Value.Id
                								}
                							})
                						});
                						
                this.GetServiceActionConfiguration(new List<string>()
                {
                	"CompanyRegistryConfigEdit.Update"
                }, _btnEditButton);
            }
        }

        /// <summary>
        /// Builds the Save as new button once; clicking it posts the form through Ajax to the
        /// SaveAsNew action.
        /// </summary>
        public virtual void InitializeSaveAsNewButtonElement()
        {
            if (_btnSaveAsNewButton == null)
            {
                var tmpHelpText0 = new StringValueWrapper("Save as new");
                
                // Visibility is a delegate, so it is checked again on each read. The button shows
                // only while the model's perspective is Update; Object.Equals also gives false
                // when the perspective is null.
                this._btnSaveAsNewButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnSaveAsNewButton")
                {
                    Controller = this,
                    Id = "btnSaveAsNewButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigEditPerspectiveEnum.Update)),
                    ParentElement = this._tbToolBar,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Text = tmpHelpText0
                };
                if(this._btnSaveAsNewButton.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                	var valueWrapper = this._btnSaveAsNewButton.Text as StringFormatValueWrapper;
                	foreach(var item in valueWrapper.Values)
                	{
                		list.Add(new
                		{
                			key = String.Empty,
                			value = item.HasValue ? item.Value : String.Empty
                		});
                	}
                	this._btnSaveAsNewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                this._btnSaveAsNewButton.OnClick.Add(
                					new MVCViewElementPostBackTrigger
                						{
                							AreaName = this.AreaName,
                							ControllerName = this.ControllerName,
                							BypassFormSubmit = false,
                							ActionName = "SaveAsNew",
                							UseAjax = true, BlockForm = true
                							
                						});
                						
                this.GetServiceActionConfiguration(new List<string>()
                {
                	"CompanyRegistryConfigEdit.SaveAsNew"
                }, _btnSaveAsNewButton);
            }
        }

        /// <summary>
        /// Builds the Close button once; it is the only toolbar button that runs a client-side
        /// function instead of sending a request, and it passes no service action name.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if (_tbToolBarBtnClosePopUp == null)
            {
                var tmpHelpText0 = new StringValueWrapper("Close");
                
                // Shown when the view is displayed as a popup or the controller is a support
                // controller. The || stops early, so IsSupportController is read only when the
                // popup flag is false.
                this._tbToolBarBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tbToolBar,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Text = tmpHelpText0
                };
                if(this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                	var valueWrapper = this._tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                	foreach(var item in valueWrapper.Values)
                	{
                		list.Add(new
                		{
                			key = String.Empty,
                			value = item.HasValue ? item.Value : String.Empty
                		});
                	}
                	this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Clicking calls the client-side JavaScript function CloseModalSupportView by
                // name, so that function must exist on the rendered page.
                this._tbToolBarBtnClosePopUp.OnClick.Add(
                					new MVCViewElementJavascriptMethodCallTrigger
                						{
                							MethodName = "CloseModalSupportView",
                						});
            }
        }

        /// <summary>
        /// Builds the Cancel link once; it sends the user back to the page recorded as the model's
        /// previous context.
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if (_tbToolBarLnkBack == null)
            {
                var tmpHelpText0 = new StringValueWrapper("Cancel");
                
                // The Id must stay "tbToolBar_lnkBack", because the toolbar's history script
                // selects the link by this value. OpenInNewWindow always gives false, so the
                // return happens in the same window.
                this._tbToolBarLnkBack = new MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.nullCancel")
                {
                    Controller = this,
                    Id = "tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tbToolBar,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Text = tmpHelpText0,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                };
                if(this._tbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                	var valueWrapper = this._tbToolBarLnkBack.Text as StringFormatValueWrapper;
                	foreach(var item in valueWrapper.Values)
                	{
                		list.Add(new
                		{
                			key = String.Empty,
                			value = item.HasValue ? item.Value : String.Empty
                		});
                	}
                	this._tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The referer is a delegate, so PreviousContextUrl is read when the trigger runs
                // and not when the link is built.
                this._tbToolBarLnkBack.OnClick.Add(
                					new MVCViewElementRedirectToRefererTrigger
                						{
                							Controller = this,
                							Referer = () => this.Model.PreviousContextUrl
                						});
            }
        }

        /// <summary>
        /// Builds the form row once, with a single cell. Its parent comes from
        /// _frmMainFormTblMainTable, which must already be built.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowElement()
        {
            if (_frmMainFormTblMainTableTrFormRow == null)
            {
                // The row is stored before its cell is built, so the cell's ParentElement points
                // at this row and not at null.
                this._frmMainFormTblMainTableTrFormRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow",
                    ParentElement = this._frmMainFormTblMainTable
                };
                this._frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeMainFormMainTableFormRowCell1Element();
                this._frmMainFormTblMainTableTrFormRow.Cells.Add(this._frmMainFormTblMainTableTrFormRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell; its one child is the field set built by
        /// InitializeFormFieldSetP2GenElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1 == null)
            {
                this._frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrFormRow
                };
                // The child collection must exist before the Add below; the field set is created
                // and stored by the call that precedes that Add.
                this._frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeFormFieldSetP2GenElement();
                this._frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(this._fdsFormFieldSetP2Gen);
            }
        }

        /// <summary>
        /// Builds the field set once; its legend, help text and title all show "Company Registry
        /// Application".
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenElement()
        {
            if (_fdsFormFieldSetP2Gen == null)
            {
                var tmpHelpText0 = new StringValueWrapper("Company Registry Application");
                
                // SentenceCode ties the field set's help text to its screen-element key. The field
                // set is stored before its table is built, so the table can use it as its parent.
                this._fdsFormFieldSetP2Gen = new MVCViewFieldSet("Community.Companies.CompanyRegistryConfigEdit.fdsFormFieldSetP2Gen")
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1,
                    HelpText = tmpHelpText0,
                    Title = tmpHelpText0,
                    Legend = tmpHelpText0,
                    SentenceCode = "Community.Companies.CompanyRegistryConfigEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText"
                };
                // The field set's only child is _fdsFormFieldSetP2GenTblFormTable, read right
                // after InitializeFormFieldSetP2GenFormTableElement runs.
                this._fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeFormFieldSetP2GenFormTableElement();
                this._fdsFormFieldSetP2Gen.ChildElements.Add(this._fdsFormFieldSetP2GenTblFormTable);
            }
        }

    }
}
