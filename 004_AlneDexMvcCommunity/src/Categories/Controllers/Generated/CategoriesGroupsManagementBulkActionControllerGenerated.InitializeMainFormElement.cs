/*
 * Builds, on first use, the element tree for the bulk-action page's main form. The form holds one
 * table with top, middle and bottom rows, and the top row's only cell holds a toolbar with a back
 * link on the left and Activate, Deactivate, Delete and close-popup buttons on the right. Each
 * Initialize method creates its element only while its field is null, sets Controller and
 * ParentElement from the already-built parent field, then builds its children and adds them in
 * order. Repeat calls therefore reuse the cached tree. Activate and Deactivate are each shown only
 * in their matching perspective and post the grid selection by ajax.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated
					: CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
	{

		public virtual void InitializeMainFormElement()
		{

			// A non-null field means the whole subtree was built earlier, so the method does
			// nothing and the existing elements, with their triggers, are kept.
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection();


				// The table reads _frmMainForm as its ParentElement, so the form field must be
				// assigned before this call. If InitializeMainTableElement ran first on its own,
				// the table would keep a null parent, and its non-null field would stop that from
				// ever being corrected.
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);

				// The form is published to the view under its own Id, "frmMainForm", so the view
				// looks it up by that key.
				this.ViewData[_frmMainForm.Id] = this._frmMainForm;

				#region KeyPress Triggers:

				// Pressing Enter inside the form fires the element whose id GetId returns for
				// "btnSearchButton"; that button is not created in this file.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));

				#endregion KeyPress Triggers
			}

		}
		public virtual void InitializeMainTableElement()
		{

			if (this._tblMainTable == null)
			{
				this._tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm
				};
				// Children are added right after each one is built, so the collection order (top,
				// middle, bottom) is the order the rows were initialized in.
				this._tblMainTable.ChildElements = new MVCViewElementCollection();


				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);





			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if (this._tblMainTableTrRowTop == null)
			{

				this._tblMainTableTrRowTop = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = this._tblMainTable
				};
				// Rows hold cells rather than ChildElements, so the top row gets a cell collection
				// with exactly one cell.
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);


			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (this._tblMainTableTrRowTopTdCell1 == null)
			{

				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = this._tblMainTableTrRowTop
				};
				this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();


				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);





			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// The toolbar is typed by PerpectiveFoldersEnum, and its folder selection is
				// expressed in that enum's values.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = this._tblMainTableTrRowTopTdCell1
				};
				// Back is the fallback selection. The Selected delegate is only called when the
				// value is read, so it reflects the state at that time rather than at build time.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => this.GetPerpectiveFoldersSelectedItem();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
				// The translation function ignores folderName and returns folderLabel unchanged,
				// so folder captions show exactly as supplied.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();


				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history holds only one entry,
				// for example a page opened in a fresh window. Its jQuery selector repeats the
				// back link's full Id as a literal, so renaming either one silently stops the
				// hiding.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				// Right-hand buttons appear in the order added here: Activate, Deactivate, Delete,
				// then close-popup.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();


				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);


				// The hook runs only after both element collections are filled, so an override
				// sees and can change the complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// One wrapper instance serves as help text, title and caption, so all three always
				// show the same string.
				var itemsTooltip = new StringValueWrapper("Activate");

				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = itemsTooltip,
					Title = itemsTooltip,
					Text = itemsTooltip
				};

				// This branch runs only when Text is a StringFormatValueWrapper. It then writes
				// each format value into the data-sentencevalues attribute as an object with an
				// empty ValueK and a ValueV, where ValueV is empty when HasValue is false. For two
				// values, one of them missing, the attribute holds two objects, the second with
				// ValueV "".
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var sentenceFormatValues = new List<object>();
					var formatStringValue = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper);
					foreach (var wrapedValue in formatStringValue.Values)
						sentenceFormatValues.Add(new { ValueK = string.Empty, ValueV = wrapedValue.HasValue ? wrapedValue.Value : string.Empty });

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}

				// A click posts by ajax to ActivateCategoriesGroups and blocks the form until the
				// call returns. Three arguments are sent: the multi-row grid selection, the
				// perspective and the init action.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CategoriesGroupsManagementBulkAction",
					ActionName = "ActivateCategoriesGroups",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
									{
										new MVCViewArgument
										{
											
											// The selection is taken from the result grid in the
											// middle row and posted under this fixed name; the
											// grid id goes through GetId the same way the
											// Enter-key target does.
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new MVCViewSelectionArgumentValue
											{
												GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
												MultiSelection = true
											}
										}, new MVCViewArgument
										{
											Name = "perspective",
											Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
										}, new MVCViewArgument
										{
											Name = "initAction",
											Value = new StringValueWrapper(this.Model.InitAction.ToString())
										}
									})
				});
				// The button is passed together with its service action key so that
				// GetServiceActionConfiguration can apply that action's settings to it.
				GetServiceActionConfiguration(new[] {
					"CategoriesGroupsManagementBulkAction.ActivateCategoriesGroups"
				}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

			}
		}
		/// <summary>
		/// Mirrors the Activate button, but it is visible only in the Deactivate perspective and
		/// posts to DeactivateCategoriesGroups; the argument names and values are identical.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				var itemsTooltip = new StringValueWrapper("Deactivate");

				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = itemsTooltip,
					Title = itemsTooltip,
					Text = itemsTooltip
				};

				// Same sentence-value serialisation as for Activate, so both buttons give the
				// client the same attribute shape.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					var sentenceFormatValues = new List<object>();
					var formatStringValue = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper);
					foreach (var wrapedValue in formatStringValue.Values)
						sentenceFormatValues.Add(new { ValueK = string.Empty, ValueV = wrapedValue.HasValue ? wrapedValue.Value : string.Empty });

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}

				// A change to the argument list here should usually be made in the Activate
				// trigger as well, since both actions receive the same three arguments.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CategoriesGroupsManagementBulkAction",
					ActionName = "DeactivateCategoriesGroups",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
									{
										new MVCViewArgument
										{
											
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new MVCViewSelectionArgumentValue
											{
												GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
												MultiSelection = true
											}
										}, new MVCViewArgument
										{
											Name = "perspective",
											Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
										}, new MVCViewArgument
										{
											Name = "initAction",
											Value = new StringValueWrapper(this.Model.InitAction.ToString())
										}
									})
				});
				// The key names the deactivate service action, so this button's configuration is
				// independent of the Activate button's.
				GetServiceActionConfiguration(new[] {
					"CategoriesGroupsManagementBulkAction.DeactivateCategoriesGroups"
				}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

			}
		}
	}
}
