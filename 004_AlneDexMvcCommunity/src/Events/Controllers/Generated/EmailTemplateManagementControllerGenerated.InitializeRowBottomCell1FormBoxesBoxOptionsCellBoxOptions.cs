/*
 * Builds part of the bottom form row of the email-template management page: an "Options" link box
 * with Create and Delete links, a "Views" link box with Last Modified and Last Created folder
 * links, a 32%-wide cell holding the Views box, and two 2%-wide separator cells. Every Initialize
 * method first checks its backing field for null and does nothing if the element already exists,
 * so each element is built at most once per controller instance and later calls reuse it. Each box
 * method calls its link initializers before adding those link fields to the box's Fields. Each
 * link gets its text wrappers, a click trigger whose arguments are read from Model at build time,
 * an entry in ViewData under its Id, and a call to GetServiceActionConfiguration with a permission
 * group name. Parent fields are read when a child is constructed, so a parent must be built before
 * its children for ParentElement to refer to it.
 */
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Authorization;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        /// <summary>
        /// Builds the "Options" link box and fills it with the Create link followed by the Delete
        /// link; that order is the order of its Fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
			// A non-null field means the box and its links were already built, so the whole body
			// is skipped and nothing is added twice.
			if (null == _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions)
			{
				// Both wrappers start empty; the title is replaced with "Options" once the Create
				// link has been built.
				var boxBoxOptionsHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("");
				var boxBoxOptionsTitleValueWrapper/*Title*/ = new StringValueWrapper("");
				// The first argument is a dotted key made from the page name and the element path,
				// while Id is the element path alone; the parent is whatever the options-cell
				// field holds at this moment.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Events.EmailTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = boxBoxOptionsHelpTextValueWrapper,/*HelpText*/
					Title = boxBoxOptionsTitleValueWrapper/*Title*/
				};

				// BEGIN InitializeElement "CreateBoxLink"
				InitializeCreateBoxLinkElement();

				// This assignment replaces the empty title wrapper from above, so the box's Title
				// no longer refers to that object.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options")/*Title*/;

				// Add CreateBoxLink
				{
					// The Create link field was set by the call just above, so the box receives
					// the built link rather than null.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				}
				// END InitializeElement "CreateBoxLink"

				// BEGIN InitializeElement "DeleteBoxLink"
				InitializeDeleteBoxLinkElement();


				// Add DeleteBoxLink
				{
					// Added after Create, so Delete is the second field in the box.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
				}
				// END InitializeElement "DeleteBoxLink"
			}
        }


		/// <summary>
		/// Initializes the CreateBoxLink element
		/// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
			// Guarded so that a second call, from the Options box or from elsewhere, returns the
			// existing link instead of creating a new one and another click trigger.
			if (null == _lnkCreateBoxLink)
			{
				var lnkCreateBoxLinkHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("Create");
				var lnkCreateBoxLinkTitleValueWrapper/*Title*/ = new StringValueWrapper("Create");
				var lnkCreateBoxLinkTextValueWrapper/*Text*/ = new StringValueWrapper("Create");
				// The flag is supplied through a delegate that always returns false, so the link
				// is set not to open in a new window.
				var lnkCreateBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/ = new DelegateValueWrapper<bool>(() =>{return false;});
				_lnkCreateBoxLink = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkCreateBoxLink")
                {
					Controller = this,
					Id = "lnkCreateBoxLink",
					HelpText = (IValueWrapper<string>)lnkCreateBoxLinkHelpTextValueWrapper,/*HelpText*/
					Title = (IValueWrapper<string>)lnkCreateBoxLinkTitleValueWrapper,/*Title*/
					Text = (IValueWrapper<string>)lnkCreateBoxLinkTextValueWrapper,/*Text*/
					OpenInNewWindow = (IValueWrapper<bool>)lnkCreateBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/
				};
				
				// Only when Text is a StringFormatValueWrapper are its format values copied into
				// an HTML attribute; with any other wrapper type this block is skipped.
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					var lnkCreateBoxLinkSentenceValues = new List<object>();
					var lnkCreateBoxLinkStringFormatValueWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in lnkCreateBoxLinkStringFormatValueWrapper.Values)
					{
						// Each format value becomes an object with an empty Key; a value without
						// HasValue becomes an empty string, so values "a" and a missing one give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						lnkCreateBoxLinkSentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// as the data-sentencevalues attribute of the link.
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCreateBoxLinkSentenceValues);
				}
						
                // Clicking redirects to the Create action of the EmailTemplateEdit controller in
                // this area, passing the model's current URL and page name as prevCtxUrl and
                // prevCtxLbl.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "EmailTemplateEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl},
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}
					)
				});      
                

				// Stored in ViewData under the same key as its Id, so the view can look the link
				// up by that name.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

				// The group name is the target controller and action joined by a dot, matching the
				// redirect above.
				string[] lnkCreateBoxLinkallowedGroups = new string[]{"EmailTemplateEdit.Create"};
				// The link and its group list go to GetServiceActionConfiguration after the
				// trigger and ViewData entry are in place.
				GetServiceActionConfiguration(lnkCreateBoxLinkallowedGroups, _lnkCreateBoxLink);
			}
        }

		/// <summary>
		/// Initializes the DeleteBoxLink element
		/// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
			// Same build-once guard as the Create link.
			if (null == _lnkDeleteBoxLink)
			{
				var lnkDeleteBoxLinkHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("Delete");
				var lnkDeleteBoxLinkTitleValueWrapper/*Title*/ = new StringValueWrapper("Delete");
				var lnkDeleteBoxLinkTextValueWrapper/*Text*/ = new StringValueWrapper("Delete");
				var lnkDeleteBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/ = new DelegateValueWrapper<bool>(() =>{return false;});
				_lnkDeleteBoxLink = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkDeleteBoxLink")
                {
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = (IValueWrapper<string>)lnkDeleteBoxLinkHelpTextValueWrapper,/*HelpText*/
					Title = (IValueWrapper<string>)lnkDeleteBoxLinkTitleValueWrapper,/*Title*/
					Text = (IValueWrapper<string>)lnkDeleteBoxLinkTextValueWrapper,/*Text*/
					OpenInNewWindow = (IValueWrapper<bool>)lnkDeleteBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/
				};
				
				// Same sentence-value handling as for the Create link: format values are written
				// to data-sentencevalues only for a StringFormatValueWrapper.
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var lnkDeleteBoxLinkSentenceValues = new List<object>();
					var lnkDeleteBoxLinkStringFormatValueWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in lnkDeleteBoxLinkStringFormatValueWrapper.Values)
					{
						lnkDeleteBoxLinkSentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDeleteBoxLinkSentenceValues);
				}
						
                // Redirects to the Delete action of EmailTemplateManagementBulkAction, passing the
                // return context and the current perspective and initial action as well.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "EmailTemplateManagementBulkAction",
					ActionName = "Delete",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl},
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName},
						new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
					)
				});      
                

				// Registered in ViewData under its Id, like the other links.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

				// Group name again follows controller.action of the redirect target.
				string[] lnkDeleteBoxLinkallowedGroups = new string[]{"EmailTemplateManagementBulkAction.Delete"};
				GetServiceActionConfiguration(lnkDeleteBoxLinkallowedGroups, _lnkDeleteBoxLink);
			}
        }

        /// <summary>
        /// A 2%-wide table cell under the boxes row with no child elements; it only spaces the
        /// neighbouring cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
			if (null == _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1)
			{
				// The null passed to the constructor is in place of a key string; the Id alone
				// names this cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
        }

        /// <summary>
        /// Builds the 32%-wide cell for the "Views" box and puts that box in it as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
			if (null == _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// A fresh child collection is assigned before the box is added, so this cell
				// starts with an empty collection.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // BEGIN InitializeElement "BoxFolders"
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

				// Add BoxFolders
				{
					// The box's ParentElement was read from this cell's field, which was set above
					// before the box was initialized, so parent and child refer to each other.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
				}
				// END InitializeElement "BoxFolders"
			}
        }

        /// <summary>
        /// Builds the "Views" link box with the Last Modified link first and the Last Created link
        /// second.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
			if (null == _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders)
			{
				var boxBoxFoldersHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("");
				var boxBoxFoldersTitleValueWrapper/*Title*/ = new StringValueWrapper("");
				// Unlike the Options box, this box also sets a release name and a text function
				// for folder labels.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Events.EmailTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = boxBoxFoldersHelpTextValueWrapper,/*HelpText*/
					Title = boxBoxFoldersTitleValueWrapper,/*Title*/
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
					

				};

				// BEGIN InitializeElement "LastModifiedPerspectiveBoxLink"
				InitializeLastModifiedPerspectiveBoxLinkElement();

				// BEGIN InitializeElement "LastCreatedPerspectiveBoxLink"
				InitializeLastCreatedPerspectiveBoxLinkElement();

				// Replaces the empty title wrapper with "Views" after both links are built and
				// before they are added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views")/*Title*/;

				// Add LastModifiedPerspectiveBoxLink
				{
					// Both link fields were set by the two initializer calls above, so neither is
					// null here.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
				}
				// END InitializeElement "LastModifiedPerspectiveBoxLink"

				// Add LastCreatedPerspectiveBoxLink
				{
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastCreatedPerspectiveBoxLink);
				}
				// END InitializeElement "LastCreatedPerspectiveBoxLink"
			}
        }

		/// <summary>
		/// Initializes the LastModifiedPerspectiveBoxLink element
		/// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
			// Build-once guard for the Last Modified folder link.
			if (null == _lnkLastModifiedPerspectiveBoxLink)
			{
				var lnkLastModifiedPerspectiveBoxLinkHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("Last Modified");
				var lnkLastModifiedPerspectiveBoxLinkTitleValueWrapper/*Title*/ = new StringValueWrapper("Last Modified");
				var lnkLastModifiedPerspectiveBoxLinkTextValueWrapper/*Text*/ = new StringValueWrapper("Last Modified");
				var lnkLastModifiedPerspectiveBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/ = new DelegateValueWrapper<bool>(() =>{return false;});
				_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkLastModifiedPerspectiveBoxLink")
                {
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = (IValueWrapper<string>)lnkLastModifiedPerspectiveBoxLinkHelpTextValueWrapper,/*HelpText*/
					Title = (IValueWrapper<string>)lnkLastModifiedPerspectiveBoxLinkTitleValueWrapper,/*Title*/
					Text = (IValueWrapper<string>)lnkLastModifiedPerspectiveBoxLinkTextValueWrapper,/*Text*/
					OpenInNewWindow = (IValueWrapper<bool>)lnkLastModifiedPerspectiveBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/
				};
				
				// Sentence-value serialization runs here too only when Text is a
				// StringFormatValueWrapper.
				if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var lnkLastModifiedPerspectiveBoxLinkSentenceValues = new List<object>();
					var lnkLastModifiedPerspectiveBoxLinkStringFormatValueWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in lnkLastModifiedPerspectiveBoxLinkStringFormatValueWrapper.Values)
					{
						lnkLastModifiedPerspectiveBoxLinkSentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkLastModifiedPerspectiveBoxLinkSentenceValues);
				}
						
                // Unlike Create and Delete, this trigger calls the Folder action of this same
                // controller by Ajax POST with the form blocked, instead of redirecting.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME ,
					ControllerName = "EmailTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument() {Name = "folderName", Value = new StringValueWrapper("LastModified")}
					)
				});      
                

				// Exposed to the view through ViewData under its Id.
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

				// Group name is controller, action and folder name joined by dots, e.g.
				// EmailTemplateManagement + Folder + LastModified.
				string[] lnkLastModifiedPerspectiveBoxLinkallowedGroups = new string[]{"EmailTemplateManagement.Folder.LastModified"};
				GetServiceActionConfiguration(lnkLastModifiedPerspectiveBoxLinkallowedGroups, _lnkLastModifiedPerspectiveBoxLink);
			}
        }

		/// <summary>
		/// Initializes the LastCreatedPerspectiveBoxLink element
		/// </summary>
        public virtual void InitializeLastCreatedPerspectiveBoxLinkElement()
        {
			// Build-once guard for the Last Created folder link.
			if (null == _lnkLastCreatedPerspectiveBoxLink)
			{
				var lnkLastCreatedPerspectiveBoxLinkHelpTextValueWrapper/*HelpText*/ = new StringValueWrapper("Last Created");
				var lnkLastCreatedPerspectiveBoxLinkTitleValueWrapper/*Title*/ = new StringValueWrapper("Last Created");
				var lnkLastCreatedPerspectiveBoxLinkTextValueWrapper/*Text*/ = new StringValueWrapper("Last Created");
				var lnkLastCreatedPerspectiveBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/ = new DelegateValueWrapper<bool>(() =>{return false;});
				_lnkLastCreatedPerspectiveBoxLink = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkLastCreatedPerspectiveBoxLink")
                {
					Controller = this,
					Id = "lnkLastCreatedPerspectiveBoxLink",
					HelpText = (IValueWrapper<string>)lnkLastCreatedPerspectiveBoxLinkHelpTextValueWrapper,/*HelpText*/
					Title = (IValueWrapper<string>)lnkLastCreatedPerspectiveBoxLinkTitleValueWrapper,/*Title*/
					Text = (IValueWrapper<string>)lnkLastCreatedPerspectiveBoxLinkTextValueWrapper,/*Text*/
					OpenInNewWindow = (IValueWrapper<bool>)lnkLastCreatedPerspectiveBoxLinkOpenInNewWindowValueWrapper/*OpenInNewWindow*/
				};
				
				if (_lnkLastCreatedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var lnkLastCreatedPerspectiveBoxLinkSentenceValues = new List<object>();
					var lnkLastCreatedPerspectiveBoxLinkStringFormatValueWrapper = _lnkLastCreatedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in lnkLastCreatedPerspectiveBoxLinkStringFormatValueWrapper.Values)
					{
						lnkLastCreatedPerspectiveBoxLinkSentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkLastCreatedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkLastCreatedPerspectiveBoxLinkSentenceValues);
				}
						
                // Same Ajax POST to the Folder action as Last Modified; only the folderName
                // argument differs.
                _lnkLastCreatedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME ,
					ControllerName = "EmailTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument() {Name = "folderName", Value = new StringValueWrapper("LastCreated")}
					)
				});      
                

				ViewData["lnkLastCreatedPerspectiveBoxLink"] = _lnkLastCreatedPerspectiveBoxLink;

				// Group name ends in the folder name LastCreated, matching the folderName argument
				// above.
				string[] lnkLastCreatedPerspectiveBoxLinkallowedGroups = new string[]{"EmailTemplateManagement.Folder.LastCreated"};
				GetServiceActionConfiguration(lnkLastCreatedPerspectiveBoxLinkallowedGroups, _lnkLastCreatedPerspectiveBoxLink);
			}
        }

        /// <summary>
        /// Second 2%-wide spacer cell in the boxes row, built the same way as the first one and
        /// also without children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
			if (null == _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
        }
    }
}
