/*
 * Builds, on demand, part of the element tree for the administrative document template display
 * screen. It covers the family select in row 3, the validation cell of row 3, and rows 4 and 5 of
 * the general information table; row 4 holds a label and a yes/no radio group for the
 * specific-language flag. Each Initialize method does nothing if its backing field is already set;
 * otherwise it creates the element once, pointing it at this controller and at its parent field.
 * Container methods create their child collection, call each child initializer, then add the child
 * field. A parent must therefore exist before its children are built, because each child copies
 * its parent field at creation time.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel> {
        /// <summary>
        /// Builds the family select once and, when the template's family value is enabled, tags
        /// that value node with an identifier that points back to the select.
        /// </summary>
        public virtual void InitializeFamilyElement() {
            if (_selFamily == null) {
                // A single empty wrapper serves as both HelpText and Title.
                StringValueWrapper defaultExpressionValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the family value is read when the select evaluates it,
                // not here. ParentElement copies the row 3 cell 2 field as it is now, so that cell
                // should already be built. The item creator makes one option per FamilyList entry,
                // with Description as text and Id as value. An option is marked selected only when
                // FamilyId has a value equal to that entry's Id. For example, with FamilyId 7 and
                // entries with Ids 3 and 7, only the second option is selected.
                _selFamily = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selFamily") {
                    Controller = this, 
                    Id = "selFamily", 
                    Name = "selFamily", 
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId, 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2, 
                    HelpText = defaultExpressionValue, 
                    Title = defaultExpressionValue, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = default(MVCViewEnumDropDownOrientation), 
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDocumentTemplateFamilyModelValueNode, AdministrativeDocumentTemplateFamilyModel>(Model.FamilyList, new MVCViewOptionValueNodeCreator<AdministrativeDocumentTemplateFamilyModelValueNode, AdministrativeDocumentTemplateFamilyModel>(item => new MVCViewOption(null) {
                        Text = item.Value.Description, Value = item.Value.Id, 
                        Selected = Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.Value.Equals(item.Value.Id.Value)
                    }))
                };
                // Links whatever _lblFamilyLabel holds at this moment; if the label has not been
                // initialized yet, this stores null.
                _selFamily.AssociatedLabel = _lblFamilyLabel;
                // The node identifier is attached only when the current template exists, FamilyId
                // is not null and FamilyId is enabled; otherwise the value node is left untagged.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && (Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId != null) && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.IsEnabled) {
                    // The identifier carries the element name, the "Family" label and the sentence
                    // code, so the value node can be traced back to this select.
                    var selFamilyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId);
                    selFamilyNodeIdentifier.Name = "selFamily";
                    selFamilyNodeIdentifier.Label = new StringValueWrapper("Family");
                    selFamilyNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selFamily");
                    Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.NodeId = selFamilyNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Third cell of row 3, styled "Validation"; it gets no child elements here.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell3Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3
                };
            }
        }
        /// <summary>
        /// Builds row 4 and fills it with its label, field and validation cells.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 = new MVCViewTableRow(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                // The cell collection must exist before the Add calls below, or they would fail on
                // a null collection.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in the order 1, 2, 3. Cell 1 goes first, so the label
                // exists before the radio group in cell 2 links to it.
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell1Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell2Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell3Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3);
            }
        }
        /// <summary>
        /// Label cell of row 4; it is assigned before the label initializer runs, so the label can
        /// copy it as its parent.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell1Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
                // The child collection is created before the label is initialized and added.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSpecificLanguageLabelElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1.ChildElements.Add(_lblSpecificLanguageLabel);
            }
        }
        public virtual void InitializeSpecificLanguageLabelElement() {
            if (_lblSpecificLanguageLabel == null) {
                // AddIfNew registers the screen code only if it is not already present, so
                // repeated initializations do not add duplicates.
                base.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
                // AssociatedElementId matches the radio group's Id, which ties the label to that
                // control.
                _lblSpecificLanguageLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgSpecificLanguage") {
                    Controller = this, Id = "lblSpecificLanguageLabel", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1, 
                    AssociatedElementId = "rdbgSpecificLanguage", 
                    Text = new StringValueWrapper("Document has Specific Language:")
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // values becomes an entry with an empty input and the value's text, using an empty
                // string when the value is missing. The list is then serialized into the
                // data-sentencevalues attribute. For example, values "A" and an empty wrapper give
                // two entries, one with value "A" and one with value "".
                if (_lblSpecificLanguageLabel.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    var formatValueWrapper = _lblSpecificLanguageLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValueWrapper.Values) {
                        sentenceValues.Add(new { input = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _lblSpecificLanguageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Field cell of row 4, styled "Field"; it hosts the specific-language radio group.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell2Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
                // The collection is created first so that the radio group built next can be added
                // to it.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSpecificLanguageElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2.ChildElements.Add(_rdbgSpecificLanguage);
            }
        }
        /// <summary>
        /// Builds the radio group for the template's specific-language flag and, when that flag is
        /// enabled, tags its value node with an identifier.
        /// </summary>
        public virtual void InitializeSpecificLanguageElement() {
            if (_rdbgSpecificLanguage == null) {
                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper defaultExpressionValue = new StringValueWrapper("");
                _rdbgSpecificLanguage = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgSpecificLanguageFalseText") {
                    Controller = this, Id = "rdbgSpecificLanguage", 
                    Name = "rdbgSpecificLanguage", 
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage, 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2, 
                    HelpText = defaultExpressionValue, 
                    Title = defaultExpressionValue
                };
                // When reached through row 4, cell 1 is built first, so the label field is already
                // set; a direct call made earlier would link null.
                _rdbgSpecificLanguage.AssociatedLabel = _lblSpecificLanguageLabel;
                // The boolean creator gets the group, the specific-language value node, "Yes" and
                // "No" texts, and sentence codes for the true and false items. Unlike ValueNode,
                // this reads CurrentAdministrativeDocumentTemplate.Value right away.
                _rdbgSpecificLanguage.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSpecificLanguage, Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgSpecificLanguageTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgSpecificLanguageFalseText");
                // Same guard as the family select: the template must exist and the flag node must
                // be non-null and enabled before an identifier is attached.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && (Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage != null) && Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage.IsEnabled) {
                    // The identifier records the name, the label text and the sentence code of
                    // this radio group on the flag's value node.
                    var rdbgSpecificLanguageNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage);
                    rdbgSpecificLanguageNodeIdentifier.Name = "rdbgSpecificLanguage";
                    rdbgSpecificLanguageNodeIdentifier.Label = new StringValueWrapper("Document has Specific Language:");
                    rdbgSpecificLanguageNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgSpecificLanguage");
                    Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage.NodeId = rdbgSpecificLanguageNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Validation cell of row 4; like the row 3 validation cell, it gets no child elements
        /// here.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Cell3Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow4_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4
                };
            }
        }
        /// <summary>
        /// Builds row 5 in the same way as row 4: the row first, then its cell collection, then
        /// cells 1, 2 and 3, each initialized and added in that order.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Element() {
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 == null) {
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 = new MVCViewTableRow(null) {
                    Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5", 
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                // As in row 4, the collection is assigned before any Add call.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell1Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell2Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell3Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3);
            }
        }
    }
}
