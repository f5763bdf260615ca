/*
 * Builds the server-side view tree for the ad instance bulk action screen and the values passed
 * between its requests. Each Initialize method creates its element only once, while the field is
 * still null, and then stores it in a field. The chain runs from the main form to the main table,
 * then to the table rows, the top row's first cell, and the perspective toolbar with its back link
 * and its activate, deactivate, delete and close buttons. The form, the breadcrumb and the screen
 * codes are cached on the controller or in ViewData for later rendering. GetAllMvcViewArguments
 * and OnPageToolBarInitialize read the current Model to build the request arguments that carry
 * perspective, initial action and campaign across requests.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using IValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper;
    using MVCControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using MVCViewArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;
    using MVCViewArgumentCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection;
    using MVCViewBreadCrumb = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb;
    using MVCViewForm = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm;
    using MVCViewFormElementArgumentValue = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue;
    using MVCViewLabel = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
    using MVCViewLink = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink;
    using MVCViewLiteralArgumentValue = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue;
    using MVCViewFolderWidget = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewFolderWidget;
    using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
    using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
    using MVCViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
    using MVCViewTextBox = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using MVCViewElementCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using MVCViewElementFormEnterKeyPressedTrigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger;
    using MVCViewElementTrigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger;
    using MVCViewSelect = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect;
    using String = System.String;
    using ViewDataDictionary = System.Web.Mvc.ViewDataDictionary;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using MVCViewButton = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Common.Attributes;

    using AdInstanceByCampaignIndexedSearchQueryParametersModel = AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel;
    using AdInstanceManagementBulkActionController = AlneDex.Mvc.Community.Advertising.Controllers.AdInstanceManagementBulkActionController;

    /// <summary>
    /// Generated base view controller for the AdInstanceManagementBulkAction archetype
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Builds the full set of named arguments that describe the current search state, for use
        /// when a trigger or link posts back to this screen. StringValueWrapper entries are read
        /// from Model when this method runs. MVCViewFormElementArgumentValue entries hold a lambda,
        /// so the form field is only looked up when the argument is resolved, and the field may
        /// still be null when this method runs. Model.SearchCriteria.Value must be non-null, or
        /// reading CampaignId and OrderParam throws.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument
                {
                    // Argument names are the keys the receiving action reads, so renaming one here
                    // breaks that request unless the receiving side changes too.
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
                    Name = "campaignId",
                    Value = Model.SearchCriteria.Value.CampaignId
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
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
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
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
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
                },
                new MVCViewArgument
                {
                    Name = "content",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtContent }
                },
                new MVCViewArgument
                {
                    Name = "targetURL",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtTargetURL }
                },
                new MVCViewArgument
                {
                    Name = "ownerCompany",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtOwnerCompany }
                },
                new MVCViewArgument
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _selState }
                }
            });
        }

        /// <summary>
        /// Handler for toolbar initialization
        /// </summary>
        /// <param name="toolbar">The toolbar being initialized</param>
        protected override void OnPageToolBarInitialize( MVCViewFolderWidget toolbar )
        {
            // Runs once for the perspective toolbar, at the end of its initialization, and stamps
            // every folder with the arguments needed to reopen this screen in the same context.
            foreach (var aa in toolbar.Folders)
            {
                // Replaces any arguments a folder already had. This happens for each folder, so
                // only the three entries added below remain.
                aa.Arguments = new FolderArgumentCUDListDataContract();
                aa.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();

                // Only perspective, initAction and campaignId are carried by folder navigation.
                // The paging, ordering and form field values sent by GetAllMvcViewArguments are
                // not. Each value is turned into a plain string because the folder argument
                // contracts store a string Value.
                aa.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString() });
                aa.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()).ToString() });

                // This also needs Model.SearchCriteria.Value to be non-null. Whatever ToString
                // gives for CampaignId is what the folder link carries.
                aa.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId.ToString() });
            }
        }

        /// <summary>
        /// Gets the name of the MasterPage
        /// </summary>
        protected override string MasterPageName
        {
            // Fixed master page name, so this screen always renders inside the Dashboard layout no
            // matter which perspective is used.
            get { return "Dashboard"; }
        }

        /// <summary>
        /// Indicates the key used to reference the current fields displayed in the SaveSearch Ajax popup (when used)
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // Plain pass-through to the backing field, with no validation. A null or empty key is
            // stored as is.
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Initializes the element's BreadCrumb
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Guarded by a null check, so the breadcrumb is built only once per controller
            // instance. Later perspective changes do not rebuild its label key.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The resource key is built from the current perspective. For example, if
                // CurrentPerspective renders as "List", the key becomes
                // "Community.Advertising.AdInstanceManagementBulkAction.List_Title".
                var tmpTitleLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagementBulkAction." + Model.CurrentPerspective + "_Title")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The text is a deferred delegate, so the perspective placeholder lookup runs when
                // the label's text is read, not here. The lambda captures tmpTitleLabel itself so
                // that the lookup can see the label being rendered.
                tmpTitleLabel.Text = new DelegateValueWrapper<string> ( () => InitializePerspectivePlaceholderValue("Title",tmpTitleLabel).Value);
                _breadcrumb._list.Add(tmpTitleLabel);

                // Stored in ViewData under "breadcrumbKey". Callers that read ViewData need this
                // key to find the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// The Controller maintains a list of the screens codes serviced by this controller
        /// </summary>
        /// <returns>The list of available screen codes</returns>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created and filled only on the first call. Later calls return the same
            // instance, so any change a caller makes to it lasts for this controller.
            if (availableScreenCodes == null)
            {
                #region Fill the list of available screen codes
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Advertising.AdInstanceManagement");
                #endregion
            }

            return availableScreenCodes;
        }

        #region Initialize Elements

        /// <summary>
        /// Initializes the element's MainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Lazy and idempotent: a second call does nothing, so the form tree and its key press
            // trigger are registered only once.
            if (_frmMainForm == null)
            {
                // The form is assigned to the field before InitializeMainTableElement runs,
                // because the table reads _frmMainForm as its ParentElement. If the table were
                // initialized first on its own, it would keep a null parent, and its null guard
                // would stop it from being rebuilt.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The child collection must exist before the main table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // initialize the childElements MainTable
                InitializeMainTableElement();
                //add the element to the main form element
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Published in ViewData under "frmMainForm" so the view can render the whole tree
                // from its root.
                ViewData["frmMainForm"] = _frmMainForm;

                #region Manage Click SearchButton Action
                // Pressing Enter in the form fires the search button. The id goes through GetId,
                // so the trigger targets the id that is actually rendered rather than the raw
                // name.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
                #endregion
            }
        }

        /// <summary>
        /// Initializes the element's MainTable.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // The same create-once pattern as the form. The three rows are added in top, middle,
            // bottom order, and that order is the order they are rendered.
            if (_tblMainTable == null)
            {
                // ParentElement points at the form field, so the form must already be created.
                // InitializeMainFormElement makes sure of that.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                // Each row initializer runs just before its row is added. The row's field must
                // therefore be set by that call, or a null entry is added.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // initialize the childElements MainTableTrRowTop
                InitializeMainTableRowTopElement();
                //add the element to the main table element
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                // initialize the childElements MainTableTrRowMiddle
                InitializeMainTableRowMiddleElement();
                //add the element to the main table element
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                // initialize the childElements MainTableTrRowBottom
                InitializeMainTableRowBottomElement();
                //add the element to the main table element
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Initializes the element's MainTableTrRowTop.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // The top row holds a single cell, the one that holds the perspective toolbar.
            if (_tblMainTableTrRowTop == null)
            {
                // ParentElement is read from _tblMainTable, which InitializeMainTableElement
                // assigns before calling this method.
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                // Cells use their own cell collection type, not the generic element collection
                // used by the form and the table.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                // initialize the cell MainTableTrRowTopTdCell1
                InitializeMainTableRowTopCell1Element();
                //add the cell to the listOfCells MainTableTrRowTop
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element's MainTableTrRowTopTdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // Creates the only cell of the top row once and nests the perspective toolbar inside
            // it.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };
                // The toolbar becomes the cell's only child.
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // initialize the childElements MainTableTrRowTopTdCell1TbPerpectiveFolders
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                //add the element to the listOfChildElements Cell1
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the element's MainTableTrRowTopTdCell1PerpectiveFolders.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Builds the perspective toolbar once. OnPageToolBarInitialize is called last, inside
            // this guard, so folder arguments are stamped only once.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum. Back is the default selection,
                // and Selected is a lambda, so GetPerpectiveFoldersSelectedItem is asked each time
                // the selection is read rather than once here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(String.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                };
                // Fixed release name for this toolbar.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
                // Identity translation: the folder label is shown unchanged, and folderName is
                // ignored.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };
                
                // The back link is the only left-side element.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // initialize the leftElement Back
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // add the initialized element to the toolbar leftElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // Client script that hides the back link when browser history has a single entry,
                // since there is no previous page to return to. The selector is a hard-coded id,
                // so renaming the toolbar or the back link means this string must change as well,
                // or the link stays visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });


                // Right-side buttons are added in the order activate, deactivate, delete, close
                // popup. The toolbar shows them in this order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // initialize the rightElement TopActivate
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                // add the initialized element to the toolbar rightElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                // initialize the rightElement TopDeactivate
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                // add the initialized element to the toolbar rightElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                // initialize the rightElement TopDelete
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                // add the initialized element to the toolbar rightElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                // initialize the rightElement ClosePopUp
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                // add the initialized element to the toolbar rightElements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);


                // Runs after the left and right elements are attached, so the override sees the
                // toolbar fully populated.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #endregion

        #endregion
    }
}
