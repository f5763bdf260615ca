/*
 * Builds, on first use, the view elements for the renewable-contract part of a scheduling table.
 * These are a yes/no radio group bound to the current amendment's RenewableContract node, a
 * validation cell, and a due-date row holding label and date-box cells. Each Initialize method
 * checks its backing field for null, creates the element once, links it to a parent field and
 * registers it by name with AddViewElementInstance, so later calls reuse the same instance. Row
 * and cell methods build their children before adding them, so a whole subtree is created from its
 * top call.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <remarks><para type="summary">Generated controller for the 'ChangeRequestScheduleForAmendmentSupport' controller. </para></remarks>
   public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
   {
      /// <summary>
      /// Creates the renewable-contract radio group, its click trigger and its yes/no items, then
      /// ties the model node to the element.
      /// </summary>
      public virtual void InitializeRenewableContractRadioElement()
      {
         if (_rdbgRenewableContractRadio == null)
         {
            // A single empty wrapper is shared as both HelpText and Title.
            StringValueWrapper helpText = new StringValueWrapper("");
            // IsVisible is a delegate read from the model each time it is evaluated, but IsEnabled
            // is computed once here from IsScheduleAmendment. ParentElement copies the current
            // value of the cell field, so if that cell has not been built yet the parent stored
            // here is null.
            _rdbgRenewableContractRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgRenewableContractRadioFalseText")
            {
               Controller = this,
               Id = "rdbgRenewableContractRadio",
               Name = "rdbgRenewableContractRadio",
               ValueNode = () => Model.CurrentAmendment.Value.RenewableContract,
               IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.RenewableContract.IsVisible),
               IsEnabled = !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value,
               ParentElement = _trRowRenewableContractTdCell2,
               HelpText = helpText,
               Title = helpText
            };
            // A click sends an AJAX GET to RenewableContractChangedSupport while blocking the
            // form. It passes the selected radio value as "value", URI-encoded. The element is
            // given as a lambda, so it is resolved when the trigger runs rather than now.
            _rdbgRenewableContractRadio.OnClick.Add(new MVCViewElementCallActionTrigger
            {
               AreaName = AREA_NAME,
               ControllerName = CONTROLLER_NAME,
               ActionName = "RenewableContractChangedSupport",
               UseAjax = true,
               BlockForm = true,
               Method = HttpVerbs.Get,
               Arguments = new MVCViewArgumentCollection(
                     new MVCViewArgument()
                     {
                        Name = "value",
                        Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgRenewableContractRadio, AddEncodeUri = true }
                     }
                  )
            }
         );
         // The item creator produces the two boolean options bound to the same RenewableContract
         // node, with "Yes" and "No" wrappers and a resource key for each option.
         _rdbgRenewableContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(
            _rdbgRenewableContractRadio,
            Model.CurrentAmendment.Value.RenewableContract,
            new StringValueWrapper("Yes"),
            new StringValueWrapper("No"),
            "BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgRenewableContractRadioTrueText",
            "BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgRenewableContractRadioFalseText");
         // The node identifier is only attached when an amendment exists, its RenewableContract
         // node is not null and that node is enabled. The name matches the radio's Id and Name.
         if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.RenewableContract != null && Model.CurrentAmendment.Value.RenewableContract.IsEnabled)
         {
            Model.CurrentAmendment.Value.RenewableContract.NodeId = new MVCViewElementNodeIdentifier(
               Model.CurrentAmendment.Value.RenewableContract){Name = "rdbgRenewableContractRadio"};
         }
         // Applies the service action configuration for the RenewableContractChangedSupport action
         // to the radio group before it is registered.
         GetServiceActionConfiguration(new []{"ChangeRequestScheduleForAmendmentSupport.RenewableContractChangedSupport"}, _rdbgRenewableContractRadio);
            AddViewElementInstance("RenewableContractRadio", _rdbgRenewableContractRadio);
         }

      }

      /// <summary>
      /// Creates the third cell of the renewable-contract row with the "Validation" class; it gets
      /// no child elements here.
      /// </summary>
      public virtual void InitializeRowRenewableContractCell3Element()
      {
         if (_trRowRenewableContractTdCell3 == null)
         {
            _trRowRenewableContractTdCell3 = new MVCViewTableCell()
            {
               Controller = this,
               Id = "trRowRenewableContract_tdCell3",
               CssClass = "Validation",
               ParentElement = _trRowRenewableContract
            };
            AddViewElementInstance("RowRenewableContractCell3", _trRowRenewableContractTdCell3);
         }

      }

      /// <summary>
      /// Creates the due-date row, whose visibility follows the renewable-contract answer.
      /// </summary>
      public virtual void InitializeDueDateRenewingContractElement()
      {
         if (_trDueDateRenewingContract == null)
         {
            _trDueDateRenewingContract = new MVCViewTableRow()
            {
               Controller = this,
               Id = "trDueDateRenewingContract",
               IsVisible = new DelegateValueWrapper<bool?>(() =>
                 Model.CurrentAmendment.Value.RenewableContract != null && Model.CurrentAmendment.Value.RenewableContract.HasValue
                     ? (Model.CurrentAmendment.Value.RenewableContract.Value.HasValue ? (bool) Model.CurrentAmendment.Value.RenewableContract.Value : false)
                     : false
                       ),
               ParentElement = _fdsSchedulingTblRenewableContractTable
            };
            // The row field is already assigned, so each cell built below gets this row as its
            // ParentElement. Cells are added in display order: label, field, validation.
            _trDueDateRenewingContract.Cells = new MVCViewTableCellCollection();
            InitializeDueDateRenewingContractCell1Element();
            _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell1);
            InitializeDueDateRenewingContractCell2Element();
            _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell2);
            InitializeDueDateRenewingContractCell3Element();
            _trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell3);
            AddViewElementInstance("DueDateRenewingContract", _trDueDateRenewingContract);
         }

      }

      /// <summary>
      /// Creates the label cell and builds its label child before adding it.
      /// </summary>
      public virtual void InitializeDueDateRenewingContractCell1Element()
      {
         if (_trDueDateRenewingContractTdCell1 == null)
         {
            _trDueDateRenewingContractTdCell1 = new MVCViewTableCell()
            {
               Controller = this,
               Id = "trDueDateRenewingContract_tdCell1",
               CssClass = "Label",
               ParentElement = _trDueDateRenewingContract
            };
            _trDueDateRenewingContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeDueDateRenewingContractLabelElement();
            _trDueDateRenewingContractTdCell1.ChildElements.Add(_lblDueDateRenewingContractLabel);
            AddViewElementInstance("DueDateRenewingContractCell1", _trDueDateRenewingContractTdCell1);
         }

      }

      public virtual void InitializeDueDateRenewingContractLabelElement()
      {
         if (_lblDueDateRenewingContractLabel == null)
         {
            // One wrapper supplies HelpText, Title and the visible Text of the label.
            StringValueWrapper helpText = new StringValueWrapper("Due Date for Renewing Contract");
            _lblDueDateRenewingContractLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblDueDateRenewingContractLabel")
            {
               Controller = this,
               Id = "lblDueDateRenewingContractLabel",
               ParentElement = _trDueDateRenewingContractTdCell1,
               HelpText = helpText,
               Title = helpText,
               Text = helpText
            };
            // This block runs only when Text is a StringFormatValueWrapper. It turns the format
            // values into a JSON list stored in the data-sentencevalues HTML attribute.
            if(_lblDueDateRenewingContractLabel.Text is StringFormatValueWrapper)
            {
               List<object> sentenceValues = new List<object>();
               StringFormatValueWrapper @sentence = _lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper;
               // Each value becomes an entry with an empty key, and a missing value becomes an
               // empty string. For example, values "5" and missing serialize as two entries with
               // values "5" and "".
               foreach(var val in @sentence.Values)
               {
                  sentenceValues.Add( new {
                        key = string.Empty,
                             value =  val.HasValue?val.Value:string.Empty
                  });
               }
               _lblDueDateRenewingContractLabel.Attributes[ "data-sentencevalues"] =
                  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            AddViewElementInstance("DueDateRenewingContractLabel", _lblDueDateRenewingContractLabel);
         }

      }

      /// <summary>
      /// Creates the field cell with the "Field" class and places the due-date date box inside it.
      /// </summary>
      public virtual void InitializeDueDateRenewingContractCell2Element()
      {
         if (_trDueDateRenewingContractTdCell2 == null)
         {
            _trDueDateRenewingContractTdCell2 = new MVCViewTableCell()
            {
               Controller = this,
               Id = "trDueDateRenewingContract_tdCell2",
               CssClass = "Field",
               ParentElement = _trDueDateRenewingContract
            };
            _trDueDateRenewingContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date box is built first so the field below is set before it is added as the
            // cell's only child.
            InitializeDueDateRenewingContractDateBoxElement();
            _trDueDateRenewingContractTdCell2.ChildElements.Add(_dtmbDueDateRenewingContractDateBox);
            AddViewElementInstance("DueDateRenewingContractCell2", _trDueDateRenewingContractTdCell2);
         }

      }
   }
}
