/*
 * Builds the server-side element tree for the buyer dossier creation screen of the Tendering area
 * and exposes the names that identify the controller to the framework. Each Initialize method
 * creates one element only while its field is still null, caches it in that field, registers it
 * through AddViewElementInstance and calls the Initialize methods of its children. Parents must be
 * created before children, because each child copies its parent field into ParentElement when it
 * is built. The breadcrumb is built separately and placed in ViewData. Plain public properties
 * store action parameter values between calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Output;
using Fenlalio.CommonLibrary.Constants.Metamodels;
using Fenlalio.CommonLibrary.DocumentsManager.ItemRenderer;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Internationalization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.BusinessLine.Common;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Tendering;
using AlneDex.BLTemplate.Services.Tendering.Generated;
using AlneDex.BLTemplate.Services.Tendering.Operations;
using AlneDex.BLTemplate.Services.Tendering.Operations.MetaModels;
using AlneDex.BusinessItemLibrary.MVC.Mojo;
using AlneDex.Mvc.Community.Integration;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Integration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierCreateControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierCreateModel>
    {
        #region Constants

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/> 's area
        /// </summary>
        ///// MvcView
        private const string AREA_NAME = "Tendering"; 

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/>. This can be used to set the ControllerName on the <see cref="MVCViewElementTrigger" />'s.
        /// </summary>
        ///// MvcView
        private const string CONTROLLER_NAME = "BuyerDossierCreate"; 

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/>'s view action. This can be used to set the ActionName on the <see cref="MVCViewElementTrigger" />'s.
        /// </summary>
        ///// MvcView
        private const string VIEW_NAME = "BuyerDossierCreate"; 

        #endregion

        #region Fields

        /// <summary>
        /// The <see cref="BuyerDossierCreatePerspectiveEnum"/> value for this BuyerDossierCreateModel.
        /// </summary>
        ///// MvcView
        private BuyerDossierCreatePerspectiveEnum? _currentPerspective; 

        /// <summary>
        /// Container element for interface elements.
        /// </summary>
        ///// MvcView
        protected MVCViewForm _frmMainForm; 

        /// <summary>
        /// Header of this procedure
        /// </summary>
        ///// MvcView
        protected MVCViewDiv _divHeader; 

        /// <summary>
        /// Section for establish the process type.
        /// </summary>
        ///// MvcView
        protected MVCViewDiv _divProcedureType; 

        /// <summary>
        /// Section for establish the process type.
        /// </summary>
        ///// MvcView
        protected MVCViewSpan _spnEProcurementProfile; 

        /// <summary>
        /// Text box with display the profile name.
        /// </summary>
        ///// MvcView
        protected MVCViewTextBox _txtEProcurementProfile1Gen; 

        ///// MvcView
        protected MVCViewSpan _spnProcedureTypeValidation; 

        ///// MvcView
        protected MVCViewDiv _divProcedureReferenceContainer; 

        ///// MvcView
        protected MVCViewSpan _spnProcedureReferenceLabel; 

        ///// MvcView
        protected MVCViewTextBox _txtProcedureReference; 

        ///// MvcView
        protected MVCViewSpan _spnProcedureReferenceValidation; 

        ///// MvcView
        protected MVCViewDiv _divProcedureNameContainer; 

        ///// MvcView
        protected MVCViewSpan _spnProcedureNameLabel; 

        ///// MvcView
        protected MVCViewTextBox _txtProcedureName; 

        ///// MvcView
        protected MVCViewSpan _spnProcedureNameValidation; 

        ///// MvcView
        protected MVCViewDiv _divBusinessOperationContainer; 

        ///// MvcView
        protected MVCViewSpan _spnBusinessOperationLabel; 

        ///// MvcView
        protected MVCViewLookup _lkpBusinessOperation; 

        /// <summary>
        /// Hidden field for bound the attribute value
        /// </summary>
        ///// MvcView
        protected MVCViewHidden _hdnBusinessOperationHidden; 

        ///// MvcView
        protected MVCViewTextBox _txtBusinessOperationText; 

        ///// MvcView
        protected MVCViewButton _btnBusinessOperationButton; 

        ///// MvcView
        protected MVCViewSpan spnItemOperationName; 

        ///// MvcView
        protected MVCViewSpan _spnBOValidation; 

        /// <summary>
        /// Team container.
        /// </summary>
        ///// MvcView
        protected MVCViewDiv _divProcedureTeamContainer; 

        /// <summary>
        /// Team label.
        /// </summary>
        ///// MvcView
        protected MVCViewSpan _spnProcedureTeam; 

        /// <summary>
        /// Team selected.
        /// </summary>
        ///// MvcView
        protected MVCViewSelect _selTeamSelect; 

        /// <summary>
        /// Footer of the buttons
        /// </summary>
        ///// MvcView
        protected MVCViewDiv _frmMainFormDivButtons; 

        ///// MvcView
        protected MVCViewButton _btnCloseGen; 

        ///// MvcView
        protected MVCViewButton _btnSaveCurrentDossierTop; 

        /// <summary>
        /// Populate the element with the ApprovalAreaViewModel model
        /// </summary>
        ///// MvcView
        protected MVCViewDiv _divApprovalArea; 

        /// <summary>
        /// Per-instance storage for action parameter values; the nullable numbers let an absent
        /// value be told apart from zero, and none of these fields is set in this file except
        /// through the properties below.
        /// </summary>
        private string _createPPI;
        private string _createProfileName;
        private int? _createProfileVersion;
        private string _createDocUniqueName;
        private string _createMigrationPreviousModelKey;
        private string _createPreviousModelKey;
        /// <summary>
        /// Backing fields from here down pair with the public pass-through properties that follow,
        /// which read and write them without checks.
        /// </summary>
        private string _getBusinessOperationsInputText;
        private string _refreshOperationLookupPopUpModelKey;
        private string _refreshOperationLookupSelectOperationOperationId;
        private long? _refreshOperationLookupAutoCompleteId;
        private string _refreshOperationLookupAutoCompleteName;
        private long? _updateViewStatusTeamId;
        private long? _onSelectBusinessOperationSelectedOperationId;
        private string _onSelectBusinessOperationSelectedOperationName;

    #endregion

    #region Properties

        /// <summary>
        /// Name of the release where the current <see cref="MVCControllerBase"/> exists. This can be used to set the ReleaseName on the <see cref="MVCViewElementTrigger" />'s.
        /// </summary>
        ///// MvcView
        public override string ReleaseName
        {
            // Returned as a literal; the breadcrumb triggers below repeat the string
            // "BusinessLine" rather than reading this property, so a change here does not reach
            // them.
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/>'s Area.
        /// </summary>
        ///// MvcView
        public override string AreaName
        {
            // Same constant the breadcrumb triggers use for their AreaName, so the workspace and
            // configuration links stay in this area.
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/>
        /// </summary>
        ///// MvcView
        public override string ControllerName
        {
            // CONTROLLER_NAME and VIEW_NAME hold the same text, so the view action shares the
            // controller's name.
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Name of the current <see cref="MVCControllerBase"/>'s view action.
        /// </summary>
        ///// MvcView
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Name of the Screen for this view
        /// </summary>
        public override string ScreenCode
        {
            // Release, area and controller name joined with dots; the breadcrumb title key and the
            // profile label's resource key start with this same prefix, so renaming the screen
            // means changing all of them together.
            get { return "BusinessLine.Tendering.BuyerDossierCreate"; }
        }

        /// <summary>
        /// Pass-through property with no validation; null means no value has been set.
        /// </summary>
        public string CreateMigrationPreviousModelKey
        {
            get { return _createMigrationPreviousModelKey; }
            set { _createMigrationPreviousModelKey = value; }
        }

        /// <summary>
        /// Holds the input text for the business operation search; stored as given, including null
        /// or empty strings.
        /// </summary>
        public string GetBusinessOperationsInputText
        {
            get { return _getBusinessOperationsInputText; }
            set { _getBusinessOperationsInputText = value; }
        }

        /// <summary>
        /// Pass-through property; a null value is stored and returned unchanged.
        /// </summary>
        public string RefreshOperationLookupPopUpModelKey
        {
            get { return _refreshOperationLookupPopUpModelKey; }
            set { _refreshOperationLookupPopUpModelKey = value; }
        }

        public string RefreshOperationLookupSelectOperationOperationId
        {
            get { return _refreshOperationLookupSelectOperationOperationId; }
            set { _refreshOperationLookupSelectOperationOperationId = value; }
        }

        /// <summary>
        /// Nullable so that no selected autocomplete entry is null rather than zero.
        /// </summary>
        public long? RefreshOperationLookupAutoCompleteId
        {
            get { return _refreshOperationLookupAutoCompleteId; }
            set { _refreshOperationLookupAutoCompleteId = value; }
        }

        public string RefreshOperationLookupAutoCompleteName
        {
            get { return _refreshOperationLookupAutoCompleteName; }
            set { _refreshOperationLookupAutoCompleteName = value; }
        }

        /// <summary>
        /// Null means no team id was supplied; the value is stored as given.
        /// </summary>
        public long? UpdateViewStatusTeamId
        {
            get { return _updateViewStatusTeamId; }
            set { _updateViewStatusTeamId = value; }
        }

        /// <summary>
        /// Nullable id of the chosen business operation, kept alongside its name in the next
        /// property; the two are set independently and nothing here keeps them consistent.
        /// </summary>
        public long? OnSelectBusinessOperationSelectedOperationId
        {
            get { return _onSelectBusinessOperationSelectedOperationId; }
            set { _onSelectBusinessOperationSelectedOperationId = value; }
        }

        public string OnSelectBusinessOperationSelectedOperationName
        {
            get { return _onSelectBusinessOperationSelectedOperationName; }
            set { _onSelectBusinessOperationSelectedOperationName = value; }
        }

        /// <summary>
        /// List of screen codes that app for this view
        /// Creates the list only if there isn't an object.
        /// </summary>
        private List<String> availableScreenCodes; 

    #endregion

    #region Methods

        /// <summary>
        /// This method initializes the _breadcrumb field
        /// </summary>
        ///// MvcView
        public override void InitializeBreadCrumbElement()
        {
            // The null check runs the construction once per controller instance; later calls keep
            // the cached breadcrumb and do not write ViewData again.
            if (_breadcrumb == null)
            {
                var breadcrumb = new MVCViewBreadCrumb();
                breadcrumb.Id = "breadcrumb";
                breadcrumb.Controller = this;
                breadcrumb._list = new List<MVCViewElement>();
                // The field is assigned before the entries are built, so the finished breadcrumb
                // is reachable through _breadcrumb while its list is still being filled.
                _breadcrumb = breadcrumb;
                {
                        // The resource key depends on the model's perspective when the breadcrumb
                        // is built: for a perspective named P it is
                        // "BusinessLine.Tendering.BuyerDossierCreate.P_Title", so Model must
                        // already be set when this method runs.
                        MVCViewLabel label = new MVCViewLabel($"BusinessLine.Tendering.BuyerDossierCreate.{this.Model.CurrentPerspective}_Title");
                        label.Controller = this;
                        label.CssClass = "BreadCrumbLabel";
                        // The text is a delegate, read each time the label is rendered. It can
                        // follow a perspective change made after construction, while the key above
                        // stays fixed at build time.
                        label.Text = new DelegateValueWrapper<string>(() => { return InitializePerspectivePlaceholderValue("Title", label).Value; });
                        breadcrumb._list.Add(label);
                    }
                    {
                        // Entries are appended in this order: current screen title, buyer dossier
                        // workspace, configuration manager, work area. Each link carries a fixed
                        // English text.
                        var label = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                        label.Controller = this;
                        label.Text = new StringValueWrapper("Buyer Dossier Workspace");
                        label.CssClass = "BreadCrumbLink";
    
                        breadcrumb._list.Add(label);

                        // Clicking the link redirects to the Index action of BuyerDossierWorkspace
                        // in the same area and release.
                        var labelOnClickTrigger = new MVCViewElementRedirectToActionTrigger();
                        labelOnClickTrigger.Controller = this;
                        labelOnClickTrigger.ActionName = "Index";

                        ///// MVCView
                        labelOnClickTrigger.AreaName = AREA_NAME; 
                        labelOnClickTrigger.ControllerName = "BuyerDossierWorkspace";
                        labelOnClickTrigger.ReleaseName = "BusinessLine"; 

                        label.OnClick.Add(labelOnClickTrigger);
                        // Each linked page's screen code is also added here; the same three codes
                        // are listed by BreadCrumbAvailabledScreenCodes, so adding or removing a
                        // link means updating both places.
                        breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                    }
                    {
                        {
                            var label = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                            label.Controller = this;
                            label.Text = new StringValueWrapper("Configuration Manager");
                            label.CssClass = "BreadCrumbLink";
        
                            breadcrumb._list.Add(label);

                            var labelOnClickTrigger = new MVCViewElementRedirectToActionTrigger();
                            labelOnClickTrigger.Controller = this;
                            labelOnClickTrigger.ActionName = "Index";

                            ///// MVCView
                            labelOnClickTrigger.AreaName = AREA_NAME; 
                            // Targets the Marketplace controller inside this area, not the
                            // Marketplace release used by the next entry.
                            labelOnClickTrigger.ControllerName = "Marketplace";
                            labelOnClickTrigger.ReleaseName = "BusinessLine"; 

                            label.OnClick.Add(labelOnClickTrigger);
                            breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                        }
                        {
                            {
                                var label = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                                label.Controller = this;
                                label.Text = new StringValueWrapper(" Work Area");
                                label.CssClass = "BreadCrumbLink";
            
                                breadcrumb._list.Add(label);

                                var labelOnClickTrigger = new MVCViewElementRedirectToActionTrigger();
                                labelOnClickTrigger.Controller = this;
                                labelOnClickTrigger.ActionName = "Index";

                                ///// MVCView
                                labelOnClickTrigger.AreaName = "Common"; 
                                labelOnClickTrigger.ControllerName = "WorkArea";
                                labelOnClickTrigger.ReleaseName = "Marketplace"; 

                                label.OnClick.Add(labelOnClickTrigger);
                                breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                // Written only after the last entry is added, so the view always
                                // receives the complete breadcrumb under the key "breadcrumbKey".
                                ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Returns a list of screen codes that can be used to take screenshots on this view. If the list is null, then new empty list will be created.
        /// </summary>
        ///// MvcView
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Created on first call and then reused; callers get the same list instance each time,
            // so any change they make to it is seen by later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace"); 
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace"); 
                availableScreenCodes.Add("Marketplace.Common.WorkArea"); 
            }
            // Order matches the link order in InitializeBreadCrumbElement: workspace,
            // configuration manager, work area.
            return availableScreenCodes;
        }

        /// <summary>
        /// This method initializes the _frmMainForm field
        /// </summary>
        ///// MvcView
        public virtual void InitializeMainFormElement()
        {
            // Builds the form once; a second call leaves the existing tree, ViewData entry and key
            // press trigger untouched, so the trigger is not added twice.
            if (_frmMainForm == null)
            {
                var frmMainForm = new MVCViewForm();
                frmMainForm.Controller = this;
                frmMainForm.Id = "frmMainForm";
                // Assigned before the children are built because InitializeHeaderElement copies
                // _frmMainForm into its ParentElement; building the children first would leave
                // that parent null.
                _frmMainForm = frmMainForm;
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    // Child order in ChildElements is header, team container, then button footer.
                    // Each child's Initialize call returns at once if that element already exists,
                    // and its field is then added as is.
                    InitializeHeaderElement();
                    _frmMainForm.ChildElements.Add(_divHeader); 
                }
                {
                    InitializeProcedureTeamContainerElement();
                    _frmMainForm.ChildElements.Add(_divProcedureTeamContainer);
                }
                {
                    InitializeMainFormButtonsElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormDivButtons); 
                }
                                    // Exposes the form to the view under the key "frmMainForm".
                                    ViewData["frmMainForm"] = _frmMainForm;
                                    // Pressing Enter inside the form triggers the save button,
                                    // whose client id is resolved with GetId from the name
                                    // "btnSaveCurrentDossierTop".
                                    _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveCurrentDossierTop")));  
                                                // Registers the form under the name "MainForm" once
                                                // the tree and its trigger are in place.
                                                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        /// <summary>
        /// This method initializes the _divHeader field
        /// </summary>
        ///// MvcView
        public virtual void InitializeHeaderElement()
        {
            // Once per instance. If this runs before InitializeMainFormElement has set
            // _frmMainForm, the header keeps a null parent, because ParentElement is copied now
            // and never updated.
            if (_divHeader == null)
            {
                var divHeader = new MVCViewDiv();
                divHeader.Controller = this;
                divHeader.Id = "divHeader";
                divHeader.CssClass = "Form";
                // ParentElement takes the value of _frmMainForm at this moment, not a live
                // reference to the field.
                divHeader.ParentElement = this._frmMainForm;
                // Set before the children are built, since InitializeProcedureTypeElement and the
                // other container Initialize methods read _divHeader as their parent.
                _divHeader = divHeader;
                _divHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    // Header children are added in this order: procedure type section, reference,
                    // name, then business operation container.
                    InitializeProcedureTypeElement();
                    _divHeader.ChildElements.Add(_divProcedureType); 
                }
                {
                    InitializeProcedureReferenceContainerElement();
                    _divHeader.ChildElements.Add(_divProcedureReferenceContainer);
                }
                {
                    InitializeProcedureNameContainerElement();
                    _divHeader.ChildElements.Add(_divProcedureNameContainer);
                }
                {
                    InitializeBusinessOperationContainerElement();
                    _divHeader.ChildElements.Add(_divBusinessOperationContainer); 
                }
                // Registered under "Header" after all four children are attached.
                AddViewElementInstance("Header", _divHeader);
            }
        }

        /// <summary>
        /// This method initializes the _divProcedureType field
        /// </summary>
        ///// MvcView
        public virtual void InitializeProcedureTypeElement()
        {
            // Once per instance; the section takes _divHeader as parent, so the header must
            // already exist for the link to be set.
            if (_divProcedureType == null)
            {
                var divProcedureType = new MVCViewDiv();
                divProcedureType.Controller = this;
                divProcedureType.Id = "divProcedureType";
                // Visibility is read from Model.EProcurementProfile.IsVisible each time it is
                // evaluated, not copied now. It needs both Model and EProcurementProfile to be set
                // at render time, and a null result passes straight through as the nullable bool.
                divProcedureType.IsVisible =
                        new DelegateValueWrapper<bool?>(() => 
                        {
                            return this.Model.EProcurementProfile.IsVisible;
                        });
                divProcedureType.ParentElement = this._divHeader;
                // Assigned before the children are built because
                // InitializeEProcurementProfileElement copies _divProcedureType into the label's
                // ParentElement.
                _divProcedureType = divProcedureType;
                _divProcedureType.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    // Children in display order: the profile label span, the profile name text
                    // box, then the validation span.
                    InitializeEProcurementProfileElement();
                    _divProcedureType.ChildElements.Add(_spnEProcurementProfile); 
                }
                {
                    InitializeEProcurementProfile1GenElement();
                    _divProcedureType.ChildElements.Add(_txtEProcurementProfile1Gen); 
                }
                {
                    InitializeProcedureTypeValidationElement();
                    _divProcedureType.ChildElements.Add(_spnProcedureTypeValidation); 
                }
                // Registered under "ProcedureType" after its three children are attached.
                AddViewElementInstance("ProcedureType", _divProcedureType);
            }
        }

        /// <summary>
        /// This method initializes the _spnEProcurementProfile field
        /// </summary>
        ///// MvcView
        public virtual void InitializeEProcurementProfileElement()
        {
            // Creates the label once; later calls leave the existing span and its attributes
            // untouched.
            if (_spnEProcurementProfile == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
                // visible text all show the same trailing-space string.
                StringValueWrapper helpText = new StringValueWrapper("E-Procurement Profile ");

                var spnEProcurementProfile = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierCreate.spnEProcurementProfile");
                spnEProcurementProfile.Controller = this;
                spnEProcurementProfile.Id = "spnEProcurementProfile";
                spnEProcurementProfile.CssClass = "Label InlineBlock";
                spnEProcurementProfile.ParentElement = this._divProcedureType;
                spnEProcurementProfile.HelpText = helpText;
                spnEProcurementProfile.Title = helpText; 
                spnEProcurementProfile.Text = helpText; 
                _spnEProcurementProfile = spnEProcurementProfile;
                // Runs only when the text is a format wrapper. For values "A" and one with no
                // value, the attribute becomes a JSON array of two objects, each with an empty
                // label and a value of "A" or an empty string.
                if (_spnEProcurementProfile.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<Object>();
                    StringFormatValueWrapper formatValueWrapper = (_spnEProcurementProfile.Text as StringFormatValueWrapper);
                    foreach(var stringWrapper in formatValueWrapper.Values)
                    {
                        sentenceList.Add(new { label = String.Empty, value = stringWrapper.HasValue ? stringWrapper.Value : String.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute prepares the JSON for use inside an HTML
                    // attribute; the key "data-sentencevalues" is overwritten if already present.
                    _spnEProcurementProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
                // Registered under "EProcurementProfile" after the optional sentence attribute is
                // set, so the registered span already carries it.
                AddViewElementInstance("EProcurementProfile", _spnEProcurementProfile);
            }
        }

    #endregion
    }
}
