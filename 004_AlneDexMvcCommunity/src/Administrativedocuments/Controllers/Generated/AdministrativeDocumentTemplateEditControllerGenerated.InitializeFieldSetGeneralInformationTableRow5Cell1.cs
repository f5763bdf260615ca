/*
 * Builds part of the view tree for the general-information table of the administrative document
 * template edit screen: the three cells of row 5 (validation-time label, radio group and
 * validation cell), and row 6 with its first two cells (periodicity label and its field cell).
 * Each method creates its element only while the backing field is null, so repeated calls reuse
 * the first instance and the tree is built once per controller. A row method creates the row, then
 * initializes each cell and adds it in order. Each cell method does the same for its child
 * element, setting the child's ParentElement to the cell just stored. The label of a row must
 * exist before its radio group, because the group copies the label reference when it is created.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.Translator.Services.Contracts.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    ///   A base controller which can be used, by inheritance, to provide the functionality of the <see cref="AlneDex.Mvc.Community.Administrativedocuments.Controllers.AdministrativeDocumentTemplateEditController" /> controller.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell1Element()
        {
            // The null guard makes this idempotent: the cell and its single child are created and
            // added only on the first call, so calling it again never adds the label twice.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5
                };
                // The child collection must exist before the Add below; assigning it here gives
                // the cell a fresh, empty collection each time the cell is created.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is initialized only after the cell field is assigned, because the
                // label's ParentElement reads that field; reversing these steps would leave the
                // label with a null parent.
                InitializeValidationTimeLabelElement();
                // The label field is added even if it was built earlier by a direct call, since
                // InitializeValidationTimeLabelElement only skips creation and never clears the
                // field.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1.ChildElements.Add(_lblValidationTimeLabel);
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeValidationTimeLabelElement()
        {
            // Creation happens once; later calls leave the existing label, its text and its
            // attributes untouched.
            if (_lblValidationTimeLabel == null)
            {
                // The same screen code is passed by both label methods in this file, so the call
                // runs once for each label that is created.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                // The constructor argument is the sentence code for the label, and the Text below
                // supplies its fixed English text; AssociatedElementId matches the Id and Name
                // given to the radio group, which ties the label to that control.
                _lblValidationTimeLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgValidationTime")
                {
                    Controller = this,
                    Id = "lblValidationTimeLabel",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1,
                    AssociatedElementId = "rdbgValidationTime",
                    Text = new StringValueWrapper("Document has Validation Time?")
                };
                // Only a format-style text carries substitution values; for any other text wrapper
                // no data-sentencevalues attribute is written.
                if (_lblValidationTimeLabel.Text is StringFormatValueWrapper textStringFormatValueWrapper)
                {
                    var sentenceValueArray = new List<object>();
                    foreach(var x in textStringFormatValueWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty Label, and a value
                        // without HasValue becomes an empty string. For example, values "3" and a
                        // missing one give [{Label:"",Value:"3"},{Label:"",Value:""}].
                        sentenceValueArray.Add(new { Label = "", Value = x.HasValue ? x.Value : string.Empty});
                    }

                    // The list is serialized through the HTML-attribute helper of JsonHelper, so
                    // the JSON can be placed inside the attribute value.
                    _lblValidationTimeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueArray);
                }
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell2Element()
        {
            // Same once-only pattern as cell 1, but with the Field CSS class and the radio group
            // as its only child.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5
                };
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // By this point cell 2 is already stored, so the radio group can take it as its
                // ParentElement.
                InitializeValidationTimeElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2.ChildElements.Add(_rdbgValidationTime);
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeValidationTimeElement()
        {
            // The radio group, its item creator and the model node link are set up together, once,
            // on the first call.
            if (_rdbgValidationTime == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // blank.
                var requiredText = new StringValueWrapper("");
                _rdbgValidationTime = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgValidationTimeFalseText")
                {
                    Controller = this,
                    Id = "rdbgValidationTime",
                    Name = "rdbgValidationTime",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime
                    , ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2
                    , HelpText = requiredText, Title = requiredText
                };
                // This copies whatever the label field holds now; if cell 2 is initialized before
                // cell 1 has created the label, the group keeps a null AssociatedLabel.
                _rdbgValidationTime.AssociatedLabel = _lblValidationTimeLabel;

                // The creator builds the two boolean options from the current ValidationTime node,
                // with Yes and No texts and a true/false pair of sentence codes for translation.
                _rdbgValidationTime.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgValidationTime, Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgValidationTimeTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgValidationTimeFalseText");

                // The node identifier is attached only when a template is present, its
                // ValidationTime node exists and that node is enabled; a disabled node keeps
                // whatever NodeId it already had.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime != null && Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime.IsEnabled)
                {
                    //Then, we will associate the model element to the html element;
                    var administrativeDocumentTemplateValidationtimeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime);
                    // The identifier name matches the radio group's Id and Name, so the model node
                    // and the HTML control refer to the same element.
                    administrativeDocumentTemplateValidationtimeIdentifier.Name = "rdbgValidationTime";
                    administrativeDocumentTemplateValidationtimeIdentifier.Label = new StringValueWrapper("Document has Validation Time?");
                    administrativeDocumentTemplateValidationtimeIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgValidationTime");
                    // Storing the identifier on the model node is what links this node back to the
                    // radio group; the label text and sentence code repeat those of the row's
                    // label.
                    Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime.NodeId = administrativeDocumentTemplateValidationtimeIdentifier;
                }
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell3Element()
        {
            // The validation cell is created with only its Validation CSS class; unlike cells 1
            // and 2 it is given no child collection here.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5
                };
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Element()
        {
            // Row 6 follows the same pattern as the other rows: it is created once, and its three
            // cells are created and added only on that first call.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                // The cell collection is created before any Add, and the cells go in as label,
                // field, then validation, which sets their column order.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells = new MVCViewTableCellCollection();

                // Each cell is initialized right before it is added, so its field is set by the
                // time Add reads it; the label cell comes first so the periodicity label exists
                // before the field cell's control is built.
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell1Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1);

                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell2Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2);

                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell3Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell1Element()
        {
            // Same once-only pattern as the row 5 label cell, holding the periodicity label.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6
                };
                // A fresh child collection is given to each new cell before its label is added.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePeriodicityLabelElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1.ChildElements.Add(_lblPeriodicityLabel);
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializePeriodicityLabelElement()
        {
            // The label is built once; its AssociatedElementId points to the periodicity radio
            // group by Id.
            if (_lblPeriodicityLabel == null)
            {
                // This is the same screen code that the validation-time label passes.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                _lblPeriodicityLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgPeriodicity")
                {
                    Controller = this,
                    Id = "lblPeriodicityLabel",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1,
                    AssociatedElementId = "rdbgPeriodicity",
                    Text = new StringValueWrapper("Document has Periodicity?")
                };
                // As with the validation-time label, substitution values are serialized only when
                // the text is a format wrapper.
                if (_lblPeriodicityLabel.Text is StringFormatValueWrapper textStringFormatValueWrapper)
                {
                    var sentenceValueArray = new List<object>();
                    foreach(var x in textStringFormatValueWrapper.Values)
                    {
                        // A missing value turns into an empty string, so every format value yields
                        // one entry with an empty Label.
                        sentenceValueArray.Add(new { Label = "", Value = x.HasValue ? x.Value : string.Empty});
                    }

                    // The serialized list is written to the label's data-sentencevalues attribute
                    // in the same way as for the validation-time label.
                    _lblPeriodicityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueArray);
                }
            }
        }

        /// <summary>
        /// This method was created to allow the programmer to initialize the property, when none is not provided by the Model Generator.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell2Element()
        {
            // The field cell for row 6 is created once, with the Field CSS class, and holds the
            // periodicity control.
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2 == null)
            {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6
                };
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is already assigned here, so the control initialized next can use
                // this cell as its parent before it is added below.
                InitializePeriodicityElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2.ChildElements.Add(_rdbgPeriodicity);
            }
        }
    }
}
