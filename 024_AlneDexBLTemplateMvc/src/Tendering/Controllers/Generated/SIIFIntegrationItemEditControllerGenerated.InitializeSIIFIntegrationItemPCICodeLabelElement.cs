/*
 * Builds part of the element tree for the SIIF integration item edit screen: the PCI code label,
 * the PCI code text box and validation cells, and an actions row holding a cancel button and a
 * create/edit button. Each Initialize method builds its element only while its backing field is
 * still null. Container initializers assign their own field first, create the child collection,
 * then call each child's initializer and add the child, so every child's ParentElement points at
 * an existing container. InitializeElements starts the chain at the main form element and then
 * runs the OnAfterInitializeElements hook. The second action button's text and sentence code come
 * from InitializePerspectivePlaceholderValue, which picks them from the model's current
 * perspective.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Sessions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Provides the base functionalities used by the generated SIIFIntegrationItemEdit 
/// controller, do not override his class directly, as it will suffer changes
/// over time
/// </summary>
public abstract partial class SIIFIntegrationItemEditControllerGenerated
: BusinessLineControllerBase<SIIFIntegrationItemEditModel>
{

      #region SIIFIntegrationItemPCICodeLabel

      /// <summary>
      /// Initializes the element SIIFIntegrationItemPCICodeLabel.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemPCICodeLabelElement()
      {
        // The null check makes the method idempotent: a second call, for example from a parent
        // initializer and again from a subclass, keeps the first label instead of replacing it.
        if(_lblSIIFIntegrationItemPCICodeLabel == null)
        {
          // A single wrapper instance is used for the help text, the title and the text, so all
          // three show the same "PCI Code" string.
          var helpText = new StringValueWrapper("PCI Code");
          _lblSIIFIntegrationItemPCICodeLabel = new MVCViewLabel(@"BusinessLine.Tendering.SIIFIntegrationItemEdit.lblSIIFIntegrationItemPCICodeLabel")
          {
            Controller = this,
            Id = @"lblSIIFIntegrationItemPCICodeLabel",
            ParentElement = _trSIIFIntegrationItemPCICodeRowTdCell1,
            HelpText = helpText,
            Title = helpText,
            Text = helpText,
          };
          // The block runs only when Text is a StringFormatValueWrapper. It turns each format
          // value into an entry with an empty key and the value, or an empty string when the value
          // is absent. The list is then serialized into the data-sentencevalues HTML attribute.
          if(_lblSIIFIntegrationItemPCICodeLabel.Text is StringFormatValueWrapper){
              var sentenceValues = new List<object>();
              var sentenceValue = _lblSIIFIntegrationItemPCICodeLabel.Text as StringFormatValueWrapper;
              foreach(var param in sentenceValue.Values)
              {
                  sentenceValues.Add(new
                  {
                      key = string.Empty,
                      value = param.HasValue ? param.Value : string.Empty
                  });
              }
              _lblSIIFIntegrationItemPCICodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
        }
      }

      #endregion

      #region SIIFIntegrationItemPCICodeRow_tdCell2



      /// <summary>
      /// Initializes the element SIIFIntegrationItemPCICodeRow_tdCell2.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemPCICodeRowCell2Element()
      {
        if(_trSIIFIntegrationItemPCICodeRowTdCell2 == null)
        {
          // The "Field" CSS class marks the middle cell of the row, between the label cell and the
          // "Validation" cell.
          _trSIIFIntegrationItemPCICodeRowTdCell2 = new MVCViewTableCell()
          {
            Controller = this, 
            Id = @"trSIIFIntegrationItemPCICodeRow_tdCell2",
            CssClass = "Field",
            ParentElement = _trSIIFIntegrationItemPCICodeRow,
          };
          // The collection must exist before the Add call below; the child initializer does not
          // create it.
          _trSIIFIntegrationItemPCICodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The child is initialized only after this cell's field is assigned, so the text box's
          // ParentElement refers to this cell rather than to null.
          InitializeSIIFIntegrationItemPCICodeboxElement();
          _trSIIFIntegrationItemPCICodeRowTdCell2.ChildElements.Add(_txtSIIFIntegrationItemPCICodebox);
        }
      }


      #region SIIFIntegrationItemPCICodebox

      /// <summary>
      /// Initializes the element SIIFIntegrationItemPCICodebox.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemPCICodeboxElement()
      {
        if(_txtSIIFIntegrationItemPCICodebox == null)
        {
          // The text box gets an empty help text and title, unlike the label.
          var helpText = new StringValueWrapper("");
          _txtSIIFIntegrationItemPCICodebox = new MVCViewTextBox(@"BusinessLine.Tendering.SIIFIntegrationItemEdit.txtSIIFIntegrationItemPCICodebox")
          {
            Controller = this,
            Id = @"txtSIIFIntegrationItemPCICodebox",
            Name = @"txtSIIFIntegrationItemPCICodebox",
            ValueNode = () => Model.CurrentSIIFIntegrationItem.Value.PCICode,
            IsEnabled = Equals(this.Model.CurrentPerspective, SIIFIntegrationItemEditPerspectiveEnum.Edit) || Equals(this.Model.CurrentPerspective, SIIFIntegrationItemEditPerspectiveEnum.Create),
            ParentElement = _trSIIFIntegrationItemPCICodeRowTdCell2,
            HelpText = helpText,
            Title = helpText,
            Value = Model.CurrentSIIFIntegrationItem.Value.PCICode,
            MaxLength = 50,
          };
          // The node identifier is attached only when an item is present, its PCICode node is
          // non-null and that node is enabled. Giving the identifier the text box's name ties the
          // model node to this input field.
          if(Model.CurrentSIIFIntegrationItem.HasValue && 
             Model.CurrentSIIFIntegrationItem.Value.PCICode != null &&
             Model.CurrentSIIFIntegrationItem.Value.PCICode.IsEnabled)
          {
            var id = new MVCViewElementNodeIdentifier(Model.CurrentSIIFIntegrationItem.Value.PCICode);
            id.Name = @"txtSIIFIntegrationItemPCICodebox";
            Model.CurrentSIIFIntegrationItem.Value.PCICode.NodeId = id;
          }
        }
      }

      #endregion

      #endregion

      #region SIIFIntegrationItemPCICodeRow_tdCell3



      /// <summary>
      /// Initializes the element SIIFIntegrationItemPCICodeRow_tdCell3.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemPCICodeRowCell3Element()
      {
        if(_trSIIFIntegrationItemPCICodeRowTdCell3 == null)
        {
          // The validation cell gets no child elements here; it only holds the row's third column.
          _trSIIFIntegrationItemPCICodeRowTdCell3 = new MVCViewTableCell()
          {
            Controller = this, 
            Id = @"trSIIFIntegrationItemPCICodeRow_tdCell3",
            CssClass = "Validation",
            ParentElement = _trSIIFIntegrationItemPCICodeRow,
          };
        }
      }

      #endregion


      #region ActionsRow



      /// <summary>
      /// Initializes the element ActionsRow.
      /// </summary>
      public virtual void InitializeActionsRowElement()
      {
        if(_trActionsRow == null)
        {
          // The actions row is parented to the same table field as the PCI code row, so both rows
          // belong to one table.
          _trActionsRow = new MVCViewTableRow()
          {
            Controller = this, 
            Id = @"trActionsRow",
            ParentElement = _fdsSIIFIntegrationItemTblSIIFIntegrationItemTable,
          };
          // Cells are added in call order, cancel cell first and action cell second, which fixes
          // their order in the rendered row.
          this._trActionsRow.Cells = new MVCViewTableCellCollection();
          InitializeActionsRowCell0Element();
          _trActionsRow.Cells.Add(_trActionsRowTdCell0);
          InitializeActionsRowCell1Element();
          _trActionsRow.Cells.Add(_trActionsRowTdCell1);
        }
      }


      #region ActionsRow_tdCell0



      /// <summary>
      /// Initializes the element ActionsRow_tdCell0.
      /// </summary>
      public virtual void InitializeActionsRowCell0Element()
      {
        if(_trActionsRowTdCell0 == null)
        {
          _trActionsRowTdCell0 = new MVCViewTableCell()
          {
            Controller = this, 
            Id = @"trActionsRow_tdCell0",
            CssClass = "Label",
            ParentElement = _trActionsRow,
            ColumnSpan = new IntValueWrapper(3),
          };
          _trActionsRowTdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The button is initialized after the cell's field is set, so the button's ParentElement
          // is this cell.
          InitializeSIIFIntegrationItemCancelButtonElement();
          _trActionsRowTdCell0.ChildElements.Add(_btnSIIFIntegrationItemCancelButton);
          _trActionsRowTdCell0.ColumnSpan = new IntValueWrapper(3);
        }
      }


      #region SIIFIntegrationItemCancelButton

      /// <summary>
      /// Initializes the element SIIFIntegrationItemCancelButton.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemCancelButtonElement()
      {
        if(_btnSIIFIntegrationItemCancelButton == null)
        {
          var helpText = new StringValueWrapper("Cancel");
          // The constructor argument is the sentence code for the "Cancel" text; the same wrapper
          // again serves as help text, title and text.
          _btnSIIFIntegrationItemCancelButton = new MVCViewButton(@"BusinessLine.Tendering.SIIFIntegrationItemEdit.btnSIIFIntegrationItemCancelButton")
          {
            Controller = this,
            Id = @"btnSIIFIntegrationItemCancelButton",
            ParentElement = _trActionsRowTdCell0,
            HelpText = helpText,
            Title = helpText,
            Text = helpText,
          };
          if(_btnSIIFIntegrationItemCancelButton.Text is StringFormatValueWrapper){
              var sentenceValues = new List<object>();
              var sentenceValue = _btnSIIFIntegrationItemCancelButton.Text as StringFormatValueWrapper;
              foreach(var param in sentenceValue.Values)
              {
                  sentenceValues.Add(new
                  {
                      key = string.Empty,
                      value = param.HasValue ? param.Value : string.Empty
                  });
              }
              _btnSIIFIntegrationItemCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // A click posts through AJAX to the Close action of the SIIFIntegrationItemEdit
          // controller in the AREA_NAME area. The form is blocked while the request runs.
          _btnSIIFIntegrationItemCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger
          {
            AreaName = AREA_NAME,
            ControllerName = @"SIIFIntegrationItemEdit",
            ActionName = @"Close",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Post,
          });
          // The button and the action key "SIIFIntegrationItemEdit.Close" are passed on together;
          // the key matches the ActionName of the trigger above.
          GetServiceActionConfiguration(new []{ "SIIFIntegrationItemEdit.Close" }, _btnSIIFIntegrationItemCancelButton);
        }
      }

      #endregion

      #endregion


      #region ActionsRow_tdCell1



      /// <summary>
      /// Initializes the element ActionsRow_tdCell1.
      /// </summary>
      public virtual void InitializeActionsRowCell1Element()
      {
        if(_trActionsRowTdCell1 == null)
        {
          _trActionsRowTdCell1 = new MVCViewTableCell()
          {
            Controller = this, 
            Id = @"trActionsRow_tdCell1",
            CssClass = "Label",
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentSIIFIntegrationItem.Value.ItemType != null && Model.CurrentSIIFIntegrationItem.Value.ItemType.Value.HasValue),
            ParentElement = _trActionsRow,
            ColumnSpan = new IntValueWrapper(3),
          };
          _trActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeSIIFIntegrationItemButtonElement();
          _trActionsRowTdCell1.ChildElements.Add(_btnSIIFIntegrationItemButton);
          _trActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
        }
      }


      #region SIIFIntegrationItemButton

      /// <summary>
      /// Initializes the element SIIFIntegrationItemButton.
      /// </summary>
      public virtual void InitializeSIIFIntegrationItemButtonElement()
      {
        if(_btnSIIFIntegrationItemButton == null)
        {
          // No sentence code is passed to the constructor. The text and its sentence code are
          // chosen later by the perspective placeholder methods.
          _btnSIIFIntegrationItemButton = new MVCViewButton()
          {
            Controller = this, 
            Id = @"btnSIIFIntegrationItemButton",
            ParentElement = _trActionsRowTdCell1,
            HelpText = InitializePerspectivePlaceholderHelpText(@"Create"),
            Title = InitializePerspectivePlaceholderToolTip(@"Create"),
          };
          // The button's Text becomes "Edit" in the Edit perspective and "Create" in the Create
          // perspective. In any other perspective the method returns null.
          _btnSIIFIntegrationItemButton.Text = InitializePerspectivePlaceholderValue(@"Create", _btnSIIFIntegrationItemButton);
          InitializePerspectivePlaceholderValue(@"Create", _btnSIIFIntegrationItemButton);
          // Unlike the cancel trigger, this trigger uses the AreaName and ControllerName
          // properties. With BypassFormSubmit false, the form contents are submitted to the Create
          // action.
          _btnSIIFIntegrationItemButton.OnClick.Add(new MVCViewElementPostBackTrigger
          {
            AreaName = AreaName, 
            ControllerName = ControllerName,
            BypassFormSubmit = false,
            ActionName = @"Create",
            UseAjax = true,
            BlockForm = true,
          });
          // The key "SIIFIntegrationItemEdit.Create" is passed for both perspectives, even when
          // the button shows "Edit".
          GetServiceActionConfiguration(new []{ "SIIFIntegrationItemEdit.Create" }, _btnSIIFIntegrationItemButton);
        }
      }

      #endregion

      #endregion

      #endregion

  public override void InitializeElements()
  {
    // The base initialization runs before this controller's elements are built.
    base.InitializeElements();
    
    
    
    // Building the main form element starts the chain of nested Initialize calls that reach the
    // rows and cells in this file.
    InitializeMainFormElement();
    
    //***** add custom element initializations on the child controller, not here! ***** //
    this.OnAfterInitializeElements();
    //called after initialize each element in the controller 
  }
  
  #region Merge Placeholders 
  
  
  /// <summary>
  /// Initializes the Placeholder value <paramref name="key"/>. Called in each control initialization
  /// </summary>
  /// <param name="key">Indicates the key of the value placeholder wrapper</param>
  /// <param name="element">Element where it's value is <paramref name="key"/></param>
  /// <returns>An instance of <see cref="IValueWrapper{T}"/> that contains the initialized placeholder information of the element.</returns>
  protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
  {
     // The result stays null unless the perspective is Edit or Create and the key is "Create". For
     // example, key "Create" in the Edit perspective gives "Edit" and sentence code Edit_Create,
     // while any other key gives null in every perspective.
     IValueWrapper<string> result = null;
     switch (Model.CurrentPerspective)
     {
        case SIIFIntegrationItemEditPerspectiveEnum.Edit:
           switch (key)
           {
              case (@"Create"):
                 result = new StringValueWrapper("Edit");
                 // A null element is allowed: only the wrapper is returned, and no sentence code
                 // is set.
                 if (element != null) 	element.SetSentenceCode("BusinessLine.Tendering.SIIFIntegrationItemEdit.Edit_Create");
                 break;
           }//Finish Edit
           break;
        case SIIFIntegrationItemEditPerspectiveEnum.Create:
           switch (key)
           {
              case (@"Create"):
                 result = new StringValueWrapper("Create");
                 // The sentence code differs from the Edit branch, so each perspective has its own
                 // text entry under the same key.
                 if (element != null) 	element.SetSentenceCode("BusinessLine.Tendering.SIIFIntegrationItemEdit.Create_Create");
                 break;
           }//Finish Create
           break;
     }//finish switch
     
     return result;
  }
  
  #endregion

}//end of class SIIFIntegrationItemEditControllerGenerated
}
