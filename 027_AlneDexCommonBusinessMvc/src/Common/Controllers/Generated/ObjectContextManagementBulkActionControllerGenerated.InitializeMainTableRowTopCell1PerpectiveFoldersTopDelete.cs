/*
 * Builds part of the view element tree for the bulk action screen: three controls in the top row's
 * toolbar (a Delete button, a Close button and a Cancel link), then the middle row with its cell,
 * its form table and the form's page title span. Each Initialize method creates its element only
 * while its backing field is null, giving it an Id, a parent and display texts. Container methods
 * assign their own field first, then call the child initializers and add the children in a fixed
 * order. Parent fields such as the toolbar and the main table must already be set when a child is
 * built, because the child reads them as ParentElement. Visibility and the referer URL are
 * delegates read from Model when used, while the Delete arguments are captured as strings when the
 * button is built.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;


namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        #region tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteControllerAction
        /// <summary>
        /// Creates the Delete toolbar button. The null test makes every later call a no-op, so the
        /// first call fixes the button's configuration for the life of this controller.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                #region _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete

                #region titleAttribute

                // One wrapper instance is shared as help text, tooltip and caption, so all three
                // show the same "Delete" text.
                StringValueWrapper titleAttributeValueWrapper = new StringValueWrapper("Delete");

                #endregion

                // The dotted string given to the constructor is separate from Id; Id is the
                // underscore-joined value the grid id below is built in the same style from.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Runs each time IsVisible is read, not once at construction, so the
                        // button follows the model's current perspective and is shown only while
                        // that perspective is Delete.
                        bool? isVisible = Model.CurrentPerspective.Equals(ObjectContextManagementBulkActionPerspectiveEnum.Delete);

                        return isVisible;
                    }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = titleAttributeValueWrapper, Title = titleAttributeValueWrapper, Text = titleAttributeValueWrapper
                };

                // Only a format wrapper carries Values, so the attribute is written only for that
                // kind of text. Each value becomes an object with an empty a and b set to the
                // value, or to an empty string when it has none; for two values, "x" and one
                // without a value, the attribute holds [{a:"",b:"x"},{a:"",b:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatter = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;

                    foreach (var value in formatter.Values)
                    {
                        sentenceValues.Add(new
                        {
                            a = string.Empty,
                            b = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is serialized with the HTML-attribute variant of the JSON helper so
                    // the text can sit inside a data- attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts by AJAX to DeleteMetaObjectContexts while the form is blocked. It
                // sends three arguments: the multi-row selection of the result grid, found through
                // GetId, plus the perspective and the init action. Those two are turned into
                // strings here, at initialization, so later changes to the model are not reflected
                // in what is posted.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ObjectContextManagementBulkAction", ActionName = "DeleteMetaObjectContexts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue
                    {
                        GridId =GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                },new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                }) });
                // Called after the click trigger is attached. The key names the same controller
                // and action that the trigger posts to.
                GetServiceActionConfiguration(new List<string>() { "ObjectContextManagementBulkAction.DeleteMetaObjectContexts" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

                #endregion
            }
        }
        #endregion

        #region tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpControllerAction
        /// <summary>
        /// Creates the Close toolbar button. Unlike Delete it sets no CssClass and triggers no
        /// server call.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                #region _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp

                #region titleAttribute

                StringValueWrapper titleAttributeValueWrapper = new StringValueWrapper("Close");

                #endregion

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // The popup flag is read through two Value levels, so both must be set
                        // whenever visibility is evaluated. Because of the short-circuit,
                        // IsSupportController is consulted only when the flag is false.
                        bool? isVisible = Model.DisplayViewAsPopup.Value.Value || IsSupportController;

                        return isVisible;
                    }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = titleAttributeValueWrapper, Title = titleAttributeValueWrapper, Text = titleAttributeValueWrapper
                };

                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatter = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var value in formatter.Values)
                    {
                        sentenceValues.Add(new
                        {
                            a = string.Empty,
                            b = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click only runs the client-side CloseModalSupportView function. Since no
                // controller action is called, no service action configuration is looked up for
                // this button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });

                #endregion
            }
        }
        #endregion

        #region tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackControllerAction
        /// <summary>
        /// Creates the Cancel link in the same toolbar, using a link element instead of a button.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                #region _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack

                #region titleAttribute

                StringValueWrapper titleAttributeValueWrapper = new StringValueWrapper("Cancel");

                #endregion

                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = titleAttributeValueWrapper, Title = titleAttributeValueWrapper, Text = titleAttributeValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // Always false, so the link navigates in the current window.
                        return false;
                    })
                };

                
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatter = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach (var value in formatter.Values)
                    {
                        sentenceValues.Add(new
                        {
                            a = string.Empty,
                            b = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Navigates back to the referer. The delegate reads Model.PreviousContextUrl when
                // the trigger runs, not when the link is built. The fallback redirects to the
                // Index action of ObjectContextManagement in the literal "common" area, rather
                // than the AREA_NAME used by the Delete trigger.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate
                    {
                        return Model.PreviousContextUrl;
                    }, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "common", ControllerName = "ObjectContextManagement", ActionName = "Index" }
                });
                // The key matches the fallback action, not the referer, since only the fallback is
                // a known controller action.
                GetServiceActionConfiguration(new List<string>() { "ObjectContextManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                #endregion
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleControllerAction
        /// <summary>
        /// Builds the middle row of the main table. The row field is assigned before its cell is
        /// initialized, because the cell reads _tblMainTableTrRowMiddle as its ParentElement;
        /// reversing the steps would give the cell a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                // _tblMainTable must already be set when this runs, or the row gets a null parent.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",

                    ParentElement = _tblMainTable
                };
                // The collection is created here, since the row initializer does not set Cells and
                // the Add below needs one.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                // If the cell field was already set before this call, its initializer returns at
                // once and the existing cell is added.
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleTdCell1ControllerAction
        /// <summary>
        /// Builds the single cell of the middle row, which holds the form table. The same order
        /// holds: own field first, then the child initializer, then the Add.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",

                    ParentElement = _tblMainTableTrRowMiddle
                };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleTdCell1TblFormControllerAction
        /// <summary>
        /// Builds the form table. Each initializer call is followed at once by an Add of the field
        /// it sets, so the children end up in this order: page title row, widget row, first
        /// separator, title row, search-friendly text row, grid row, second separator. Moving a
        /// pair moves that row within ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The parent cell field is set by InitializeMainTableRowMiddleCell1Element before
                // it calls this method, so the table gets a non-null parent on that path.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowControllerAction
        /// <summary>
        /// Builds the page title row, with one cell, along the same pattern as the middle row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells starts empty and receives exactly one cell below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1ControllerAction
        /// <summary>
        /// Builds the cell of the page title row, which holds only the page title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        #endregion

        #region tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitleControllerAction
        /// <summary>
        /// Builds the page title span. Its help text and tooltip come from the perspective
        /// placeholder helpers under the key "Title", not from a fixed string as on the toolbar
        /// controls.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                // Text is assigned after construction because the helper takes the span itself as
                // an argument, and an object initializer cannot refer to the object it is
                // building.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        #endregion
    }
}
