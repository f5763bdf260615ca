/*
 * Builds, on demand, part of the view tree for the administrative document template edit screen: a
 * family drop-down, a yes/no radio group for specific language, the label for that group, and the
 * table rows and cells that hold them. Each initializer does its work only while its backing field
 * is null, so repeated calls keep the first instance. A row initializer creates the row, then
 * calls each cell initializer in order and adds the resulting cell; a cell initializer in turn
 * builds its child element and adds it. ParentElement values are read from fields when each
 * element is constructed, so parents must exist first, which this row, then cell, then element
 * call order provides. Bound controls read the current template model through delegates and, when
 * the bound field is enabled, tag that field with a node identifier naming the control.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Commands;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.Metamodels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Translations;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Clients;

    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditModel> {
        /// <summary>
        /// Assigns the FamilyId relation control created by the SelectBasedDropDownRelationControl template.
        /// </summary>
        public virtual void InitializeFamilyElement() {
            
            // The guard keeps the method idempotent: once _selFamily exists, later calls neither
            // rebuild the drop-down nor re-tag the model node.
            if (this._selFamily == null) {
                // The same wrapper instance is assigned to both HelpText and Title below.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                // retVal is only an alias of this, so the assignment below fills the same
                // _selFamily field the guard checks.
                var retVal = this;
                // ValueNode is a delegate, so FamilyId is looked up each time the control asks for
                // it rather than captured now. ParentElement, by contrast, is read immediately: if
                // row 3 cell 2 has not been initialized yet, the drop-down gets a null parent.
                // ItemCreator turns each entry of Model.FamilyList into one option.
                retVal._selFamily = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selFamily") {
                    Controller = this,
                    Id = "selFamily",
                    Name = @"selFamily",
                    ValueNode = delegate { return (Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId); },
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Inline,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModel>(this.Model.FamilyList, new MVCViewOptionValueNodeCreator<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModel>(delegate(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode item) {
                        // Per family item: Text comes from Name and Value from Id, and the option
                        // is selected only when the template's FamilyId has a value equal to the
                        // item's Id value. For example, FamilyId 7 selects just the option whose
                        // Id is 7, and a FamilyId without a value selects none.
                        return new MVCViewOption(null) {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = (Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.Value.Equals(item.Value.Id.Value))
                        };}))
                };
                // The label link is set from the field as it stands now, so _lblFamilyLabel must
                // already be built for the drop-down to know its label.
                this._selFamily.AssociatedLabel = this._lblFamilyLabel;
                
                // The conditions run left to right and stop at the first false one, so FamilyId is
                // only examined after the template is known to have a value; a missing or disabled
                // FamilyId gets no node identifier.
                if ((Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId, null) && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.IsEnabled)) {
                    // The identifier ties the model field back to this control by name, display
                    // label and sentence code; the sentence code matches the one the drop-down
                    // itself was created with.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId);
                    nodeId.Name = "selFamily";
                    nodeId.Label = new StringValueWrapper("Family");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selFamily");
                    // Assigning NodeId onto the FamilyId node is what attaches the identifier;
                    // building it without this line would have no effect on the model.
                    Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.NodeId = nodeId;
                }
            }
            
        }

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell3 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell3Element() {
            // Validation cell for row 3; it is created with a CSS class but no child elements.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3
                };
            }
        }

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Element() {
            // The row field is assigned before its cell initializers run, because each cell reads
            // it as its ParentElement.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                // The Cells collection must exist before the first Add below.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, since the Add reads the field the
                // initializer fills; swapping them would add a null cell. Calling order also fixes
                // cell order: label, field, validation.
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3);
            }

        }

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell1 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell1Element() {
            // Label cell of row 4; it holds the specific-language label.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
                // ChildElements is created before the label is added to it.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label first; the next line reads _lblSpecificLanguageLabel and would
                // add null otherwise.
                this.InitializeSpecificLanguageLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1.ChildElements.Add(this._lblSpecificLanguageLabel);
}

        }

        /// <summary>
        /// Assigns the variable _lblSpecificLanguageLabel and initializes the elements tree.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeSpecificLanguageLabelElement() {
            // Guard keeps the label a single instance and keeps the screen code registration below
            // to the first build.
            if (this._lblSpecificLanguageLabel == null) {
                // Registers this screen's code with the controller's IncludedScreenCodes through
                // AddIfNew before the label is created.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                // AssociatedElementId refers to the radio group by its id string, so the link
                // holds even though the radio group is built after this label. The label's
                // sentence code is the same one the radio group later puts on its model node.
                this._lblSpecificLanguageLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgSpecificLanguage") {
                    Controller = this,
                    Id = "lblSpecificLanguageLabel",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1,
                    AssociatedElementId = "rdbgSpecificLanguage",
                    Text = new StringValueWrapper("Document has Specific Language:")
                };
                // Only a StringFormatValueWrapper text carries format values, so only then are
                // they copied into an HTML data attribute.
                if (_lblSpecificLanguageLabel.Text is StringFormatValueWrapper) {
                    List<object> ml_ml_eqpr = new List<object>();
                    StringFormatValueWrapper fvw = (_lblSpecificLanguageLabel.Text as StringFormatValueWrapper);
                    // Values without a value become string.Empty, so the list has one entry per
                    // format value, in order, with none skipped.
                    foreach (IValueWrapper<string> sl_ml_eqpr in fvw.Values) {
                        // For example, format values "A" and "B" give the list [{id:"",
                        // value:"A"}, {id:"", value:"B"}] before serialization.
                        ml_ml_eqpr.Add(new {id = "", value = sl_ml_eqpr.HasValue ? sl_ml_eqpr.Value : string.Empty});
                    }
                    // The list is serialized through JsonHelper's HTML-attribute form and stored
                    // as data-sentencevalues on the label.
                    this._lblSpecificLanguageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ml_ml_eqpr);
                }
}
        }

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell2 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell2Element() {
            // Field cell of row 4; it holds the radio group.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
                // ChildElements is created before the radio group is added.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 4 builds this cell after cell 1, so the label already exists when the radio
                // group links to it.
                this.InitializeSpecificLanguageElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2.ChildElements.Add(this._rdbgSpecificLanguage);
}

        }

        /// <summary>
        /// Assigns the SpecificLanguage control created by the RadioButtonGroup template.
        /// </summary>
        public virtual void InitializeSpecificLanguageElement() {
            
            // Guard makes the build and the model tagging happen once per controller instance.
            if (this._rdbgSpecificLanguage == null) {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                var retVal = this;
                // The group is created with the false-text sentence code; the true and false
                // option texts come from ItemCreator below. ValueNode is again a delegate, so
                // SpecificLanguage is read on demand.
                retVal._rdbgSpecificLanguage = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgSpecificLanguageFalseText") {
                    Controller = this,
                    Id = "rdbgSpecificLanguage",
                    Name = @"rdbgSpecificLanguage",
                    ValueNode = delegate { return (Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage); },
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper
                };
                // Links to the label built by the cell 1 initializer; if that has not run,
                // AssociatedLabel is null.
                this._rdbgSpecificLanguage.AssociatedLabel = this._lblSpecificLanguageLabel;
                
            // Despite its indentation this line is inside the null guard. Unlike ValueNode, the
            // SpecificLanguage node passed here is read once, now. The creator receives "Yes" and
            // "No" texts with their sentence codes, in true-then-false order.
            this._rdbgSpecificLanguage.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgSpecificLanguage, Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgSpecificLanguageTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgSpecificLanguageFalseText");
            
                // Same short-circuit rule as for FamilyId: template value first, then a non-null,
                // enabled SpecificLanguage node.
                if ((Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage, null) && Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage.IsEnabled)) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage);
                    nodeId.Name = "rdbgSpecificLanguage";
                    // The node label repeats the visible label text, and the sentence code matches
                    // the label's code, not the radio group's own.
                    nodeId.Label = new StringValueWrapper("Document has Specific Language:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgSpecificLanguage");
                    // Attaching the identifier to the SpecificLanguage node links the model field
                    // back to rdbgSpecificLanguage.
                    Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage.NodeId = nodeId;
                }
            }
}

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell3 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell3Element() {
            // Validation cell for row 4, created with a CSS class and no children.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
            }
        }

        /// <summary>
        /// Initializes the tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5 elements.
        /// </summary>
        /// <remarks>DO NOT MODIFY</remarks>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Element() {
            // Row 5 follows the row 4 pattern: the row field is set first so its cells can read it
            // as their parent.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 == null) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5",
                    ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                // Cells must exist before the Add calls below.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized before it is added, which keeps null out of the row and
                // fixes the cell order.
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3);
            }

        }
    }
}
