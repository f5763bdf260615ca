/*
 * Builds part of a lazily created view-element tree for a contract invoice screen: the State row's
 * label, value and validation cells, the whole Original Reception Date row, and the Payment
 * Estimated Date row. Each Initialize method creates its element only while its backing field is
 * still null, so repeated calls leave the tree unchanged. Container methods assign their own field
 * first, then call the child initializers and add the child fields in a fixed order. Children read
 * their parent from that field when they are created, so a parent must be initialized before its
 * children. Value elements bind to nodes under Model.CurrentInvoice through ValueNode lambdas and
 * tag enabled nodes with a node identifier.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
   {
      /// <summary>
      /// Creates the State label span inside the State row's first cell. ParentElement is read from
      /// the cell field at this moment, so calling this before that cell exists would leave the
      /// span without a parent.
      /// </summary>
      public virtual void InitializeStateLabelElement()
      {
         if (_spnStateLabel == null)
         {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // literal.
            StringValueWrapper valueWrapper = new StringValueWrapper("State")
            {
            };
            _spnStateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnStateLabel")
            {
               Controller = this,
               Id = "spnStateLabel",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1,
               HelpText = valueWrapper,
               Title = valueWrapper,
               Text = valueWrapper,
            };
            // Only a format wrapper carries Values, so only then is data-sentencevalues written; a
            // plain string wrapper gets no attribute.
            if (_spnStateLabel.Text is StringFormatValueWrapper)
            {
               var jsonObjects = new List<object>();
               StringFormatValueWrapper formatText = _spnStateLabel.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> vw in formatText.Values)
               {
                  // Each format value becomes one entry with an empty propertyName, and a value
                  // that has none becomes an empty string. For example, values "A" and an unset
                  // one serialize as two entries with propertyValue "A" and "".
                  jsonObjects.Add(new { propertyName = string.Empty, propertyValue = vw.HasValue ? vw.Value : string.Empty });
               }
               _spnStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
            }
         }
      }

      /// <summary>
      /// Builds the State row's field cell (CSS class Field) and places the state value span as its
      /// only child.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationStateRowCell2Element()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2 == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trStateRow_tdCell2",
               CssClass = "Field",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow,
            };
            // The child collection is created before InitializeStateValueElement runs, and the
            // span is added only after that call has assigned _spnStateValue.
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeStateValueElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2.ChildElements.Add(_spnStateValue);
         }
      }

      /// <summary>
      /// Creates the span that shows the current invoice's state, bound to
      /// Model.CurrentInvoice.Value.BaseState.
      /// </summary>
      public virtual void InitializeStateValueElement()
      {
         if (_spnStateValue == null)
         {
            // Registers the InvoiceState screen code with the controller before the span keyed
            // under that code is built.
            IncludedScreenCodes.AddIfNew("Community.Tendering.InvoiceState");
            // The key joins the InvoiceState code with the state's ToString(). A state whose value
            // prints as X gives "Community.Tendering.InvoiceState.X". Building it reads
            // CurrentInvoice.Value.BaseState.Value, so the invoice and its state must be present
            // at this point.
            _spnStateValue = new MVCViewSpan("Community.Tendering.InvoiceState." + Model.CurrentInvoice.Value.BaseState.Value.ToString())
            {
               Controller = this,
               Id = "spnStateValue",
               ValueNode = () => Model.CurrentInvoice.Value.BaseState,
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2,
            };
            // Text is the BaseState node itself, cast to a string wrapper. It becomes null when
            // the invoice or its state has no value.
            _spnStateValue.Text = (IValueWrapper<string>)(Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.BaseState.HasValue ? Model.CurrentInvoice.Value.BaseState : null);
            // When Text is null or not a format wrapper, this test fails and no
            // data-sentencevalues attribute is added.
            if (_spnStateValue.Text is StringFormatValueWrapper)
            {
               var jsonObjects = new List<object>();
               StringFormatValueWrapper formatText = _spnStateValue.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> vw in formatText.Values)
               {
                  jsonObjects.Add(new { propertyName = string.Empty, propertyValue = vw.HasValue ? vw.Value : string.Empty });
               }
               _spnStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
            }
            // Only an existing, enabled BaseState node gets an identifier. A disabled or missing
            // node keeps whatever NodeId it already had.
            if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.BaseState != null && Model.CurrentInvoice.Value.BaseState.IsEnabled)
            {
               MVCViewElementNodeIdentifier val = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.BaseState);
               val.Name = "spnStateValue";
               // The identifier is named after the span's Id, which links the model node back to
               // this element.
               Model.CurrentInvoice.Value.BaseState.NodeId = val;
            }
         }
      }

      /// <summary>
      /// Creates the empty Validation cell that closes the State row; it gets no child elements.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationStateRowValidationElement()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdValidation == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdValidation = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trStateRow_tdValidation",
               CssClass = "Validation",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow,
            };
         }
      }

      /// <summary>
      /// Builds the Original Reception Date row under the generic contract information table, with
      /// a label cell, a field cell and a validation cell.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowElement()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow = new MVCViewTableRow(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trOriginalReceptionDateRow",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
            };
            // The Cells collection must exist before the cell initializers run, because each cell
            // is added to it straight after its initializer returns.
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow.Cells = new MVCViewTableCellCollection();
            // The cells are added in the order label, field, validation. The row field was
            // assigned above, so each cell can take it as its ParentElement.
            InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowCell1Element();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1);
            InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowCell2Element();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2);
            InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowValidationElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdValidation);
         }
      }

      /// <summary>
      /// Creates the label cell (CSS class Label) and puts the Original Reception Date label span
      /// inside it.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowCell1Element()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1 == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trOriginalReceptionDateRow_tdCell1",
               CssClass = "Label",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow,
            };
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeOriginalReceptionDateLabelElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1.ChildElements.Add(_spnOriginalReceptionDateLabel);
         }
      }

      /// <summary>
      /// Creates the label span. As with the State label, one literal wrapper serves as help text,
      /// title and text, and the sentence-values attribute is added only for a format wrapper.
      /// </summary>
      public virtual void InitializeOriginalReceptionDateLabelElement()
      {
         if (_spnOriginalReceptionDateLabel == null)
         {
            StringValueWrapper valueWrapper = new StringValueWrapper("Original Reception Date")
            {
            };
            _spnOriginalReceptionDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnOriginalReceptionDateLabel")
            {
               Controller = this,
               Id = "spnOriginalReceptionDateLabel",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1,
               HelpText = valueWrapper,
               Title = valueWrapper,
               Text = valueWrapper,
            };
            if (_spnOriginalReceptionDateLabel.Text is StringFormatValueWrapper)
            {
               var jsonObjects = new List<object>();
               StringFormatValueWrapper formatText = _spnOriginalReceptionDateLabel.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> vw in formatText.Values)
               {
                  jsonObjects.Add(new { propertyName = string.Empty, propertyValue = vw.HasValue ? vw.Value : string.Empty });
               }
               _spnOriginalReceptionDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
            }
         }
      }

      /// <summary>
      /// Creates the field cell (CSS class Field) that holds the reception date box as its only
      /// child.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowCell2Element()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2 == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trOriginalReceptionDateRow_tdCell2",
               CssClass = "Field",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow,
            };
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeOriginalReceptionDateValueElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2.ChildElements.Add(_dtmbOriginalReceptionDateValue);
         }
      }

      /// <summary>
      /// Creates the date-time box for the invoice's original reception date.
      /// </summary>
      public virtual void InitializeOriginalReceptionDateValueElement()
      {
         if (_dtmbOriginalReceptionDateValue == null)
         {
            // This one wrapper instance is shared by the box's HelpText and Title.
            StringValueWrapper valueWrapper = new StringValueWrapper("")
            {
            };
            // The box is created disabled, so it displays the date without accepting edits. Value
            // is read directly from Model.CurrentInvoice.Value, so an invoice must be present, and
            // the FullEuropean pattern sets the displayed date format.
            _dtmbOriginalReceptionDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbOriginalReceptionDateValue")
            {
               Controller = this,
               Id = "dtmbOriginalReceptionDateValue",
               Name = "dtmbOriginalReceptionDateValue",
               ValueNode = () => Model.CurrentInvoice.Value.OriginalReceptionDate,
               IsEnabled = false,
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2,
               HelpText = valueWrapper,
               Title = valueWrapper,
               Value = Model.CurrentInvoice.Value.OriginalReceptionDate,
               Pattern = MVCViewDateBox.DatePattern.FullEuropean,
            };
            // The boolean returned by ValidateWorkingHours for this box and the model key
            // "Model_CurrentInvoice_OriginalReceptionDate" is wrapped and stored on the box.
            _dtmbOriginalReceptionDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbOriginalReceptionDateValue, "Model_CurrentInvoice_OriginalReceptionDate"));
            // The node identifier is set only when the invoice exists and its
            // OriginalReceptionDate node exists and is enabled.
            if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.OriginalReceptionDate != null && Model.CurrentInvoice.Value.OriginalReceptionDate.IsEnabled)
            {
               MVCViewElementNodeIdentifier val = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.OriginalReceptionDate);
               // The name uses the box Id with a "_txt" suffix rather than the bare Id the State
               // span uses.
               val.Name = "dtmbOriginalReceptionDateValue_txt";
               Model.CurrentInvoice.Value.OriginalReceptionDate.NodeId = val;
            }
         }
      }

      /// <summary>
      /// Creates the empty Validation cell that closes the Original Reception Date row.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowValidationElement()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdValidation == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdValidation = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trOriginalReceptionDateRow_tdValidation",
               CssClass = "Validation",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow,
            };
         }
      }

      /// <summary>
      /// Builds the Payment Estimated Date row in the same way as the reception date row: the row
      /// field is assigned first, then its three cells are created and attached.
      /// </summary>
      public virtual void InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowElement()
      {
         if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow == null)
         {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow = new MVCViewTableRow(null)
            {
               Controller = this,
               Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trPaymentEstimatedDateRow",
               ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
            };
            // A fresh Cells collection is created before any cell is added. The cells are then
            // appended in the order label, field, validation.
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow.Cells = new MVCViewTableCellCollection();
            InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowCell1Element();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1);
            InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowCell2Element();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2);
            InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowValidationElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdValidation);
         }
      }
   }
}
