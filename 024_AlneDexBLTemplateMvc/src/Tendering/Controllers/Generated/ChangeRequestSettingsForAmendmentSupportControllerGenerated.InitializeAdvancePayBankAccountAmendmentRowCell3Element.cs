/*
 * Builds the view elements for the "other" advance-payment row of the amendment financial settings
 * table, plus the third cell of the bank-account row, and registers each one with the controller
 * under a name. The row initializer creates the row, then calls the label, field and third-cell
 * initializers in turn, adding each resulting field to the row's Cells. The label cell does the
 * same for its checkbox and span. Every initializer returns without doing anything once its field
 * is set, so repeated calls reuse the same instances. A parent must be assigned before its
 * children are built, because each child copies the parent field into ParentElement when it is
 * created.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {
      /// <summary>
      /// Creates the third cell of the bank-account row. Its ParentElement is whatever
      /// _trAdvancePayBankAccountAmendmentRow holds at this moment, so calling this before the row
      /// exists leaves the cell without a parent.
      /// </summary>
      public virtual void InitializeAdvancePayBankAccountAmendmentRowCell3Element()
      {
         // The null guard makes the method idempotent: a second call neither replaces the cell nor
         // registers it again.
         if(_trAdvancePayBankAccountAmendmentRowTdCell3 == null)
         {
            this._trAdvancePayBankAccountAmendmentRowTdCell3 = new MVCViewTableCell()
            {
               Controller = this,
               Id = "trAdvancePayBankAccountAmendmentRow_tdCell3",
               CssClass = "Validation",
               ParentElement = this._trAdvancePayBankAccountAmendmentRow
            };

            this.AddViewElementInstance("AdvancePayBankAccountAmendmentRowCell3", _trAdvancePayBankAccountAmendmentRowTdCell3);
         }
      }

      //Start InitializeAdvancePayOtherAmendmentRowElement
      public virtual void InitializeAdvancePayOtherAmendmentRowElement()
      {
         if(_trAdvancePayOtherAmendmentRow == null)
         {
            // The row field is assigned before any cell initializer runs, so each cell picks up
            // this row as its ParentElement.
            this._trAdvancePayOtherAmendmentRow = new MVCViewTableRow() 
            {
               Controller = this,
               Id = "trAdvancePayOtherAmendmentRow",
               IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty != null && !this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck.IsVisible && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription.IsVisible),

               ParentElement = this._tblFinancialSettingsAmendmentTable
            };

            // The collection must exist before the Add calls below.
            this._trAdvancePayOtherAmendmentRow.Cells = new MVCViewTableCellCollection();

            // Each initializer runs before its field is added, so the row receives the instance it
            // built or the one already cached. Cells are added in the order label, field, third
            // cell.
            InitializeAdvancePayOtherAmendmentLabelCellElement();
            _trAdvancePayOtherAmendmentRow.Cells.Add(this._tdAdvancePayOtherAmendmentLabelCell);          
         
            InitializeAdvancePayOtherAmendmentFieldCellElement();
            _trAdvancePayOtherAmendmentRow.Cells.Add(this._tdAdvancePayOtherAmendmentFieldCell);          
         
            InitializeAdvancePayOtherAmendmentRowCell3Element();
            _trAdvancePayOtherAmendmentRow.Cells.Add(this._trAdvancePayOtherAmendmentRowTdCell3);          
         

            // Registration happens after all cells are attached, so the registered row already
            // holds its children.
            this.AddViewElementInstance("AdvancePayOtherAmendmentRow", _trAdvancePayOtherAmendmentRow);
         }
      }

      //End InitializeAdvancePayOtherAmendmentRowElement


      //Start InitializeAdvancePayOtherAmendmentLabelCellElement
      public virtual void InitializeAdvancePayOtherAmendmentLabelCellElement()
      {
         if(_tdAdvancePayOtherAmendmentLabelCell == null)
         {
            this._tdAdvancePayOtherAmendmentLabelCell = new MVCViewTableCell() 
            {
               Controller = this,
               Id = "tdAdvancePayOtherAmendmentLabelCell",
               CssClass = "Label",
               ParentElement = this._trAdvancePayOtherAmendmentRow
            };

            // Children are added in the order checkbox, then span.
            this._tdAdvancePayOtherAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeAdvancePayOtherAmendmentCBElement();
            _tdAdvancePayOtherAmendmentLabelCell.ChildElements.Add(this._chkAdvancePayOtherAmendmentCB);          
         
            InitializeAdvancePayOtherAmendmentSpanElement();
            _tdAdvancePayOtherAmendmentLabelCell.ChildElements.Add(this._spnAdvancePayOtherAmendmentSpan);          
         

            this.AddViewElementInstance("AdvancePayOtherAmendmentLabelCell", _tdAdvancePayOtherAmendmentLabelCell);
         }
      }

      public virtual void InitializeAdvancePayOtherAmendmentCBElement()
      {
         // This wrapper is created on every call, even when the checkbox already exists. One
         // instance serves as both HelpText and Title.
         var stringValueWrapper = new StringValueWrapper("");

         if(_chkAdvancePayOtherAmendmentCB == null)
         {
            this._chkAdvancePayOtherAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkAdvancePayOtherAmendmentCB") 
            {
               Controller = this,
               Id = "chkAdvancePayOtherAmendmentCB",
               Name = "chkAdvancePayOtherAmendmentCB",
               ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck,
               ParentElement = this._tdAdvancePayOtherAmendmentLabelCell,
               HelpText = stringValueWrapper,
               Title = stringValueWrapper
            };

            // A click posts to AdvancePayOtherCheckChanged on this controller's area and
            // controller by Ajax. The form is submitted with the request (BypassFormSubmit is
            // false) and blocked while it runs.
            this._chkAdvancePayOtherAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger() 
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "AdvancePayOtherCheckChanged",
               UseAjax = true,
               BlockForm = true
            });

            // The NodeId is set only when the amendment and its financial settings have values,
            // the node exists, and it is enabled. Otherwise the node keeps whatever NodeId it had.
            if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck != null) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck.IsEnabled)
            {
               var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck);
               // The identifier's Name equals the checkbox's Name, which links the model node to
               // this element.
               mvcViewElementNodeIdentifier.Name = "chkAdvancePayOtherAmendmentCB";
               this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck.NodeId = mvcViewElementNodeIdentifier;
            }

            // Passes the service action key for the check-changed handler, together with the
            // checkbox, to the base controller.
            base.GetServiceActionConfiguration(new List<string> (){"ChangeRequestSettingsForAmendmentSupport.AdvancePayOtherCheckChanged"}, _chkAdvancePayOtherAmendmentCB);

            this.AddViewElementInstance("AdvancePayOtherAmendmentCB", _chkAdvancePayOtherAmendmentCB);                   
         }
      }

      public virtual void InitializeAdvancePayOtherAmendmentSpanElement()
      {
         if(_spnAdvancePayOtherAmendmentSpan == null)
         {
            // The same "Other:" wrapper becomes the span's Text, HelpText and Title.
            var stringValueWrapper = new StringValueWrapper("Other:");
            this._spnAdvancePayOtherAmendmentSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnAdvancePayOtherAmendmentSpan") 
            {
               Controller = this,
               Id = "spnAdvancePayOtherAmendmentSpan",
               ParentElement = this._tdAdvancePayOtherAmendmentLabelCell,
               HelpText = stringValueWrapper,
               Title = stringValueWrapper
            };
            this._spnAdvancePayOtherAmendmentSpan.Text = stringValueWrapper;

            // This branch runs only when Text is a format wrapper. Each format value becomes an
            // object with an empty key, and a value without one becomes an empty string. For
            // example, values "5" and none give [{key "", val "5"}, {key "", val ""}], which
            // JsonHelper writes into the data-sentencevalues attribute.
            if(this._spnAdvancePayOtherAmendmentSpan.Text is StringFormatValueWrapper)
            {
               List<object> sentenceValues = new List<object>();
               var stringFormat = (this._spnAdvancePayOtherAmendmentSpan.Text as StringFormatValueWrapper);
               foreach(var val in stringFormat.Values)
               {
                  sentenceValues.Add(new {key = string.Empty, val = val.HasValue ? val.Value : string.Empty});
               }
               this._spnAdvancePayOtherAmendmentSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            this.AddViewElementInstance("AdvancePayOtherAmendmentSpan", _spnAdvancePayOtherAmendmentSpan);                   
         }
      }
      //End InitializeAdvancePayOtherAmendmentLabelCellElement

      //Start InitializeAdvancePayOtherAmendmentFieldCellElement
      public virtual void InitializeAdvancePayOtherAmendmentFieldCellElement()
      {
         if(_tdAdvancePayOtherAmendmentFieldCell == null)
         {
            // The field cell spans four columns next to the single label cell.
            this._tdAdvancePayOtherAmendmentFieldCell = new MVCViewTableCell() 
            {
               Controller = this,
               Id = "tdAdvancePayOtherAmendmentFieldCell",
               CssClass = "Field",
               ParentElement = this._trAdvancePayOtherAmendmentRow,
               ColumnSpan = new IntValueWrapper(4)
            };

            this._tdAdvancePayOtherAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The description field is built before it is added, so the child collection never
            // receives an unset field.
            InitializeAdvancePayOtherDescriptionAmendmentFieldElement();
            _tdAdvancePayOtherAmendmentFieldCell.ChildElements.Add(this._txtAdvancePayOtherDescriptionAmendmentField);          
         
            _tdAdvancePayOtherAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);

            // Registered under "AdvancePayOtherAmendmentFieldCell" once its child and column span
            // are in place.
            this.AddViewElementInstance("AdvancePayOtherAmendmentFieldCell", _tdAdvancePayOtherAmendmentFieldCell);
         }
      }


      //End InitializeAdvancePayOtherAmendmentFieldCellElement
   }
}
