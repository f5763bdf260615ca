/*
 * Builds, on demand, part of the view element tree for the procedure type validation catalog
 * management page: a Create button, a Close button and a Back link in a toolbar of the main
 * table's top row, and the main table's middle row down to the cell that holds a search widget.
 * Each Initialize method builds its element only while its backing field is null, so repeated
 * calls keep the first instance. Container methods set their own field first, give it an empty
 * child collection, call each child's Initialize method and then add that child's field. Children
 * take the parent's current field value as ParentElement.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureTypeValidationCatalogManagementModel>
    {
        #region Elements

        /// <summary>
        /// Builds the Create button; a click redirects to the Create action of the
        /// ProcedureTypeValidationCatalogEdit controller in this area, passing the current page's
        /// URL and name as arguments.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            // The null guard keeps a second call from replacing the button or adding its click
            // trigger twice.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so the tooltip, title
                // and caption all show the same string.
                StringValueWrapper _helpTextTitleTextCreateButton = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _helpTextTitleTextCreateButton,
                    Title = _helpTextTitleTextCreateButton,
                    Text = _helpTextTitleTextCreateButton
                };

                // Runs only when Text is a StringFormatValueWrapper. Each composed piece becomes a
                // pair with an empty key, and a piece with no value becomes an empty string. For
                // example, pieces "A" and an unset one give [("", "A"), ("", "")], which is
                // serialized into the data-sentencevalues HTML attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text0ComposedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (var composedValue in text0ComposedValue.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, composedValue.HasValue ? composedValue.Value : string.Empty));
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureTypeValidationCatalogEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Model.CurrentUrl and Model.CurrentPageName are read once, when the
                            // button is built, not at click time, so later changes to the model do
                            // not reach these arguments.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });

                // Passes the target in Controller.Action form, together with the button, to
                // GetServiceActionConfiguration; the key must match the trigger's ControllerName
                // and ActionName above.
                GetServiceActionConfiguration(new string[]{
                            "ProcedureTypeValidationCatalogEdit.Create",
                        }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        } //end InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement

        /// <summary>
        /// Builds the Close button, which has no CssClass of its own and whose click runs a client
        /// script function instead of a server redirect.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper _helpTextTitleTextClosePopUpButton = new StringValueWrapper("Close");
                // IsVisible is a delegate, so visibility is recomputed whenever it is read: the
                // button shows when the model says the view is displayed as a popup or when
                // IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _helpTextTitleTextClosePopUpButton,
                    Title = _helpTextTitleTextClosePopUpButton,
                    Text = _helpTextTitleTextClosePopUpButton
                };

                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text0ComposedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var composedValue in text0ComposedValue.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, composedValue.HasValue ? composedValue.Value : string.Empty));
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Adds a trigger that calls the JavaScript function CloseModalSupportView; the
                // name must match a function available on the page.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        } //end InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement

        /// <summary>
        /// Builds the Back link. Its click target is chosen once, at build time, from whether the
        /// model holds a previous context URL.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper _helpTextTitleTextBackLink = new StringValueWrapper("Back");
                // Text is a StringBuilderValueWrapper holding a single "Back" piece, separate from
                // the wrapper used for HelpText and Title. OpenInNewWindow is a delegate that
                // always returns false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _helpTextTitleTextBackLink,
                    Title = _helpTextTitleTextBackLink,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { 
                            new StringValueWrapper("Back")
                        })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Runs only when Text is a StringFormatValueWrapper. Text here is a
                // StringBuilderValueWrapper, so the attribute is set only if that type derives
                // from it.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text0ComposedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var composedValue in text0ComposedValue.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, composedValue.HasValue ? composedValue.Value : string.Empty));
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // This check runs once. If PreviousContextUrl is null when the link is first
                // built, the link keeps the all-options trigger even if the URL is set later.
                if (Model.PreviousContextUrl != null)
                {
                    // Referer is a lambda, so the URL is read from the model when the redirect
                    // happens, not when the link is built.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    // Fallback when no previous context URL exists: the trigger takes no
                    // controller or arguments.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }

            }
        } //end InitializeMainTableRowTopCell1PerpectiveFoldersBackElement

        /// <summary>
        /// Builds the main table's middle row with a single cell; _tblMainTable must already be
        /// set, or the row's ParentElement is null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };

                // The collection must exist before the cell is added below.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned at this point, so the cell built here gets
                // this row as its ParentElement. If the cell was built earlier by a direct call
                // while the row was still null, the cell's guard skips rebuilding and its
                // ParentElement stays null.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);

            }
        } //end InitializeMainTableRowMiddleElement

        /// <summary>
        /// Builds the middle row's only cell and places the form table in it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };

                // Created before the child method runs, so the Add below has a collection to add
                // to.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is already set, so the form table receives it as its parent.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);

            }
        } //end InitializeMainTableRowMiddleCell1Element

        /// <summary>
        /// Builds the form table and fills it with six rows: widget row, first separator, title
        /// row, search friendly text row, grid row and second separator. The order of the Add calls
        /// below is the order of ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                // Each row method runs after this table's field is assigned, so every row gets
                // this table as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

                // Every row is built immediately before it is added, so the added field is never
                // still null unless its Initialize method leaves it unset.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

            }
        } //end InitializeMainTableRowMiddleCell1FormElement

        /// <summary>
        /// Builds the row that holds the search widget, with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The cell collection must exist before the cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

            }
        } //end InitializeMainTableRowMiddleCell1FormWidgetRowElement

        /// <summary>
        /// Builds the widget row's only cell, styled with the SingleTD class, and puts the search
        /// widget in it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement runs
                // after this cell's field is set, so the widget can take this cell as its parent.
                // The widget field is added whatever that method left in it.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

            }
        } //end InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element

        #endregion
    }
}
