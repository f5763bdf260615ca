/*
 * Builds, on first use, the main table inside the main form of a bulk-action page, with top,
 * middle and bottom rows. Each Initialize method creates its element only while its field is null.
 * It sets Controller and ParentElement, calls the Initialize methods of its children and adds the
 * resulting fields to its own collections, so the tree grows depth-first from
 * InitializeMainTableElement down. The top row holds a toolbar with a back link on the left and
 * delete and close buttons on the right. The middle row holds one cell that wraps a form table.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {

        /// <summary>
        /// Root of this part of the tree. Repeated calls leave the existing table untouched, so
        /// callers can invoke it freely without duplicating rows.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // The null check is what makes every method here idempotent. An element built once
            // keeps its children and settings for the life of the controller instance.
            if (_tblMainTable == null)
            {
                // ParentElement reads _frmMainForm at this moment. If the form is initialized
                // after this method runs, the table keeps a null parent, because the null guard
                // prevents rebuilding.
                _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };
                // The collection must exist before the row initializers run, since each call is
                // followed at once by an Add into it.
                _tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each parent is assigned to its field before its child initializer is called,
                // because the child copies the parent field into its own ParentElement. Rows are
                // added in the order top, middle, bottom, which is the order of the ChildElements
                // collection.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }

            return;
        }

        /// <summary>
        /// Creates the top row with a single cell, and through it the page toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // ParentElement points at _tblMainTable, so InitializeMainTableElement must have
                // assigned that field first; it does so before calling this method.
                _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable,
                };
                _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is created and cached in its field first, and only then added to Cells.
                // Adding before initializing would insert null.
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }

            return;
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // Ids follow the pattern parent id, underscore, local name, for example
                // tblMainTable_trRowTop_tdCell1. Scripts and grid references elsewhere in this
                // code rely on that exact string form.
                _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

            return;
        }

        /// <summary>
        /// Builds the toolbar, then fills its left side, its instructions and its right side, in
        /// that order, and finally hands the finished toolbar to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is consulted
                // whenever the toolbar reads it rather than once here. DefaultSelected is Back.
                // TranslatedTextFunction ignores folderName and returns folderLabel wrapped
                // unchanged, so labels are shown as given.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => 
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                    },
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry, that is, when there is no earlier page to go back to. It selects the link
                // by its literal Id, so renaming the link's Id without updating this string leaves
                // the link visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Right-side order is delete button then close button; that is the order of
                // RightElements.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last so that any override sees the toolbar with all its left, instruction
                // and right elements already attached.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

            return;
        }

        /// <summary>
        /// Delete button that posts the grid selection to DeleteHelpManagers. It is shown only in
        /// the Delete perspective.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // One wrapper serves as HelpText, Title and Text, so the tooltip, title and
                // caption all read "Delete".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // object.Equals compares the boxed values, so this is true only when
                        // CurrentPerspective holds exactly the Delete member. The delegate is
                        // evaluated when visibility is read, so it follows later changes to the
                        // model.
                        return object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum.Delete);
                    }),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete,
                    Title = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete,
                    Text = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete
                };
                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
                // entry with an empty Resource and its Label, or an empty string when the value
                // has none. The list is then serialized into the data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __sentenceValues = new System.Collections.Generic.List<dynamic>();
                    var _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Values)
                    {
                        __sentenceValues.Add(new { Resource = string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)vw).HasValue ? vw.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // Sends an Ajax POST with form blocking to the DeleteHelpManagers action of this
                // controller.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagementBulkAction",
                    ActionName = "DeleteHelpManagers",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                    {
                          new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // GridId is the grid's id passed through GetId, and it must match the
                            // id built under the middle row's form. MultiSelection lets several
                            // selected rows be sent in this one argument.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true,
                            },
                        }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                        }
                    }
                });
                // Receives the action key "HelpManagerManagementBulkAction.DeleteHelpManagers"
                // together with the button, after the click trigger has been attached.
                this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>()
                {
                    "HelpManagerManagementBulkAction.DeleteHelpManagers"
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }

            return;
        }

        /// <summary>
        /// Close button whose click calls the page script function CloseModalSupportView instead of
        /// posting to the server.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown when DisplayViewAsPopup holds true or the controller is a support
                        // controller. The popup flag is read first, and IsSupportController is
                        // only consulted when that flag is false.
                        return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    }),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp,
                    Title = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp,
                    Text = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
                };
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __sentenceValues = new System.Collections.Generic.List<dynamic>();
                    var _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Values)
                    {
                        __sentenceValues.Add(new { Resource = string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)vw).HasValue ? vw.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }

            return;
        }

        /// <summary>
        /// Back link labelled "Cancel". It is placed on the toolbar's left side and is the target
        /// of the hide script above.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The resource key passed to the constructor differs from the pattern used by the
                // buttons. It is kept as it stands, since the Id below is what the script matches.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Help.HelpManagerManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack,
                    Title = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack,
                    Text = lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
                    { 
                        return false; 
                    }),
                };
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __sentenceValues = new System.Collections.Generic.List<dynamic>();
                    var _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in _lblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Values)
                    {
                        __sentenceValues.Add(new { Resource = string.Empty, Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)vw).HasValue ? vw.Value : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // The Referer delegate reads PreviousContextUrl when the trigger runs, not when
                // the link is built. A redirect to HelpManagerManagement Index in the same area is
                // supplied as the fallback trigger.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () =>
                    {
                        return this.Model.PreviousContextUrl;
                    },
                    FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "HelpManagerManagement",
                        ActionName = "Index",
                    }
                });
                // Receives the action key "HelpManagerManagement.Index" together with the link,
                // after the redirect trigger has been attached.
                this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>()
                {
                    "HelpManagerManagement.Index"
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }

            return;
        }

        /// <summary>
        /// Middle row with one cell. That cell holds the form table, which contains the result grid
        /// the delete button refers to.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }

            return;
        }

        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // Its Id forms the prefix of the grid id used by the delete button's selection
                // argument. Changing it means updating that GridId string as well.
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form table is created here before being added. ChildElements was assigned
                // just above, so the Add has a collection to go into.
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }

            return;
        }
    }
}
