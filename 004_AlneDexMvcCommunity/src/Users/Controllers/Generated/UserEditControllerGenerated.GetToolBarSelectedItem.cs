/*
 * Builds, on first request, the element tree for the user edit screen and caches each element in a
 * backing field, publishing the breadcrumb and the main form through ViewData. Each Initialize
 * method does its work only while its field is null, then calls the initializers for its children
 * and adds them, so the chain runs from the main form down through the table and rows to the
 * toolbar with its back link, save button and close button. A child takes its parent's field as
 * ParentElement, so a parent must be assigned before its child initializer runs. Fixed string
 * properties name the release, area, controller, view and screen code, and the nullable properties
 * hold values published to the url.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using System.ComponentModel.DataAnnotations;

using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Codebehind class UserEditControllerGenerated: MVC Controller class = Community / Users UserEditController
    /// </summary>
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Define in the child controller class to select required toolbar item
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returning null sets no explicit selection; the toolbar built in
            // InitializeCell112ToolBarElement reads this method through its Selected delegate and
            // also has DefaultSelected set to Save.
            return null;
        }

        /// <summary>
        /// Represents the release
        /// </summary>
        public override string ReleaseName
        {
            get{ return "Community"; }
        }

        /// <summary>
        /// Represents the area of the controller class
        /// </summary>
        public override string AreaName
        {
            // Unlike the other name properties, this one returns the AREA_NAME constant instead of
            // a literal.
            get{ return AREA_NAME; }
        }

        /// <summary>
        /// Represtns the controller of the controller class
        /// </summary>
        public override string ControllerName
        {
            get{ return "UserEdit"; }
        }

        /// <summary>
        /// Represents the view of the controller class
        /// </summary>
        public override string ViewName
        {
            get{ return "UserEdit"; }
        }

        /// <summary>
        /// Represents the associated screencode of the controller class
        /// </summary>
        public override string ScreenCode
        {
            // The screen code joins release, area and view, "Community" + "Users" + "UserEdit".
            // The same prefix starts the element keys below, such as the breadcrumb title label
            // key and the close button key.
            get{ return "Community.Users.UserEdit"; }
        }
        

        /// <summary>
        /// Property that represents the parameter to publish to the url for the property UpdateId
        /// </summary>
        public Nullable<long> UpdateId
        {
            // This and the following url parameter properties are plain pass-throughs to their
            // backing fields with no validation; for the nullable ones, null means the value was
            // not supplied.
            get{ return _updateId; }
            set { _updateId = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property CancelMembershipMembershipID
        /// </summary>
        public Nullable<long> CancelMembershipMembershipID
        {
            get{ return _cancelMembershipMembershipID; }
            set { _cancelMembershipMembershipID = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property CancelMembershipCompanyId
        /// </summary>
        public Nullable<long> CancelMembershipCompanyId
        {
            get{ return _cancelMembershipCompanyId; }
            set { _cancelMembershipCompanyId = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property MakeMembershipMembershipID
        /// </summary>
        public Nullable<long> MakeMembershipMembershipID
        {
            get{ return _makeMembershipMembershipID; }
            set { _makeMembershipMembershipID = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property MakeMembershipCompanyId
        /// </summary>
        public Nullable<long> MakeMembershipCompanyId
        {
            get{ return _makeMembershipCompanyId; }
            set { _makeMembershipCompanyId = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property SendRequestMembershipID
        /// </summary>
        public Nullable<long> SendRequestMembershipID
        {
            get{ return _sendRequestMembershipID; }
            set { _sendRequestMembershipID = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property SendRequestCompanyId
        /// </summary>
        public Nullable<long> SendRequestCompanyId
        {
            get{ return _sendRequestCompanyId; }
            set { _sendRequestCompanyId = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property ChangedCultureDefaultCultureSelected
        /// </summary>
        public string ChangedCultureDefaultCultureSelected
        {
            get{ return _changedCultureDefaultCultureSelected; }
            set { _changedCultureDefaultCultureSelected = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property GetLocationsInputText
        /// </summary>
        public string GetLocationsInputText
        {
            get{ return _getLocationsInputText; }
            set { _getLocationsInputText = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property OnLocationSelectedAutocompleteValue
        /// </summary>
        public string OnLocationSelectedAutocompleteValue
        {
            get{ return _onLocationSelectedAutocompleteValue; }
            set { _onLocationSelectedAutocompleteValue = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property OnLocationSelectedValue
        /// </summary>
        public string OnLocationSelectedValue
        {
            get{ return _onLocationSelectedValue; }
            set { _onLocationSelectedValue = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property OnLocationSelectedPopupModelKey
        /// </summary>
        public string OnLocationSelectedPopupModelKey
        {
            get{ return _onLocationSelectedPopupModelKey; }
            set { _onLocationSelectedPopupModelKey = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property ChangedCountryContrySelected
        /// </summary>
        public string ChangedCountryContrySelected
        {
            get{ return _changedCountryContrySelected; }
            set { _changedCountryContrySelected = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property CheckYoungGroupBirthdate
        /// </summary>
        public Nullable<System.DateTime> CheckYoungGroupBirthdate
        {
            get{ return _checkYoungGroupBirthdate; }
            set { _checkYoungGroupBirthdate = value; }
        }
        
        /// <summary>
        /// Property that represents the parameter to publish to the url for the property HasDisabilitiesChangedValue
        /// </summary>
        public Nullable<bool> HasDisabilitiesChangedValue
        {
            get{ return _hasDisabilitiesChangedValue; }
            set { _hasDisabilitiesChangedValue = value; }
        }

                
        /// <inheritdoc />
        public override void InitializeBreadCrumbElement()
        {
            // The guard builds the breadcrumb once per controller instance. Later calls keep the
            // existing list and do not write ViewData again.
            if(this._breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null) 
                {
                    Id = "breadcrumb"
                    , Controller = this
                };
                
                // Entries are added in a fixed order: the title label at index 0, then the User
                // Management link, then the Admin Dashboard link. The label's text delegate reads
                // index 0, so the label must stay first.
                _breadcrumb._list = new List<MVCViewElement>();
                
                #region Breadcrumb Initialization
                {
                    // The key includes the model's current perspective. For a perspective "Edit"
                    // it would be "Community.Users.UserEdit.Edit_Title", so Model must already be
                    // set when this runs.
                    var ctrl = new MVCViewLabel("Community.Users.UserEdit." + this.Model.CurrentPerspective + "_Title")
                    {
                        Controller = this
                        , CssClass = "BreadCrumbLabel"
                        , Text = new DelegateValueWrapper<string>(() => {
                            // The delegate runs each time the text is read, not at construction.
                            // It resolves the "Title" placeholder for the current perspective
                            // against the label found at index 0 of the list, which is this same
                            // label.
                            return InitializePerspectivePlaceholderValue("Title", this._breadcrumb._list[0] as MVCViewLabel).Value;
                        })
                    };
                    _breadcrumb._list.Add(ctrl);
                }
                {
                    // The link text is a fixed "User Management" string, not a perspective
                    // placeholder like the title.
                    var ctrlX = new MVCViewLink("Community.Users.UserManagement.BreadCrumb")
                    {
                        Controller = this
                        , Text = new StringValueWrapper("User Management")
                        , CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(ctrlX);
                    
                    {
                        // Clicking the link redirects to the Index action of the UserManagement
                        // controller in the Users area of the Community release.
                        var ctrlXOnClick = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this
                            , ActionName = "Index"
                            
                            , AreaName = "Users"
                            , ControllerName = "UserManagement"
                            , ReleaseName = "Community"
                       
                        };
                        ctrlX.OnClick.Add(ctrlXOnClick);
                        // Each link records the screen code of its target. These are the same two
                        // codes that BreadCrumbAvailabledScreenCodes returns.
                        this._breadcrumb.ScreenCodes.Add("Community.Users.UserManagement");
                    }
                
                    
                    {
                        // This block is nested inside the User Management block only for scoping.
                        // It runs after that link is added, so Admin Dashboard becomes the third
                        // entry.
                        var ctrlY = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this
                            , Text = new StringValueWrapper("Admin Dashboard")
                            , CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(ctrlY);
                        
                        {
                            // Redirects to the Index action of AdminDashboard in the Common area,
                            // also in the Community release.
                            var ctrlYOnClick = new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this
                                , ActionName = "Index"
                                , AreaName = "Common"
                                , ControllerName = "AdminDashboard"
                                , ReleaseName = "Community"
                           
                            };
                            ctrlY.OnClick.Add(ctrlYOnClick);
                            this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        }
                    
                    }
                
                }
                // The breadcrumb is stored under "breadcrumbKey" only inside the guard, so each
                // controller instance writes it once.
                base.ViewData["breadcrumbKey"]= _breadcrumb;
                #endregion
            }
        }    
        
        /// <inheritdoc />
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily and then cached. Every caller gets the same instance, so
            // anything added to the returned list shows up in later results.
            if(this.availableScreenCodes == null) 
            {    
                this.availableScreenCodes = new List<string>();
                                        
                this.availableScreenCodes.Add("Community.Users.UserManagement");
                            
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            
            return this.availableScreenCodes; 
        }
        

        /// <summary>
        /// InitializeMainFormElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeMainFormElement()
        {   
            // The form is built and published once. Repeated calls leave both the field and the
            // ViewData entry unchanged.
            if(this._frmMainForm == null)
            {
                #region Initialization
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this
                    , Id = "frmMainForm"
                };
                // The child collection must exist before the table is added to it on the next
                // steps.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is already assigned here, so the table initializer gets the form
                // as its ParentElement. If the table initializer runs first on its own, its
                // ParentElement is captured as null.
                this.InitializeMainFormMainTableElement();
                
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                
                // The view finds the whole form tree under the "frmMainForm" key.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeMainFormMainTableElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {   
            if(this._frmMainFormTblMainTable == null)
            {
                #region Initialization
                // ParentElement is read from _frmMainForm at this moment, which is why
                // InitializeMainFormElement assigns the form before calling here.
                this._frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable"
                    , CssClass = "FormContainer"
                    , ParentElement = this._frmMainForm
                };
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows go into ChildElements in call order: row 0 holding the toolbar, then row 2,
                // then row 3. Each row is initialized just before it is added, so its field is not
                // null when added.
                this.InitializeRow0Element();
                
                this._frmMainFormTblMainTable.ChildElements.Add(this._trRow0);
                
                this.InitializeMainFormMainTableRow2Element();
                
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
                
                this.InitializeMainFormMainTableRow3Element();
                
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
                
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeRow0Element() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeRow0Element()
        {   
            if(this._trRow0 == null)
            {
                #region Initialization
                // The row's ParentElement is the table, which is already assigned when this runs
                // from InitializeMainFormMainTableElement.
                this._trRow0 = new MVCViewTableRow(null)
                {
                    Controller = this
                    , Id = "trRow0"
                    , ParentElement = this._frmMainFormTblMainTable
                };
                this._trRow0.Cells = new MVCViewTableCellCollection();
                // The cell is created after the row field is set, so the cell gets this row as its
                // parent.
                this.InitializeCell112Element();
                
                this._trRow0.Cells.Add(this._tdCell112);
                
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeCell112Element() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeCell112Element()
        {   
            if(this._tdCell112 == null)
            {
                #region Initialization
                this._tdCell112 = new MVCViewTableCell(null)
                {
                    Controller = this
                    , Id = "tdCell112"
                    , ParentElement = this._trRow0
                };
                // The collection is created before the toolbar initializer runs, so the toolbar
                // can be added right after.
                this._tdCell112.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCell112ToolBarElement();
                
                this._tdCell112.ChildElements.Add(this._tdCell112TbToolBar);
                
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeCell112ToolBarElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeCell112ToolBarElement()
        {   
            if(this._tdCell112TbToolBar == null)
            {
                #region Initialization
                // The toolbar is keyed with an empty string. Selected calls the virtual
                // GetToolBarSelectedItem on each evaluation, so an override in a derived
                // controller takes effect. TranslatedTextFunction ignores the folder name and
                // wraps the folder label unchanged.
                this._tdCell112TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this
                    , Id = "tdCell112_tbToolBar"
                    , ParentElement = this._tdCell112
                    , DefaultSelected = ToolBarEnum.Save
                    , Selected = () => { return GetToolBarSelectedItem(); }
                    , ReleaseName = "Community"
                    , TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel);}
                };
                // Each side collection is created just before its elements are built and added.
                // The toolbar field is already assigned, so the back link, save and close elements
                // all get the toolbar as parent.
                this._tdCell112TbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeCell112ToolBarBackElement();
                
                this._tdCell112TbToolBar.LeftElements.Add(this._tdCell112TbToolBarLnkBack);
                // The inline script hides the back link when browser history holds a single entry,
                // meaning there is no page to go back to. The selector must match the link's Id,
                // so renaming that Id requires editing this script too. The script uses the jQuery
                // $ function.
                this._tdCell112TbToolBar.Instructions.Add(new MVCViewLiteralElement() {
                    Content = "<script> if(history.length == 1) $('#tdCell112_tbToolBar_lnkBack').hide(); </script>"
                });
                
                this._tdCell112TbToolBar.RightElements = new MVCViewElementCollection();
                // The right side gets Save first and then the close button, in call order.
                this.InitializeSaveElement();
                
                this._tdCell112TbToolBar.RightElements.Add(this._btnSave);
                
                this.InitializeCell112ToolBarClosePopUpElement();
                
                this._tdCell112TbToolBar.RightElements.Add(this._tdCell112TbToolBarBtnClosePopUp);
                
                
                // The base hook runs only after both sides are filled, so it receives the complete
                // toolbar.
                base.OnPageToolBarInitialize(this._tdCell112TbToolBar);
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeSaveElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeSaveElement()
        {   
            if(this._btnSave == null)
            {
                #region Initialization
                // Help text and tooltip come from the "SaveText" perspective placeholders and are
                // resolved once, here, when the button is built.
                this._btnSave = new MVCViewButton(null)
                {
                    Controller = this
                    , Id = "btnSave"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = this._tdCell112TbToolBar
                    , HelpText = InitializePerspectivePlaceholderHelpText("SaveText")
                    , Title = InitializePerspectivePlaceholderToolTip("SaveText")
                };
                // Text is set after construction because the placeholder helper takes the button
                // itself, which does not exist yet inside the object initializer.
                this._btnSave.Text = InitializePerspectivePlaceholderValue("SaveText", this._btnSave);
                if(true)
                {
                    // The trigger posts the form to the Save action through Ajax. BypassFormSubmit
                    // false means the form is submitted, and BlockForm blocks the form during the
                    // call. base.AreaName and base.ControllerName call the base class
                    // implementations, not the overrides in this class.
                    var ctrlOnClick = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = base.AreaName
                        , ControllerName = base.ControllerName
                        , BypassFormSubmit = false
                        , ActionName = "Save"
                        , UseAjax = true
                        , BlockForm = true
                    };
                    this._btnSave.OnClick.Add(ctrlOnClick);
                
                }     
                {
                    // Applies the service action configuration named "UserEdit.Save" to the save
                    // button after its click trigger has been attached.
                    base.GetServiceActionConfiguration(new string[] {"UserEdit.Save"}, this._btnSave, true);
                }
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeCell112ToolBarClosePopUpElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeCell112ToolBarClosePopUpElement()
        {
            if(this._tdCell112TbToolBarBtnClosePopUp == null)
            {
                // One wrapper holding "Close" is shared by help text, title and text, so all three
                // show the same fixed string.
                var test = new StringValueWrapper("Close");
                #region Initialization
                // Visibility is decided by a delegate each time it is read. The button shows when
                // the model's DisplayViewAsPopup value is true or when this is a support
                // controller.
                this._tdCell112TbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.UserEdit.tdCell112_tbToolBar_btnClosePopUp")
                {
                    Controller = this
                    , Id = "tdCell112_tbToolBar_btnClosePopUp"
                    , IsVisible  = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; } )
                    , ParentElement = this._tdCell112TbToolBar
                    , HelpText = test
                    , Title = test
                    , Text = test
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty FormatElement and a Label, using an empty string
                // when the value has none. For the values "a" and an empty slot, the attribute
                // gets two entries, with labels "a" and "".
                if(this._tdCell112TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentence = this._tdCell112TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var sentenceItem in sentence.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            FormatElement = string.Empty,
                            Label = sentenceItem.HasValue ? sentenceItem.Value : string.Empty
                        });
                    }
                    // The serialized list goes into the data-sentencevalues attribute, ready to
                    // place in HTML.
                    this._tdCell112TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // Clicking calls the client-side JavaScript function CloseModalSupportView
                    // instead of posting to the server.
                    var ctrlOnClick = new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                        
                    };
                    this._tdCell112TbToolBarBtnClosePopUp.OnClick.Add(ctrlOnClick);
                }     
                #endregion
            }
                
        }
           
        /// <summary>
        /// InitializeCell112ToolBarBackElement() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeCell112ToolBarBackElement()
        {
            if(this._tdCell112TbToolBarLnkBack == null)
            {
                // One "Cancel" wrapper is shared by the link's help text, title and text.
                var test = new StringValueWrapper("Cancel");
                #region Initialization
                this._tdCell112TbToolBarLnkBack = new MVCViewLink("Community.Users.UserEdit.nullCancel")
                {
                    Controller = this
                    , Id = "tdCell112_tbToolBar_lnkBack"
                    , CssClass = "LinkBack"
                    , ParentElement = this._tdCell112TbToolBar
                    , HelpText = test
                    , Title = test
                    , Text = test
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
                // Same sentence-value serialization as on the close button, applied only when the
                // link text is a StringFormatValueWrapper.
                if(this._tdCell112TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentence = this._tdCell112TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach(var sentenceItem in sentence.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            FormatElement = string.Empty,
                            Label = sentenceItem.HasValue ? sentenceItem.Value : string.Empty
                        });
                    }
                    this._tdCell112TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                if(true)
                {
                    // The redirect target is read from the model's PreviousContextUrl each time
                    // the delegate is called, so it follows the value current at click time, not
                    // at build time.
                    var ctrlOnClick = new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this
                        , Referer = () => { return base.Model.PreviousContextUrl; }
                        
                    };
                    this._tdCell112TbToolBarLnkBack.OnClick.Add(ctrlOnClick);
                
                }     
                #endregion
            }
                
        }
        
        /// <summary>
        /// InitializeMainFormMainTableRow2Element() Method that represents the main ASPX element within the source code
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {   
            if(this._frmMainFormTblMainTableTrRow2 == null)
            {
                #region Initialization
                // The row's parent is the main table, already assigned by the time
                // InitializeMainFormMainTableElement calls this.
                this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2"
                    , ParentElement = this._frmMainFormTblMainTable
                };
                this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before being added to Cells, so its field is set when it
                // is added.
                this.InitializeCell1Element();
                
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._tdCell1);
                
                #endregion
            }
                
        }
    }
}
