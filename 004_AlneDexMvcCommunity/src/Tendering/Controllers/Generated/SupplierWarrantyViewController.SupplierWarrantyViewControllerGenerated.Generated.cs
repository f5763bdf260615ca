/*
 * Builds part of the element tree for the supplier warranty view on demand: a buyer-side warranty
 * id span, a warranty reference row and a warranty state row under the general information table.
 * Each initializer creates its element only while the backing field is null, so repeated calls
 * keep the first instance and change nothing. Row initializers create an empty cell collection,
 * call each cell initializer and then add that cell's field; cell initializers do the same with
 * their child span or text box, so the tree is built top down. ParentElement is copied from the
 * parent field at creation, so a parent must be initialized before its children or the child keeps
 * a null parent. Elements bound to an enabled model wrapper store an MVCViewElementNodeIdentifier
 * on that wrapper, and spans whose Text is a StringFormatValueWrapper get their format values as
 * JSON in a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that holds all the auto-generated methods for the SupplierWarrantyViewController controller.
    /// </summary>
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        #region Initializer Methods

        /// <summary>
        /// Initializes the auto-generated MVCViewSpan object _spnWarrantyIdValueBuyerSide
        /// </summary>
        public virtual void InitializeWarrantyIdValueBuyerSideElement()
        {
            // Only the first call builds the span; later calls leave its Text, attributes and the
            // model's NodeId as they were.
            if (_spnWarrantyIdValueBuyerSide == null)
            {
                // ValueNode and IsVisible are lambdas, so they read the model each time they are
                // evaluated, while ParentElement takes the cell field's current value once.
                _spnWarrantyIdValueBuyerSide = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnWarrantyIdValueBuyerSide",
                    ValueNode = () => Model.CurrentWarranty.Value.ParentUniqueIdentifier,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentWarranty.Value.ParentUniqueIdentifier.HasValue),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2
                };

                // Text is read from the model only once, here: it is the ParentUniqueIdentifier
                // wrapper when a current warranty exists and that wrapper has a value, otherwise
                // null; the cast gives both branches the type IValueWrapper<string>. For example,
                // with no current warranty Text becomes null, the type check below fails and no
                // attribute is added.
                _spnWarrantyIdValueBuyerSide.Text = Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.ParentUniqueIdentifier.HasValue ? Model.CurrentWarranty.Value.ParentUniqueIdentifier : (IValueWrapper<string>)null;
                // Only a StringFormatValueWrapper exposes Values; null or any other wrapper type
                // skips the attribute.
                if (_spnWarrantyIdValueBuyerSide.Text is StringFormatValueWrapper wid) {
                    List<object> data = new List<object>();

                    // Each format value becomes one entry in the same order, with empty Content
                    // and the value's text, or string.Empty when that value has none; two values
                    // where only the first has a value give two entries, the second with an empty
                    // Value.
                    foreach(var value in wid.Values) {
                        data.Add(new { Content = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized for use inside an HTML attribute, and assigning by
                    // key replaces any earlier data-sentencevalues value.
                    _spnWarrantyIdValueBuyerSide.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // The wrapper is checked for null and for IsEnabled, so a disabled or missing
                // wrapper gets no NodeId.
                if(Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.ParentUniqueIdentifier != null && Model.CurrentWarranty.Value.ParentUniqueIdentifier.IsEnabled)
                {
                    // The identifier is built from the model wrapper and named with the same
                    // string as the span Id, then stored back on the wrapper so the model node
                    // points at this element.
                    var parentIdSpanId = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.ParentUniqueIdentifier);
                    parentIdSpanId.Name = "spnWarrantyIdValueBuyerSide";

                    Model.CurrentWarranty.Value.ParentUniqueIdentifier.NodeId = parentIdSpanId;
                }
            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableRow object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowElement()
        {
            // Creates the reference row once; the cells are attached only inside this guarded
            // block.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow == null)
            {
                // Visibility is the negation of the inner value of IsSeriousnessOfTheOffer, so the
                // row shows only while that flag is false, and it is re-read on each evaluation.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyReferenceRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsSeriousnessOfTheOffer.Value.Value),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation // row owner
                };

                // Create the table cells for this row
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow.Cells = new MVCViewTableCellCollection();

                // Create the cells
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowCell1Element();
                // The row field is already assigned at this point, so the cell created just before
                // takes this row as its ParentElement; Add then reads the cell field that the
                // initializer set.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1);
                // Cells are added in call order, which gives the label cell first and the field
                // cell second.
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowCell2Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2);

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableCell object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowCell1Element()
        {
            // If this runs before the row initializer, the row field is still null and the cell
            // keeps a null ParentElement.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1 == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyReferenceRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow, // row owner
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // Create the child elements for this cell
                InitializeWarrantyReferenceLabelElement();
                // The label span is this cell's only child and is read from its field after its
                // initializer has run.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1.ChildElements.Add(_spnWarrantyReferenceLabel);

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewSpan object _spnWarrantyReferenceLabel
        /// </summary>
        public virtual void InitializeWarrantyReferenceLabelElement()
        {
            if (_spnWarrantyReferenceLabel == null)
            {
                // The same wrapper instance is shared by HelpText, Title and Text, so the three
                // always show the same literal.
                var labelText = new StringValueWrapper("Warranty Reference"); // Value is hardcoded when generating from the IMVC file
                _spnWarrantyReferenceLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantyReferenceLabel")
                {
                    Controller = this,
                    Id = "spnWarrantyReferenceLabel",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1,
                    HelpText = labelText,
                    Title = labelText, // same as HelpText for spans 
                    Text = labelText
                };

                // Add single attribute because there is no other way to bind data to spans
                if (_spnWarrantyReferenceLabel.Text is StringFormatValueWrapper wreftext)
                {
                    // Same encoding as for the warranty id span: one entry per format value with
                    // empty Content, stored under data-sentencevalues.
                    List<object> data = new List<object>();

                    foreach (var value in wreftext.Values)
                    {
                        data.Add(new { Content = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // This runs only inside the one-time creation block, so the attribute is never
                    // refreshed by later calls.
                    _spnWarrantyReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableCell object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowCell2Element()
        {
            // The field cell differs from the label cell only in its Id, its "Field" CSS class and
            // its child.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2 == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyReferenceRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow, // row owner
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // Create the child elements for this cell
                InitializeWarrantyReferenceValueElement();
                // The text box is added after its initializer has set the field.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2.ChildElements.Add(_txtWarrantyReferenceValue);

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTextBox object _txtWarrantyReferenceValue
        /// </summary>
        public virtual void InitializeWarrantyReferenceValueElement()
        {
            // Created once; Value below is copied from the model at this point while ValueNode is
            // evaluated again on each use.
            if (_txtWarrantyReferenceValue == null)
            {
                var labelText = new StringValueWrapper(""); // Value is hardcoded when generating from the IMVC file
                // IsEnabled = false sets the text box's own flag; the IsEnabled tested further
                // down belongs to the model wrapper, and the two are independent. MaxLength limits
                // the input to 150 characters.
                _txtWarrantyReferenceValue = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtWarrantyReferenceValue")
                {
                    Controller = this,
                    Id = "txtWarrantyReferenceValue",
                    Name = "txtWarrantyReferenceValue",
                    ValueNode = () => Model.CurrentWarranty.Value.WarrantyReference,
                    IsEnabled = false,
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2,
                    HelpText = labelText,
                    Title = labelText,
                    Value = Model.CurrentWarranty.Value.WarrantyReference,
                    MaxLength = 150
                };

                // As for the warranty id span, only a non-null, enabled wrapper gets a NodeId,
                // here named after the text box Id.
                if(Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.WarrantyReference != null && Model.CurrentWarranty.Value.WarrantyReference.IsEnabled)
                {
                    // Name matches both the element Id and its form Name, so the node identifier
                    // and the posted field use the same string.
                    var parentIdSpanId = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.WarrantyReference);
                    parentIdSpanId.Name = "txtWarrantyReferenceValue";

                    // Assigning NodeId replaces any identifier already stored on this wrapper.
                    Model.CurrentWarranty.Value.WarrantyReference.NodeId = parentIdSpanId;
                }

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableRow object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateElement()
        {
            // Unlike the reference row, this row has no IsVisible setting of its own.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState == null)
            {
                // The row field is assigned before its cells are created so that each cell can
                // copy it as ParentElement.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyState",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation // row owner
                };

                // Create the table cells for this row
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState.Cells = new MVCViewTableCellCollection();

                // Create the cells
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateCell1Element();
                // The label cell is added first, giving the same label-then-field column order as
                // the reference row.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1);
                InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateCell2Element();
                // The field cell is added after its initializer has run, so the Add reads the cell
                // that initializer set.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2);

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableCell object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateCell1Element()
        {
            // Creates the state label cell once, parented to the state row field as it is at this
            // moment.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1 == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyState_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState, // row owner
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // Create the child elements for this cell
                InitializeWarrantyStateLabelElement();
                // The state label span is the only child added to this cell.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1.ChildElements.Add(_spnWarrantyStateLabel);

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewSpan object _spnWarrantyStateLabel
        /// </summary>
        public virtual void InitializeWarrantyStateLabelElement()
        {
            // Built once; a second call leaves the existing label and its attributes untouched.
            if (_spnWarrantyStateLabel == null)
            {
                // The literal label text is wrapped once and shared by HelpText, Title and Text
                // below.
                var labelText = new StringValueWrapper("State"); // Value is hardcoded when generating from the IMVC file
                _spnWarrantyStateLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantyStateLabel")
                {
                    Controller = this,
                    Id = "spnWarrantyStateLabel",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1,
                    HelpText = labelText,
                    Title = labelText, // same as HelpText for spans 
                    Text = labelText
                };

                // Add single attribute because there is no other way to bind data to spans
                if (_spnWarrantyStateLabel.Text is StringFormatValueWrapper wstext)
                {
                    // Each format value of the label text becomes one entry with empty Content, in
                    // the order the values are listed.
                    List<object> data = new List<object>();

                    foreach (var value in wstext.Values)
                    {
                        data.Add(new { Content = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The serialized list is written under data-sentencevalues and replaces any
                    // earlier value for that key.
                    _spnWarrantyStateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

            }
        }

        /// <summary>
        /// Initializes the auto-generated MVCViewTableCell object _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateCell2Element()
        {
            // Creates the state field cell once, with the "Field" CSS class and the state row as
            // its parent.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2 == null)
            {
                // ParentElement copies the state row field now, so the row initializer must have
                // assigned it before this call.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyState_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState, // row owner
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // Create the child elements for this cell
                InitializeWarrantyStateValueElement();
                // The state value span is read from its field only after its initializer has been
                // called, and becomes the cell's only child.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2.ChildElements.Add(_spnWarrantyStateValue);

            }
        }

        #endregion Initializer Methods
    }
}
