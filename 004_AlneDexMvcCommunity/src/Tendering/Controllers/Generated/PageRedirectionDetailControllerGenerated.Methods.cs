/*
 * Builds, on first request, the view elements of a redirection detail page: two toolbar buttons
 * (Edit and Close), a Back link, and a nested content chain of row, cell, field set and table.
 * Each Initialize method checks its backing field for null, creates the element only then, and
 * wires it to this controller and to its parent element through those same fields. Container
 * methods create their own element first, then call the child's initializer and append the child.
 * The parent field must therefore be set before the child's initializer runs. Otherwise the
 * child's ParentElement is taken as null at creation.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib;	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.Documents;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using System.Configuration.Provider;
	using Fenlalio.CommonLibrary.Attributes;
	using System.Security.Cryptography.X509Certificates;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
	using Fenlalio.CommonLibrary.Services.Contracts.Core.Response;
	using Fenlalio.CommonLibrary.Services.Contracts.Core.Request.Data.Base;

	public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.PageRedirectionDetailModel>
	{
		#region Methods

		/// <summary>
		/// Creates the Edit toolbar button once. Its click sends the user to the Edit action of
		/// PageRedirectionEdit for the current redirection.
		/// </summary>
		public virtual void InitializeEditButtonElement()
		{
			// The null guard makes later calls no-ops. It keeps the first button instance and
			// stops a second redirect trigger from being added to OnClick.
			if (_btnEditButton == null)
			{
				// Help text, title and text get three separate wrappers holding the same "Edit"
				// string, so each can be handled on its own later.
				var haEditHelpTextSentence = new StringValueWrapper("Edit");
				var haEditTitleSentence = new StringValueWrapper("Edit");
				var haEditTextSentence = new StringValueWrapper("Edit");
 
				// ParentElement copies whatever the toolbar field holds at this moment. The
				// toolbar must be initialized before this method, or the button is created with a
				// null parent.
				_btnEditButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PageRedirectionDetail.btnEditButton") { Controller = this, Id = "btnEditButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = haEditHelpTextSentence, Title = haEditTitleSentence, Text = haEditTextSentence };
				// Runs only when Text is a format wrapper. Each format value becomes an entry with
				// an empty Code, and with its text as Sentence or an empty string when it has no
				// value. For example, values "A" and an unset one give
				// [{Code:"",Sentence:"A"},{Code:"",Sentence:""}] in data-sentencevalues.
				if (_btnEditButton.Text is StringFormatValueWrapper)
				{
					var sentencesFormatParams = new List<object>();
					var formatText = _btnEditButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in formatText.Values)
					{
						// Checking HasValue first means an unset parameter gives an empty Sentence
						// instead of reading Value.
						sentencesFormatParams.Add(new { Code = string.Empty, Sentence = (param.HasValue) ? param.Value : string.Empty });
					}
					_btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesFormatParams);
				}
				
				// The id argument is read from Model.CurrentRedirection.Value.Id when this runs,
				// not when the button is clicked. Model and its current redirection must already
				// be loaded, and a later change to the model does not change the target id.
				_btnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "PageRedirectionEdit", ActionName = "Edit", ReleaseName = "Community", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "id", Value = Model.CurrentRedirection.Value.Id} })});
			
			// Passes the same "PageRedirectionEdit.Edit" key that the redirect targets. The call
			// sits inside the null guard, so it runs only when the button is first created.
			GetServiceActionConfiguration(new string[] {@"PageRedirectionEdit.Edit"}, _btnEditButton);
				}
		}

		/// <summary>
		/// Creates the Close toolbar button once. It has no server redirect and is shown only under
		/// the visibility rule set below.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp == null)
			{
				var haClosePopUpSentence = new StringValueWrapper("Close");
 
				// IsVisible is a delegate, so it is worked out each time it is read, not fixed
				// here. With ||, IsSupportController is consulted only when the popup flag is
				// false. One wrapper serves as help text, title and text alike.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PageRedirectionDetail.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = haClosePopUpSentence, Title = haClosePopUpSentence, Text = haClosePopUpSentence };
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentencesFormatParams = new List<object>();
					var formatText = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in formatText.Values)
					{
						// Same mapping as in the Edit button: each format value gives an empty
						// Code, and its text or an empty string when unset.
						sentencesFormatParams.Add(new { Code = string.Empty, Sentence = (param.HasValue) ? param.Value : string.Empty });
					}
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesFormatParams);
				}
				
				// The click runs the client-side JavaScript function CloseModalSupportView. It
				// needs no Model data when the button is built.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = @"CloseModalSupportView"});
				}
		}
		
		/// <summary>
		/// Creates the Back link once. It uses the toolbar as its parent, so the toolbar must be
		/// initialized first.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement()
		{
			if(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack == null)
			{
				var haBackSentence = new StringValueWrapper("Back");
				var haBackTextSentence = new StringValueWrapper("Back");
				// Text is a builder wrapper holding the single "Back" sentence, while help text
				// and title share a different wrapper. OpenInNewWindow is a delegate that always
				// returns false, so the link stays in the current window.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PageRedirectionDetail.nullBrowser") { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = haBackSentence, Title = haBackSentence, Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { haBackTextSentence }) }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var sentencesFormatParams = new List<object>();
					var formatText = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in formatText.Values)
					{
						sentencesFormatParams.Add(new { Code = string.Empty, Sentence = (param.HasValue) ? param.Value : string.Empty });
					}
					// Writes data-sentencevalues only when the format-wrapper check above matched.
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesFormatParams);
				}
				
				// The Referer lambda reads Model.PreviousContextUrl each time the trigger asks for
				// it. The back target therefore follows the model's value at that time, not at
				// link creation.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
				}
		} 
		
		/// <summary>
		/// Creates the content row once and gives it a single content cell.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowElement()
		{
			if(_frmMainFormTblTableTrTableContentRow == null)
			{
				// The row is assigned to its field before the cell initializer is called, because
				// the cell takes this field as its ParentElement. Swapping the order would leave
				// the cell with a null parent.
				_frmMainFormTblTableTrTableContentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow", ParentElement = _frmMainFormTblTable };
				// The Cells collection must exist before the Add two lines below, or that Add
				// would fail on a null collection.
				_frmMainFormTblTableTrTableContentRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormTableTableContentRowTableContentCellElement();
// If the cell had already been built, its initializer does nothing and the existing cell is
// appended here.
_frmMainFormTblTableTrTableContentRow.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCell);
			}
		}
		
		/// <summary>
		/// Creates the content cell once, with the general-information field set as its only child.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellElement()
		{
			if(_frmMainFormTblTableTrTableContentRowTdTableContentCell == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell", ParentElement = _frmMainFormTblTableTrTableContentRow };
				// ChildElements is created before the child initializer so the Add that follows
				// has a collection to append to.
				_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetElement();
_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet);
			}
		}
		
		/// <summary>
		/// Creates the field set once, with a fixed "Redirection General Information" legend and
		/// one child table.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetElement()
		{
			if(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet == null)
			{
				// The field set's parent is the content cell field, which the calling cell
				// initializer has already assigned.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCell, SentenceCode = "Community.Tendering.PageRedirectionDetail.frmMainForm_tblTable_trTableContentRow_tdTableContentCell_swNotificationGeneralInformationSection"};
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet.Legend = new StringValueWrapper("Redirection General Information");
				// The collection is set before the table initializer runs, so the table can be
				// appended right after.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableElement();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable);
			}
		}
		
		/// <summary>
		/// Creates the form table once and fills it with seven rows, indexed 0 to 6.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableElement()
		{
			if(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable == null)
			{
				// The CssClass "Form" is set only on this table, not on the rows or cells around
				// it.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable", CssClass = "Form", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet };
				// ChildElements is created empty here. Each pair of lines below then initializes
				// one row and appends it.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are initialized and appended in index order, so ChildElements holds row 0
				// first and row 6 last. Changing the order of these pairs changes the order of the
				// rows in the collection.
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow3Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow5Element();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5);
				InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Element();
// Row 6 is the last one appended. A new row needs both its initializer call and an Add of its
// field here, or it is never attached to the table.
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6);
			}
		}

		#endregion
	}
}
