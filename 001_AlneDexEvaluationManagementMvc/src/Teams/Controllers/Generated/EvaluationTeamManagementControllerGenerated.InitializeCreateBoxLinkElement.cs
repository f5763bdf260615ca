/*
 * Builds, on first request, the view elements for part of a team management page: a "Create" link
 * that redirects to the team edit page, a folder box holding a "Last Modified" link that reloads
 * the folder through Ajax, two separator cells and a tools box. Each Initialize…Element method
 * checks its backing field for null, so the element is built once per controller instance. The
 * cell initializers create their child collection, call the child's initializer, then add the
 * child. InitializeElements runs the base setup, the main form, the advanced-search flag, grid
 * state, extra folders and a closing hook. The three perspective methods return text only for the
 * "GridTitle" key under the LastModified perspective and null in every other case.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel>
    {
        /// <summary>
        /// Does nothing when _lnkCreateBoxLink is already set, so repeated calls keep the first
        /// instance and its click trigger is added only once. The built link ends up in the field
        /// and in ViewData.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same "Create" text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper_26 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");

        // OpenInNewWindow is a delegate that always returns false, so the link opens in the
        // current window. The dotted name passed to the constructor is separate from the short Id.
        _lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.lnkCreateBoxLink")
					{
						Controller = this, 
Id = "lnkCreateBoxLink",                        HelpText = _tmpValueWrapper_26, 
						
						Title = _tmpValueWrapper_26, 
						Text = _tmpValueWrapper_26, 
OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(

				() =>

				{return false;})
						
   
					};

                // This block runs only when Text is, at runtime, a StringFormatValueWrapper. In
                // that case its values are written to a data-sentencevalues attribute as a JSON
                // list of objects with a Value member. Example: values "A" and one with no value
                // give two entries, Value "A" and Value "".
                if (_lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> SentenceValues = new List<object>();
                    var swValue = _lnkCreateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swValue.Values)
                    {
                        // An item without a value becomes an empty string, so the list keeps one
                        // entry per value and its positions stay aligned.
                        SentenceValues.Add(new { Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }

// Clicking redirects to the Create action of EvaluationTeamEdit in AREA_NAME. It passes the
// model's current URL and page name as prevCtxUrl and prevCtxLbl, so Model must already be set
// when this method runs.
_lnkCreateBoxLink.OnClick.Add(
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { 
					Controller = this, 
					AreaName = AREA_NAME, 
ControllerName = "EvaluationTeamEdit", 

					ActionName = "Create", 
Arguments= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}})					});

                // The ViewData key matches the element Id, which is how the view finds this link.
                this.ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The key "EvaluationTeamEdit.Create" is the controller and action pair of the
                // redirect target above.
                GetServiceActionConfiguration(new string[] { "EvaluationTeamEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds a 2% wide spacer cell with no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement reads the boxes-row field at this moment. If that row has not been
                // initialized yet, the cell gets a null parent, so the row must be built first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", 
						Width = new System.Web.UI.WebControls.Unit("2%"), 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
   
					};

            }
        }

        /// <summary>
        /// Builds the 32% wide cell that holds the folder link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", 
						Width = new System.Web.UI.WebControls.Unit("32%"), 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
   
					};

// A new, empty child collection is assigned before the box is added, so this cell's only child is
// the folder box.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The box must be built before the Add below; otherwise its field would still be
                // null when added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the folder link box and puts the Last Modified link into its Fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // This empty wrapper serves as HelpText and as a temporary Title; the Title is
                // replaced further down.
                var _tmpValueWrapper_19 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,                        			HelpText = _tmpValueWrapper_19, 
			Title = _tmpValueWrapper_19,
            ReleaseName = "EvaluationManagement",
            TranslatedTextFunction = delegate(string folderName, string folderLabel)
            {
                // Returns the folder label unchanged and ignores folderName, so the displayed text
                // is the label as given.
                return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
            }

    					};

// Builds the Last Modified link first so the field is non-null when it is added to Fields.
InitializeLastModifiedPerspectiveBoxLinkElement();
// Replaces the empty Title set in the initializer.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Teams Folder List");
 _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same build-once pattern as the Create link. The local wrapper below only shares its name
        /// with the one in that method.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper_26 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");

        _lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.lnkLastModifiedPerspectiveBoxLink")
					{
						Controller = this, 
						Id = "lnkLastModifiedPerspectiveBoxLink", 
HelpText = _tmpValueWrapper_26, 
						
						Title = _tmpValueWrapper_26, 
						Text = _tmpValueWrapper_26, 
OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(

				() =>

				{return false;})
						
      					};

                // Same sentence-value handling as for the Create link: it applies only when Text
                // is a format wrapper, and a missing value becomes "".
                if (_lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> SentenceValues = new List<object>();
                    var swValue = _lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swValue.Values)
                    {
                        SentenceValues.Add(new { Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }

// Clicking calls the Folder action of this same controller through Ajax with GET, with BlockForm
// set. The arguments are the current perspective, the init action and the fixed folder name
// "LastModified". The two model values go through ToString once, here, so the link keeps the
// values the model had when the element was built.
_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME, ControllerName = "EvaluationTeamManagement", 
ActionName = "Folder", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get, 
Arguments= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")}})});

                // Uses the same ViewData convention as the Create link: the key equals the Id.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

                // This key adds the folder name to the controller and action, giving
                // "EvaluationTeamManagement.Folder.LastModified".
                GetServiceActionConfiguration(new string[] { "EvaluationTeamManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
                }
        }

        /// <summary>
        /// Second 2% spacer, placed under the same boxes row as the first one. It has the same
        /// requirement that the row is built first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", 
						Width = new System.Web.UI.WebControls.Unit("2%"), 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
   
					};

            }
        }

        /// <summary>
        /// Builds the 32% wide cell holding the tools box, in the same way as the folder cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", 
						Width = new System.Web.UI.WebControls.Unit("32%"), 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
   
					};

// A fresh collection is assigned, so the tools box is the cell's only child after the Add below.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The tools box is built before it is added, so the collection never receives a
                // null.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the tools box with its title only; no fields are added to it here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var _tmpValueWrapper_12 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", 
ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, 
						HelpText = _tmpValueWrapper_12, 
						
						Title = _tmpValueWrapper_12
					};

// Overrides the empty Title given in the initializer with "Tools".
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// The order matters. The base setup and the main form must run before the search widget
        /// field is read below, and the grid state, extra folders and closing hook then run on the
        /// built element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // The inner Value is nullable. Only a set value overrides ShowAdvancedSearch; when it
            // is unset, the widget keeps whatever it had.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                // This assumes InitializeMainFormElement has created the search widget; if it has
                // not, this line throws.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns a value only in the LastModified perspective with key "GridTitle"; any other
        /// key, the Default perspective or any other enum value gives null. Example: LastModified,
        /// "GridTitle" and a null element return the "LAST MODIFIED" wrapper and set no sentence
        /// code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _instance = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified:
if (key == "GridTitle")
                             {
_instance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED");
// The element is optional; the sentence code is set only when one is passed.
if(element != null)
                                 {
                                    element.SetSentenceCode("EvaluationManagement.Teams.EvaluationTeamManagement.LastModified_GridTitle");
                                 }
                                }

                   				break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.Default:
                    break;
            }

            return _instance;
        }

        /// <summary>
        /// Follows the same rule as the value method: only LastModified with "GridTitle" gives a
        /// wrapper, and everything else gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _instance = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified:
if (key == "GridTitle")
	{
// Returns an empty-string wrapper rather than null, so a defined but empty help text can be told
// apart from no help text.
_instance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
	}
break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.Default:
                    break;
            }

            return _instance;
        }

        /// <summary>
        /// Uses the same perspective and key rule as the other two placeholder methods, returning
        /// an empty wrapper for "GridTitle" under LastModified and null otherwise.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _instance = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified:
if (key == "GridTitle")
	{
_instance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
	}
break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.Default:
                    break;
            }

            return _instance;
        }
    }
}
