/*
 * Builds, once per controller instance, the tree of view elements for the email template
 * management screen. It makes a breadcrumb that leads back to the admin dashboard, and a main form
 * whose table has top, middle and bottom rows. The top row holds a folder toolbar with Create and
 * Close buttons. Each Initialize method builds its element only while the backing field is null,
 * so repeated calls reuse the same instance. Parents call their children's initializers and add
 * the results to their own child collections, while each child reads the parent's field for
 * ParentElement. The breadcrumb and the form are handed to the view through ViewData.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel>
    {
        #region Initializer Methods



        /// <summary>
        /// Creates the breadcrumb only on the first call; later calls leave the existing instance
        /// and its ViewData entry as they are.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            
                if (_breadcrumb == null)
                {
                    _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb
                    {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                    };

                    // The plain "Templates Management" label is added to the list before the
                    // dashboard link, so it holds the first position in the breadcrumb's element
                    // list.
                    var bclblTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EmailTemplateManagement.BreadCrumb")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };

                    bclblTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Templates Management");
                    _breadcrumb._list.Add(bclblTitle);
                    {
                        // The dashboard link only gets its navigation from the redirect trigger
                        // added below; on its own it carries just text and a CSS class.
                        var bclnkAdminDashboard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this,
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink",
                        };
                        _breadcrumb._list.Add(bclnkAdminDashboard);

                        // Points the link at the Index action of the AdminDashboard controller in
                        // the Common area, under the "Community" release name, rather than at this
                        // controller's area.
                        var trgbclnkAdminDashboardOnClickISVRedirectToAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };

                        bclnkAdminDashboard.OnClick.Add(trgbclnkAdminDashboardOnClickISVRedirectToAction);
                        // Records the dashboard's screen code on the breadcrumb; it is the same
                        // single code that BreadCrumbAvailabledScreenCodes returns.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        // The view looks the breadcrumb up under "breadcrumbKey", so that key and
                        // the view's lookup must match. The assignment sits inside the null check,
                        // so ViewData is only set on the call that builds the breadcrumb.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            
        }

        #region ScreenCodes list
        /// <summary>
        /// Returns a cached list that is filled on the first call with the single code
        /// "Community.Common.AdminDashboard". Every later call returns the same list object, so any
        /// changes a caller makes to it stay in place.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        #endregion



        /// <summary>
        /// Root of the main form tree: the form is created and assigned to its field before the
        /// table initializer runs, because the table reads _frmMainForm for its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            
                if (_frmMainForm == null)
                {
                    _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm
                    {
                        Controller = this,
                        Id = "frmMainForm"
                    };
                    // The child collection must exist before the table is added to it.
                    _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeMainTableElement();
                    _frmMainForm.ChildElements.Add(_tblMainTable);
                    // The form is put into ViewData before its key-press trigger is attached;
                    // since this is the same object, the trigger added next is still seen by the
                    // view.
                    ViewData["frmMainForm"] = _frmMainForm;
                    #region Triggers

                    // Maps the Enter key inside the form to the element whose id GetId returns for
                    // "btnSearchButton", so pressing Enter acts on that element.
                    _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
                    #endregion

                }
            
        }

        /// <summary>
        /// Builds the table with its three rows in a fixed order (top, middle, bottom); the order
        /// of the Add calls is the order of the rows in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            
                if (_tblMainTable == null)
                {
                    // ParentElement takes the current value of _frmMainForm. It is only non-null
                    // if the form was built first, as InitializeMainFormElement does.
                    _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
                    {
                        Controller = this,
                        Id = "tblMainTable",
                        CssClass = "FormContainer",
                        ParentElement = _frmMainForm
                    };
                    _tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeMainTableRowTopElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                    
                    // Each row initializer assigns its field before the field is added here, so
                    // the rows are built and added one after the other.
                    InitializeMainTableRowMiddleElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                    InitializeMainTableRowBottomElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                }
            
        }

        /// <summary>
        /// The top row has exactly one cell, which hosts the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            
                if (_tblMainTableTrRowTop == null)
                {
                    _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop",
                        ParentElement = _tblMainTable
                    };
                    // The cell collection is created before the cell initializer runs, so the Add
                    // call right after it has a collection to add to.
                    _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeMainTableRowTopCell1Element();
                    _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                }
            
        }

        /// <summary>
        /// The single top cell owns the folder toolbar as its only child element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            
                if (_tblMainTableTrRowTopTdCell1 == null)
                {
                    _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1",
                        ParentElement = _tblMainTableTrRowTop
                    };
                    _tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                    _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                }
            
        }

        #region Widget methods

        /// <summary>
        /// Builds the folder toolbar: two folders, a back link on the left, and the Create and
        /// Close buttons on the right. The overridable OnPageToolBarInitialize hook is called last.
        /// SelectedFolderName is taken from Model when the toolbar is built. For example, if no
        /// folder is selected, it is null while DefaultSelectedFolderName stays "LastModified". The
        /// Selected delegate is only stored here and is run whenever the toolbar reads it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                        ParentElement = _tblMainTableTrRowTopTdCell1,
                        DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                        Selected = () => GetPerpectiveFoldersSelectedItem(),
                        DefaultSelectedFolderName = "LastModified",
                        SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                        ReleaseName = "Community",
                        TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
                    };
            
                    // Folder Name values must match the names compared against SelectedFolderName
                    // and DefaultSelectedFolderName, e.g. "LastModified". The Label is shown
                    // through TranslatedTextFunction, which wraps the label text unchanged.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                    {
                        FolderCode = "Folder",
                        Name = "LastModified",
                        Label = "Last Modified",
                        SentenceCode = "Community.Events.EmailTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                    });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract
                    {
                        FolderCode = "Folder",
                        Name = "LastCreated",
                        Label = "Last Created",
                        SentenceCode = "Community.Events.EmailTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastCreated"
                    });
                    // The collection is created before the back-link initializer runs; that
                    // initializer must assign its field, or a null is added.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                    InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    // An inline script hides the back link when the browser history has a single
                    // entry, i.e. there is no earlier page to go back to. The selector must match
                    // the Id given to the back link.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement
                    {
                        Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });
                    // Right-side elements are added in order: Create first, then Close.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                    InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                    InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                    // Runs after every folder, element and script has been attached, so an
                    // override of the hook sees the finished toolbar.
                    OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                    
                }
            
        }





        #endregion

        /// <summary>
        /// Builds the Create button, which redirects to EmailTemplateEdit.Create in this
        /// controller's AREA_NAME.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
                {
                    // One wrapper instance serves as the help text, title and visible text, so all
                    // three show "Create".
                    var btnCreateTopButtonLabelWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = btnCreateTopButtonLabelWrapper,
                        Title = btnCreateTopButtonLabelWrapper,
                        Text = btnCreateTopButtonLabelWrapper
                    };
                    // Only when Text is a StringFormatValueWrapper is each format value turned
                    // into a pair of an empty string and the value, with a missing value becoming
                    // an empty string. The list is then serialized as JSON into the
                    // data-sentencevalues attribute. For example, values "A" and a missing value
                    // give two pairs: ("", "A") and ("", "").
                    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new System.Collections.Generic.List<object>();
                        var stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var value in stringFormatWrapper.Values)
                        {
                            sentenceValues.Add(new Fenlalio.CommonLibrary.Helpers.Anonymous<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                        }

                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                    }



                    // The redirect passes the current page's URL and name as arguments, read from
                    // Model while the button is being built.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateEdit",
                        ActionName = "Create",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                            // The argument names prevCtxUrl and prevCtxLbl must match what the
                            // target action reads.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }})
                    });
                    // Looks up the configuration for the "EmailTemplateEdit.Create" service action
                    // and applies it to this button; the call runs after the trigger is attached.
                    GetServiceActionConfiguration(new[] { "EmailTemplateEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                }
            
        }

        /// <summary>
        /// Builds the Close button, whose visibility is computed each time it is read, not when the
        /// button is built.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
                {
                    var btnClosePopUpLabelWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                    // Visible when Model.DisplayViewAsPopup is true or the controller is a support
                    // controller. For example, with the popup flag false and IsSupportController
                    // true, the result is true.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = btnClosePopUpLabelWrapper,
                        Title = btnClosePopUpLabelWrapper,
                        Text = btnClosePopUpLabelWrapper
                    };
                    // Same sentence-value serialization as for the Create button, applied to the
                    // Close label.
                    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new System.Collections.Generic.List<object>();
                        var stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var value in stringFormatWrapper.Values)
                        {
                            sentenceValues.Add(new Fenlalio.CommonLibrary.Helpers.Anonymous<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                        }

                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                    }



                    // Clicking the button does not go back to the server. It calls the client-side
                    // JavaScript function CloseModalSupportView, which must exist on the page.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView"
                    });
                }
            
        }
        #endregion
    }
}
