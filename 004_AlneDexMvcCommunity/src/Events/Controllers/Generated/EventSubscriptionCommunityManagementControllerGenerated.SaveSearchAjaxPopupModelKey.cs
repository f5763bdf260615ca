//-------------------- Custom usings start -------------------//

//-------------------- Custom usings end -------------------//

using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Menu;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {

    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel> {
        /// <summary>
        /// The property reads and writes its backing field directly with no checks, so null or
        /// empty values are stored and returned exactly as given; the four properties below follow
        /// the same pattern.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            get { return this._saveSearchAjaxPopupModelKey; }
            set { this._saveSearchAjaxPopupModelKey = value; }
        }

        public string FolderFolderName {
            get { return this._folderFolderName; }
            set { this._folderFolderName = value; }
        }

        public string FolderFolderCode {
            get { return this._folderFolderCode; }
            set { this._folderFolderCode = value; }
        }

        public string DeleteFolderFolderName {
            get { return this._deleteFolderFolderName; }
            set { this._deleteFolderFolderName = value; }
        }

        public string DeleteFolderFolderCode {
            get { return this._deleteFolderFolderCode; }
            set { this._deleteFolderFolderCode = value; }
        }

        /// <summary>
        /// Builds the named arguments sent along with the view. StringValueWrapper entries call
        /// ToString on the model at the moment this method runs, so they hold a snapshot of that
        /// moment. MVCViewFormElementArgumentValue entries hold a lambda instead, so the element
        /// field is read only when the lambda is invoked, which lets this run before those elements
        /// exist.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments() {
            return new MVCViewArgumentCollection(
                new MVCViewArgument {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },

                new MVCViewArgument {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },

                new MVCViewArgument {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced }
                },

                new MVCViewArgument {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },

                new MVCViewArgument {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },

                new MVCViewArgument {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },

                new MVCViewArgument {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },

                new MVCViewArgument() {
                    Name = "displayAdvancedParams",
                    AvoidEncode = true,
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }
                },

                new MVCViewArgument {
                    Name = "orderParam",
                    Value = new StringValueWrapper(((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.ToString())
                },

                new MVCViewArgument {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },

                new MVCViewArgument {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName }
                },

                new MVCViewArgument {
                    Name = "eventName",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtEventName }
                },

                new MVCViewArgument {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription }
                },

                new MVCViewArgument {
                    Name = "jobType",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._selJobType }
                },

                new MVCViewArgument {
                    Name = "beginDate",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbBeginDate }
                },

                new MVCViewArgument {
                    Name = "endDate",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbEndDate }
                },

                new MVCViewArgument {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._selState }
                }
            );
        }

        /// <summary>
        /// The base hook runs first. The bulk-action screen code is then registered on the parent
        /// controller when one exists, and on this controller otherwise. AddIfNew keeps repeated
        /// calls from adding the code twice.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();

            if (ParentController != null) {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Events.EventSubscriptionCommunityManagementBulkAction");
            } else {
                IncludedScreenCodes.AddIfNew("Community.Events.EventSubscriptionCommunityManagementBulkAction");
            }
        }

        #region Elements Initialization

        /// <summary>
        /// The null guard builds the breadcrumb only once per controller instance. Everything
        /// inside, including the ViewData entry, therefore runs only on the first call.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };


                var tp_breadcrumbSpan = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagement.BreadCrumb") {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Events Subscription Management")
                };

                // Items render in the order they are added to _list, so the page label comes
                // before the Admin Dashboard link.
                _breadcrumb._list.Add(tp_breadcrumbSpan);

                {
                    var tp_elementAdminDashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };

                    _breadcrumb._list.Add(tp_elementAdminDashboardLink);
                    {
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller, in area "Common" and release "Community".
                        var tp_redirect2Index = new MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community",
                        };
                        tp_elementAdminDashboardLink.OnClick.Add(tp_redirect2Index);

                        // This is a plain Add, not AddIfNew. It stays free of duplicates only
                        // because the surrounding null guard runs this block once.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// The list is created on first call and cached. Each later call returns the same instance,
        /// so a caller that changes it changes what every later caller sees.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();

                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// The form is built once and holds a single child, the main table.
        /// </summary>
        public virtual void InitializeMainFormElement() {

            if (_frmMainForm == null) {
                // _frmMainForm must be assigned before InitializeMainTableElement runs, because
                // the table takes it as its ParentElement. If the table was already built earlier,
                // its null guard skips it and its parent stays null.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };


                InitializeMainTableElement();

                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;


                // Pressing Enter in the form fires the trigger for the element whose id GetId
                // gives for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }

        }

        /// <summary>
        /// The table is built once and gets three rows: top, middle and bottom. Each Initialize
        /// call fills the matching row field, and only after that is the field added. The order of
        /// the Add calls is the order the rows appear in the table.
        /// </summary>
        public virtual void InitializeMainTableElement() {

            if (_tblMainTable == null) {
                _tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };


                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);


                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);


                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);


            }

        }



        /// <summary>
        /// Builds the top row once. It sets ParentElement to _tblMainTable, so this should run
        /// after the table field is assigned.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() {

            if (_tblMainTableTrRowTop == null) {
                _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
                // The cell collection is created here before any cell is added. Without it, the
                // Add below would act on an unset collection.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();


                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);



            }
        }


        /// <summary>
        /// Builds the row's first cell once, with the top row as its parent. Its only child is the
        /// perspective-folders element, which is built by its own Initialize call just before it is
        /// added.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
            if (_tblMainTableTrRowTopTdCell1 == null) {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop, ChildElements = new MVCViewElementCollection<MVCViewElement>() };


                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);



            }
        }
        #endregion
    }
}
