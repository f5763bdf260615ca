/*
 * Builds, on first use, the toolbar buttons, the back link and the first row of the main form
 * table for the company registration confirmation edit screen, as one part of a partial
 * controller. Each Initialize method creates its element only while its backing field is still
 * null, so repeated calls reuse the same instance and never add a click trigger twice. Elements
 * take their parent from a field whose value is read at construction, so parents such as the
 * toolbar, the row and the cell must already exist. The row method calls the cell method, which
 * calls the fieldset methods, building the element tree from the top down.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Services.Community.Contracts.Faults;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies;
    using Fenlalio.CommonLibrary.MetaModels;
    
    
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditModel>
    {
        #region Element Section

        #region Element: _btnSaveAndReturnButton Initialization
        /// <summary>
        /// Creates the Save &amp; Return button once; later calls return without touching the
        /// existing instance.
        /// </summary>
        public virtual void InitializeSaveAndReturnButtonElement()
        {
            if ((_btnSaveAndReturnButton == null))
            {
                #region Element: _btnSaveAndReturnButton

                // IsVisible is a delegate, so Model.CurrentPerspective is read each time
                // visibility is evaluated, not now; the button shows in every perspective except
                // View, the opposite of the Edit button. ParentElement copies the current
                // _tbToolBar value, which stays null if the toolbar was not built before this
                // call.
                _btnSaveAndReturnButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationEdit.btnSaveAndReturnButton") { Controller = this, Id = "btnSaveAndReturnButton", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => (((bool?)(!object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View))))), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Save & Return"), Title = new StringValueWrapper("Save & Return"), Text = new StringValueWrapper("Save & Return") };
                // When the text is a format wrapper, its values go to the client as JSON in
                // data-sentencevalues. Each value becomes an object with an empty sentenceCode and
                // its value, or an empty string when it has none; values "ACME" and an unset one
                // give [{sentenceCode:"",value:"ACME"},{sentenceCode:"",value:""}].
                if ((_btnSaveAndReturnButton.Text is StringFormatValueWrapper))
                {
                    var attr = new List<object>();
                    var tempValue = (_btnSaveAndReturnButton.Text as StringFormatValueWrapper);
                    foreach (var vals in tempValue.Values)
                    {
                        attr.Add(new
                        {
                            sentenceCode = string.Empty,
                            value = (((IValueWrapper)(vals)).HasValue ? vals.Value : string.Empty)
                        });
                    }
                    _btnSaveAndReturnButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attr);
                }
                // A click posts the form by Ajax to this controller's SaveAndReturn action and
                // blocks the form while the request runs; the form is submitted, not bypassed.
                _btnSaveAndReturnButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
                // Hands the button and the key of the action it triggers to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>() { "CompanyRegistrationConfirmationEdit.SaveAndReturn" }, _btnSaveAndReturnButton);



                #endregion
            }

        }
        #endregion
        #region Element: _btnSaveButton Initialization
        /// <summary>
        /// Same construction as the Save &amp; Return button, with the same visibility rule, but
        /// bound to the Save action.
        /// </summary>
        public virtual void InitializeSaveButtonElement()
        {
            if ((_btnSaveButton == null))
            {
                #region Element: _btnSaveButton

                _btnSaveButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationEdit.btnSaveButton") { Controller = this, Id = "btnSaveButton", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => (((bool?)(!object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View))))), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Save"), Title = new StringValueWrapper("Save"), Text = new StringValueWrapper("Save") };
                if ((_btnSaveButton.Text is StringFormatValueWrapper))
                {
                    var attr = new List<object>();
                    var tempValue = (_btnSaveButton.Text as StringFormatValueWrapper);
                    foreach (var vals in tempValue.Values)
                    {
                        attr.Add(new
                        {
                            sentenceCode = string.Empty,
                            value = (((IValueWrapper)(vals)).HasValue ? vals.Value : string.Empty)
                        });
                    }
                    _btnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attr);
                }
                // Posts by Ajax to the Save action with the form blocked during the request.
                _btnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                GetServiceActionConfiguration(new List<string>() { "CompanyRegistrationConfirmationEdit.Save" }, _btnSaveButton);



                #endregion
            }

        }
        #endregion
        #region Element: _btnEditButton Initialization
        /// <summary>
        /// Creates the Edit button, the only one of the three action buttons shown in the View
        /// perspective.
        /// </summary>
        public virtual void InitializeEditButtonElement()
        {
            if ((_btnEditButton == null))
            {
                #region Element: _btnEditButton

                // Visible exactly when the perspective equals View, so Edit and the two save
                // buttons are never shown together.
                _btnEditButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationEdit.btnEditButton") { Controller = this, Id = "btnEditButton", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View))), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Edit"), Title = new StringValueWrapper("Edit"), Text = new StringValueWrapper("Edit") };
                if ((_btnEditButton.Text is StringFormatValueWrapper))
                {
                    var attr = new List<object>();
                    var tempValue = (_btnEditButton.Text as StringFormatValueWrapper);
                    foreach (var vals in tempValue.Values)
                    {
                        attr.Add(new
                        {
                            sentenceCode = string.Empty,
                            value = (((IValueWrapper)(vals)).HasValue ? vals.Value : string.Empty)
                        });
                    }
                    _btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attr);
                }
                // Unlike the visibility delegate, the id argument is read from
                // Model.CompRegConf.Value.Id right now, so the model must hold the loaded record
                // before this runs and later changes to it are not picked up. The redirect names
                // the AREA_NAME constant and a fixed controller name, while the post-back triggers
                // use the AreaName and ControllerName properties.
                _btnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = Model.CompRegConf.Value.Id } }) });
                GetServiceActionConfiguration(new List<string>() { "CompanyRegistrationConfirmationEdit.Update" }, _btnEditButton);



                #endregion
            }

        }
        #endregion
        #region Element: _tbToolBarBtnClosePopUp Initialization
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if ((_tbToolBarBtnClosePopUp == null))
            {
                #region Element: _tbToolBarBtnClosePopUp

                // Shown when the view is displayed as a popup or the controller is a support
                // controller; the lambda reads DisplayViewAsPopup.Value.Value, so both levels must
                // hold a value when visibility is evaluated.
                _tbToolBarBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationEdit.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => (((bool?)((Model.DisplayViewAsPopup.Value.Value || this.IsSupportController))))), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Close"), Title = new StringValueWrapper("Close"), Text = new StringValueWrapper("Close") };
                if ((_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    var attr = new List<object>();
                    var tempValue = (_tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var vals in tempValue.Values)
                    {
                        attr.Add(new
                        {
                            sentenceCode = string.Empty,
                            value = (((IValueWrapper)(vals)).HasValue ? vals.Value : string.Empty)
                        });
                    }
                    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attr);
                }
                // The click runs the CloseModalSupportView script method on the client; no server
                // action is involved, so no service action configuration is requested.
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });



                #endregion
            }

        }
        #endregion
        #region Element: _tbToolBarLnkBack Initialization
        /// <summary>
        /// Creates the Cancel link that returns to the previous page.
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if ((_tbToolBarLnkBack == null))
            {
                #region Element: _tbToolBarLnkBack

                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _tbToolBarLnkBack = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationEdit.nullCancel") { Controller = this, Id = "tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Cancel"), Title = new StringValueWrapper("Cancel"), Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => (((bool)(false)))) };
                if ((_tbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    var attr = new List<object>();
                    var tempValue = (_tbToolBarLnkBack.Text as StringFormatValueWrapper);
                    foreach (var vals in tempValue.Values)
                    {
                        attr.Add(new
                        {
                            sentenceCode = string.Empty,
                            value = (((IValueWrapper)(vals)).HasValue ? vals.Value : string.Empty)
                        });
                    }
                    _tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attr);
                }
                // The Func reads Model.PreviousContextUrl when the trigger uses it, so a URL set
                // on the model after this initialization is the one followed.
                _tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = new Func<UrlValueWrapper>(() => (Model.PreviousContextUrl)) });



                #endregion
            }

        }
        #endregion
        #region Element: _trCompRegConfContentItemRow Initialization
        /// <summary>
        /// Creates the main table's row holding the content fieldsets, parented to
        /// _frmMainFormTblMainTable, which must be built first.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemRowElement()
        {
            if ((_trCompRegConfContentItemRow == null))
            {
                // The row field is assigned before its cell is initialized, so the cell's
                // ParentElement receives this row instead of null.
                _trCompRegConfContentItemRow = new MVCViewTableRow(null) { Controller = this, Id = "trCompRegConfContentItemRow", ParentElement = _frmMainFormTblMainTable };
                _trCompRegConfContentItemRow.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before being added so that a non-null element lands in
                // the collection.
                InitializeCompRegConfContentItemRowCell1Element();
                _trCompRegConfContentItemRow.Cells.Add(this._trCompRegConfContentItemRowTdCell1);
            }

        }
        #endregion
        #region Element: _trCompRegConfContentItemRow_tdCell1 Initialization
        /// <summary>
        /// Creates the row's single cell and fills it with the three content fieldsets.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemRowCell1Element()
        {
            if ((_trCompRegConfContentItemRowTdCell1 == null))
            {
                // Assigned before the fieldset calls so each fieldset picks up this cell as its
                // parent.
                _trCompRegConfContentItemRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trCompRegConfContentItemRow_tdCell1", ParentElement = _trCompRegConfContentItemRow };
                _trCompRegConfContentItemRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add order sets display order: Information, then Configuration, then Definition;
                // each Initialize call runs before its Add so the field it adds is set.
                InitializeCompRegConfContentItemInformationP2GenElement();
                _trCompRegConfContentItemRowTdCell1.ChildElements.Add(this._fdsCompRegConfContentItemInformationP2Gen);
                InitializeCompRegConfContentItemConfigurationP2GenElement();
                _trCompRegConfContentItemRowTdCell1.ChildElements.Add(this._fdsCompRegConfContentItemConfigurationP2Gen);
                InitializeCompRegConfContentItemDefinitionP2GenElement();
                _trCompRegConfContentItemRowTdCell1.ChildElements.Add(this._fdsCompRegConfContentItemDefinitionP2Gen);
            }

        }
        #endregion
        #region Element: _fdsCompRegConfContentItemInformationP2Gen Initialization
        public virtual void InitializeCompRegConfContentItemInformationP2GenElement()
        {
            if ((_fdsCompRegConfContentItemInformationP2Gen == null))
            {
                #region Element: _fdsCompRegConfContentItemInformationP2Gen
                // The same caption is used for help text, title and legend; SentenceCode carries
                // the key for the help text.
                _fdsCompRegConfContentItemInformationP2Gen = new MVCViewFieldSet("Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemInformationP2Gen") { Controller = this, Id = "fdsCompRegConfContentItemInformationP2Gen", ParentElement = _trCompRegConfContentItemRowTdCell1, HelpText = new StringValueWrapper("Company Registration Confirmation Information"), Title = new StringValueWrapper("Company Registration Confirmation Information"), Legend = new StringValueWrapper("Company Registration Confirmation Information"), SentenceCode = "Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemInformationP2Gen.ScreenElementHelpText" };
                _fdsCompRegConfContentItemInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header table is built and added as this fieldset's only child.
                InitializeCompRegConfContentItemInformationP2GenHeaderTableElement();
                _fdsCompRegConfContentItemInformationP2Gen.ChildElements.Add(this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable);
                #endregion
            }

        }
        #endregion
        #endregion
    }

}
