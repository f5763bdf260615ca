/*
 * Lazily builds the view-element tree for the "Target Companies" field set of the administrative
 * document template display screen: a field set holding a form table whose rows hold label, field
 * and validation cells. Each Initialize method acts only while its backing field is null. It
 * creates the element, stores it in that field, and points ParentElement at the parent's field. It
 * then calls the initializer of each child and adds the child's field to its own collection.
 * Because a parent is stored before its children are built, the tree should be built from the
 * field-set method down; a child initializer called first captures whatever the parent field holds
 * at that moment. Row 0 binds a radio button group to the current template's DocumentType, with
 * one button per Model.NationalityType entry.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
    {
        /// <summary>
        /// Root of this subtree. It takes _tdCTC1 as its parent, so that field must already be set.
        /// A second call finds the field non-null and returns at once, so the table is never added
        /// to the field set twice.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetElement()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSet == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet",
                    ParentElement=_tdCTC1,
                    SentenceCode="Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swTargetCompanies"
                };
                // The legend is a literal English string; the SentenceCode set above is stored on
                // the element separately from it.
                _tdCTC1FdsTargetCompaniesFieldSet.Legend=new StringValueWrapper("Target Companies");
                _tdCTC1FdsTargetCompaniesFieldSet.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field set has already been assigned to its field, so the table initializer
                // reads a non-null parent here.
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableElement();
                _tdCTC1FdsTargetCompaniesFieldSet.ChildElements.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable);
            }
        }
        
        /// <summary>
        /// Builds the form table and its rows 0, 1 and 2. Each row is initialized just before it is
        /// added, so the order of the rows in ChildElements follows the order of these calls.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableElement()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable",
                    CssClass="Form",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSet
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Element();
                // The Row 1 initializer shares this line with the add of Row 0, so Row 0 is fully
                // built and added before Row 1 is created.
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0);                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1);                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2);
            }
        }
        
        /// <summary>
        /// Row 0 carries the document type, as three cells in order: label, field and validation.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 must be built before Cell 2. Creating the radio group in Cell 2 copies
                // _lblDocumentTypeLabel into AssociatedLabel, and if the order were reversed that
                // link would be null.
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell1Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell2Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell3Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 0 with CssClass "Label"; its only child is the document type label.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell1Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell1",
                    CssClass="Label",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDocumentTypeLabelElement();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1.ChildElements.Add(_lblDocumentTypeLabel);
            }
        }
        
        /// <summary>
        /// Creates the document type label once. Its sentence code begins with the screen code
        /// registered just before it.
        /// </summary>
        public virtual void InitializeDocumentTypeLabelElement()
        {
            if (_lblDocumentTypeLabel == null)
            {
                // Registers the screen code before the label that uses it is constructed.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
                // AssociatedElementId matches the Id and Name later given to the radio group, so
                // the label and the field refer to the same element id.
                _lblDocumentTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgDocumentType")
                {
                    Controller=this,
                    Id="lblDocumentTypeLabel",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1,
                    AssociatedElementId="rdbgDocumentType"
                };
                _lblDocumentTypeLabel.Text=new StringValueWrapper("Document Type:");
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty SentenceCode, and a value with HasValue false becomes an empty
                // string. The list is then serialized into the data-sentencevalues attribute. For
                // example, values "A" and a missing value give entries with Value "A" and Value
                // "".
                if (_lblDocumentTypeLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValueFormatter = _lblDocumentTypeLabel.Text as StringFormatValueWrapper;
                    foreach(var item in sentenceValueFormatter.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblDocumentTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 0 with CssClass "Field"; its only child is the document type radio
        /// group.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell2Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell2",
                    CssClass="Field",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDocumentTypeElement();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2.ChildElements.Add(_rdbgDocumentType);
            }
        }
        
        /// <summary>
        /// Creates the radio group once, bound to the current template's DocumentType.
        /// </summary>
        public virtual void InitializeDocumentTypeElement()
        {
            if (_rdbgDocumentType == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so DocumentType is read whenever the group asks for its
                // value, not while the group is being built.
                _rdbgDocumentType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgDocumentType")
                {
                    Controller=this,
                    Id="rdbgDocumentType",
                    Name="rdbgDocumentType",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType,
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2,
                    HelpText=emptyText,
                    Title=emptyText
                };
                _rdbgDocumentType.AssociatedLabel=_lblDocumentTypeLabel;
                // Model.NationalityType is read now, but the per-item lambda runs when the buttons
                // are created. Each button's sentence code is the Nationality prefix plus the
                // item's name. Its Text is that name and its Value is the enum's underlying
                // integer as text. Checked is true only when DocumentType has a value equal to the
                // item. For example, an item whose underlying number is 2 gets Value "2", and
                // every button is unchecked when DocumentType has no value.
                _rdbgDocumentType.ItemCreator=new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.NationalityValueNode, NationalityDataContract?>(Model.NationalityType, itemDocumentType => new MVCViewRadioButton("Community.Administrativedocuments.Nationality." + itemDocumentType.Value.ToString())
        {Text=new StringValueWrapper(itemDocumentType.Value.ToString()),Value=new StringValueWrapper(((int)itemDocumentType.Value.Value).ToString()),Checked=Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value.Equals(itemDocumentType.Value)});
                // Registers the Nationality screen code, which is the prefix of every button
                // sentence code built above.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
                // The node identifier is attached only when a template is present, its
                // DocumentType is non-null and that node is enabled; otherwise NodeId keeps its
                // earlier value. The identifier repeats the group's Name, label text and sentence
                // code, linking the model node back to this element.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType !=null && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.IsEnabled)
                {
                    var documentTypeIdentifier =
                        new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType);
                    documentTypeIdentifier.Name="rdbgDocumentType";
                    documentTypeIdentifier.Label=new StringValueWrapper("Document Type:");
                    documentTypeIdentifier.SentenceCode=new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgDocumentType");
                    Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.NodeId=documentTypeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of row 0. Unlike the label and field cells, it is created without a
        /// ChildElements collection and gets no children here.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell3Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell3",
                    CssClass="Validation",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                };
            }
        }
        
        /// <summary>
        /// Row 1 follows the same three-cell pattern as row 0, building and adding cells 1, 2 and 3
        /// in that order.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell1Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell2Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell3Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 1. It is built like the row 0 label cell, but its child is the company
        /// type label.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell1Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller=this,
                    Id="tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell1",
                    CssClass="Label",
                    ParentElement=_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1
                };
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCompanyTypeLabelElement();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1.ChildElements.Add(_lblCompanyTypeLabel);
            }
        }
    }
}
