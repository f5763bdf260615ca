/*
 * Builds, once per controller instance, the toolbar in the first row of the support-data edit
 * page's main table and the second row that holds the form table. Each Initialize method creates
 * its element only while its backing field is null. It sets ParentElement from a parent field that
 * already exists, then calls the child initializers and adds their results to the element's
 * collections. Parents must therefore be created before their children, or ParentElement stays
 * null. The button visibility delegates read Model when they are evaluated, so the Create, Update
 * and Edit buttons follow the current perspective. Create and Update post back to Save through
 * Ajax, Edit and Back redirect to other actions, and Close calls a browser-side function.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DesignPatterns.Commands;
using Fenlalio.CommonLibrary.DesignPatterns.Generics;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Docs;
using Fenlalio.CommonLibrary.Docs.Reports;
using Fenlalio.CommonLibrary.Excel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MultiTenant;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ContextData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Features;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Filters;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.Security.Authorization.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utilities;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Providers;
using AlneDex.Community.Common.Interfaces;
using AlneDex.Community.Providers;
using AlneDex.Community.Validators;
using AlneDex.CountryAdministration.Mvc.Client.Common;
using AlneDex.Error.Translator.Mvc.Client;

using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Converters;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Lists;
using AlneDex.Mvc.Community.SupportData.Providers;
using AlneDex.Mvc.Community.SupportData.Validations;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.v1_2_0;
using AlneDex.Services.Community.Contracts.v1_2_0.Messages;
using AlneDex.Services.Community.Contracts.v1_2_0.Messages.SupportDataView.CRUD;
using AlneDex.Services.Community.Contracts.v1_2_0.SupportDataModel;
using AlneDex.Services.Community.Contracts.v1_2_0.TranCollaboration;
using AlneDex.Services.Community.Contracts.v1_2_0.TranCollaboration.SupportChat;
using AlneDex.Services.Community.Contracts.v1_2_0.Types.CommunityDataElements;
using AlneDex.Services.Community.Contracts.v1_2_0.Types.EntityLevelEnums;
using AlneDex.Services.Community.Contracts.v1_2_0.Types.EntitySecurity;
using AlneDex.Services.Community.Contracts.v1_2_0.Types.SupportData;
using AlneDex.Services.Community.Contracts.v1_2_0.Types.SupportData.SupportDataChat;

using StarterSTSLib.Repository;
using Fenlalio.CommonLibrary.MvcLib.Debugging;
using AlneDex.Common.Notizia;
using StarterSTSLib.Helpers.Client;
using StarterSTSLib.Entities;
using StarterSTSLib.Notizia.Plugins;
using StarterSTSLib.Communication;
using StarterSTSLib.Translators;
using StarterSTSLib;
using StarterSTSLib.Constants;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.Common;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
    {

        
        #region methods
        
        /// <summary>
        /// Creates the toolbar once; a repeated call finds the field set and does nothing. The
        /// field is assigned before any button initializer runs, because each button copies this
        /// field into its own ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarElement()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TbToolBar == null))
            {
                // Selected is a delegate, so GetToolBarSelectedItem runs whenever the widget asks
                // for the selection rather than once here. TranslatedTextFunction ignores
                // folderName and wraps folderLabel unchanged.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Create,
                    Selected = ()=>
                    {
                        return this.GetToolBarSelectedItem();
                    },
                    ReleaseName = "Community",
                    TranslatedTextFunction = ((folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }),
                };
                // The collection is created before the Back initializer runs, so the Add below has
                // a target.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeMainFormContainerRow1Cell1ToolBarBackElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                // The inline script hides the Back button when the browser history holds only the
                // current page, where going back has nowhere to go. The id in the script must
                // match the Id set in InitializeMainFormContainerRow1Cell1ToolBarBackElement, or
                // nothing is hidden.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#" + "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnBack" + "').hide(); </script>",
                });
                // Buttons go into the right-hand collection in this order: Create, Update, Edit,
                // Close.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                this.InitializeCreateElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCreate);
                this.InitializeUpdateElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnUpdate);
                this.InitializeEditElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnEdit);
                this.InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs last, so an override receives the toolbar with all left and right
                // elements already added.
                this.OnPageToolBarInitialize(this._frmMainFormTblContainerTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// Builds the Create button. Its IsVisible delegate compares Model.CurrentPerspective at
        /// the moment visibility is read, so the button shows only while the perspective is Create.
        /// </summary>
        public virtual void InitializeCreateElement()
        {
            if ((_btnCreate == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three carry the same
                // string.
                StringValueWrapper helpText = new StringValueWrapper("Create");
                this._btnCreate = new MVCViewButton("Community.SupportData.SupportDataEdit.btnCreate")
                {
                    Controller = this,
                    Id = "btnCreate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                    {
                        return object.Equals(Model.CurrentPerspective, SupportDataEditPerspectiveEnum.Create);
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // When the text is a format wrapper, each of its values becomes a pair with an
                // empty Key, and an unset value becomes an empty string. The list is serialized
                // into the data-sentencevalues attribute. For example, values "A" and one unset
                // value give two pairs, with Value "A" and Value "".
                if ((_btnCreate.Text is StringFormatValueWrapper))
                {
                    List<object> _pairs = new List<object>();
                    StringFormatValueWrapper valueWrapper = (_btnCreate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> item in valueWrapper.Values)
                    {
                        _pairs.Add(new 
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    _btnCreate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pairs);
                }
                // A click posts the form through Ajax to Save on this controller's own area and
                // controller name. BypassFormSubmit is false, so the form's fields are submitted,
                // and BlockForm is set while the request runs.
                this._btnCreate.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataEdit.Save"}, this._btnCreate);
            }
        }
        
        /// <summary>
        /// Builds the Update button the same way as Create, but it is visible only in the Update
        /// perspective. It posts to the same Save action.
        /// </summary>
        public virtual void InitializeUpdateElement()
        {
            if ((_btnUpdate == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("Update");
                this._btnUpdate = new MVCViewButton("Community.SupportData.SupportDataEdit.btnUpdate")
                {
                    Controller = this,
                    Id = "btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                    {
                        return object.Equals(Model.CurrentPerspective, SupportDataEditPerspectiveEnum.Update);
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Same sentence-values handling as for the Create button: one empty-keyed pair per
                // format value, with unset values written as empty strings.
                if ((_btnUpdate.Text is StringFormatValueWrapper))
                {
                    List<object> _pairs = new List<object>();
                    StringFormatValueWrapper valueWrapper = (_btnUpdate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> item in valueWrapper.Values)
                    {
                        _pairs.Add(new 
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    _btnUpdate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pairs);
                }
                // Create and Update share this Ajax postback to Save, so the two buttons differ
                // only in the perspective that makes them visible.
                this._btnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataEdit.Save"}, this._btnUpdate);
            }
        }
        
        /// <summary>
        /// Builds the Edit button, which is visible only in the View perspective and leads to the
        /// Update action of SupportDataEdit.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if ((_btnEdit == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("Edit");
                this._btnEdit = new MVCViewButton("Community.SupportData.SupportDataEdit.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                    {
                        return object.Equals(Model.CurrentPerspective, SupportDataEditPerspectiveEnum.View);
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Same sentence-values handling as the other buttons.
                if ((_btnEdit.Text is StringFormatValueWrapper))
                {
                    List<object> _pairs = new List<object>();
                    StringFormatValueWrapper valueWrapper = (_btnEdit.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> item in valueWrapper.Values)
                    {
                        _pairs.Add(new 
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pairs);
                }
                // Unlike Create and Update, this button redirects to another action instead of
                // posting the form.
                this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    // Value is read once here from Model.CurrentData.Value, not
                                    // through a delegate. Model.CurrentData must already hold the
                                    // record when this initializer runs, and a later change of the
                                    // current record does not change the redirect argument.
                                    Name = "uniqueIdentifier",
                                    Value = Model.CurrentData.Value.UniqueIdentifier,
                                }}),
                });
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataEdit.Update"}, this._btnEdit);
            }
        }
        
        /// <summary>
        /// Builds the Close button. It is visible when DisplayViewAsPopup holds true or
        /// IsSupportController is true. DisplayViewAsPopup.Value.Value reads the inner value
        /// directly, so that value must be set whenever visibility is evaluated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("Close");
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.SupportData.SupportDataEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                    {
                        return (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Same sentence-values handling as the other buttons.
                if ((_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> _pairs = new List<object>();
                    StringFormatValueWrapper valueWrapper = (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> item in valueWrapper.Values)
                    {
                        _pairs.Add(new 
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pairs);
                }
                // A click only calls the browser-side function CloseModalSupportView, with no
                // server request. No service action configuration is requested for this button.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Builds the Back button. Its help text, tooltip and text come from the perspective
        /// placeholder helpers keyed "BackButton" rather than from a fixed string, and the
        /// constructor gets a null name.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarBackElement()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack == null))
            {
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnBack",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("BackButton"),
                    Title = this.InitializePerspectivePlaceholderToolTip("BackButton"),
                };
                // The button itself is passed to the placeholder helper, so the button must be
                // constructed before its Text can be set.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.Text = this.InitializePerspectivePlaceholderValue("BackButton", this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                this.InitializePerspectivePlaceholderValue("BackButton", this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                // A click redirects to Index of SupportDataManagement in this area, with no
                // arguments. The inline script added by the toolbar may hide this button.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataManagement",
                    ActionName = "Index",
                });
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataManagement.Index"}, this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
            }
        }
        
        /// <summary>
        /// Creates the second table row once and attaches it to _frmMainFormTblContainer. That
        /// container field must already exist, or ParentElement is null.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if ((_frmMainFormTblContainerTrRow2 == null))
            {
                this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = this._frmMainFormTblContainer,
                };
                // The cell collection is created before the cell initializer runs, because the Add
                // below needs it.
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1Element();
                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell. Its ParentElement comes from
        /// _frmMainFormTblContainerTrRow2, which InitializeMainFormContainerRow2Element assigns
        /// before calling this method.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if ((_frmMainFormTblContainerTrRow2TdCell1 == null))
            {
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow2,
                };
                // ChildElements must exist before the form table is added. The form table's
                // initializer runs after this cell field is assigned, so it can read this cell as
                // its parent.
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }
        #endregion methods
    }
}
