/*
 * Lazily builds the second and third rows of the general-information table on the administrative
 * document template edit screen: table rows, their label, field and validation cells, and the
 * label, text box and family controls inside them. Each Initialize method acts only when its
 * backing field is null, so repeated calls change nothing. On that first call it sets the
 * controller, id, CSS class and parent, then calls the child's initializer and adds the child.
 * Parents are read from controller fields at that moment, and the code text box reads the label
 * field, so call order decides which links are filled. The text box also reads the model's current
 * template and perspective when it is created.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.EventArguments;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    
    
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditModel> {
        
        /// <summary>
        /// Builds the label cell of row 2 only once, so a repeated call cannot add the label to the
        /// cell a second time.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell1Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell1";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.CssClass = "Label";
                // The parent is copied from the row field as it is now; if the row has not been
                // assigned yet, this cell keeps a null parent, because the null check stops any
                // later call from setting it.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must exist before the Add below, or a null entry would be added; if
                // the label was already built, its initializer does nothing and the existing label
                // is added.
                this.InitializeDocumentTemplateCodeLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.ChildElements.Add(this._lblDocumentTemplateCodeLabel);
            }
        }
        
        /// <summary>
        /// Creates the caption for the template code input, keyed by the screen's sentence code,
        /// with "Template Code" as its text.
        /// </summary>
        public virtual void InitializeDocumentTemplateCodeLabelElement() {
            if ((this._lblDocumentTemplateCodeLabel == null)) {
                // Every label initializer registers the same screen code, and AddIfNew keeps that
                // list from collecting duplicates.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                this._lblDocumentTemplateCodeLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentTemplateCo" +
                        "de");
                this._lblDocumentTemplateCodeLabel.Controller = this;
                this._lblDocumentTemplateCodeLabel.Id = "lblDocumentTemplateCodeLabel";
                this._lblDocumentTemplateCodeLabel.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1;
                // This string must match the text box Id set in
                // InitializeDocumentTemplateCodeElement; renaming one without the other breaks the
                // label-to-input link.
                this._lblDocumentTemplateCodeLabel.AssociatedElementId = "txtDocumentTemplateCode";
                this._lblDocumentTemplateCodeLabel.Text = new StringValueWrapper("Template Code");
                // Runs only when the text is a formatted text. Each format value becomes an entry
                // with an empty Key and the value's string, or an empty string when it has none;
                // values "A" and an unset one give two entries whose Values are "A" and "".
                if ((this._lblDocumentTemplateCodeLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblDocumentTemplateCodeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new
                                {
                                    Key = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The entries are serialized with the HTML-attribute helper, which puts them
                    // into the data-sentencevalues attribute of the rendered label.
                    this._lblDocumentTemplateCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the input cell of row 2, which holds the template code text box.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell2Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell2";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.CssClass = "Field";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box reads the label field for its AssociatedLabel, so if the row 2
                // label cell has not been built first, that link stays null.
                this.InitializeDocumentTemplateCodeElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.ChildElements.Add(this._txtDocumentTemplateCode);
            }
        }
        
        /// <summary>
        /// Creates the template code text box bound to the Code node of the model's current
        /// template.
        /// </summary>
        public virtual void InitializeDocumentTemplateCodeElement() {
            if ((this._txtDocumentTemplateCode == null)) {
                // One empty wrapper serves as both HelpText and Title, so the box gets no hint and
                // no tooltip text.
                StringValueWrapper hintValue = new StringValueWrapper("");
                // local and this refer to the same controller and are used interchangeably below.
                AdministrativeDocumentTemplateEditControllerGenerated local = this;
                MVCViewTextBox tmpTarget = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentTemplateCode");
                tmpTarget.Controller = local;
                tmpTarget.Id = "txtDocumentTemplateCode";
                tmpTarget.Name = "txtDocumentTemplateCode";
                // The delegate reads Code each time it is invoked, so it follows later changes to
                // the model, while Value below is taken once when the box is built.
                tmpTarget.ValueNode = delegate () {
                    return this.Model.CurrentAdministrativeDocumentTemplate.Value.Code;
                };
                tmpTarget.CssClass = "MVCViewTextBox";
                // The code can only be edited while creating a template; in every other
                // perspective the box is disabled.
                tmpTarget.IsEnabled = (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate);
                tmpTarget.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2;
                tmpTarget.HelpText = hintValue;
                tmpTarget.Title = hintValue;
                // A current template must be present when this runs, as Value is read here and in
                // the delegate without the HasValue check made below.
                tmpTarget.Value = this.Model.CurrentAdministrativeDocumentTemplate.Value.Code;
                // Caps input at 100 characters.
                tmpTarget.MaxLength = 100;
                local._txtDocumentTemplateCode = tmpTarget;
                // Completes the two-way link: the label names this box by id, and the box holds
                // the label object.
                this._txtDocumentTemplateCode.AssociatedLabel = this._lblDocumentTemplateCodeLabel;
                // An identifier is attached only when a template is present, its Code node is not
                // null and that node is enabled; ReferenceEquals keeps the null test independent
                // of any == overload on the node type.
                if ((this.Model.CurrentAdministrativeDocumentTemplate.HasValue && (!object.ReferenceEquals(this.Model.CurrentAdministrativeDocumentTemplate.Value.Code, null) && this.Model.CurrentAdministrativeDocumentTemplate.Value.Code.IsEnabled))) {
                    // The identifier carries the same name, caption and sentence code as the text
                    // box and is stored on the model node, which ties the model value to this
                    // input.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.Code);
                    identifier.Name = "txtDocumentTemplateCode";
                    identifier.Label = new StringValueWrapper("Template Code");
                    identifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentTempla" +
                            "teCode");
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.Code.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the validation cell of row 2; unlike the other cells it gets no child collection
        /// or children here.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell3Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell3";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3.CssClass = "Validation";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2;
            }
        }
        
        /// <summary>
        /// Builds row 3 and its three cells; each cell is initialized right before it is added, so
        /// Cells ends up holding label, field and validation cells in that order.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 = new MVCViewTableRow(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3";
                // The row's parent is whatever the table field holds at this moment; if the table
                // has not been assigned yet, the parent stays null.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2);
                this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 3, holding the family caption.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell1Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell1";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.CssClass = "Label";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the family label first so the Add below receives an object and not null.
                this.InitializeFamilyLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.ChildElements.Add(this._lblFamilyLabel);
            }
        }
        
        /// <summary>
        /// Creates the family caption with the text "Family", pointing at the element with id
        /// selFamily and registering the screen code as the other labels do.
        /// </summary>
        public virtual void InitializeFamilyLabelElement() {
            if ((this._lblFamilyLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                this._lblFamilyLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selFamily");
                this._lblFamilyLabel.Controller = this;
                this._lblFamilyLabel.Id = "lblFamilyLabel";
                this._lblFamilyLabel.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1;
                this._lblFamilyLabel.AssociatedElementId = "selFamily";
                this._lblFamilyLabel.Text = new StringValueWrapper("Family");
                // Same handling as for the template code label: format values become an empty-Key
                // entry each, and the list is serialized into data-sentencevalues.
                if ((this._lblFamilyLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblFamilyLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new
                                {
                                    Key = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblFamilyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the input cell of row 3 and adds to it whatever InitializeFamilyElement leaves in
        /// the _selFamily field; if that field is still null afterwards, a null child is added.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell2Element() {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 == null)) {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell2";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.CssClass = "Field";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFamilyElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.ChildElements.Add(this._selFamily);
            }
        }
    }
}
