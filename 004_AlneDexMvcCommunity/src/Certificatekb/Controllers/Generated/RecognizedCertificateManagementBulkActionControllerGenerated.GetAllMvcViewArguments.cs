/*
 * Builds two things for the recognized-certificates bulk-action screen controller. The first is
 * the list of named arguments the view passes back to the controller: model paging and search
 * state captured as strings, search form fields reached through delegates, and one client-side
 * script expression. The second is the breadcrumb and the main form's element tree. Each
 * Initialize method builds its element only while its backing field is null, then calls the
 * Initialize method of each child and adds that child, so each element is created once per
 * controller instance and reused. The chain runs form, then main table, then three rows, then the
 * top cell, then the toolbar. The breadcrumb and the form are also stored in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

// ----- SYST BLOCK : Include custom namespaces -----
using System.Transactions;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc;
// ----- SYST BLOCK END -----

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        // Gets all Model controller parameters in form of MVCViewArgumentCollection collection
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model-backed arguments call ToString when this method runs, so they hold a snapshot
            // of the model at that moment. Form-element arguments hold lambdas that read the
            // controller field only when the lambda is invoked, so a field assigned after this
            // call is still picked up. Every Model access here dereferences Model, so a null Model
            // throws.
            return new MVCViewArgumentCollection
            {
                new MVCViewArgument
                {
                // Each StringValueWrapper holds a fixed string, so later changes to the model
                // property are not reflected in the argument.
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument
            {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        // The lambda captures the controller instance rather than the element, so
                        // it returns whatever _txtAllWords2SearchAdvanced holds when it is
                        // evaluated, including null if that element was never initialized.
                        return _txtAllWords2SearchAdvanced;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument
            {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "startIdx",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "endIdx",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                {
                    AvoidCommas = true
                },
                AvoidEncode = true
            },
            new MVCViewArgument
            {
                Name = "orderParam",
                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },
            new MVCViewArgument
            {
                Name = "reference",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        // Reference, name and the select fields below all follow the same pattern:
                        // the argument name maps to the form element that supplies its value.
                        return _txtReference;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _txtName;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "certificateType",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        // Select elements for certificate type, register company and the
                        // capability flags are passed as elements, not as pre-read values, so
                        // their values come from whatever the element holds at evaluation time.
                        return _selCertificateType;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "registerCompany",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selRegisterCompany;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "registerUser",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selRegisterUser;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "authenticateUser",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selAuthenticateUser;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "signDocuments",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selSignDocuments;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "signDocumentsWithRepresentation",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selSignDocumentsWithRepresentation;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "dataEncryption",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _selDataEncryption;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "lastChangeDateFrom",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        // The lastChangeDateFrom and lastChangeDateTo arguments form a date-range
                        // pair, each fed by its own date element field.
                        return _dtmbLastChangeDateFrom;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "lastChangeDateTo",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        return _dtmbLastChangeDateTo;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>
                    {
                        // The state select ends the list. The collection keeps insertion order, so
                        // the arguments appear in the order written here.
                        return _selState;
                    }
                }
            }            };
        }
        #region Properties
        /// <summary>
        /// The property exposes the backing field directly, with no validation or defaulting, so
        /// null or any string written through it is kept as is.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                // The getter returns _saveSearchAjaxPopupModelKey unchanged.
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                // The setter overwrites the field unconditionally.
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        #endregion

        /// <summary>
        /// Override to initialize breadcrumb element
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard makes repeated calls no-ops. The ViewData entry is therefore written
            // only on the call that first builds the breadcrumb.
            if (_breadcrumb == null)
            {
                // The breadcrumb starts with an empty _list, which the label and the two links
                // below are appended to.
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb", // breadcrumb element id
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The label represents the current screen. It gets a key but no click trigger,
                // unlike the two links that follow.
                MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagementBulkAction.BreadCrumb") // Name generated after screen element generated name
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel" // configure optional css class
                };
                // Display text for the current-screen label, assigned after construction rather
                // than in the initializer.
                breadCrumbLabel.Text = new StringValueWrapper("Recognized Certificates Bulk Action");
                // Entries are appended in this order: current screen label, management screen
                // link, admin dashboard link.
                _breadcrumb._list.Add(breadCrumbLabel);
                // The link back to the management screen uses a redirect trigger to that screen's
                // Index action.
                _breadcrumb._list.Add(new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Recognized Certificates Management"), // Text to translate
                    CssClass = "BreadCrumbLink", // configure optional css class
                    OnClick =
                    {
                        new MVCViewElementRedirectToActionTrigger // configure event trigger
                        {
                            // This trigger uses the class constant AREA_NAME as its area, while
                            // the dashboard link below uses the literal "Common".
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "RecognizedCertificateManagement",
                            ReleaseName = "Community"
                        }
                    }
                });
                // Each link's screen code is added to ScreenCodes. BreadCrumbAvailabledScreenCodes
                // returns the same two codes.
                _breadcrumb.ScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
                // The second link redirects to the Index action of the AdminDashboard controller
                // in the Common area.
                _breadcrumb._list.Add(new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"), // Text to translate
                    CssClass = "BreadCrumbLink", // configure optional css class
                    OnClick =
                    {
                        new MVCViewElementRedirectToActionTrigger // configure event trigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        }
                    }
                });
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // The finished breadcrumb is published under the "breadcrumbKey" ViewData key.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Override to add code to dynamically, based on user, return screen codes (Navigations in Portal config) it is
        /// available for displaying. In addition to ScreenCodes defined on Breadcrumb elements, the screens returned here
        /// will also show the breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on first call and cached in the field. Later calls return the same
            // list instance, so any caller that modifies it changes what every later call returns.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Initialize main form element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard ensures the form, and through it the whole table tree, is built at most
            // once per controller instance.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // This call must follow the assignment of _frmMainForm, because
                // InitializeMainTableElement reads _frmMainForm as the table's ParentElement.
                // Building the table first would leave that parent null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form is wired to the element id that GetId returns for
                // "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        /// <summary>
        /// Initialize main table element
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Same build-once pattern as the form. The table's children are rows, each built by
            // its own virtual Initialize method.
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each Initialize call must run before the Add that follows it, because the Add
                // reads the field that the call assigns. An override that leaves the field null
                // would add null.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                // Rows are added top, middle, bottom, so their order in ChildElements matches that
                // sequence.
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        /// <summary>
        /// Initialize row top element
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // The top row links back to the table through ParentElement.
                _tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                // Cells is created before the cell is initialized and added, otherwise the Add
                // below would have no collection to add to.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        /// <summary>
        /// Initialize cell 1 element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The top cell's only child is the perspective-folders toolbar.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        /// <summary>
        /// Initialize PerpectiveFolders folders element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum and defaults to Back. Selected is
                // a delegate, so GetPerpectiveFoldersSelectedItem is called each time the
                // selection is read, not once here. TranslatedTextFunction ignores folderName and
                // wraps folderLabel unchanged.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper( folderLabel )
                };
                // LeftElements holds only the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The injected script hides the back link when browser history length is 1,
                // meaning there is no earlier page to return to. Its jQuery selector is hard-coded
                // from the toolbar Id with a _lnkBack suffix, so it does not follow changes to
                // that Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // RightElements receives Activate, Deactivate, Delete and ClosePopUp buttons in
                // that order, each built by its own virtual Initialize method before being added.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs last, after both element collections and the script instruction
                // are in place, so it receives the fully populated toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
}
