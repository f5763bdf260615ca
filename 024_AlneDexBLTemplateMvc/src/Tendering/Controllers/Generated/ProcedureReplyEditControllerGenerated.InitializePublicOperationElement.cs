/*
 * Builds, at most once per controller instance, the lookup control for the ride's public operation
 * on the procedure reply edit view. It is made of a hidden field for the operation code, a text
 * box for the name, a button that opens a search page in a modal dialog, and an autocomplete fed
 * by an Ajax call. InitializePublicOperationElement creates the lookup, stores it, then calls the
 * three child initializers, which read that stored lookup as their parent. Each initializer
 * returns at once if its field is already set, and otherwise registers its new element by name
 * with AddViewElementInstance.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
  {
    public virtual void InitializePublicOperationElement()
    {
      // Because of this guard a second call does nothing; the child initializers have the same
      // kind of guard, so calling one of them first makes this method reuse that child.
      if (_lkpPublicOperation == null)
      {
        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated owner = this; 
        // IsEnabled is true only when IsRequestPublicOperation has a value whose inner Value
        // equals false; a missing flag or true leaves the lookup disabled. Value holds the name,
        // and HiddenValue holds the code.
        MVCViewLookup lookup = new MVCViewLookup(null)
        {
          Controller = owner, 
          Id = "lkpPublicOperation", 
          ValueNode = () => Model.Ride.Value.PublicOperationName, 
          IsEnabled = Model.IsRequestPublicOperation.HasValue && object.Equals(Model.IsRequestPublicOperation.Value.Value, false), 
          ParentElement = _trRidePublicOperationRowTdCell2, 
          Value = Model.Ride.Value.PublicOperationName, 
          HiddenValue = Model.Ride.Value.PublicOperationCode, 
          RemoveInputText = true
        }; 
        // This must happen before the child initializers run, because each of them reads
        // _lkpPublicOperation as its ParentElement; assigning it later would give the children a
        // null parent.
        owner._lkpPublicOperation = lookup;
        InitializePublicOperationHiddenElement();
        _lkpPublicOperation.HiddenField = _hdnPublicOperationHidden;
        // The child already received this controller through owner in its own initializer, so this
        // only reasserts the same instance after attaching it.
        _lkpPublicOperation.HiddenField.Controller = this;
        InitializePublicOperationTextElement();
        _lkpPublicOperation.TextField = _txtPublicOperationText;
        _lkpPublicOperation.TextField.Controller = this;
        InitializePublicOperationButtonElement();
        _lkpPublicOperation.OpenViewButton = _btnPublicOperationButton;
        _lkpPublicOperation.OpenViewButton.Controller = this;
        // The autocomplete is not created here; it is taken from the lookup and only given the
        // controller.
        _lkpPublicOperation.AutoComplete.Controller = this;
        // Typing in the lookup triggers a blocking GET Ajax call to GetPublicOperations on this
        // controller, with the text box content sent as inputText and URI-encoded.
        _lkpPublicOperation.BindTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME, 
          ControllerName = "ProcedureReplyEdit", 
          ActionName = "GetPublicOperations", 
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Get, 
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
          {
            new MVCViewArgument()
            {
              Name = "inputText", 
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtPublicOperationText, 
                AddEncodeUri = true
              }
            }
          })
        };
        _lkpPublicOperation.DisplayButton = true;
        MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode> rowCreator = null;
        // Each result item becomes one row with a single column. The column's data keys hold the
        // item's code as HiddenValue and its name as TextValue, matching the lookup's hidden and
        // text values.
        rowCreator = (int rowIdxAutoCompletePublicOperation, AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode item) =>
        {
          MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpPublicOperation.AutoComplete, rowIdxAutoCompletePublicOperation);
          MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row);
          column.DataKeyValues.Add("HiddenValue", item.Value.PublicOperationCode);
          column.DataKeyValues.Add("TextValue", item.Value.PublicOperationName);
          row.Columns.Add(column);
          // The visible content of the column comes from a separate initializer that gets the row,
          // the item and its index.
          MVCViewSpan itemNameSpan = InitializePublicOperationAutoCompletePublicOperationItemNameElement(row, item, rowIdxAutoCompletePublicOperation);
          column.Elements.Add(itemNameSpan);
          return row;
        };
        // Rows are produced from Model.FoundPublicOperations, with rowCreator applied to each item
        // together with its index.
        _lkpPublicOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModel>(Model.FoundPublicOperations, rowCreator);
        // This replaces the NodeId that InitializePublicOperationTextElement set earlier on the
        // same name node. The new identifier keeps the text box name and adds the label and
        // sentence code.
        if (Model.Ride.HasValue && !object.ReferenceEquals(Model.Ride.Value.PublicOperationName, null) && Model.Ride.Value.PublicOperationName.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Ride.Value.PublicOperationName)
          {
            Name = "txtPublicOperationText", 
            Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ride Public Operation:"), 
            SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureReplyEdit.lblRidePublicOperationGen")
          }; 
          Model.Ride.Value.PublicOperationName.NodeId = nodeIdentifier;
        }
        // The children have already registered under their own names, so this registration comes
        // after the three child registrations.
        AddViewElementInstance("PublicOperation", _lkpPublicOperation);
      }
    }

#pragma warning disable 1591
    /// <summary>
    /// Creates the hidden field that carries the public operation code and is parented to the
    /// lookup.
    /// </summary>
    public virtual void InitializePublicOperationHiddenElement()
    {
      if (_hdnPublicOperationHidden == null)
      {
        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated owner = this; 
        MVCViewHidden hidden = new MVCViewHidden(null)
        {
          Controller = owner, 
          Id = "hdnPublicOperationHidden", 
          Name = "hdnPublicOperationHidden", 
          ValueNode = () => Model.Ride.Value.PublicOperationCode, 
          ParentElement = _lkpPublicOperation, 
          Value = Model.Ride.Value.PublicOperationCode
        }; 
        owner._hdnPublicOperationHidden = hidden;
        // The code node's identifier uses the text box's name, not the hidden field's name, so
        // validation or labelling for the code refers to the visible input.
        if (Model.Ride.HasValue && !object.ReferenceEquals(Model.Ride.Value.PublicOperationCode, null) && Model.Ride.Value.PublicOperationCode.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Ride.Value.PublicOperationCode)
          {
            Name = "txtPublicOperationText"
          }; 
          Model.Ride.Value.PublicOperationCode.NodeId = nodeIdentifier;
        }
        AddViewElementInstance("PublicOperationHidden", _hdnPublicOperationHidden);
      }
    }

    /// <summary>
    /// Creates the text box that shows the public operation name and is parented to the lookup.
    /// </summary>
    public virtual void InitializePublicOperationTextElement()
    {
      if (_txtPublicOperationText == null)
      {
        // A single empty wrapper is shared by HelpText and Title.
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated owner = this; 
        // Unlike the sibling elements, this one is constructed with a sentence code. MaxLength
        // limits the entered name to 2000 characters.
        MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyEdit.txtPublicOperationText")
        {
          Controller = owner, 
          Id = "txtPublicOperationText", 
          Name = "txtPublicOperationText", 
          ValueNode = () => Model.Ride.Value.PublicOperationName, 
          ParentElement = _lkpPublicOperation, 
          HelpText = emptyText, 
          Title = emptyText, 
          Value = Model.Ride.Value.PublicOperationName, 
          MaxLength = 2000
        }; 
        owner._txtPublicOperationText = textBox;
        if (Model.Ride.HasValue && !object.ReferenceEquals(Model.Ride.Value.PublicOperationName, null) && Model.Ride.Value.PublicOperationName.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Ride.Value.PublicOperationName)
          {
            Name = "txtPublicOperationText"
          }; 
          Model.Ride.Value.PublicOperationName.NodeId = nodeIdentifier;
        }
        AddViewElementInstance("PublicOperationText", _txtPublicOperationText);
      }
    }

    /// <summary>
    /// Creates the button that opens the public operation search dialog.
    /// </summary>
    public virtual void InitializePublicOperationButtonElement()
    {
      if (_btnPublicOperationButton == null)
      {
        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated owner = this; 
        MVCViewButton button = new MVCViewButton(null)
        {
          Controller = owner, 
          Id = "btnPublicOperationButton", 
          ParentElement = _lkpPublicOperation
        }; 
        owner._btnPublicOperationButton = button;
        // Text is never assigned in this method, so this branch runs only if the button starts
        // with a format wrapper. For example, two values, "A" and a missing one, serialize as two
        // entries: key "" with value "A", and key "" with value "".
        if (_btnPublicOperationButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = _btnPublicOperationButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (var formatValue in formatText.Values)
            sentenceValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
          _btnPublicOperationButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // A click opens Operations/PublicOperationSelectView/Search in the "PublicOperationModal"
        // dialog. Escape does not close it, but ModalClose does. The callback URL points to
        // SelectPublicOperation on this controller and is built from the model key.
        _btnPublicOperationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
        {
          ModalDialogId = "PublicOperationModal", 
          ScrollBar = false, 
          EscClose = false, 
          ModalClose = true, 
          ShowTitle = true, 
          IframeScrollBar = true, 
          AreaName = "Operations", 
          ControllerName = "PublicOperationSelectView", 
          ActionName = "Search", 
          CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureReplyEdit", "SelectPublicOperation", false)
        });
        GetServiceActionConfiguration(new string[] { "PublicOperationSelectView.Search" }, _btnPublicOperationButton);
        AddViewElementInstance("PublicOperationButton", _btnPublicOperationButton);
      }
    }
#pragma warning restore 1591
  }
}
