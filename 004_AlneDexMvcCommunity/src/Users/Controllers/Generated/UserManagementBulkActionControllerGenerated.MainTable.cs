/*
 * Builds, on demand, the lower part of a page's element tree: a separator row inside the form
 * table, and a bottom row whose single cell holds a toolbar with a back link on the left and
 * action buttons on the right. Each Initialize method returns at once if its backing field is
 * already set, so repeated calls add nothing. Otherwise it creates the element, sets Controller,
 * Id and ParentElement, then calls its child initializers and adds the resulting fields to its
 * collections. A parent's field is assigned before its children are initialized, because each
 * child reads that field as its ParentElement. The Activate and Deactivate buttons each show only
 * in their matching perspective and post the grid's selected rows over Ajax.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandler;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generic ViewController class
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        #region MainTable

        /// <summary>
        /// Creates the second separator row of the form table and its one cell; the null check
        /// makes a second call a no-op, so the row never gains duplicate cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 != null)
                return;

            // ParentElement reads the form table field as it is now; if that table has not been
            // initialized yet, this row gets a null parent.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
            };


            // The collection must exist before the Add below, or Add would fail on a null Cells.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

            // The child is initialized first so the field added next is set, and the row field is
            // already assigned so the cell can use it as its parent.
            this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 != null)
                return;

            // The cell has no child elements; the FormSeparator CSS class is all it carries.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
            };

        }

        /// <summary>
        /// Creates the bottom row of the main table, holding the single cell that hosts the bottom
        /// toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowBottom != null)
                return;

            // Parented to the main table field, which must already be set for the parent link to
            // be non-null.
            this._tblMainTableTrRowBottom = new MVCViewTableRow()
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom",
                ParentElement = this._tblMainTable,
            };


            this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

            this.InitializeMainTableRowBottomCell1Element();
            this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowBottomTdCell1 != null)
                return;

            // The cell gets a child collection instead of content, and the toolbar is its only
            // child.
            this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1",
                ParentElement = this._tblMainTableTrRowBottom,
            };

            (this._tblMainTableTrRowBottomTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Initializing the toolbar here also builds every button inside it, so the whole
            // bottom subtree exists once this cell is added.
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
            ((this._tblMainTableTrRowBottomTdCell1).ChildElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv != null)
                return;

            // The toolbar is typed by PerpectiveFoldersEnum, the same enum as the top toolbar
            // whose selection it copies below.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                CssClass = "ToolBarPlaceHolder",
                ParentElement = this._tblMainTableTrRowBottomTdCell1,
            };

            // Reads the top toolbar's field, so that toolbar must be initialized before this
            // method runs, or this line throws a NullReferenceException.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = @"Community";
            // The translation function ignores folderName and wraps folderLabel unchanged, so a
            // label such as "Users" is shown exactly as given.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = delegate (string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); };
            (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).LeftElements = new MVCViewElementCollection();
            // The left side holds only the back link.
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).LeftElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

            (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).RightElements = new MVCViewElementCollection();
            // The right side is filled in call order: Activate, Deactivate, then the elements from
            // the Delete and ClosePopUp initializers, so reordering these pairs reorders the
            // collection.
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).RightElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).RightElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).RightElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv).RightElements).Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

            // The hook runs last, after both sides are filled, so an override sees the complete
            // toolbar.
            this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
        }

        /// <summary>
        /// Builds the Activate button and its Ajax trigger that posts the selected grid rows to
        /// ActivateUsers.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate != null)
                return;

            // One wrapper serves as both HelpText and Text, so the tooltip and the caption always
            // match.
            StringValueWrapper sentence = new StringValueWrapper("Activate");
            // IsVisible is a delegate, so it is evaluated each time it is read and tracks
            // Model.CurrentPerspective at that moment; the button shows only while the perspective
            // is Activate.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Activate)); }),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                HelpText = sentence,
                Text = sentence
            };

            //Can't use ToJson binder because translated message already comes from Handler using delegate as value.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
            {
                // Runs only when Text is a StringFormatValueWrapper; its format values are
                // gathered so client script can rebuild the sentence.
                List<object> currentValues = new List<object>();

                var currentValueWrappers = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueWrapper in currentValueWrappers.Values)
                {
                    // Each value becomes an object with an empty CurrentTranslationValue; a value
                    // that has none yields an empty string, so the values "5" and unset give
                    // ValuesValue "5" and "".
                    object valueToAdd = new
                    {
                        CurrentTranslationValue = string.Empty,
                        ValuesValue = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty
                    };
                    // List order follows the Values order, which keeps positions aligned with the
                    // format placeholders.
                    currentValues.Add(valueToAdd);
                }
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(currentValues);
            }

            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate).OnClick).Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"UserManagementBulkAction",
                ActionName = "ActivateUsers",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument()
					{
					     // The argument carries the selection of the result-list grid;
					     // MultiSelection true lets several rows be sent in one post. Unlike
					     // IsVisible, the perspective and initAction values below are turned into
					     // strings right now, so they hold the model's values at build time.
					     Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                         Value = new MVCViewSelectionArgumentValue()
						{
							GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
						}
					},
					new MVCViewArgument()
					{
					    Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument()
					{
					    Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}									}),
            });
            // The key matches the trigger's controller and action names, and the button is passed
            // with it, so the configuration applies to this button.
            this.GetServiceActionConfiguration(new[] { @"UserManagementBulkAction.ActivateUsers" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
        }

        /// <summary>
        /// Mirrors the Activate initializer but targets DeactivateUsers and shows only in the
        /// Deactivate perspective.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // If already exists do not initialize
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate != null)
                return;

            // As with Activate, one wrapper is shared by HelpText and Text.
            StringValueWrapper sentence = new StringValueWrapper("Deactivate");
            // The visibility delegate compares with the Deactivate value, so at most one of the
            // two buttons shows in any perspective.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Deactivate)); }),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                HelpText = sentence,
                Text = sentence
            };

            //Can't use ToJson binder because translated message already comes from Handler using delegate as value.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
            {
                // Same serialization as the Activate button: only a StringFormatValueWrapper text
                // produces a data-sentencevalues attribute.
                List<object> currentValues = new List<object>();

                var currentValueWrappers = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueWrapper in currentValueWrappers.Values)
                {
                    // An unset value gives an empty ValuesValue, which keeps the list's length
                    // equal to the number of format values.
                    object valueToAdd = new
                    {
                        CurrentTranslationValue = string.Empty,
                        ValuesValue = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty
                    };
                    currentValues.Add(valueToAdd);
                }
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(currentValues);
            }

            ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate).OnClick).Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"UserManagementBulkAction",
                ActionName = "DeactivateUsers",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument()
					{
					     // Posts the same grid selection as the Activate button, so both actions
					     // work on whichever rows are selected.
					     Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                         Value = new MVCViewSelectionArgumentValue()
						{
							GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
						}
					},
					new MVCViewArgument()
					{
					    Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument()
					{
					    Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}									}),
            });
            // Keyed by the DeactivateUsers action, matching the trigger above.
            this.GetServiceActionConfiguration(new[] { @"UserManagementBulkAction.DeactivateUsers" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
        }

        #endregion
    }
}
