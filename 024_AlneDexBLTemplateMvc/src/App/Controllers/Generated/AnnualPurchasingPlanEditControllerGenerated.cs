/*
 * Defines the fixed identity of the annual purchasing plan edit screen and a set of input
 * parameters, and lazily builds its breadcrumb trail and the top of its post-it panel. The string
 * properties return constants that routing, screen codes and the "StepWorkflow" master page rely
 * on. The input parameters are plain pass-throughs to backing fields with no checks. Each
 * Initialize method builds its element only while its field is still null, so later calls reuse
 * the same object. Finished elements are published through ViewData or AddViewElementInstance, and
 * a parent must be assigned before its children are built so they can point back to it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.FileSystem;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Processes;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {   
        #region ToolBar
    
        /// <summary>
        /// Returning null means no toolbar item is marked as selected. The method is virtual, so a
        /// derived controller can return a specific ToolBarEnum value to highlight one.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
    
        #endregion
        
        #region Generated Constants and Properties
        
        /// <summary>
        /// ReleaseName, ControllerName and ViewName are literal constants rather than values
        /// computed from the type name, so renaming the class, its view or its route does not
        /// update them. They must be changed together with whatever routes to this controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
    
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
    
        public override string ControllerName
        {
            get
            {
                return "AnnualPurchasingPlanEdit";
            }
        }
    
        public override string ViewName
        {
            get
            {
                return "AnnualPurchasingPlanEdit";
            }
        }
    
        /// <summary>
        /// The same literal prefix is repeated in the breadcrumb title key in
        /// InitializeBreadCrumbElement ("BusinessLine.App.AnnualPurchasingPlanEdit." + perspective
        /// + "_Title"). Changing the screen code without changing that key makes the title label
        /// look up a different resource id.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.App.AnnualPurchasingPlanEdit";
            }
        }
    
        /// <summary>
        /// Names the layout this screen renders inside. The value is returned as is, so it must
        /// match an existing master page name exactly.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "StepWorkflow";
            }
        }

        #endregion
        
        #region Input Params Serialized
    
        /// <summary>
        /// This accessor and every one below it in the region only read or write a backing field.
        /// None of them validates, converts or defaults anything, so a value assigned is returned
        /// unchanged, including null. The nullable types let each value be absent.
        /// </summary>
        public int? VerifyExistsYearSelectedYear
        {
            get
            {
                return _verifyExistsYearSelectedYear;
            }
            set
            {
                _verifyExistsYearSelectedYear = value;
            }
        }
        
        /// <summary>
        /// A nullable long, so an export request can carry no id at all. Code that reads it must
        /// handle the null case itself.
        /// </summary>
        public long? ExportNeedsAndAcquisitionsListAppId
        {
            get
            {
                return _exportNeedsAndAcquisitionsListAppId;
            }
            set
            {
                _exportNeedsAndAcquisitionsListAppId = value;
            }
        }
        
        /// <summary>
        /// The ImportNAExcel group holds the file id, name and location, the entity type, an app id
        /// and contact name, email and phone. They are separate properties with no link between
        /// them, so filling one does not fill or check the others.
        /// </summary>
        public string ImportNAExcelImportFileID
        {
            get
            {
                return _importNAExcelImportFileID;
            }
            set
            {
                _importNAExcelImportFileID = value;
            }
        }

        public string ImportNAExcelImportFileName
        {
            get
            {
                return _importNAExcelImportFileName;
            }
            set
            {
                _importNAExcelImportFileName = value;
            }
        }

        public string ImportNAExcelImportFileLocation
        {
            get
            {
                return _importNAExcelImportFileLocation;
            }
            set
            {
                _importNAExcelImportFileLocation = value;
            }
        }

        public string ImportNAExcelEntityType
        {
            get
            {
                return _importNAExcelEntityType;
            }
            set
            {
                _importNAExcelEntityType = value;
            }
        }

        /// <summary>
        /// Unlike ImportExcelFileAppId and CheckImportExcelAppId, which are strings, this app id is
        /// a long?. Any code copying an id between these groups has to convert between text and a
        /// number, and handle a null or non-numeric value.
        /// </summary>
        public long? ImportNAExcelAppId
        {
            get
            {
                return _importNAExcelAppId;
            }
            set
            {
                _importNAExcelAppId = value;
            }
        }

        public string ImportNAExcelContactName
        {
            get
            {
                return _importNAExcelContactName;
            }
            set
            {
                _importNAExcelContactName = value;
            }
        }

        public string ImportNAExcelContactEmail
        {
            get
            {
                return _importNAExcelContactEmail;
            }
            set
            {
                _importNAExcelContactEmail = value;
            }
        }

        public string ImportNAExcelContactPhone
        {
            get
            {
                return _importNAExcelContactPhone;
            }
            set
            {
                _importNAExcelContactPhone = value;
            }
        }
        
        /// <summary>
        /// Mirrors the contact fields of the ImportNAExcel group and adds a popup model key. The
        /// file id, name and location are not part of this group, so none of them can be passed
        /// through these properties.
        /// </summary>
        public string ImportExcelFilePopupModelKey
        {
            get
            {
                return _importExcelFilePopupModelKey;
            }
            set
            {
                _importExcelFilePopupModelKey = value;
            }
        }

        public string ImportExcelFileEntityType
        {
            get
            {
                return _importExcelFileEntityType;
            }
            set
            {
                _importExcelFileEntityType = value;
            }
        }

        /// <summary>
        /// Stored as a string, so "42" and "042" are different values here. No parsing happens in
        /// the accessor.
        /// </summary>
        public string ImportExcelFileAppId
        {
            get
            {
                return _importExcelFileAppId;
            }
            set
            {
                _importExcelFileAppId = value;
            }
        }

        public string ImportExcelFileContactName
        {
            get
            {
                return _importExcelFileContactName;
            }
            set
            {
                _importExcelFileContactName = value;
            }
        }

        public string ImportExcelFileContactEmail
        {
            get
            {
                return _importExcelFileContactEmail;
            }
            set
            {
                _importExcelFileContactEmail = value;
            }
        }

        public string ImportExcelFileContactPhone
        {
            get
            {
                return _importExcelFileContactPhone;
            }
            set
            {
                _importExcelFileContactPhone = value;
            }
        }

        /// <summary>
        /// The CheckImportExcel group repeats the full ImportNAExcel field set, but with a string
        /// AppId. Keeping the two groups in step is a manual task, because nothing here copies
        /// values from one to the other.
        /// </summary>
        public string CheckImportExcelImportFileID
        {
            get
            {
                return _checkImportExcelImportFileID;
            }
            set
            {
                _checkImportExcelImportFileID = value;
            }
        }

        public string CheckImportExcelImportFileName
        {
            get
            {
                return _checkImportExcelImportFileName;
            }
            set
            {
                _checkImportExcelImportFileName = value;
            }
        }

        public string CheckImportExcelImportFileLocation
        {
            get
            {
                return _checkImportExcelImportFileLocation;
            }
            set
            {
                _checkImportExcelImportFileLocation = value;
            }
        }

        public string CheckImportExcelEntityType
        {
            get
            {
                return _checkImportExcelEntityType;
            }
            set
            {
                _checkImportExcelEntityType = value;
            }
        }

        public string CheckImportExcelAppId
        {
            get
            {
                return _checkImportExcelAppId;
            }
            set
            {
                _checkImportExcelAppId = value;
            }
        }

        public string CheckImportExcelContactName
        {
            get
            {
                return _checkImportExcelContactName;
            }
            set
            {
                _checkImportExcelContactName = value;
            }
        }

        public string CheckImportExcelContactEmail
        {
            get
            {
                return _checkImportExcelContactEmail;
            }
            set
            {
                _checkImportExcelContactEmail = value;
            }
        }

        public string CheckImportExcelContactPhone
        {
            get
            {
                return _checkImportExcelContactPhone;
            }
            set
            {
                _checkImportExcelContactPhone = value;
            }
        }

        /// <summary>
        /// These four nullable longs each hold one async request id, for import, delete-all,
        /// publish and export. Each has its own backing field, so polling one operation never
        /// overwrites the id of another that is still running.
        /// </summary>
        public long? CheckIfImportHasFinishedAsyncRequestId
        {
            get
            {
                return _checkIfImportHasFinishedAsyncRequestId;
            }
            set
            {
                _checkIfImportHasFinishedAsyncRequestId = value;
            }
        }

        public long? CheckIfDeleteAllAppNaHasFinishedAsyncRequestId
        {
            get
            {
                return _checkIfDeleteAllAppNaHasFinishedAsyncRequestId;
            }
            set
            {
                _checkIfDeleteAllAppNaHasFinishedAsyncRequestId = value;
            }
        }

        public long? CheckIfPublishAppHasFinishedAsyncRequestId
        {
            get
            {
                return _checkIfPublishAppHasFinishedAsyncRequestId;
            }
            set
            {
                _checkIfPublishAppHasFinishedAsyncRequestId = value;
            }
        }

        public long? CheckIfExportHasFinishedAsyncRequestId
        {
            get
            {
                return _checkIfExportHasFinishedAsyncRequestId;
            }
            set
            {
                _checkIfExportHasFinishedAsyncRequestId = value;
            }
        }

        /// <summary>
        /// Two independent nullable flags, one for acquisitions and one for needs. Because they are
        /// bool? there are three states, true, false and unset, and callers must not treat null as
        /// false without deciding to.
        /// </summary>
        public bool? AfterSaveAcquisitionUpdateApp
        {
            get
            {
                return _afterSaveAcquisitionUpdateApp;
            }
            set
            {
                _afterSaveAcquisitionUpdateApp = value;
            }
        }

        public bool? AfterSaveNeedUpdateApp
        {
            get
            {
                return _afterSaveNeedUpdateApp;
            }
            set
            {
                _afterSaveNeedUpdateApp = value;
            }
        }

        /// <summary>
        /// Separate ids for editing an acquisition and a need. Both can be set at the same time,
        /// since the accessors don't clear one when the other is assigned.
        /// </summary>
        public long? EditAcquisitionId
        {
            get
            {
                return _editAcquisitionId;
            }
            set
            {
                _editAcquisitionId = value;
            }
        }

        public long? EditNeedId
        {
            get
            {
                return _editNeedId;
            }
            set
            {
                _editNeedId = value;
            }
        }

        /// <summary>
        /// The ids are paired with values: UpdateSelectedAcquisitionsId with
        /// UpdateSelectedAcquisitionsValue, and UpdateSelectedNeedsId with
        /// UpdateSelectedNeedsValue. Nothing enforces that both halves of a pair are set together,
        /// so one of them can be null while the other holds a value.
        /// </summary>
        public long? UpdateSelectedAcquisitionsId
        {
            get
            {
                return _updateSelectedAcquisitionsId;
            }
            set
            {
                _updateSelectedAcquisitionsId = value;
            }
        }

        public bool? UpdateSelectedAcquisitionsValue
        {
            get
            {
                return _updateSelectedAcquisitionsValue;
            }
            set
            {
                _updateSelectedAcquisitionsValue = value;
            }
        }

        public long? UpdateSelectedNeedsId
        {
            get
            {
                return _updateSelectedNeedsId;
            }
            set
            {
                _updateSelectedNeedsId = value;
            }
        }
        
        public bool? UpdateSelectedNeedsValue
        {
            get
            {
                return _updateSelectedNeedsValue;
            }
            set
            {
                _updateSelectedNeedsValue = value;
            }
        }
        
        /// <summary>
        /// Three string tags, one for the type filter and one each for the acquisition and need
        /// category filters. Each is stored on its own, with no trimming and no empty-string
        /// handling.
        /// </summary>
        public string DeleteTypeTagSelected
        {
            get
            {
                return _deleteTypeTagSelected;
            }
            set
            {
                _deleteTypeTagSelected = value;
            }
        }

        public string DeleteCategoryAcqFilterTagSelected
        {
            get
            {
                return _deleteCategoryAcqFilterTagSelected;
            }
            set
            {
                _deleteCategoryAcqFilterTagSelected = value;
            }
        }

        public string DeleteCategoryNeedFilterTagSelected
        {
            get
            {
                return _deleteCategoryNeedFilterTagSelected;
            }
            set
            {
                _deleteCategoryNeedFilterTagSelected = value;
            }
        }

        /// <summary>
        /// Distinct popup model keys for the acquisition and need category filters, so the two
        /// popups are identified separately.
        /// </summary>
        public string SelectCategoryAcqFilterPopupModelKey
        {
            get
            {
                return _selectCategoryAcqFilterPopupModelKey;
            }
            set
            {
                _selectCategoryAcqFilterPopupModelKey = value;
            }
        }

        public string SelectCategoryNeedFilterPopupModelKey
        {
            get
            {
                return _selectCategoryNeedFilterPopupModelKey;
            }
            set
            {
                _selectCategoryNeedFilterPopupModelKey = value;
            }
        }

        /// <summary>
        /// Nullable select-all flags for acquisitions and needs, kept apart from the per-item
        /// UpdateSelected pairs above.
        /// </summary>
        public bool? SelectedAllAcquisitionsValue
        {
            get
            {
                return _selectedAllAcquisitionsValue;
            }
            set
            {
                _selectedAllAcquisitionsValue = value;
            }
        }

        public bool? SelectedAllNeedsValue
        {
            get
            {
                return _selectedAllNeedsValue;
            }
            set
            {
                _selectedAllNeedsValue = value;
            }
        }

        /// <summary>
        /// A single nullable acquisition id with no matching need-side property.
        /// </summary>
        public long? OpenRelateWithAcquisitionAcquisitionId
        {
            get
            {
                return _openRelateWithAcquisitionAcquisitionId;
            }
            set
            {
                _openRelateWithAcquisitionAcquisitionId = value;
            }
        }

        /// <summary>
        /// The identifier is a string while the buyer dossier id is a long?, and the dossier
        /// reference is another string. All three are independent, so a caller can set any subset
        /// of them.
        /// </summary>
        public string RemoveProcedureAcqUniqueIdentifier
        {
            get
            {
                return _removeProcedureAcqUniqueIdentifier;
            }
            set
            {
                _removeProcedureAcqUniqueIdentifier = value;
            }
        }

        public long? RemoveProcedureBuyerDossierId
        {
            get
            {
                return _removeProcedureBuyerDossierId;
            }
            set
            {
                _removeProcedureBuyerDossierId = value;
            }
        }

        public string RemoveProcedureBuyerDossierReference
        {
            get
            {
                return _removeProcedureBuyerDossierReference;
            }
            set
            {
                _removeProcedureBuyerDossierReference = value;
            }
        }
        
        #endregion
        #region BreadCrumb
        
        /// <summary>
        /// Builds the breadcrumb once, guarded by the null check on _breadcrumb. Elements are added
        /// to _list in a fixed order: the title label first, then the management, marketplace and
        /// work-area links. Each link's screen code is added to ScreenCodes right after the link
        /// itself. A second call returns without touching anything, including ViewData.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if(_breadcrumb == null)
            {
                // The list is created right after the breadcrumb and before any Add call, because
                // every step below appends to _list.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this };
                _breadcrumb._list = new List<MVCViewElement>();
                
                {
                    // The label id is built from Model.CurrentPerspective at first build. For
                    // example, perspective "Edit" gives
                    // "BusinessLine.App.AnnualPurchasingPlanEdit.Edit_Title". Because the
                    // breadcrumb is cached, a perspective that changes after this point does not
                    // change the id.
                    var breadcrumbTitle = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = @"BreadCrumbLabel" };
                    // Text is given a lambda rather than a computed string, so
                    // InitializePerspectivePlaceholderValue("Title", ...) runs whenever the
                    // wrapper invokes it. The label passes itself in, so it must be assigned
                    // before the lambda runs.
                    breadcrumbTitle.Text = new DelegateValueWrapper<string>(() => this.InitializePerspectivePlaceholderValue("Title", breadcrumbTitle).Value);
                    _breadcrumb._list.Add(breadcrumbTitle);
                }
                {
                    // The label text is a fixed English string wrapped in StringValueWrapper, so
                    // it is not resolved per perspective the way the title is.
                    var breadCrumbAppNeedsLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper(@"Annual Purchasing Plan Management"), CssClass = @"BreadCrumbLink" };
                    _breadcrumb._list.Add(breadCrumbAppNeedsLink);

                    // Clicking the link redirects to Index on AnnualPurchasingPlanManagement in
                    // AREA_NAME, the same area this controller reports. The ReleaseName set in the
                    // trigger must agree with the screen code added just below.
                    breadCrumbAppNeedsLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanManagement",
                        ReleaseName = @"BusinessLine"
                    });

                    // The code follows release.area.controller for links whose area is a literal.
                    // For example, the marketplace trigger below uses "BusinessLine", "Tendering"
                    // and "Marketplace", which give "BusinessLine.Tendering.Marketplace". This
                    // list must match BreadCrumbAvailabledScreenCodes, which keeps its own copy.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");

                    {
                        {
                            {
                                // This link points to a different area ("Tendering") than this
                                // controller, so its trigger names the area explicitly instead of
                                // using AREA_NAME.
                                var breadCrumbTenderingMarketplaceBlockLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, Text = new StringValueWrapper(@"Configuration Manager"), CssClass = @"BreadCrumbLink" };
                                _breadcrumb._list.Add(breadCrumbTenderingMarketplaceBlockLink);

                                breadCrumbTenderingMarketplaceBlockLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Tendering",
                                    ControllerName = "Marketplace",
                                    ReleaseName = @"BusinessLine"
                                });

                                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                                {
                                    {
                                        {
                                            // This link changes release as well as area: its
                                            // trigger uses ReleaseName "Marketplace" and AreaName
                                            // "Common". This matches its screen code
                                            // "Marketplace.Common.WorkArea". The text is kept
                                            // exactly as written.
                                            var breadCrumbMarketPlaceWorkAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(@" Work Area"), CssClass = @"BreadCrumbLink" };
                                            _breadcrumb._list.Add(breadCrumbMarketPlaceWorkAreaLink);

                                            breadCrumbMarketPlaceWorkAreaLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                                            {
                                                Controller = this,
                                                ActionName = "Index",
                                                AreaName = "Common",
                                                ControllerName = "WorkArea",
                                                ReleaseName = @"Marketplace"
                                            });

                                            _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                            
                                            // The breadcrumb is published to the view only here,
                                            // after all four elements exist. The view therefore
                                            // never sees a partly filled list.
                                            ViewData["breadcrumbKey"] = _breadcrumb;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Lazily builds and caches the same three screen codes that InitializeBreadCrumbElement
        /// adds to ScreenCodes, in the same order. The same list instance is returned on every
        /// call, so a caller that modifies it changes what later calls see. Adding a breadcrumb
        /// level means updating both places.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                {
                    availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
                    availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    availableScreenCodes.Add("Marketplace.Common.WorkArea");
                }
            }

            return availableScreenCodes;
        }
        
        #endregion
        
        #region Access Permissions Constants
    
        /// <summary>
        /// Returning true switches off the base controller's access validation for this screen. Any
        /// permission checks therefore have to happen somewhere else.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion
        #region AnnualPurchasingPlanEditController view elements
        
        /// <summary>
        /// Builds the post-it panel once, guarded by the null check on _divPostItContainer.
        /// _divPostItContainer is assigned before any child initializer runs, so the header can
        /// take it as its ParentElement. If InitializePostItHeaderElement ran first, the cached
        /// header would keep a null parent, because its own null guard stops it being rebuilt here.
        /// </summary>
        public virtual void InitializePostItContainerElement()
        {
            if(_divPostItContainer == null)
            {
                // ChildElements must exist before the Add calls below, which append to it.
                _divPostItContainer = new MVCViewDiv(null) { Controller = this, Id = "divPostItContainer", CssClass = @"BackLightYellow FontSize11" };
                _divPostItContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    // Each child is created by its initializer and then added, so the order of
                    // these calls is the order in ChildElements. That order is header, two breaks,
                    // year spans, a break, version spans, two breaks, creator, two breaks, team
                    // and two closing breaks. Moving a pair of lines reorders the panel's
                    // children.
                    InitializePostItHeaderElement();
                    _divPostItContainer.ChildElements.Add(_divPostItHeader);
                    InitializePostItContainerBreakline1Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline1);
                    InitializePostItContainerBreakline2Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
                    InitializePostItPAAYearElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAAYear);
                    InitializePostItPAANoYearElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAANoYear);
                    InitializePostItContainerBreakline3Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3);
                    InitializePostItPAAVersionElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAAVersion);
                    InitializePostItPAANoVersionElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAANoVersion);
                    InitializePostItContainerBreakline4Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4);
                    InitializePostItContainerBreakline5Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline5);
                    InitializePostItPAACreatorElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAACreator);
                    InitializePostItContainerBreakline7Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline7);
                    InitializePostItContainerBreakline8Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline8);
                    InitializePostItPAATeamElement();
                    _divPostItContainer.ChildElements.Add(_spnPostItPAATeam);
                    InitializePostItContainerBreakline9Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline9);
                    InitializePostItContainerBreakline10Element();
                    _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline10);
                }
                // The container is exposed twice: in ViewData under "divPostItContainer", and
                // through AddViewElementInstance under "PostItContainer". The two keys differ, so
                // lookups must use the right one for each.
                ViewData["divPostItContainer"] = _divPostItContainer;
                AddViewElementInstance("PostItContainer", _divPostItContainer);
            }
        }

        /// <summary>
        /// Builds the header div once and puts the state span inside it. It is registered under
        /// "PostItHeader" but not placed in ViewData, so the view reaches it through the
        /// container's children or the registered instance.
        /// </summary>
        public virtual void InitializePostItHeaderElement()
        {
            if(_divPostItHeader == null)
            {
                // ParentElement is read from _divPostItContainer at construction. It is only
                // non-null if InitializePostItContainerElement has already assigned the container,
                // which is why the container calls this method rather than the reverse.
                _divPostItHeader = new MVCViewDiv(null) { Controller = this, Id = "divPostItHeader", ParentElement = _divPostItContainer };
                _divPostItHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializePostItPAAStateElement();
                    _divPostItHeader.ChildElements.Add(_spnPostItPAAState);
                }
                // Registration happens only inside the null guard, so the header is added to the
                // view element instances once per controller instance.
                AddViewElementInstance("PostItHeader", _divPostItHeader);
            }
        }

        #endregion

    }

}
