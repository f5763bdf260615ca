/*
 * Builds the recipient-type choice in one cell of the task form: four radio buttons, with a line
 * break after each of the first three. Each Initialize method creates its element only if its
 * backing field is still null, sets its parent to the shared cell field, and stores it, so later
 * calls change nothing. All four radios share the group name RecipientType and read the same model
 * node, Model.SelectedRecipientType. They differ only in label and submitted value (COMPANY, USER,
 * BU, USERSGROUP), and clicking any of them posts back over AJAX to RecipientTypeChanged. The cell
 * field is read when each element is created, so it should be set before these methods run, or
 * ParentElement stays null.
 */
using System.Collections.Generic;

using AlneDex.BLTemplate.Mvc.Workflow.Controllers;

using Fenlalio.CommonLibrary.Attributes;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel>
{
  #region Fields

  #endregion //Fields

  #region Constructors

  #endregion //Constructors


  #region Methods
  #region Initialization
  /// <summary>
  /// Creates the "My company" radio, whose submitted value is COMPANY, and wires its click postback
  /// and node identifier.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element()
  {
    // The null check makes this method idempotent: the trigger, attributes and node id below are
    // attached only once, so repeated initialization adds no duplicate OnClick triggers.
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 == null)
    {
      // One wrapper instance serves as help text, title and visible text, so all three always show
      // the same label.
      var text = new StringValueWrapper("My company");
      {
        var tmpObject = new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1");
        {
          tmpObject.Controller = this;
          // Id is unique per radio, while Name is shared by all four radios, which makes them one
          // mutually exclusive group.
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1";
          tmpObject.Name = "RecipientType";
          // The lambda is evaluated when the node is needed, not now, so it picks up whatever
          // Model.SelectedRecipientType is at that time rather than at initialization.
          tmpObject.ValueNode = () =>  { return Model.SelectedRecipientType; };
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
          tmpObject.HelpText = text;
          tmpObject.Title = text;
          tmpObject.Text = text;
          // This value tells the four radios apart; the other three carry USER, BU and USERSGROUP.
          tmpObject.Value = new StringValueWrapper("COMPANY");
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = tmpObject;
      }
      // Only a format-style label carries argument values. These are copied into a
      // data-sentencevalues attribute as a JSON array of name/value pairs with empty names. A
      // missing value becomes an empty string, so a wrapper holding "A" and an empty value yields
      // [{Name:"",Value:"A"},{Name:"",Value:""}].
      if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text is StringFormatValueWrapper)
      {
        var tmpList = new List<object>();
        var tmpWrapper = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> tmpValue in tmpWrapper.Values)
          tmpList.Add(new { Name = string.Empty, Value = tmpValue.HasValue ? tmpValue.Value : string.Empty });
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
      }
      // A click posts back to RecipientTypeChanged on this controller and area through AJAX.
      // BypassFormSubmit is false, so the form's data goes with the request, and BlockForm is
      // true, which blocks the form while the call is pending.
      _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true
        
      });
      // The node id is set only when the selected-type node exists and is enabled. All four radios
      // write to the same node's NodeId, so after a full initialization it names whichever of them
      // ran last.
      if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
      {
        // The identifier wraps the model node and is named after this radio's element id, linking
        // the node back to this element.
        var identifier = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
        identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1";
        Model.SelectedRecipientType.NodeId = identifier;
      }
      // Passes the RecipientTypeChanged action key together with this radio to
      // GetServiceActionConfiguration, the same key used by all four radios.
      GetServiceActionConfiguration(new[] { "TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged" }, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
    }

  }

  /// <summary>
  /// Creates the first line break in the cell. It has no text or triggers and sits under the same
  /// parent as the radios.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element()
  {
    // Lazy creation as with the radios, so the break is created once and then reused.
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 == null)
    {
      {
        var tmpObject = new MVCViewBreakline();
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr1";
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = tmpObject;
      }
    }

  }

  /// <summary>
  /// Creates the "Pick user(s)" radio with value USER. Apart from the label, value and ids, its
  /// setup matches the first radio.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element()
  {
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 == null)
    {
      var text = new StringValueWrapper("Pick user(s)");
      {
        var tmpObject = new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2");
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2";
          // The same group name as the other radios, so choosing this one clears the others.
          tmpObject.Name = "RecipientType";
          tmpObject.ValueNode = () =>  { return Model.SelectedRecipientType; };
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
          tmpObject.HelpText = text;
          tmpObject.Title = text;
          tmpObject.Text = text;
          // USER is the value submitted when this radio is the checked one in the RecipientType
          // group.
          tmpObject.Value = new StringValueWrapper("USER");
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = tmpObject;
      }
      if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text is StringFormatValueWrapper)
      {
        var tmpList = new List<object>();
        var tmpWrapper = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> tmpValue in tmpWrapper.Values)
          tmpList.Add(new { Name = string.Empty, Value = tmpValue.HasValue ? tmpValue.Value : string.Empty });
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
      }
      // Same AJAX postback to RecipientTypeChanged, added once inside the null guard.
      _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true
        
      });
      // Overwrites the shared node's NodeId with this radio's name if the node is present and
      // enabled.
      if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
      {
        var identifier = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
        identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2";
        Model.SelectedRecipientType.NodeId = identifier;
      }
      GetServiceActionConfiguration(new[] { "TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged" }, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
    }

  }

  /// <summary>
  /// Second line break, created once under the shared cell.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element()
  {
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 == null)
    {
      {
        var tmpObject = new MVCViewBreakline();
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr2";
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = tmpObject;
      }
    }

  }

  /// <summary>
  /// Creates the "Pick Business Unit(s)" radio with value BU, set up the same way as the other
  /// radios.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element()
  {
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 == null)
    {
      var text = new StringValueWrapper("Pick Business Unit(s)");
      {
        var tmpObject = new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3");
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3";
          tmpObject.Name = "RecipientType";
          tmpObject.ValueNode = () =>  { return Model.SelectedRecipientType; };
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
          tmpObject.HelpText = text;
          tmpObject.Title = text;
          tmpObject.Text = text;
          // BU is this radio's submitted value within the RecipientType group.
          tmpObject.Value = new StringValueWrapper("BU");
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = tmpObject;
      }
      // Copies format-label values into data-sentencevalues, in the same way as for the first
      // radio.
      if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text is StringFormatValueWrapper)
      {
        var tmpList = new List<object>();
        var tmpWrapper = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> tmpValue in tmpWrapper.Values)
          tmpList.Add(new { Name = string.Empty, Value = tmpValue.HasValue ? tmpValue.Value : string.Empty });
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
      }
      // Same AJAX postback to RecipientTypeChanged, attached once.
      _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true
        
      });
      // Overwrites NodeId on the shared node when it is present and enabled.
      if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
      {
        var identifier = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
        identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3";
        Model.SelectedRecipientType.NodeId = identifier;
      }
      GetServiceActionConfiguration(new[] { "TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged" }, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
    }

  }

  /// <summary>
  /// Third line break, created once under the shared cell.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element()
  {
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 == null)
    {
      {
        var tmpObject = new MVCViewBreakline();
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr3";
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = tmpObject;
      }
    }

  }

  /// <summary>
  /// Creates the "Pick UsersGroup/Role" radio with value USERSGROUP. No line break is created after
  /// it.
  /// </summary>
  public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element()
  {
    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 == null)
    {
      var text = new StringValueWrapper("Pick UsersGroup/Role");
      {
        var tmpObject = new MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4");
        {
          tmpObject.Controller = this;
          tmpObject.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4";
          tmpObject.Name = "RecipientType";
          tmpObject.ValueNode = () =>  { return Model.SelectedRecipientType; };
          tmpObject.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
          tmpObject.HelpText = text;
          tmpObject.Title = text;
          tmpObject.Text = text;
          // USERSGROUP is this radio's submitted value within the RecipientType group.
          tmpObject.Value = new StringValueWrapper("USERSGROUP");
        }
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = tmpObject;
      }
      // Copies format-label values into data-sentencevalues, in the same way as for the other
      // radios.
      if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text is StringFormatValueWrapper)
      {
        var tmpList = new List<object>();
        var tmpWrapper = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> tmpValue in tmpWrapper.Values)
          tmpList.Add(new { Name = string.Empty, Value = tmpValue.HasValue ? tmpValue.Value : string.Empty });
        _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
      }
      // Same AJAX postback to RecipientTypeChanged, attached once.
      _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true
        
      });
      // Overwrites NodeId on the shared node when it is present and enabled. If this method runs
      // last, the id names this radio.
      if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
      {
        var identifier = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
        identifier.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4";
        Model.SelectedRecipientType.NodeId = identifier;
      }
      // Passes the shared RecipientTypeChanged action key and this radio to
      // GetServiceActionConfiguration.
      GetServiceActionConfiguration(new[] { "TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged" }, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
    }

  }

  #endregion //Initialization

  #region Events
  #endregion //Events
  #endregion //Methods

  #region AJAX methods

  #endregion //AJAX Methods

  #region Support classes
  #endregion //Support classes
}
}
