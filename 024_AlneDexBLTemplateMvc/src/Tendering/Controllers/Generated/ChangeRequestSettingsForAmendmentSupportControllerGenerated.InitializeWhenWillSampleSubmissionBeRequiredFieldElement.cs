/*
 * Lazily builds the view elements for part of a form: a radio button group bound to the current
 * amendment's WhenWillSampleSubmissionBeRequired node, a validation cell, and the sample
 * submission notes row with its label cell, label and field cell. Each initializer does its work
 * only while its backing field is null. It creates the element with this controller and a parent
 * taken from another field, stores it, then registers it through AddViewElementInstance under a
 * key. Parents store themselves before calling their children's initializers, so each child picks
 * up the parent as its ParentElement. Parents then add each child to Cells or ChildElements in
 * call order, which fixes the rendered order.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Maybe;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Models.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldElement()
        {
            // The null check makes repeat calls do nothing: the first instance is kept and is not
            // registered a second time.
            if (_rdbgWhenWillSampleSubmissionBeRequiredField == null)
            {
                MVCViewRadioButtonGroup item;
                item = new MVCViewRadioButtonGroup
                {
                    Controller = this,
                    Id = "rdbgWhenWillSampleSubmissionBeRequiredField",
                    Name = "rdbgWhenWillSampleSubmissionBeRequiredField",
                    ValueNode = () => Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired,
                    ParentElement = _tdWhenWillSampleSubmissionBeRequiredFieldCell
                };
                _rdbgWhenWillSampleSubmissionBeRequiredField = item;
                // The label and the parent cell fields are read as they stand at this call; if
                // they have not been initialized yet, null is stored.
                _rdbgWhenWillSampleSubmissionBeRequiredField.AssociatedLabel = _lblWhenWillSampleSubmissionBeRequiredLabel;
                // The creator makes one radio button per entry in
                // Model.WhenWillSampleSubmissionBeRequiredList. The code is the enum prefix plus
                // the member name, Text is the name, and Value is the underlying integer. For
                // example, a member with value 2 gets Value "2". A button is Checked only when the
                // amendment's value is set and equals that member, so an unset value leaves every
                // button unchecked.
                _rdbgWhenWillSampleSubmissionBeRequiredField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<WhenWillSampleSubmissionBeRequiredEnumValueNode, WhenWillSampleSubmissionBeRequiredEnumDataContract?>(Model.WhenWillSampleSubmissionBeRequiredList, itemWhenWillSampleSubmissionBeRequiredField => new MVCViewRadioButton("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum." + itemWhenWillSampleSubmissionBeRequiredField.Value.ToString())
                {
                    Text = new StringValueWrapper(itemWhenWillSampleSubmissionBeRequiredField.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemWhenWillSampleSubmissionBeRequiredField.Value).ToString()),
                    Checked = Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.HasValue && Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.Value.Equals(itemWhenWillSampleSubmissionBeRequiredField.Value)
                });
                // This registers the shared enum prefix used in the radio button codes; AddIfNew
                // keeps the list free of duplicates when other elements add the same code.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum");
                // The identifier is attached only when an amendment exists, its node is non-null
                // and enabled; otherwise the node's NodeId is left as it was.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired != null && Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id;
                    id = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired);
                    id.Name = "rdbgWhenWillSampleSubmissionBeRequiredField";
                    // The identifier carries the question text and the label's sentence code, not
                    // the radio group's own text.
                    id.Label = new StringValueWrapper("When will sample submission be required?");
                    id.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWhenWillSampleSubmissionBeRequiredLabel");
                    Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.NodeId = id;
                }
                // The registration key is the element id without its "rdbg" prefix; the other
                // initializers follow the same pattern.
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredField", _rdbgWhenWillSampleSubmissionBeRequiredField);
            }
        }
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element()
        {
            if (_trWhenWillSampleSubmissionBeRequiredRowTdCell3 == null)
            {
                MVCViewTableCell item;
                item = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trWhenWillSampleSubmissionBeRequiredRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trWhenWillSampleSubmissionBeRequiredRow
                };
                _trWhenWillSampleSubmissionBeRequiredRowTdCell3 = item;
                AddViewElementInstance("WhenWillSampleSubmissionBeRequiredRowCell3", _trWhenWillSampleSubmissionBeRequiredRowTdCell3);
            }
        }
        public virtual void InitializeSampleSubmissionNotesRowElement()
        {
            if (_trSampleSubmissionNotesRow == null)
            {
                MVCViewTableRow item;
                item = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trSampleSubmissionNotesRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.RequireSubmissionOfSamples.HasValue && Model.CurrentAmendment.Value.RequireSubmissionOfSamples != null && Model.CurrentAmendment.Value.RequireSubmissionOfSamples.Value.Value),
                    ParentElement = _tblBiddingRulesTable
                };
                // The row is stored before its cells are built because each cell initializer reads
                // _trSampleSubmissionNotesRow as its ParentElement.
                _trSampleSubmissionNotesRow = item;
                // A fresh collection is created, and the cells are added below in label, field,
                // validation order; that order is the column order of the row.
                _trSampleSubmissionNotesRow.Cells = new MVCViewTableCellCollection();
                InitializeSampleSubmissionNotesLabelCellElement();
                _trSampleSubmissionNotesRow.Cells.Add(_tdSampleSubmissionNotesLabelCell);
                InitializeSampleSubmissionNotesFieldCellElement();
                _trSampleSubmissionNotesRow.Cells.Add(_tdSampleSubmissionNotesFieldCell);
                InitializeSampleSubmissionNotesRowCell3Element();
                _trSampleSubmissionNotesRow.Cells.Add(_trSampleSubmissionNotesRowTdCell3);
                AddViewElementInstance("SampleSubmissionNotesRow", _trSampleSubmissionNotesRow);
            }
        }
        public virtual void InitializeSampleSubmissionNotesLabelCellElement()
        {
            if (_tdSampleSubmissionNotesLabelCell == null)
            {
                MVCViewTableCell item;
                item = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdSampleSubmissionNotesLabelCell",
                    CssClass="Label",
                    ParentElement = _trSampleSubmissionNotesRow
                };
                _tdSampleSubmissionNotesLabelCell = item;
                // The collection must exist before the label is added to it on the next lines.
                _tdSampleSubmissionNotesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSampleSubmissionNotesLabelElement();
                _tdSampleSubmissionNotesLabelCell.ChildElements.Add(_lblSampleSubmissionNotesLabel);
                AddViewElementInstance("SampleSubmissionNotesLabelCell", _tdSampleSubmissionNotesLabelCell);
            }
        }
        public virtual void InitializeSampleSubmissionNotesLabelElement()
        {
            if (_lblSampleSubmissionNotesLabel == null)
            {
                StringValueWrapper wrapper;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                wrapper = new StringValueWrapper("Sample Submission Notes:");
                MVCViewLabel item;
                item = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSampleSubmissionNotesLabel")
                {
                    Controller = this,
                    Id = "lblSampleSubmissionNotesLabel",
                    ParentElement = _tdSampleSubmissionNotesLabelCell,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    AssociatedElementId = "txaSampleSubmissionNotesField"
                };
                _lblSampleSubmissionNotesLabel = item;
                // This branch runs only when the label text is a format wrapper.
                if (_lblSampleSubmissionNotesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue;
                    stringFormatValue = _lblSampleSubmissionNotesLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Nn and its value as Vv,
                    // with an empty string for a missing value. For example, values "a" and a
                    // missing one give [{Nn:"",Vv:"a"},{Nn:"",Vv:""}].
                    foreach (var value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Nn = string.Empty,
                            Vv = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so it
                    // can be read from the rendered markup.
                    _lblSampleSubmissionNotesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("SampleSubmissionNotesLabel", _lblSampleSubmissionNotesLabel);
            }
        }
        public virtual void InitializeSampleSubmissionNotesFieldCellElement()
        {
            if (_tdSampleSubmissionNotesFieldCell == null)
            {
                MVCViewTableCell item;
                item = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdSampleSubmissionNotesFieldCell",
                    CssClass="Field",
                    ParentElement = _trSampleSubmissionNotesRow
                };
                // The cell is stored first so the field initializer can use it as its parent. Then
                // the textarea held in _txaSampleSubmissionNotesField becomes its only child.
                _tdSampleSubmissionNotesFieldCell = item;
                _tdSampleSubmissionNotesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSampleSubmissionNotesFieldElement();
                _tdSampleSubmissionNotesFieldCell.ChildElements.Add(_txaSampleSubmissionNotesField);
                AddViewElementInstance("SampleSubmissionNotesFieldCell", _tdSampleSubmissionNotesFieldCell);
            }
        }
    }
}
