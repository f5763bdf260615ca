/*
 * Builds, on demand, part of a view-element tree for editing an administrative dossier template:
 * the dossier code text box, the third cell of row 0, and rows 1 and 2 of the document
 * identification table with their label, field and validation cells. Each Initialize method
 * creates its element only when its backing field is still null, so repeated calls keep the first
 * instance. Row methods create their cell collection, then call each cell initializer and append
 * the resulting field; cell methods likewise create a child collection and append the label or
 * text box that their initializer builds. Parents and labels are read from fields at construction
 * time, so a parent must be built before its children and a label before the text box that links
 * to it. Text boxes bind to the Code and Name nodes of Model.CurrentAdministrativeDossierTemplate,
 * and only enabled nodes get a node identifier.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;

#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 168

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDossierTemplateEditModel>
    {
        /// <summary>
        /// Builds the dossier code text box once; later calls find the field set and return without
        /// reading the model. Value takes the Code node as it is now, while the ValueNode delegate
        /// reads Model.CurrentAdministrativeDossierTemplate.Value.Code again each time it is
        /// invoked, so a replaced Code node is seen through ValueNode but not through Value.
        /// </summary>
        public virtual void InitializeDossierCodeElement()
        {        
            if (_txtDossierCode == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start with
                // no text.
                var emptyValueWrapper = new StringValueWrapper("");
                // The constructor key is the same string that is later given as the node
                // identifier's SentenceCode, tying the box and its model node to one code.
                _txtDossierCode = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierCode")
                {
                    Controller = this,
                    Id = "txtDossierCode",
                    Name = "txtDossierCode",
                    ValueNode = () => { return Model.CurrentAdministrativeDossierTemplate.Value.Code; },
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Code,
                    MaxLength = 100,
                };     
                // This takes _lblDossierCodeLabel as it is right now; if the label has not been
                // built yet, the link stays null, so the label must be initialized first.
                _txtDossierCode.AssociatedLabel = _lblDossierCodeLabel;    
                // A node identifier is attached only when all three hold: the template has a
                // value, its Code node exists, and that node is enabled. A disabled or missing
                // node gets no new NodeId here.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Code != null  && Model.CurrentAdministrativeDossierTemplate.Value.Code.IsEnabled)
                {
                    // The identifier carries the element Name, its display label and its sentence
                    // code, which match the text box Id and constructor key, so the model node can
                    // be traced back to this element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Code)
                    {
                        Name = "txtDossierCode",
                        Label = new StringValueWrapper("Administrative Dossier Code"),
                        SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierCode")
                    };

                    // This writes onto the model node itself, so the link stays on the model after
                    // this method returns.
                    Model.CurrentAdministrativeDossierTemplate.Value.Code.NodeId = nodeIdentifier;
                }
            }          
        }

        /// <summary>
        /// Builds row 0's third cell with CssClass Validation and no child elements; its parent is
        /// whatever the row 0 field holds at this moment, so row 0 must be built first for the
        /// parent to be set.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = new MVCViewTableCell
                {                                
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0
                };
            }    
        }

        /// <summary>
        /// Builds row 1 of the identification table. The row field is assigned before its cells are
        /// initialized because each cell reads that field for its ParentElement.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };

                // cells 
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Cells are initialized and appended in label, field and validation order, which
                // is the order the collection holds them. Each Add appends the field after its
                // initializer runs, so if a cell was already built, that existing cell is
                // appended.
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1);

                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2);

                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3);
            }    
        }

        /// <summary>
        /// Builds row 1's label cell and puts the dossier name label in it.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = new MVCViewTableCell
                {                                
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1
                };
                // The child collection must exist before the Add below, and the cell field is
                // already set, so the label picks this cell up as its parent.
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDossierNameLabelElement(); 

                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.ChildElements.Add(_lblDossierNameLabel);
            }    
        }

        /// <summary>
        /// Builds the label for the dossier name box once. Its Id is lblDossierNameLabel and its
        /// AssociatedElementId is txtDossierName, the Id that InitializeDossierNameElement gives
        /// the text box.
        /// </summary>
        public virtual void InitializeDossierNameLabelElement()
        {   
            if (_lblDossierNameLabel == null)
            {
                // The screen code is registered only if it is not listed yet, so several labels
                // from the same screen add it once.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateEdit");   
                _lblDossierNameLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierName")
                {
                    Controller = this,
                    Id = "lblDossierNameLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1,
                    AssociatedElementId = "txtDossierName"
                };
                // Text is a plain wrapper holding the English label.
                _lblDossierNameLabel.Text = new StringValueWrapper("Administrative Dossier Name");

                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the label gets no such
                // attribute.
                if (_lblDossierNameLabel.Text is StringFormatValueWrapper)
                {
                    var labelValues = new List<object>();
                    var lblValues = _lblDossierNameLabel.Text as StringFormatValueWrapper;
                    // Each piece becomes an object with an empty SourceType and the piece's value,
                    // or an empty string when the piece has no value; pieces holding A and then
                    // nothing give Value A then Value empty, in the same order as Values.
                    foreach (var lblPiece in lblValues.Values)
                    {
                        labelValues.Add(new 
                        {
                        SourceType = string.Empty,
                        Value = (lblPiece.HasValue ? lblPiece.Value : string.Empty)
                        });
                    }

                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues key of the label's attributes.
                    _lblDossierNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
            }    
        }

        /// <summary>
        /// Builds row 1's field cell and puts the dossier name text box in it.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = new MVCViewTableCell
                {                                
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This runs after the cell field and its ChildElements are set, so the text box
                // takes this cell as its ParentElement.
                InitializeDossierNameElement(); 

                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.ChildElements.Add(_txtDossierName);
            }    
        }

        /// <summary>
        /// Follows the same steps as the code box, bound to the template's Name node: Value is a
        /// snapshot taken now, ValueNode reads the model again on each call, and MaxLength is 100.
        /// </summary>
        public virtual void InitializeDossierNameElement()
        {        
            if (_txtDossierName == null)
            {
                var emptyValueWrapper = new StringValueWrapper("");
                _txtDossierName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierName")
                {
                    Controller = this,
                    Id = "txtDossierName",
                    Name = "txtDossierName",
                    ValueNode = () => { return Model.CurrentAdministrativeDossierTemplate.Value.Name; },
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Name,
                    MaxLength = 100,
                };     
                // When reached through row 1, cell 1 has already built _lblDossierNameLabel, so
                // this link is set; called alone before the label exists, it stays null.
                _txtDossierName.AssociatedLabel = _lblDossierNameLabel;    
                // This is the same three-part test as for Code: the identifier is attached only
                // for a present, enabled Name node.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Name != null  && Model.CurrentAdministrativeDossierTemplate.Value.Name.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Name)
                    {
                        Name = "txtDossierName",
                        Label = new StringValueWrapper("Administrative Dossier Name"),
                        SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierName")
                    };

                    // Like the Code node, the Name node keeps this identifier after the method
                    // returns.
                    Model.CurrentAdministrativeDossierTemplate.Value.Name.NodeId = nodeIdentifier;
                }
            }          
        }

        /// <summary>
        /// Builds row 1's validation cell, which has no children, like row 0's third cell.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = new MVCViewTableCell
                {                                
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1
                };
            }    
        }

        /// <summary>
        /// Row 2 follows the same steps as row 1: the row field is set, its cell collection is
        /// created, then cells 1 to 3 are initialized and appended in that order.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };

                // cells 
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells = new MVCViewTableCellCollection();

                // Cell 1 holds the description label, which is built inside the cell initializer.
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1);

                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2);

                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3);
            }    
        }

        /// <summary>
        /// Builds row 2's label cell and puts the description label in it.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell1Element()
        {        
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 = new MVCViewTableCell
                {                                
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2
                };
                // The collection is created before the label is built and added, and the cell
                // field is already assigned for the label's ParentElement.
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDossierDescriptionLabelElement(); 

                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1.ChildElements.Add(_lblDossierDescriptionLabel);
            }    
        }

        /// <summary>
        /// Builds the description label once, following the same steps as the name label; its Id is
        /// lblDossierDescriptionLabel and its AssociatedElementId is txtDossierDescription.
        /// </summary>
        public virtual void InitializeDossierDescriptionLabelElement()
        {   
            if (_lblDossierDescriptionLabel == null)
            {
                // This is the same screen code as the name label uses, so AddIfNew keeps a single
                // entry for both.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateEdit");   
                _lblDossierDescriptionLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.txtDossierDescription")
                {
                    Controller = this,
                    Id = "lblDossierDescriptionLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1,
                    AssociatedElementId = "txtDossierDescription"
                };
                // Text is the plain English word Description, wrapped with no format values.
                _lblDossierDescriptionLabel.Text = new StringValueWrapper("Description");

                // As with the name label, the attribute below is written only when Text is a
                // StringFormatValueWrapper.
                if (_lblDossierDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    var labelValues = new List<object>();
                    var lblValues = _lblDossierDescriptionLabel.Text as StringFormatValueWrapper;
                    // Pieces without a value become empty strings, so every entry in the list has
                    // a Value.
                    foreach (var lblPiece in lblValues.Values)
                    {
                        labelValues.Add(new 
                        {
                        SourceType = string.Empty,
                        Value = (lblPiece.HasValue ? lblPiece.Value : string.Empty)
                        });
                    }

                    // The serialized list is stored under data-sentencevalues on the description
                    // label's attributes.
                    _lblDossierDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
            }    
        }
    }
}
