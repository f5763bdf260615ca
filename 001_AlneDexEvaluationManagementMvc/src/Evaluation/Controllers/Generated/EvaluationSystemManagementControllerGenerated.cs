/*
 * Builds the view element tree for the evaluation system management screen: a form holding a
 * three-row table whose top row carries a folder toolbar with a back link, a create button and a
 * close-popup control. Each Initialize method creates its element only while the backing field is
 * null, then runs the initializers of its children and attaches them, so the tree is built
 * top-down starting from InitializeMainFormElement. The breadcrumb and the form are published
 * through ViewData for the view. The create button redirects to the Create action of
 * EvaluationSystemEdit, carrying the current URL and page name.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Services;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Services.Generated;
// Custom using's can be added BELOW this comment.

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        #region Service Actions
        /// <summary>
        /// AddIfNew keeps repeated initialization from adding the bulk-action screen code twice.
        /// When this controller has a parent, the code goes on the parent's list instead of this
        /// one's.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

			if (ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction");
			}
		}
        #endregion
        #region Breadcrumb Elements
        /// <summary>
        /// The breadcrumb is built only on the first call; later calls keep the existing instance
        /// and the ViewData entry set then.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
			if (_breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				#region BreadCrumb Item
				this._breadcrumb._list.Add(new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagement.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Evaluation Management")
				});

				#endregion
				// The view reads the breadcrumb from ViewData under "breadcrumbKey".
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
        /// <summary>
        /// Creates an empty list on first use and returns that same instance afterwards, so callers
        /// never get null and items they add persist across calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        #endregion
        #region Element Initialize Methods
        /// <summary>
        /// Root of the element tree; the table is initialized before it is added, so the field
        /// added to ChildElements is never null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			if (_frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(this._tblMainTable);
				this.ViewData["frmMainForm"] = this._frmMainForm;

				#region Element Events

				// Pressing Enter inside the form is wired to the element whose id GetId resolves
				// for "btnSearchButton", so Enter fires that button.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
				#endregion
			}
		}
        /// <summary>
        /// ParentElement is read from _frmMainForm at creation time, so this must run after the
        /// form field is set, as it does when called from InitializeMainFormElement; otherwise the
        /// table keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
			if (_tblMainTable == null)
			{
				this._tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				// Rows are added top, middle, bottom, and that is their order in ChildElements.
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
        /// <summary>
        /// Like the table, this row takes its parent from _tblMainTable, so it must be created
        /// after the table field is assigned.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
			if (_tblMainTableTrRowTop == null)
			{
				this._tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
        public virtual void InitializeMainTableRowTopCell1Element()
        {
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
        /// <summary>
        /// Selected is a delegate evaluated later, while SelectedFolderName is read from the model
        /// once here, so Model must already be populated; with no selected folder it is null.
        /// TranslatedTextFunction ignores the folder name and wraps the label text unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
					Selected = () => this.GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = ReleaseName,
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// Four folders are added in the order LastModified, Active, Inactive, All, each
				// with its own sentence code and the shared FolderCode "Folder".
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
                    FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
                    FolderCode = "Folder", Name = "Active", Label = "Active", SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
                    FolderCode = "Folder", Name = "Inactive", Label = "Inactive", SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
                    FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
				});

				#region Folders Left Elements
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// The back link is created by its own initializer before being added, so
				// LeftElements receives a built element.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Inline script hides the back link when browser history has a single entry,
				// meaning there is no earlier page to return to.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				#endregion
				#region Folders Right Elements
				// The create button is added before the close-popup control, which sets their
				// order on the right side.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				#endregion

				// The hook runs only after every folder and side element is attached, so an
				// override sees the complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show "Create".
				StringValueWrapper labelSentenceCreateTopButton = new StringValueWrapper("Create");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
								HelpText = labelSentenceCreateTopButton,
					Title = labelSentenceCreateTopButton,
					Text = labelSentenceCreateTopButton
				};
				// For a format wrapper, each value becomes an object with an empty name and its
				// text, or an empty string when the wrapper has no value. For example, values "A"
				// and an unset one serialize as [{name:"",value:"A"},{name:"",value:""}] into
				// data-sentencevalues.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					List<object> strigValuesxCreateTopButton = new List<object>();
					StringFormatValueWrapper strXCreateTopButton = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in strXCreateTopButton.Values)
					{
						strigValuesxCreateTopButton.Add(new { name = string.Empty, value = ((IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strigValuesxCreateTopButton);
				}

				#region Element Events
				// Clicking redirects to EvaluationSystemEdit/Create within AREA_NAME, passing
				// prevCtxUrl and prevCtxLbl. Their values are taken from Model.CurrentUrl and
				// Model.CurrentPageName when the button is built, not at click time.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "EvaluationSystemEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl
					}, new MVCViewArgument(
					)
					{
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName
					} })
				});
				// Links the button to the service action key "EvaluationSystemEdit.Create" through
				// GetServiceActionConfiguration.
				GetServiceActionConfiguration(new[]
				{
					"EvaluationSystemEdit.Create"
				}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				#endregion
			}
		}
		#endregion
    }
}
