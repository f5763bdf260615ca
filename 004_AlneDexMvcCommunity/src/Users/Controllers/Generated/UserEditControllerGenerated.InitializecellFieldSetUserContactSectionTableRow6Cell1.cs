/*
 * Builds the view elements for rows six and seven of the user contact section table on first use:
 * the phone number label and text box, the calling code label, and the cells holding them. Each
 * Initialize method creates its element only while the backing field is null, then calls the
 * initializers of its children and adds them to its ChildElements or Cells collection, so control
 * descends from row to cell to control. Parents are stored in their fields before their children
 * are built, so each child's ParentElement refers to a created object. The phone text box binds to
 * the current user's contact PhoneNumber node, and row seven is visible only in the Update
 * perspective.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Context;
using AlneDex.Mvc.Common.Controllers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessObjects;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  public abstract partial class UserEditControllerGenerated: CommunityControllerBase<UserEditModel>
  {
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell1 MVCViewTableCell static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell1Element()
    {
      // The null guard makes repeated calls no-ops, so the label is added to this cell's
      // ChildElements at most once per cell instance.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 = new MVCViewTableCell(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell1"
        , CssClass = "Label"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 
        };
        // initialize its collection
        _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      
      
      // The field is assigned before this call, so the label's ParentElement initializer sees this
      // cell and not null.
      InitializeUserPhoneNumberLabelElement();
      // If the label field already held an instance before this call, the label initializer skips
      // it and that existing instance is added here with whatever ParentElement it was given then.
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1.ChildElements.Add((MVCViewElement)_lblUserPhoneNumberLabel);
     }
    }
    
    //<summary>
    //Initializes the lblUserPhoneNumberLabel MVCViewLabel static element
    //declared and initialized in cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell1
    //</summary>
    public virtual void InitializeUserPhoneNumberLabelElement()
    {
      // Registering the screen code and creating the label both happen only on the first call;
      // AddIfNew additionally keeps the code from being listed twice when other labels register
      // the same screen.
      if(_lblUserPhoneNumberLabel == null)
      { IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
        // The constructor argument is the sentence code shared with the text box, and
        // AssociatedElementId names the text box's Id, tying the label to its input.
        _lblUserPhoneNumberLabel = new MVCViewLabel(@"Community.Users.UserEdit.txtUserPhoneNumber") 
        { Controller = this
        , Id = @"lblUserPhoneNumberLabel"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 
        , AssociatedElementId = @"txtUserPhoneNumber"
        };
       
        // initializing (setting) the element's properties
        _lblUserPhoneNumberLabel.Text = new StringValueWrapper("Phone Number");
         
        //embed sentence values
        if (_lblUserPhoneNumberLabel.Text is StringFormatValueWrapper)
        {
          // This block runs only when Text holds a StringFormatValueWrapper, building one entry
          // for each of its Values.
          var valuesWrapper = new List<object>();
          // The cast with as cannot yield null here because the type test above has already
          // succeeded.
          var sfvw = _lblUserPhoneNumberLabel.Text as StringFormatValueWrapper;
          foreach(var value in sfvw.Values)
          {
            // Each entry pairs an empty label with the value, or with an empty string when the
            // value has none, so every entry has a string value; for example, two values where
            // only the first is set give two entries, the second with an empty value.
            valuesWrapper.Add(new {
                label = string.Empty,
                value = value.HasValue ? value.Value : string.Empty
            });
          }
          // The list is serialized into the data-sentencevalues HTML attribute, which holds one
          // entry per format value in the same order.
          _lblUserPhoneNumberLabel.Attributes["data-sentencevalues"] = valuesWrapper.SerializeToHtmlAttribute();
        }
      }
    }
    
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell2 MVCViewTableCell static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell2Element()
    {
      // Same lazy pattern as the label cell, with CssClass Field instead of Label.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 = new MVCViewTableCell(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell2"
        , CssClass = "Field"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 
        };
        // initialize its collection
        _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      
      
      // The text box initializer reads _lblUserPhoneNumberLabel for its AssociatedLabel, so the
      // label gets linked only if the cell-one initializer ran before this one; otherwise
      // AssociatedLabel is set to null.
      InitializeUserPhoneNumberElement();
      // The child is added only on the call that creates this cell, so the text box appears once
      // in this cell's collection.
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2.ChildElements.Add((MVCViewElement)_txtUserPhoneNumber);
     }
    }
    
    //<summary>
    //Initializes the txtUserPhoneNumber MVCViewTextBox static element
    //declared and initialized in cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell2
    //</summary>
    public virtual void InitializeUserPhoneNumberElement()
    {
      // Both the element and the model node identifier are set up only on the first call; later
      // calls leave any changes to them untouched.
      if(_txtUserPhoneNumber == null)
      { var helpTextValue = new StringValueWrapper("");
        // ValueNode is a delegate that reads the PhoneNumber node each time it is invoked, while
        // Value captures the node present at construction; HelpText and Title share one empty-text
        // wrapper instance, and MaxLength caps input at 20 characters.
        _txtUserPhoneNumber = new MVCViewTextBox(@"Community.Users.UserEdit.txtUserPhoneNumber") 
        { Controller = this
        , Id = @"txtUserPhoneNumber"
        , Name = "txtUserPhoneNumber"
        , ValueNode = () => Model.CurrentUser.Value.Contact.Value.PhoneNumber
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 
        , HelpText = helpTextValue
        , Title = helpTextValue
        , Value = Model.CurrentUser.Value.Contact.Value.PhoneNumber
        , MaxLength = 20
        };
       
        // initializing (setting) the element's properties
        _txtUserPhoneNumber.AssociatedLabel = _lblUserPhoneNumberLabel;
        
        // ensure that the corresponding model can be modified with modification of this element' value
        if(Model.CurrentUser.HasValue && Model.CurrentUser.Value.Contact.HasValue && Model.CurrentUser.Value.Contact.Value.PhoneNumber != null && Model.CurrentUser.Value.Contact.Value.PhoneNumber.IsEnabled)
        {
          // This runs only when the current user and its contact are present, PhoneNumber is
          // non-null and enabled; a disabled or missing node gets no identifier, so it is not
          // linked back to this text box.
          var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Contact.Value.PhoneNumber);
          // Name and SentenceCode match the text box's Name and constructor argument, so the node
          // can be traced to this element and its translated label.
          nodeId.Name = "txtUserPhoneNumber";
          nodeId.Label = new StringValueWrapper("Phone Number");
          nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtUserPhoneNumber");
          // Assigning NodeId stores the identifier on the model node itself, overwriting any
          // identifier it had.
          Model.CurrentUser.Value.Contact.Value.PhoneNumber.NodeId = nodeId;
        }
      }
    }
    
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell3 MVCViewTableCell static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell3Element()
    {
      // Unlike the other cells, the validation cell gets no ChildElements collection and no
      // children here.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 = new MVCViewTableCell(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell3"
        , CssClass = "Validation"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 
        };
      }
    }
    
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7 MVCViewTableRow static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Element()
    {
      // The visibility test is a delegate, so the perspective is compared each time IsVisible is
      // read rather than once at creation; the row shows only while Model.CurrentPerspective
      // equals UserEditPerspectiveEnum.Update.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 = new MVCViewTableRow(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7"
        , IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, UserEditPerspectiveEnum.Update))
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable 
        };
        // initialize its collection
        _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells = new MVCViewTableCellCollection();
      
      // Cells are built and added in label, field, validation order, which is the order they occur
      // in the row's Cells collection.
      Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell1Element();
      // Cell one's initializer also builds the calling code label, so the label exists before the
      // field cell is set up.
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1);
    
      // The field cell holds the calling code select element.
      Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell2Element();
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2);
    
      // The validation cell is added empty, since its initializer creates no children.
      Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell3Element();
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3);
    
     }
    }
    
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell1 MVCViewTableCell static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell1Element()
    {
      // Same lazy label-cell pattern as row six, parented to row seven.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 = new MVCViewTableCell(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell1"
        , CssClass = "Label"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 
        };
        // initialize its collection
        _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      
      
      // The cell field is assigned first so the calling code label gets this cell as its parent.
      InitializeSecuritySMSNumberCallingCodeLabelElement();
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1.ChildElements.Add((MVCViewElement)_lblSecuritySMSNumberCallingCodeLabel);
     }
    }
    
    //<summary>
    //Initializes the lblSecuritySMSNumberCallingCodeLabel MVCViewLabel static element
    //declared and initialized in cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell1
    //</summary>
    public virtual void InitializeSecuritySMSNumberCallingCodeLabelElement()
    {
      // Mirrors the phone label: the screen code is registered and the label created only on the
      // first call.
      if(_lblSecuritySMSNumberCallingCodeLabel == null)
      { IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
        // The sentence code and AssociatedElementId both refer to selSecuritySMSNumberCallingCode,
        // the element placed in the neighbouring field cell.
        _lblSecuritySMSNumberCallingCodeLabel = new MVCViewLabel(@"Community.Users.UserEdit.selSecuritySMSNumberCallingCode") 
        { Controller = this
        , Id = @"lblSecuritySMSNumberCallingCodeLabel"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 
        , AssociatedElementId = @"selSecuritySMSNumberCallingCode"
        };
       
        // initializing (setting) the element's properties
        _lblSecuritySMSNumberCallingCodeLabel.Text = new StringValueWrapper("Calling Code");
         
        //embed sentence values
        if (_lblSecuritySMSNumberCallingCodeLabel.Text is StringFormatValueWrapper)
        {
          // As with the phone label, entries are built only when Text holds a
          // StringFormatValueWrapper.
          var valuesWrapper = new List<object>();
          var sfvw = _lblSecuritySMSNumberCallingCodeLabel.Text as StringFormatValueWrapper;
          // One entry is added for each format value, with an empty string standing in for a value
          // that has none.
          foreach(var value in sfvw.Values)
          {
            valuesWrapper.Add(new {
                label = string.Empty,
                value = value.HasValue ? value.Value : string.Empty
            });
          }
          // The serialized list replaces any earlier data-sentencevalues attribute on this label.
          _lblSecuritySMSNumberCallingCodeLabel.Attributes["data-sentencevalues"] = valuesWrapper.SerializeToHtmlAttribute();
        }
      }
    }
    
    // this method initializes the objects that are declared one level beneath the current element, in the object.
    //<summary>
    //Initializes the cell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell2 MVCViewTableCell static element
    //declared and initialized in tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7
    //</summary>
    public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Cell2Element()
    {
      // Field cell for row seven, created once and parented to row seven.
      if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 == null)
      { _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 = new MVCViewTableCell(null)
        { Controller = this
        , Id = @"tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell2"
        , CssClass = "Field"
        , ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 
        };
        // initialize its collection
        _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      
      
      // The select element's initializer runs after this cell is assigned, so it can reference the
      // cell as its parent.
      InitializeSecuritySMSNumberCallingCodeElement();
      // The select is added to this cell only on the call that creates the cell, so it is not
      // added twice.
      _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2.ChildElements.Add((MVCViewElement)_selSecuritySMSNumberCallingCode);
     }
    }
  }
}
