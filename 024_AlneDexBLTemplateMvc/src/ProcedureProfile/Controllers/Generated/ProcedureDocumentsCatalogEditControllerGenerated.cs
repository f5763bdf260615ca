/*
 * Builds, on request, the tree of view elements for the procedure documents catalog edit screen
 * and the breadcrumb shown above it. Each Initialize…Element method creates its element only while
 * the matching field is still null. It sets ParentElement to the parent field, calls the
 * initializers for its children, and then adds the finished children. The form and the breadcrumb
 * are published through ViewData under fixed keys. The constant names and the screen code tie the
 * screen to its routing.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Common.Generic.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureDocumentsCatalogEditModel>
    {
        /// <summary>
        /// AREA_NAME also serves as the area of the breadcrumb link back to catalog management, so
        /// changing it moves that link too.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but back separate overrides, so either
        /// can change without the other.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureDocumentsCatalogEdit";
        private const string VIEW_NAME = "ProcedureDocumentsCatalogEdit";

        private ProcedureDocumentsCatalogEditPerspectiveEnum? _currentPerspective;
        private ProcedureDocumentsCatalogEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Each protected field holds one node of the element tree and stays null until its
        /// initializer runs. The field name spells out the node's path through tables, rows and
        /// cells, and the Id strings follow the same path.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblTableContainer;
        protected MVCViewTableRow _tblTableContainerTrRow1;
        protected MVCViewTableCell _tblTableContainerTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnCreateButton;
        protected MVCViewButton _btnUpdateButton;
        protected MVCViewButton _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _tblTableContainerTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _tblTableContainerTrRow2;
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1;
        protected MVCViewTable _tblTableContainerTrRow2TdCell1TblForm;
        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected MVCViewTable _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblVersionNumberGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblCurrentBuildNumberGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLabel _lblCurrentRevisionDateAndTimeGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnCurrentRevisionDateTime;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow5;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1;
        protected MVCViewLabel _lblCurrentRevisionAuthorGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2;
        protected MVCViewContentZone _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2CtzUserIdentification;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3;
        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        protected MVCViewFieldSet _fdsUpdateP2Gen;
        protected MVCViewTable _fdsUpdateP2GenTblUpdateTable;
        protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow1;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1;
        protected MVCViewLabel _lblSelectTheTypeOfRevisionGen;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2;
        protected MVCViewSelect _selRevisionTypeP2Gen;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow2;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2;
        protected MVCViewButton _btnUploadXMLGen;
        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3;
        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3;
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1;
        protected MVCViewFieldSet _fdsHistoryP2Gen;
        protected MVCViewTable _fdsHistoryP2GenTblHistoryTable;
        protected MVCViewTableRow _fdsHistoryP2GenTblHistoryTableTrRow1;
        protected MVCViewTableCell _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1;
        protected MVCViewGrid _grdCatalogPreviousBuildsP2Gen;
        protected MVCViewTableRow _tblTableContainerTrRow3;
        protected MVCViewTableCell _tblTableContainerTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton;
        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

        private int? _updateCatalogVersion;

        /// <summary>
        /// Returns null in this class; a derived class can override it to supply a ToolBarEnum
        /// value.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same "BusinessLine" release name appears in two of the three breadcrumb redirect
        /// triggers below.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This screen code, followed by a dot, is also the prefix of the breadcrumb title label's
        /// key.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit"; }
        }

        public string CreateRevisionPopupModelKey { get; set; }
        public long? DownloadDocumentDocId { get; set; }

        /// <summary>
        /// Builds the breadcrumb once per controller instance. Later calls find _breadcrumb set and
        /// do nothing, including not writing ViewData again. Items are added in this order: the
        /// title label, then the Catalog Management, Configuration Manager and Work Area links.
        /// Each link adds one screen code, in the same order that BreadCrumbAvailabledScreenCodes
        /// lists them.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                {
                    // The key ends with the current perspective, so a perspective value P gives
                    // "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.P_Title". Model
                    // must already be set when this runs, because CurrentPerspective is read from
                    // it here.
                    var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit." + Model.CurrentPerspective + "_Title")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };
                    // Text is assigned after the initializer because the lambda captures label,
                    // and a local can't be read inside its own declaration. The delegate wrapper
                    // means InitializePerspectivePlaceholderValue("Title", label) runs when the
                    // text is read, not now.
                    label.Text = new DelegateValueWrapper<string>(() => { return InitializePerspectivePlaceholderValue("Title", label).Value; });
                    _breadcrumb._list.Add(label);
                }
                // The link text is a fixed string, while the constructor argument is the element's
                // key.
                var catalogManagementLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Procedure Documents Catalog Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(catalogManagementLink);
                // A click redirects to the Index action of ProcedureDocumentsCatalogManagement in
                // this same area and release.
                catalogManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureDocumentsCatalogManagement",
                    ReleaseName = "BusinessLine"
                });
                // This code must match the first entry returned by
                // BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement");
                {
                    {
                        {
                            // The shown text is "Configuration Manager", but the trigger targets
                            // the Marketplace controller in the Tendering area.
                            var marketplaceLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper("Configuration Manager"),
                                CssClass = "BreadCrumbLink"
                            };
                            _breadcrumb._list.Add(marketplaceLink);
                            marketplaceLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Tendering",
                                ControllerName = "Marketplace",
                                ReleaseName = "BusinessLine"
                            });
                            _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                            {
                                {
                                    {
                                        // This is the only link whose trigger uses the
                                        // "Marketplace" release rather than "BusinessLine". Its
                                        // text string is kept exactly as written, leading space
                                        // included.
                                        var workAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                                        {
                                            Controller = this,
                                            Text = new StringValueWrapper(" Work Area"),
                                            CssClass = "BreadCrumbLink"
                                        };
                                        _breadcrumb._list.Add(workAreaLink);
                                        workAreaLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                                        {
                                            Controller = this,
                                            ActionName = "Index",
                                            AreaName = "Common",
                                            ControllerName = "WorkArea",
                                            ReleaseName = "Marketplace"
                                        });
                                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                        // The extra braces only scope locals, so this line is
                                        // reached every time the breadcrumb is first built. The
                                        // view reads the breadcrumb from the "breadcrumbKey"
                                        // entry.
                                        ViewData["breadcrumbKey"] = _breadcrumb;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;


        /// <summary>
        /// Fills the list on the first call with the three codes, in the order the breadcrumb adds
        /// them. Every later call returns that same list instance, so a caller that modifies it
        /// changes what later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for the form tree. The whole subtree is built through the chain of
        /// initializers called from here and is then stored under ViewData["frmMainForm"].
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // _frmMainForm is assigned before the container initializer runs so that the
                // container's ParentElement refers to this form. If
                // InitializeTableContainerElement were called on its own first, its ParentElement
                // would stay null, and the null guard would keep it from ever being rebuilt.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeTableContainerElement();
                // The container is added whether it was just built or already existed, so the form
                // always holds it as its single child.
                _frmMainForm.ChildElements.Add(_tblTableContainer);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table with the "FormContainer" CSS class. Its three rows are added in
        /// order one, two, three, and that order is the order they appear in the collection.
        /// </summary>
        public virtual void InitializeTableContainerElement()
        {
            if (_tblTableContainer == null)
            {
                _tblTableContainer = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTableContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each row initializer runs before its Add call, so the field passed to Add is
                // already assigned. A null check keeps the field from being replaced if it was set
                // earlier.
                InitializeTableContainerRow1Element();
                _tblTableContainer.ChildElements.Add(_tblTableContainerTrRow1);
                InitializeTableContainerRow2Element();
                _tblTableContainer.ChildElements.Add(_tblTableContainerTrRow2);
                InitializeTableContainerRow3Element();
                _tblTableContainer.ChildElements.Add(_tblTableContainerTrRow3);
            }
        }

        /// <summary>
        /// Rows keep their cells in a Cells collection, not ChildElements, so a cell is attached
        /// through Cells.Add.
        /// </summary>
        public virtual void InitializeTableContainerRow1Element()
        {
            if (_tblTableContainerTrRow1 == null)
            {
                _tblTableContainerTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow1",
                    ParentElement = _tblTableContainer
                };
                // Cells is created after the initializer but before the cell initializer runs, so
                // the Add call below always has a collection to add to.
                _tblTableContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerRow1Cell1Element();
                _tblTableContainerTrRow1.Cells.Add(_tblTableContainerTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the first row, whose only child is the top toolbar.
        /// ParentElement points to row one, so row one must be created before this runs.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1Element()
        {
            if (_tblTableContainerTrRow1TdCell1 == null)
            {
                _tblTableContainerTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow1_tdCell1",
                    ParentElement = _tblTableContainerTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The toolbar initializer must run before the Add call. Otherwise a null field
                // would be added to the cell's children.
                InitializeTableContainerRow1Cell1ToolBarElement();
                _tblTableContainerTrRow1TdCell1.ChildElements.Add(_tblTableContainerTrRow1TdCell1TbToolBar);
            }
        }
    }
}
