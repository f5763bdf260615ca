/*
 * Builds, on first use, part of a form's view-element tree: the "display in directory profile"
 * checkbox, rows 4 and 5 of a nested table, and their label, field and validation cells. Each
 * Initialize method creates its field only while that field is null, and sets the owning
 * controller, an HTML Id and a ParentElement read from a field that should already be built. Row
 * methods create their own field first and then call the cell initializers, so each cell sees its
 * parent row. Label cells are built before field cells so each checkbox can link to its label.
 * Checkboxes bind to Model.FieldInEdition through a deferred lambda and stamp a node identifier on
 * the bound node when it exists and is enabled.
 */
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
   public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
   {
    public virtual void InitializeDisplayInDirectoryProfileElement ()
    {
      // The null check makes the method idempotent: later calls keep the first checkbox, even if
      // Model.FieldInEdition has changed since then.
      if (_chkDisplayInDirectoryProfile==null)
      {
        // One wrapper instance is shared by HelpText and Title, so both start out empty.
        var emptyStringWrapper = new StringValueWrapper(@"");
        EditFieldFromFieldGroupSupportControllerGenerated controller = this ;
        // ValueNode is a lambda, so Model.FieldInEdition.Value is read only when the framework
        // evaluates it, not during construction; that is why construction can happen even when
        // FieldInEdition has no value.
        _chkDisplayInDirectoryProfile = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkDisplayInDirectoryProfile")
        {
          Controller  = (MVCControllerBase)this  , Id  = "chkDisplayInDirectoryProfile" , Name  = "chkDisplayInDirectoryProfile" , 
          ValueNode  = ()=>Model.FieldInEdition.Value.DisplayInDirectoryProfile  , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2  , 
          HelpText  = emptyStringWrapper, Title = emptyStringWrapper} ;


        // This reads _lblDisplayInDirectoryProfileLabel as it is now; if the label initializer has
        // not run yet, the checkbox gets a null label.
        _chkDisplayInDirectoryProfile.AssociatedLabel = _lblDisplayInDirectoryProfileLabel;

        // The && chain short-circuits left to right, so Value is read only after HasValue, and
        // IsEnabled only after the null check.
        if(Model.FieldInEdition.HasValue && (Model.FieldInEdition.Value.DisplayInDirectoryProfile != null) && (Model.FieldInEdition.Value.DisplayInDirectoryProfile.IsEnabled)) //Only add as node from controller if node has value - other way this would null-reference violations
        {
          // The identifier's Name equals the checkbox Id, and its Label and SentenceCode repeat
          // the label's text and sentence code rather than the checkbox's own code
          // "…chkDisplayInDirectoryProfile".
          var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.DisplayInDirectoryProfile);
          nodeIdentifier.Name = @"chkDisplayInDirectoryProfile";
          nodeIdentifier.Label = new StringValueWrapper(@"Display in directory profile?");
          nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Companies.EditFieldFromFieldGroup.lblDisplayInDirectoryProfileLabel");

          // The identifier is written back onto the model node itself, so the node carries the
          // name and label of the element that edits it.
          Model.FieldInEdition.Value.DisplayInDirectoryProfile.NodeId = nodeIdentifier ;
        }
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell3Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3==null)
      {
        // Validation cells get no ChildElements collection here, unlike the Label and Field cells,
        // so they start with no children.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell3" , 
          CssClass  = @"Validation" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3} ;
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4==null)
      {
        // The row field is assigned before its cells are built because each cell initializer reads
        // it as its ParentElement.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 = new MVCViewTableRow((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTable} ;

        // The collection must exist before the Add calls below, and the order of those calls fixes
        // the column order: label, field, validation.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells = new MVCViewTableCellCollection();

       // If a cell field was already built, its initializer leaves it untouched and that existing
       // cell is added, keeping whatever ParentElement it had when first built.
       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell1Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1);
       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell2Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2);
       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell3Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3);
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell1Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1==null)
      {
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell1" , 
          CssClass  = @"Label" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4} ;

        // The child collection is created before the label initializer runs, because the label is
        // added to it right afterwards.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

       this.InitializeDisplayInRegistryLabelElement();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1.ChildElements.Add(_lblDisplayInRegistryLabel);
      }
    }
    
    public virtual void InitializeDisplayInRegistryLabelElement ()
    {
      if (_lblDisplayInRegistryLabel==null)
      {
        // Despite its name, this wrapper holds the label text, and it is shared by HelpText, Title
        // and Text.
        var emptyStringWrapper = new StringValueWrapper(@"Display in company registry?");
        _lblDisplayInRegistryLabel = new MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblDisplayInRegistryLabel")
        {
          Controller  = (MVCControllerBase)this  , Id  = @"lblDisplayInRegistryLabel" , 
          ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1  , HelpText  = emptyStringWrapper, 
          Title = emptyStringWrapper, Text = emptyStringWrapper, AssociatedElementId  = @"chkDisplayInRegistry"} ;


      // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a pair with
      // an empty Key, and a value with nothing in it becomes an empty string. For example, values
      // "a" and an absent one give [{Key:"",Value:"a"},{Key:"",Value:""}], which is stored in the
      // data-sentencevalues HTML attribute.
      if(_lblDisplayInRegistryLabel.Text is StringFormatValueWrapper)
    {
      var arr = new List<object>();
      var valueWrapper = _lblDisplayInRegistryLabel.Text as StringFormatValueWrapper;
      foreach(var s in valueWrapper.Values)
      {
        arr.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
      }

      // Assigning the key replaces any earlier data-sentencevalues entry rather than appending to
      // it.
      _lblDisplayInRegistryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arr);
    }

      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell2Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2==null)
      {
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell2" , 
          CssClass  = @"Field" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4} ;

        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

       // Row 4's cell 1, the label, is built before this cell, so _lblDisplayInRegistryLabel is
       // normally set by the time the checkbox links to it.
       this.InitializeDisplayInRegistryElement();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2.ChildElements.Add(_chkDisplayInRegistry);
      }
    }
    
    public virtual void InitializeDisplayInRegistryElement ()
    {
      if (_chkDisplayInRegistry==null)
      {
        var emptyStringWrapper = new StringValueWrapper(@"");
        EditFieldFromFieldGroupSupportControllerGenerated controller = this ;
        // Same pattern as the directory-profile checkbox: a deferred binding to the
        // DisplayInRegistry node and an empty help text and title.
        _chkDisplayInRegistry = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkDisplayInRegistry")
        {
          Controller  = (MVCControllerBase)this  , Id  = "chkDisplayInRegistry" , Name  = "chkDisplayInRegistry" , 
          ValueNode  = ()=>Model.FieldInEdition.Value.DisplayInRegistry  , 
          ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2  , HelpText  = emptyStringWrapper, 
          Title = emptyStringWrapper} ;

        // The label is linked here, and the label's AssociatedElementId "chkDisplayInRegistry"
        // points back at this checkbox's Id, so the link runs both ways.
        _chkDisplayInRegistry.AssociatedLabel = _lblDisplayInRegistryLabel;

        // When FieldInEdition has no value, or DisplayInRegistry is null or disabled, the checkbox
        // is still created, but no node identifier is attached.
        if(Model.FieldInEdition.HasValue && (Model.FieldInEdition.Value.DisplayInRegistry != null) && (Model.FieldInEdition.Value.DisplayInRegistry.IsEnabled)) //Only add as node from controller if node has value - other way this would null-reference violations
        {
          var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.DisplayInRegistry);
          nodeIdentifier.Name = @"chkDisplayInRegistry";
          nodeIdentifier.Label = new StringValueWrapper(@"Display in company registry?");
          nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Companies.EditFieldFromFieldGroup.lblDisplayInRegistryLabel");

          // The identifier reuses the label's sentence code and text, so this node is described by
          // the label's wording.
          Model.FieldInEdition.Value.DisplayInRegistry.NodeId = nodeIdentifier ;
        }
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell3Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3==null)
      {
        // This is an empty validation cell for row 4, the third and last cell added by the row
        // initializer.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell3" , 
          CssClass  = @"Validation" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4} ;
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5==null)
      {
        // Row 5 follows the same order as row 4: the row field is assigned first, then its label,
        // field and validation cells are built and added in that order.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 = new MVCViewTableRow((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTable} ;

        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells = new MVCViewTableCellCollection();

       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell1Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1);
       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell2Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2);
       this.InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell3Element();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3);
      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell1Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1==null)
      {
        // This is the label cell for row 5, and its ParentElement is the row field assigned just
        // before this call.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell1" , 
          CssClass  = @"Label" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5} ;

        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

       this.InitializeIsMandatoryLabelElement();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1.ChildElements.Add(_lblIsMandatoryLabel);
      }
    }
    
    public virtual void InitializeIsMandatoryLabelElement ()
    {
      if (_lblIsMandatoryLabel==null)
      {
        // The "Is Mandatory?" text is shared by HelpText, Title and Text, as with the registry
        // label.
        var emptyStringWrapper = new StringValueWrapper(@"Is Mandatory?");
        _lblIsMandatoryLabel = new MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblIsMandatoryLabel")
        {
          Controller  = (MVCControllerBase)this  , Id  = @"lblIsMandatoryLabel" , 
          ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1  , HelpText  = emptyStringWrapper, 
          Title = emptyStringWrapper, Text = emptyStringWrapper, AssociatedElementId  = @"chkIsMandatory"} ;


      // This is the same conversion as for the registry label: format values become empty-key
      // pairs in data-sentencevalues, and absent values become empty strings.
      if(_lblIsMandatoryLabel.Text is StringFormatValueWrapper)
    {
      var arr = new List<object>();
      var valueWrapper = _lblIsMandatoryLabel.Text as StringFormatValueWrapper;
      foreach(var s in valueWrapper.Values)
      {
        arr.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
      }

      _lblIsMandatoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arr);
    }

      }
    }
    
    public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell2Element ()
    {
      if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2==null)
      {
        // This is the field cell of row 5, which holds the mandatory checkbox.
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 = new MVCViewTableCell((string)null)
        {
          Controller  = (MVCControllerBase)this  , Id  = @"trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell2" , 
          CssClass  = @"Field" , ParentElement  = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5} ;

        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

       // The checkbox initializer runs after the row's label cell, so the "Is Mandatory?" label
       // already exists when the checkbox is built, and the Add below puts the checkbox field into
       // this cell.
       this.InitializeIsMandatoryElement();
        _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2.ChildElements.Add(_chkIsMandatory);
      }
    }
    

  }
}
