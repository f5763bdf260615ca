/*
 * Builds part of the user management page's view element tree on demand: a separator row inside
 * the middle form table, and a bottom row whose nested form holds a row of boxes, the first being
 * an options box of action links. Each Initialize method creates its element only while its
 * backing field is null. It then sets the controller and parent, runs its children's initializers
 * and adds the resulting fields to its Cells, ChildElements or Fields collection, so calling a
 * branch's top method builds the whole branch once. Parents are assigned before their children are
 * built because each child reads its parent's field as ParentElement. The link initializers attach
 * redirect triggers whose arguments come from Model and publish each link in ViewData under its
 * Id.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<Users.Models.UserManagementModel>
    {
    #region Method Holders
    
    #region Methods for Area: MainTable ControlType: Table
    
    #region Methods for Area: MainTable, Row: RowMiddle, Cell: Cell1, Element: FormSeparator2 ControlType: MVCViewTableRow
    

        /// <summary>
        /// Adds a separator row to the middle form table; ParentElement reads
        /// _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so that table should already
        /// exist or the row keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check makes repeated calls harmless: once the row exists, neither the row
            // nor its cells are rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the cell initializer runs, since its result is
                // added to it just below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                
                // Runs after the row field is assigned because the cell takes this row's field as
                // its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                // The cell field is read only after its initializer has run, so the reference
                // added is the cell just built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
                
            }
        }
    
    #region Methods for Area: MainTable, Row: RowMiddle, Cell: Cell1, Element: FormSeparator2, Cell: Cell1 ControlType: MVCViewTableCell
    

        /// <summary>
        /// Creates a single styled cell with no child collection; CssClass FormSeparator is its
        /// only visual setting.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The Id joins the tbl/tr/td path of every ancestor with underscores, mirroring
                // the nesting of the fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }
    #endregion methods for cell Cell1 in element FormSeparator2
    #endregion methods for row FormSeparator2
    #region Methods for Area: MainTable, Row: RowBottom, Cell: Cell1 ControlType: MVCViewTableCell
    

        /// <summary>
        /// Builds the bottom row directly under _tblMainTable, then its only cell and everything
        /// nested inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow{
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowBottomCell1Element();
                
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
                
            }
        }
    

        /// <summary>
        /// A cell that holds general elements rather than cells, so it uses ChildElements, which
        /// takes the nested form table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell{
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // Created before the form initializer so the Add that follows it has a target
                // collection.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormElement();
                
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
                
            }
        }
    #region Methods for Area: MainTable, Row: RowBottom, Cell: Cell1, Element: Form ControlType: MVCViewTable
    

        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The nested table carries CssClass LinksContainer and holds the row of boxes.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable{
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormBoxesElement();
                
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
                
            }
        }
    #region Methods for Area: MainTable, Row: RowBottom, Cell: Cell1, Element: Form, Element: Boxes ControlType: MVCViewTableRow
    

        /// <summary>
        /// Builds a single row of five cells, each added right after its initializer; collection
        /// order follows the Add calls: options, separator, folders, separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow{
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // The separator cells sit between the content cells, so moving an Add call changes
                // which cells are neighbours.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
                
            }
        }
    #region Methods for Area: MainTable, Row: RowBottom, Cell: Cell1, Element: Form, Row: Boxes, Element: BoxOptionsCell ControlType: MVCViewTableCell
    

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit("32%") parses as a percentage width relative to the containing table rather
                // than a pixel size.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell{
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The options cell holds one child, the options link box built next.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
                
            }
        }
    

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is shared by HelpText and Title; Title is replaced after
                // the links are built while HelpText keeps this one.
                var wrapper = new StringValueWrapper("");
                // The constructor string is the page key prefix plus the element Id, the same
                // pattern every link below uses.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Users.UserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions"){
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = wrapper,
                    Title = wrapper
                };
                
                // All four links are initialized before any Fields.Add, so each field read below
                // refers to a built link.
                InitializeCreateBoxLinkElement();
                
                InitializeActivateBoxLinkElement();
                
                InitializeDeactivateBoxLinkElement();
                
                InitializeDeleteBoxLinkElement();
                
                // Title gets a new wrapper instead of changing the shared one, so HelpText is
                // unaffected.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = (new StringValueWrapper("Options"));
                // Fields order is Create, Activate, Deactivate, Delete, matching the Add sequence.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }
    

        /// <summary>
        /// Builds the Create link once; it redirects to the UserEdit controller's Create action,
        /// carrying the current page context.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // The same label wrapper serves as help text, title and visible text.
                var wrapper = new StringValueWrapper("Create");
                // OpenInNewWindow is a delegate that always evaluates to false, so the value is
                // computed at read time yet never changes.
                _lnkCreateBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkCreateBoxLink"){
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow=new DelegateValueWrapper<bool>(()=>{
return false;}
)
                };
                // This branch runs only when Text is a StringFormatValueWrapper; it exposes the
                // format values to the page through a data attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper temp = (StringFormatValueWrapper)_lnkCreateBoxLink.Text;
                    // Each value becomes an object with an empty key and its value, or an empty
                    // string when it has none; two values, one set to "a" and one unset, give
                    // [{key:"",val:"a"},{key:"",val:""}].
                    foreach (var val in temp.Values) {values.Add(new { key = string.Empty,val = val.HasValue ? val.Value : string.Empty});}
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click trigger redirects within AREA_NAME, so the target controller and
                // action resolve in this area.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
	new MVCViewArgument{
		// prevCtxUrl and prevCtxLbl pass Model.CurrentUrl and Model.CurrentPageName along, so the
		// target page receives the current page's address and name.
		Name = "prevCtxUrl",
		Value = Model.CurrentUrl
	},
	new MVCViewArgument{
		Name = "prevCtxLbl",
		Value = Model.CurrentPageName
	}
})
                });
                // Stored under its Id so the view can fetch the same instance that carries the
                // trigger and attributes.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Passes the target in Controller.Action form together with the link, pairing the
                // entry with the action its trigger redirects to.
                GetServiceActionConfiguration(new List<string> {
"UserEdit.Create"}
, _lnkCreateBoxLink);
            }
        }
    

        /// <summary>
        /// Same construction as the Create link, but it redirects to
        /// UserManagementBulkAction.Activate and passes two extra arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                var wrapper = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkActivateBoxLink"){
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow=new DelegateValueWrapper<bool>(()=>{
return false;}
)
                };
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper temp = (StringFormatValueWrapper)_lnkActivateBoxLink.Text;
                    foreach (var val in temp.Values) {values.Add(new { key = string.Empty,val = val.HasValue ? val.Value : string.Empty});}
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Unlike the Create trigger, this one also carries the page's perspective and
                // initial action.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
	new MVCViewArgument{
		Name = "prevCtxUrl",
		Value = Model.CurrentUrl
	},
	new MVCViewArgument{
		Name = "prevCtxLbl",
		Value = Model.CurrentPageName
	},
	new MVCViewArgument{
		Name = "perspective",
		Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
	},
	new MVCViewArgument{
		Name = "initAction",
		Value = new StringValueWrapper(Model.InitAction.ToString())
	}
})
                });
                // Published under the link Id, like the Create link, for lookup from the view.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // The Controller.Action string must match the trigger's ControllerName and
                // ActionName above.
                GetServiceActionConfiguration(new List<string> {
"UserManagementBulkAction.Activate"}
, _lnkActivateBoxLink);
            }
        }
    

        /// <summary>
        /// Mirrors the Activate link, differing only in its label, key, Id and the Deactivate
        /// action.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
                var wrapper = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkDeactivateBoxLink"){
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow=new DelegateValueWrapper<bool>(()=>{
return false;}
)
                };
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper temp = (StringFormatValueWrapper)_lnkDeactivateBoxLink.Text;
                    foreach (var val in temp.Values) {values.Add(new { key = string.Empty,val = val.HasValue ? val.Value : string.Empty});}
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Carries the same four arguments as Activate, built from the same model values
                // when the element is first created.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
	new MVCViewArgument{
		Name = "prevCtxUrl",
		Value = Model.CurrentUrl
	},
	new MVCViewArgument{
		Name = "prevCtxLbl",
		Value = Model.CurrentPageName
	},
	new MVCViewArgument{
		Name = "perspective",
		Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
	},
	new MVCViewArgument{
		Name = "initAction",
		Value = new StringValueWrapper(Model.InitAction.ToString())
	}
})
                });
		        // Published in ViewData under its Id so the view renders this instance.
		        ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
            	// Paired with the UserManagementBulkAction.Deactivate name, consistent with the
            	// trigger above.
            	GetServiceActionConfiguration(new List<string> {
"UserManagementBulkAction.Deactivate"}
, _lnkDeactivateBoxLink);
            }
        }
    #endregion methods for cell BoxOptionsCell in row Boxes
    #endregion methods for row Boxes
    #endregion methods for element Form
    #endregion methods for cell Cell1 in row RowBottom
    #endregion methods for table MainTable
    
    #endregion methods for method info
    
    }
    
}
