/*
 * Lazily builds part of the user edit form's view tree: table rows and cells, labels, a job title
 * text box and a title drop-down. Each element is kept in a controller field and created only
 * while that field is null, so repeated calls reuse the same instance. Row initializers create
 * their cells and add them in order, and cell initializers create their children, so calling a row
 * initializer fills in everything beneath it. Input elements also attach a node identifier to
 * their model node when the current user exists and that node is enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Lib;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Community.Contracts.Parameters;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Compilation;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
 public abstract partial class UserEditControllerGenerated : CommunityControllerBase<Models.UserEditModel>
 {
#region -- Elements --

#region -- PanelPaFdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2FdsJobTitleFieldSet --

#region -- TextBoxTxtJobTitle Controller Initialization --
  /// <summary>
  /// Builds the job title text box once. Its parent cell and its label are read from their fields
  /// when this runs, so if either has not been initialized yet, the box is built with a null parent
  /// or label.
  /// </summary>
  public virtual void InitializeJobTitleElement()
  {
   if (_txtJobTitle == null)
   {
    // One wrapper instance serves as both the help text and the title, so a later change to it
    // shows up in both.
    var validationHelpAndTitleVW = new StringValueWrapper("");
    // ValueNode is a lambda and reads the model each time it is called, while Value is read from
    // the model once, here. Input is capped at 100 characters.
    _txtJobTitle = new MVCViewTextBox("Community.Users.UserEdit.txtJobTitle") { Controller = this, Id = "txtJobTitle", Name = "txtJobTitle", ValueNode = () => Model.CurrentUser.Value.JobTitle, ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2, HelpText = validationHelpAndTitleVW, Title = validationHelpAndTitleVW, Value = Model.CurrentUser.Value.JobTitle , MaxLength = 100 };
    _txtJobTitle.AssociatedLabel = _lblJobTitleLabel;

    // All three checks must pass before the node is tagged. If there is no current user, no job
    // title node or the node is disabled, the node's NodeId is left unchanged.
    if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.JobTitle != null && Model.CurrentUser.Value.JobTitle.IsEnabled)
    {
     // The identifier links the model node back to the element's name, its visible label and its
     // sentence code.
     var nodeIdentifierTxtJobTitle = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.JobTitle);
     nodeIdentifierTxtJobTitle.Name = "txtJobTitle";
     nodeIdentifierTxtJobTitle.Label = new StringValueWrapper("Job Title");
     nodeIdentifierTxtJobTitle.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtJobTitle");
     Model.CurrentUser.Value.JobTitle.NodeId = nodeIdentifierTxtJobTitle;
    }
   }
  }
 #endregion

#endregion

#region -- PanelPaFdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1FdsUserInformationFieldSet --
  /// <summary>
  /// Creates the third cell of row 2 as an empty cell with the Validation CSS class; it gets no
  /// child elements here.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell3Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell3 == null)
   {
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2 };
   }
  }
#region PanelTrRow3FdsUserInformationFieldSet Controller Initialization
  /// <summary>
  /// Builds row 3 and, through the cell initializers, the title label and drop-down inside it.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow3Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 == null)
   {
    // IsVisible wraps a delegate, so visibility follows the model's current perspective each time
    // it is read. The row shows only when the perspective equals Update.
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow3", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective.Equals(Models.UserEditPerspectiveEnum.Update)), ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
    // The collection must exist before cells are added. The adds below run in cell 1, 2, 3 order,
    // which sets the column order of the row.
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
    // The row field was assigned just above, so each cell created from here gets the row as its
    // ParentElement.
    Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell1Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1);

    // Cell 2 holds the drop-down, which links to the label built in cell 1. Building cell 1 first
    // ensures that label already exists when the link is made.
    Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell2Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2);

    Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell3Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell3);
   }
  }
 #endregion

#region PanelPaFdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1FdsUserInformationFieldSet Controller Initialization 
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell1Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1 == null)
   {
    // Label cell of row 3, parented to the row field, which must already be set.
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 };

    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

    // The label is created in the call and then added, so it is never null when added the first
    // time.
    InitializeUserTitleLabelElement();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1.ChildElements.Add(_lblUserTitleLabel);
   }
  }

  public virtual void InitializeUserTitleLabelElement()
  {
   if (_lblUserTitleLabel == null)
   {
    // Registers the screen code that the label's sentence code belongs to. AddIfNew keeps the list
    // free of duplicates on repeated calls.
    IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
    _lblUserTitleLabel = new MVCViewLabel("Community.Users.UserEdit.selUserTitle") { Controller = this, Id = "lblUserTitleLabel", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1, AssociatedElementId = "selUserTitle" };
    _lblUserTitleLabel.Text = new StringValueWrapper("Title");
    // Text is checked for the format wrapper type. Only then are its values written to the
    // data-sentencevalues attribute.
    if (_lblUserTitleLabel.Text is StringFormatValueWrapper)
    {
     List<object> values = new List<object>();
     var format = _lblUserTitleLabel.Text as StringFormatValueWrapper;
     // Adds one entry per format value, each with an empty key. A value node with no value adds an
     // empty string, so two values where the second is unset give two entries, the second empty.
     foreach (var valueNode in format.Values)
     {
      values.Add(new { key = string.Empty, value = valueNode.HasValue ? valueNode.Value : string.Empty });
     }
     _lblUserTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
    }
   }
  }

#endregion

#region
  /// <summary>
  /// Field cell of row 3, which holds the title drop-down.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell2Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2 == null)
   {
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow3_tdCell2", CssClass = "Field", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 };

    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

    InitializeUserTitleElement();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2.ChildElements.Add(_selUserTitle);
   }
  }
#endregion

#region -- DropDownSelUserTitle Controller Initialization --
  /// <summary>
  /// Builds the title drop-down once, bound by lambda to the current user's Title node.
  /// </summary>
  public virtual void InitializeUserTitleElement()
  {
   if (_selUserTitle == null)
   {
    var validationHelpAndTitleVW = new StringValueWrapper("");
    // The help text and title share one empty wrapper, as on the job title box. The extra dropdown
    // script is turned off, and the list opens toward the bottom left.
    _selUserTitle = new MVCViewSelect("Community.Users.UserEdit.selUserTitle") { Controller = this, Id = "selUserTitle", Name = "selUserTitle", ValueNode = () => Model.CurrentUser.Value.Title, ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2, HelpText = validationHelpAndTitleVW, Title = validationHelpAndTitleVW, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.bottom_left};

    // The creator turns each entry of Model.UserTitleList into an option. Each option's sentence
    // code is "Community.Users.Titles." plus the value's text, its text is that same string, and
    // its submitted value is the enum's integer. For an entry whose enum value is 2, the value is
    // "2". An option is selected only when the user has a title equal to that entry.
    _selUserTitle.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Models.TitlesValueNode, TitlesDataContract?>(Model.UserTitleList, itemUserTitle => new MVCViewOption("Community.Users.Titles." + itemUserTitle.Value.ToString()) { Text = new StringValueWrapper(itemUserTitle.Value.ToString()), Value = new StringValueWrapper(((int)itemUserTitle.Value.Value).ToString()), Selected = Model.CurrentUser.Value.Title.HasValue && Model.CurrentUser.Value.Title.Value.Equals(itemUserTitle.Value) } );
    // Registers the screen code used by the option sentence codes built above.
    IncludedScreenCodes.AddIfNew("Community.Users.Titles");

    // Reads the label field as it is now. When built through the row 3 initializer, the label was
    // created first.
    _selUserTitle.AssociatedLabel = _lblUserTitleLabel;

    // Same guard as the job title box: a current user, a non-null Title node and an enabled node.
    if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.Title != null && Model.CurrentUser.Value.Title.IsEnabled)
    {
     var nodeIdentifierSelUserTitle = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Title);
     nodeIdentifierSelUserTitle.Name = "selUserTitle";
     nodeIdentifierSelUserTitle.Label = new StringValueWrapper("Title");
     nodeIdentifierSelUserTitle.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.selUserTitle");
     Model.CurrentUser.Value.Title.NodeId = nodeIdentifierSelUserTitle;
    }
   }
  }
 #endregion

#region
  /// <summary>
  /// Third cell of row 3, an empty Validation cell with no children.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow3Cell3Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell3 == null)
   {
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 };
   }
  }
#region PanelTrRow4FdsUserInformationFieldSet Controller Initialization
  /// <summary>
  /// Builds row 4 and its three cells the same way as row 3, but no visibility condition is set on
  /// this row.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow4Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4 == null)
   {
    // The row's field is set here, before its cells are built, so they get it as their parent.
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4 = new MVCViewTableRow(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow4", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
    // Cells are created and added in cell 1, 2, 3 order.
    Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell1Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1);

    Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell2Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2);

    Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell3Element();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3);
   }
  }
 #endregion

#region PanelPaFdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1FdsUserInformationFieldSet Controller Initialization 
  /// <summary>
  /// Label cell of row 4, parented to the row 4 field.
  /// </summary>
  public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell1Element()
  {
   if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1 == null)
   {
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow4_tdCell1", CssClass = "Label", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4 };

    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

    // Creates the name label if needed and then adds it to this cell.
    InitializeNameLabelElement();
    _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1.ChildElements.Add(_lblNameLabel);
   }
  }
#endregion

#endregion

#endregion

#endregion
 }
}
