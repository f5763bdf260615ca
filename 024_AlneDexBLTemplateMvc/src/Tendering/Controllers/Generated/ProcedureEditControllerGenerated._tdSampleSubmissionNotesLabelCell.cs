/*
 * Builds on demand part of the procedure edit screen's view-element tree: a radio button group
 * choosing when sample submission is required, a validation cell, and the sample-submission-notes
 * row with its label cell, label and field cell. Each Initialize method checks its backing field
 * for null, creates the element once, sets its ParentElement from another field and registers it
 * through AddViewElementInstance under a fixed name. The row initializer assigns its own field
 * first and then calls the cell initializers, and the label cell calls the label initializer, so
 * one call on the row builds that whole subtree with parent links filled in. ParentElement is read
 * from a field at creation time, so calling a child initializer before its parent's records
 * whatever that field holds then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///            This is the procedure edit view. In this view, a request-for-tendering is edited.
    ///        </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Label cell of the sample-submission-notes row; it stays null until
        /// InitializeSampleSubmissionNotesLabelCellElement runs, and that null check is what stops
        /// the cell being built twice.
        /// </summary>
        protected MVCViewTableCell _tdSampleSubmissionNotesLabelCell;

        /// <summary> 
        /// Initializes view element WhenWillSampleSubmissionBeRequiredField
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldElement()
        {
            // The null check makes later calls do nothing, so the element from the first call is
            // kept with its settings.
            if (_rdbgWhenWillSampleSubmissionBeRequiredField == null)
            {
                // ValueNode is a lambda, so the current request is cast to
                // ProcedureRequestModelGenerated and read each time the node is needed, not when
                // the group is built.
                _rdbgWhenWillSampleSubmissionBeRequiredField = new MVCViewRadioButtonGroup
                {
                        Controller = this, Id = @"rdbgWhenWillSampleSubmissionBeRequiredField", Name = @"rdbgWhenWillSampleSubmissionBeRequiredField", ValueNode = () => ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired, ParentElement = _tdWhenWillSampleSubmissionBeRequiredFieldCell
                };

                // Links the group to its label so the two are tied together.
                _rdbgWhenWillSampleSubmissionBeRequiredField.AssociatedLabel = _lblWhenWillSampleSubmissionBeRequiredLabel;

                // Each entry of Model.WhenWillSampleSubmissionBeRequiredList becomes one radio
                // button: its screen code is the enum code, a dot and the value's name, its Text
                // is that name, its Value is the integer value as a string, and it is checked only
                // when the request's node has a value equal to that entry; for a value named X
                // with integer 2 this gives code
                // "CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum.X", text "X" and
                // value "2".
                _rdbgWhenWillSampleSubmissionBeRequiredField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<WhenWillSampleSubmissionBeRequiredEnumValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract?>(Model.WhenWillSampleSubmissionBeRequiredList, (itemWhenWillSampleSubmissionBeRequiredField) => new MVCViewRadioButton(String.Concat("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum", ".", itemWhenWillSampleSubmissionBeRequiredField.Value.ToString())) { Text = new StringValueWrapper(itemWhenWillSampleSubmissionBeRequiredField.Value.ToString()), Value = new StringValueWrapper(((Int32)itemWhenWillSampleSubmissionBeRequiredField.Value.Value).ToString()), Checked = (((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired.Value.Equals(itemWhenWillSampleSubmissionBeRequiredField.Value)) });
                // Records the enum's screen code, the shared prefix of every button code above, in
                // IncludedScreenCodes.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum");
                // An identifier is attached only when the model has a current request and that
                // request's node object exists.
                if(Model.CurrentRequest.HasValue && !Object.ReferenceEquals(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired, null))
                {
                    // Disabled nodes get no identifier.
                    if(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired.IsEnabled) {
                        // The identifier ties the model node to this element's name, with the
                        // English label and the same sentence code as the label element, and is
                        // stored on the node's NodeId.
                        var elementNodeWhenWillSampleSubmissionBeRequired = new MVCViewElementNodeIdentifier(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired){Name=@"rdbgWhenWillSampleSubmissionBeRequiredField",Label=new StringValueWrapper(@"When will sample submission be required?"),SentenceCode=new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblWhenWillSampleSubmissionBeRequiredLabel")};
                        ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).WhenWillSampleSubmissionBeRequired.NodeId = elementNodeWhenWillSampleSubmissionBeRequired; }
                }
                // Registered under the name without the rdbg prefix.
                AddViewElementInstance(@"WhenWillSampleSubmissionBeRequiredField",_rdbgWhenWillSampleSubmissionBeRequiredField);
            }
        }

        /// <summary> 
        /// Initializes view element WhenWillSampleSubmissionBeRequiredRowTdCell3
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element()
        {
            if (_trWhenWillSampleSubmissionBeRequiredRowTdCell3 == null)
            {
                // Third cell of the radio button row, styled with the Validation class; its parent
                // is the row held in _trWhenWillSampleSubmissionBeRequiredRow.
                _trWhenWillSampleSubmissionBeRequiredRowTdCell3 = new MVCViewTableCell
                {
                        Controller = this, Id = @"trWhenWillSampleSubmissionBeRequiredRow_tdCell3", CssClass = @"Validation", ParentElement = _trWhenWillSampleSubmissionBeRequiredRow
                };
                AddViewElementInstance(@"WhenWillSampleSubmissionBeRequiredRowCell3",_trWhenWillSampleSubmissionBeRequiredRowTdCell3);
            }
        }

        /// <summary> 
        /// Initializes view element SampleSubmissionNotesRow
        /// </summary>
        public virtual void InitializeSampleSubmissionNotesRowElement()
        {
            if (_trSampleSubmissionNotesRow == null)
            {
                // IsVisible is a delegate, read when it is evaluated: the row shows only when
                // RequireSubmissionOfSamples has a value and that value is true, so a node holding
                // false or no value hides it.
                _trSampleSubmissionNotesRow = new MVCViewTableRow
                {
                        Controller = this, Id = @"trSampleSubmissionNotesRow", IsVisible = new DelegateValueWrapper<global::System.Boolean?>(() => (((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).RequireSubmissionOfSamples.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).RequireSubmissionOfSamples != null && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).RequireSubmissionOfSamples.Value.Value)), ParentElement = _tblBiddingRulesTable
                };

                // The collection must exist before the cells are added below.
                _trSampleSubmissionNotesRow.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned here, so the label cell takes this row as its
                // ParentElement.
                InitializeSampleSubmissionNotesLabelCellElement();
                // Cells are added in label, field, validation order.
                _trSampleSubmissionNotesRow.Cells.Add(_tdSampleSubmissionNotesLabelCell);

                InitializeSampleSubmissionNotesFieldCellElement();
                _trSampleSubmissionNotesRow.Cells.Add(_tdSampleSubmissionNotesFieldCell);

                // Third cell, the counterpart of the Validation cell of the radio button row.
                InitializeSampleSubmissionNotesRowCell3Element();
                _trSampleSubmissionNotesRow.Cells.Add(_trSampleSubmissionNotesRowTdCell3);

                // The row is registered after its three cells, which each register themselves as
                // they are built.
                AddViewElementInstance(@"SampleSubmissionNotesRow",_trSampleSubmissionNotesRow);
            }
        }

        /// <summary> 
        /// Initializes view element SampleSubmissionNotesLabelCell
        /// </summary>
        public virtual void InitializeSampleSubmissionNotesLabelCellElement()
        {
            if (_tdSampleSubmissionNotesLabelCell == null)
            {
                // Label cell styled with the Label class and parented to the notes row field.
                _tdSampleSubmissionNotesLabelCell = new MVCViewTableCell
                {
                        Controller = this, Id = @"tdSampleSubmissionNotesLabelCell", CssClass = @"Label", ParentElement = _trSampleSubmissionNotesRow
                };

                // The child collection is created before the label is added to it.
                _tdSampleSubmissionNotesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called after the cell field is assigned, so the label's ParentElement refers to
                // this cell.
                InitializeSampleSubmissionNotesLabelElement();
                _tdSampleSubmissionNotesLabelCell.ChildElements.Add(_lblSampleSubmissionNotesLabel);

                AddViewElementInstance(@"SampleSubmissionNotesLabelCell",_tdSampleSubmissionNotesLabelCell);
            }
        }

        /// <summary> 
        /// Initializes view element SampleSubmissionNotesLabel
        /// </summary>
        public virtual void InitializeSampleSubmissionNotesLabelElement()
        {
            if (_lblSampleSubmissionNotesLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // English string.
                var sampleSubmissionNotesLabelHelpTextTitle = new StringValueWrapper("Sample Submission Notes:");
                // The constructor argument is the label's sentence code; AssociatedElementId names
                // the notes text area, txaSampleSubmissionNotesField.
                _lblSampleSubmissionNotesLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblSampleSubmissionNotesLabel")
                {
                        Controller = this, Id = @"lblSampleSubmissionNotesLabel", ParentElement = _tdSampleSubmissionNotesLabelCell, HelpText = sampleSubmissionNotesLabelHelpTextTitle, Title = sampleSubmissionNotesLabelHelpTextTitle, Text = sampleSubmissionNotesLabelHelpTextTitle, AssociatedElementId = @"txaSampleSubmissionNotesField"
                };


                // Only when Text is a StringFormatValueWrapper are its format parameters passed on
                // to the page.
                if ((_lblSampleSubmissionNotesLabel.Text) is StringFormatValueWrapper)
                {
                    List<object> paramList = new List<object>();
                    var format = ((_lblSampleSubmissionNotesLabel.Text) as StringFormatValueWrapper);
                    foreach (var param in format.Values)
                    {
                        // Each parameter becomes an object with an empty code, and a parameter
                        // without a value is given an empty string as its value.
                        paramList.Add(new { code = string.Empty, value = (param.HasValue ? param.Value : string.Empty) });
                    }
                    // The parameter list is serialized with SerializeToHtmlAttribute and stored in
                    // the data-sentencevalues attribute.
                    _lblSampleSubmissionNotesLabel.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramList));
                }

                // The label is registered under its name without the lbl prefix.
                AddViewElementInstance(@"SampleSubmissionNotesLabel",_lblSampleSubmissionNotesLabel);
            }
        }

        /// <summary> 
        /// Initializes view element SampleSubmissionNotesFieldCell
        /// </summary>
        public virtual void InitializeSampleSubmissionNotesFieldCellElement()
        {
            if (_tdSampleSubmissionNotesFieldCell == null)
            {
                // Field cell styled with the Field class and parented to the notes row field.
                _tdSampleSubmissionNotesFieldCell = new MVCViewTableCell
                {
                        Controller = this, Id = @"tdSampleSubmissionNotesFieldCell", CssClass = @"Field", ParentElement = _trSampleSubmissionNotesRow
                };

                _tdSampleSubmissionNotesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the notes text area first so it exists when it is added to this cell.
                InitializeSampleSubmissionNotesFieldElement();
                _tdSampleSubmissionNotesFieldCell.ChildElements.Add(_txaSampleSubmissionNotesField);

                // The cell is registered after its child field, which registers itself while being
                // built.
                AddViewElementInstance(@"SampleSubmissionNotesFieldCell",_tdSampleSubmissionNotesFieldCell);
            }
        }
    }
}
