/*
 * Lazily builds part of the edit page's view-element tree under the main form table: the cell of
 * row 2, which holds a content table with a title row and a row carrying the steps placeholder,
 * and row 4, which holds a bottom toolbar of buttons. Each initializer runs only while its field
 * is null, creates the element with this controller and its parent field, then calls each child's
 * initializer and adds that child field to its own child or cell collection, so one call on an
 * upper element fills in the whole subtree beneath it. A child reads its parent's field when it is
 * created, so parents must be initialized first; a child built earlier keeps a null parent, and
 * the later parent call does not rebuild it. The bottom toolbar copies its selection from the top
 * toolbar field and the steps placeholder links itself to the step manager, so both of those
 * fields should be set before these initializers run.
 */
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
		#region Members

		/// <summary>
		/// Root table of the main form; row 4 takes it as its ParentElement, so it should be
		/// created before InitializeMainFormMainTableRow4Element runs.
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Top toolbar; its DefaultSelected and Selected are copied into the bottom toolbar when
		/// that toolbar is built, so this field must be non-null by then.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
		/// <summary>
		/// No method here creates row 2; the row 2 cell reads this field as its parent at the
		/// moment it is built.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
		protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
		/// <summary>
		/// Placeholder in the main content row; it becomes the step manager's PostElement only if
		/// that manager already exists.
		/// </summary>
		protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
		/// <summary>
		/// Bottom toolbar; Back is its only left element, and its right elements hold the step and
		/// action buttons.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack;
		/// <summary>
		/// Read but not assigned by the methods here; the steps placeholder links to it only when
		/// it is already non-null.
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;

		#endregion

        /// <summary>
        /// The same release name is written onto the bottom toolbar as it is built.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

		#region Functions

		#region Initialization Functions

		#region Elements

					#region frmMainForm.tblMainTable.trRow2.tdCell1

		/// <summary>
		/// Builds the row 2 cell and, through the content-table initializer, everything beneath it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			// The null guard makes a repeat call a no-op, so the content table is never added to
			// the cell's children twice.
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2
                }
;
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, so the content table picks up this cell
				// as its ParentElement.
				InitializeMainFormMainTableRow2Cell1ContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
		}

		/// <summary>
		/// Content table styled with the "Form" CSS class; it holds the title row followed by the
		/// main row.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
                }
;
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The title row is added first, so it renders above the main row in the content
				// table.
				InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
                }
;
				// Rows keep their children in Cells rather than in ChildElements, unlike cells and
				// tables.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
			{
				// Title cell styled "PageTitle"; its only child is the action-title span.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1
                }
;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
			{
				// Help text and tooltip come from the placeholder helpers keyed by "Title".
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 ,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                }
;
				// Text is assigned after the object initializer because the helper is passed the
				// span itself, and the field holds the span only once construction and assignment
				// finish.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
                }
;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		/// <summary>
		/// Cell of the main content row; its only child is the steps placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
                }
;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				// The placeholder names its step manager through the string "StepManager" rather
				// than holding a reference to the manager.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1,
                    AssociatedStepManagerId = "StepManager"
                }
;
				// If the step manager is created only after this runs, this link is not made here
				// and the manager's PostElement stays as it was.
				if (this._stpmStepManager != null)
					this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
			}
		}

					#endregion

					#region frmMainForm.tblMainTable.trRow4

		/// <summary>
		/// Row 4 hangs directly under the main table; its single cell carries the bottom toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if (_frmMainFormTblMainTableTrRow4 == null)
			{
				_frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4",
                    ParentElement = _frmMainFormTblMainTable
                }
;
				_frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow4Cell1Element();
				_frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
			}
		}

		/// <summary>
		/// The cell's only child is the bottom toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow4
                }
;
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Builds the bottom toolbar, copies the top toolbar's selection into it, and fills its
		/// left and right button collections.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderElement()
		{
            // BEGIN PARSER GENERATED ITEMS
            if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder == null)
			{
				        // Styled "ToolBarPlaceHolder" and parented to the row 4 cell, which must
				        // already be set.
				        _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(null)
                        {
								Controller = this,				Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder",
			CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1
                        }
// The next line dereferences the top toolbar with no null check, so a null top toolbar throws
// NullReferenceException there; both values are read at this moment, and later reassignment on the
// top toolbar does not update the bottom one.
;
                        ((MVCViewToolBarWidget<ToolBarEnum>)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                        ((MVCViewToolBarWidget<ToolBarEnum>)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
			((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).ReleaseName = "BusinessLine";
			((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).TranslatedTextFunction = 
			new Func<string, string, IValueWrapper<string>>((folderName, folderLabel) =>
			{
			return new StringValueWrapper(folderLabel);
			});
                        // END PARSER GENERATED ITEMS
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).LeftElements = new MVCViewElementCollection();
				// Left and right collections are created only inside the null guard, so a second
				// call never re-adds buttons.
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderBackElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).LeftElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnBack);
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements = new MVCViewElementCollection();
				// Right-side buttons are added in call order: previous step, create reply, update,
				// DorviFen, then close popup; reordering these pairs changes their order in
				// RightElements.
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderPreviousStepButtonElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderCreateReplyElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply);
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderUpdateButtonElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton);
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderDorviFenButtonElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
				InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement();
				((MVCViewFolderWidget)_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder).RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                            // The hook receives the toolbar only after both button collections are
                            // filled, so it sees every button added above.
                            OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder);
			}
		}

					#endregion

		#endregion

		#endregion
		#endregion
	}
}
