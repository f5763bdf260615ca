/*
 * Builds, on demand, part of a view-element tree for a screen that shows one administrative
 * document template: rows and cells of a general-information table, a label and text box for the
 * template code, and a label for the family field. Each initializer runs its body only while its
 * backing field is null, so a repeated call leaves the existing element untouched. A row
 * initializer creates the row, then initializes each cell and adds that cell's field to the row,
 * and a cell initializer does the same for its label or input. Every element takes this controller
 * and a parent read from the parent's field at construction time, so a parent must be assigned
 * before its children are initialized for that link to be set.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Community.Contracts.Core;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::AlneDex.Mvc.Community.Administrativedocuments.Models;
    using global::AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

    /// <summary>
    ///  Represents a base for generated controller for the Administrativedocuments area' 'AdministrativeDocumentTemplateDisplay' request controller.
    /// </summary>
    /// <exclude/>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated: CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
        #region Element Properties

        #region Element Initializers
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell1'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell1Element()
        {
            // Null check makes this idempotent: once the cell exists, later calls neither rebuild
            // it nor add the label to it a second time.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 == null)
            {
                // ParentElement is read from the row 2 field now; if that row has not been created
                // yet, the cell is built with a null parent and nothing here sets it later.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell1"
                    ,CssClass = "Label",
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2
                    };
                // A fresh collection is created only on this first pass, so the label below is
                // added exactly once.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The label must be initialized before the Add below, otherwise the field is
                    // still null and a null entry would be added to the cell.
                    this.InitializeDocumentTemplateCodeLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1.ChildElements.Add(this._lblDocumentTemplateCodeLabel);
            }
        }

        /// <summary>
        /// Initializes the UI element 'lblDocumentTemplateCodeLabel'.
        /// </summary>
        public virtual void InitializeDocumentTemplateCodeLabelElement()
        {
            // Guarded so the screen code registration and the label creation happen once per
            // controller instance.
            if (this._lblDocumentTemplateCodeLabel == null)
            {
                // AddIfNew keeps the shared screen code list free of duplicates, since every label
                // on this screen registers the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
                // The constructor argument is the label's sentence code; AssociatedElementId ties
                // it to the text box by id, which must match the Id given to
                // txtDocumentTemplateCode.
                this._lblDocumentTemplateCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentTemplateCode") {
                        Controller = this, 
                        Id = "lblDocumentTemplateCodeLabel", 
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1, 
                        AssociatedElementId = "txtDocumentTemplateCode"
                    };
                // The text is a plain wrapper holding the default caption, set after construction
                // so the format check below sees the final value.
                this._lblDocumentTemplateCodeLabel.Text = new StringValueWrapper("Template Code");
                // Only a format wrapper carries substitution values; for any other wrapper no
                // data-sentencevalues attribute is written.
                if ((this._lblDocumentTemplateCodeLabel.Text is StringFormatValueWrapper))
                {
                    // Collects one entry per format value, in the wrapper's order, for
                    // serialization into the attribute.
                    List<object> data = new List<object>();
                    var stringFormatWrapper = (this._lblDocumentTemplateCodeLabel.Text as StringFormatValueWrapper);
                    foreach (var v in stringFormatWrapper.Values)
                    {
                        // Each entry has an empty key, and a value that falls back to an empty
                        // string when the wrapped value has none; for example, two values where
                        // the second is missing give entries with values "A" and "".
                        data.Add(new {
                            key = string.Empty, 
                            value = (v.HasValue ? v.Value: string.Empty)
                        });
                    }
                    // The list is serialized as JSON suitable for an HTML attribute, so client
                    // code can read the format values from the rendered label.
                    this._lblDocumentTemplateCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
                }
            }
        }
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell2'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell2Element()
        {
            // Same one-time guard as the other cells; the text box is added to this cell only on
            // the first call.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 == null)
            {
                // The Field class marks the middle cell of the row, between the Label cell and the
                // Validation cell.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell2"
                    ,CssClass = "Field",
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2
                    };
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Creates the text box first so the field added on the next line is not null.
                    this.InitializeDocumentTemplateCodeElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2.ChildElements.Add(this._txtDocumentTemplateCode);
            }
        }

        /// <summary>
        /// Initializes the UI element 'txtDocumentTemplateCode'.
        /// </summary>
        public virtual void InitializeDocumentTemplateCodeElement()
        {
            // Guarded so the text box and the model node's identifier are set up only once.
            if (this._txtDocumentTemplateCode == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // text.
                StringValueWrapper sentenceCodeWrapper = new StringValueWrapper("");
                AdministrativeDocumentTemplateDisplayControllerGenerated controller = this;
                // ValueNode is a delegate that reads the model's Code node each time it is
                // invoked, while Value holds the node as it was at construction; both read
                // CurrentAdministrativeDocumentTemplate.Value, which is not checked for HasValue
                // at this point.
                this._txtDocumentTemplateCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentTemplateCode") {
                        Controller = this, 
                        Id = "txtDocumentTemplateCode", 
                        Name = "txtDocumentTemplateCode", 
                        ValueNode = new Func<INode> ( () => { return this.Model.CurrentAdministrativeDocumentTemplate.Value.Code; } ),
                        CssClass = "MVCViewTextBox", 
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2, 
                        HelpText = sentenceCodeWrapper, 
                        Title = sentenceCodeWrapper, 
                        Value = this.Model.CurrentAdministrativeDocumentTemplate.Value.Code, 
                        MaxLength = 100
                    };
                // Links whatever the label field holds now, so the label must already be
                // initialized for the link to be non-null.
                this._txtDocumentTemplateCode.AssociatedLabel = this._lblDocumentTemplateCodeLabel;
                // The identifier is attached only when a template is present, its Code node exists
                // and that node is enabled; otherwise the node keeps whatever NodeId it already
                // had.
                if ((this.Model.CurrentAdministrativeDocumentTemplate.HasValue && ((this.Model.CurrentAdministrativeDocumentTemplate.Value.Code != null) && this.Model.CurrentAdministrativeDocumentTemplate.Value.Code.IsEnabled)))
                {
                    // The identifier carries the field name, the default caption and the sentence
                    // code, matching the values used by the text box and its label.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.Code);
                    nodeId.Name = "txtDocumentTemplateCode";
                    nodeId.Label = new StringValueWrapper("Template Code");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentTemplateCode");
                    // Stores the identifier on the model node itself, so it is reachable from the
                    // model as well as from the view element.
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.Code.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell3'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell3Element()
        {
            // Guarded like the other cells so the validation cell is created once.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 == null)
            {
                // No ChildElements collection is assigned to this cell here, unlike the Label and
                // Field cells.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2_tdCell3"
                    ,CssClass = "Validation",
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2
                    };
            }
        }
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Element()
        {
            // Guarded so the row, its cell collection and its three cells are built once; a second
            // call does not append the cells again.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 == null)
            {
                // The row is assigned before its cells are initialized, which is what lets each
                // cell read it as its ParentElement.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3"
                    ,
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                    };
                // Add order sets the cell order in the row: label cell, field cell, then
                // validation cell.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
                    // Each cell initializer runs just before its Add so the field added is the
                    // freshly created cell rather than null.
                    this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1);
                    this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2);
                    // The third cell has no children created here; it is added as an empty
                    // validation cell.
                    this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell1'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell1Element()
        {
            // Same one-time guard; prevents the family label from being added twice.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 == null)
            {
                // Parent is row 3, which its initializer assigns before calling this method.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell1"
                    ,CssClass = "Label",
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3
                    };
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Initializes the family label so the Add below receives a non-null element.
                    this.InitializeFamilyLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1.ChildElements.Add(this._lblFamilyLabel);
            }
        }

        /// <summary>
        /// Initializes the UI element 'lblFamilyLabel'.
        /// </summary>
        public virtual void InitializeFamilyLabelElement()
        {
            // Guarded so the label is created and the screen code registered only once.
            if (this._lblFamilyLabel == null)
            {
                // Registers the same screen code as the template code label; AddIfNew keeps it
                // from appearing twice.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
                // AssociatedElementId names the select element selFamily, which the cell 2
                // initializer adds next to this label.
                this._lblFamilyLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selFamily") {
                        Controller = this, 
                        Id = "lblFamilyLabel", 
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1, 
                        AssociatedElementId = "selFamily"
                    };
                // Default caption for the family field, set before the format check below.
                this._lblFamilyLabel.Text = new StringValueWrapper("Family");
                // As with the template code label, the attribute is written only when the text is
                // a format wrapper.
                if ((this._lblFamilyLabel.Text is StringFormatValueWrapper))
                {
                    List<object> data = new List<object>();
                    var stringFormatWrapper = (this._lblFamilyLabel.Text as StringFormatValueWrapper);
                    foreach (var v in stringFormatWrapper.Values)
                    {
                        // Missing values become empty strings so every position in the list still
                        // has an entry.
                        data.Add(new {
                            key = string.Empty, 
                            value = (v.HasValue ? v.Value: string.Empty)
                        });
                    }
                    // Serialized into the same data-sentencevalues attribute used by the template
                    // code label.
                    this._lblFamilyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
                }
            }
        }
        
        /// <summary>
        /// Initializes the UI element 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell2'.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Cell2Element()
        {
            // Guarded so the family input is placed in this cell only on the first call.
            if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 == null)
            {
                // Field class matches the middle cell of row 2, keeping the same label, field,
                // validation layout.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow3_tdCell2"
                    ,CssClass = "Field",
                        ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3
                    };
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The input is initialized before it is added, so the cell holds the element
                    // the field refers to after that call.
                    this.InitializeFamilyElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2.ChildElements.Add(this._selFamily);
            }
        }
        #endregion

        #endregion
    }
}
