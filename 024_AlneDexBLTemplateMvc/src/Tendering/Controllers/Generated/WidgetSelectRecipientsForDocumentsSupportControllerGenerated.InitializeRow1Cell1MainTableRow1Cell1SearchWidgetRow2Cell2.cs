/*
 * Builds part of a search form's view element tree on first use: the two right-hand cells of the
 * second row, and the whole third row with its label, text-box and validation cells. Each
 * Initialize method creates its element only while its backing field is null. It then sets the
 * controller, id, CSS class and parent, and stores the element in that field before it calls the
 * initializers of any children and adds them. Because every child reads its parent from a field
 * when it is created, a parent must be stored before its children are built. The two text boxes
 * bind to properties of Model.CompaniesMessageRecipientsSearchCriteria and give those properties
 * node identifiers when the criteria has a value and the property is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.CommonLibrary.Collections;

    ///<summary>
    ///A generated class that is the base for the WidgetSelectRecipientsForDocumentsSupportController.
    ///</summary>
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
    {
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element()
        {
            
            // The null check makes a repeat call do nothing, so the cell keeps its first child
            // list and the text box is never added twice.
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == null)
            {
                var auxVariable = new MVCViewTableCell();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2";
                auxVariable.CssClass = "Field";
                // The parent row comes from a field, so the row must already be stored when this
                // runs; otherwise ParentElement is set to null.
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
                // The cell is stored before the text box is built, because
                // InitializeCompanyName3GenElement reads this field as the text box's parent.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = auxVariable;
                ((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2).ChildElements = new MVCViewElementCollection < MVCViewElement>();
                // The text box is created, or left as it is if it already exists, before the field
                // is read and added below.
                this.InitializeCompanyName3GenElement();
                ((CustomList < MVCViewElement >)((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2).ChildElements).Add((MVCViewElement) _txtCompanyName3Gen);
            }
        }
        
        public virtual void InitializeCompanyName3GenElement()
        {
            // This empty wrapper serves as both help text and title, and it is allocated even when
            // the text box already exists and nothing else happens.
            StringValueWrapper otherValue = new StringValueWrapper("");
            
            if (this._txtCompanyName3Gen == null)
            {
                var auxVariable = new MVCViewTextBox("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.txtCompanyName3Gen");
                auxVariable.Controller = this;
                auxVariable.Id = "txtCompanyName3Gen";
                auxVariable.Name = "txtCompanyName3Gen";
                // The lambda reads the model each time it is invoked, so it follows later changes
                // to the search criteria.
                auxVariable.ValueNode = (() =>
                {
                    return Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName;
                }
                );
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
                auxVariable.HelpText = otherValue;
                auxVariable.Title = otherValue;
                // Unlike ValueNode, Value is read once, here, when the element is created.
                auxVariable.Value = Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName;
                // The element is stored before the node identifier is set, so the text box exists
                // even when none of the three conditions below holds.
                this._txtCompanyName3Gen = auxVariable;
                // A node identifier is assigned only when the criteria has a value, CompanyName is
                // not null and CompanyName.IsEnabled is true; in every other case NodeId is left
                // as it was.
                if ((Model.CompaniesMessageRecipientsSearchCriteria.HasValue == true))
                {
                    if ((Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName != null))
                    {
                        if ((Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.IsEnabled == true))
                        {
                            MVCViewElementNodeIdentifier nodeIdentifier;
                            nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName);
                            // The identifier's name is the text box's Name, which ties the model
                            // property to this form field.
                            nodeIdentifier.Name = "txtCompanyName3Gen";
                            Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.NodeId = nodeIdentifier;
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element()
        {
            
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == null)
            {
                var auxVariable = new MVCViewTableCell();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3";
                // The validation cell is created with no child collection and no children; only
                // its id, class and parent are set.
                auxVariable.CssClass = "Validation";
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = auxVariable;
            }
            
        }
        
        /// <summary>
        /// The third row follows the same order as the other builders: store the row, assign an
        /// empty cell collection, then build and append each cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element()
        {
            
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 == null)
            {
                var auxVariable = new MVCViewTableRow();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3";
                // The parent is the search widget table, read from its field, so that table must
                // be stored before this row is built.
                auxVariable.ParentElement = (MVCViewElement)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = auxVariable;
                // The cells are appended in call order (label, field, validation), and that order
                // is the order of the collection.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element();
                ((CustomList < MVCViewTableCell >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element();
                ((CustomList < MVCViewTableCell >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element();
                ((CustomList < MVCViewTableCell >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
            }
            
        }
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element()
        {
            
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == null)
            {
                var auxVariable = new MVCViewTableCell();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1";
                auxVariable.CssClass = "Label";
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = auxVariable;
                ((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1).ChildElements = new MVCViewElementCollection < MVCViewElement>();
                // The label cell's only child is the span that holds the label text.
                this.InitializeVAT2GenElement();
                ((CustomList < MVCViewElement >)((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1).ChildElements).Add((MVCViewElement) _spnVAT2Gen);
            }
        }
        
        public virtual void InitializeVAT2GenElement()
        {
            
            if (this._spnVAT2Gen == null)
            {
                // The single wrapper with the text "VAT" is shared by the span's help text, title
                // and visible text.
                StringValueWrapper otherValue = new StringValueWrapper("VAT");
                var auxVariable = new MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.spnVAT2Gen");
                auxVariable.Controller = this;
                auxVariable.Id = "spnVAT2Gen";
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
                auxVariable.HelpText = otherValue;
                auxVariable.Title = otherValue;
                auxVariable.Text = otherValue;
                // The span is stored before its Text is inspected, and the inspection goes through
                // this field.
                this._spnVAT2Gen = auxVariable;
                // The branch runs only when Text holds a StringFormatValueWrapper; a plain wrapper
                // gets no data-sentencevalues attribute.
                if ((_spnVAT2Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceDataItemsList = new List<object>();
                    StringFormatValueWrapper format = (StringFormatValueWrapper)_spnVAT2Gen.Text;
                    // Each format value becomes an object with an empty type and its text, or an
                    // empty string when the value is absent. For example, values "A" and an absent
                    // value give [{type:"",text:"A"},{type:"",text:""}].
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceDataItemsList.Add(new 
						{
                            type = "",
                            text = (item.HasValue ? item.Value : string.Empty)
                        }
						);
                    }
                    
                    // The list is serialized as JSON into an HTML attribute on the span.
                    _spnVAT2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDataItemsList);
                }
                
            }
            
        }
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element()
        {
            
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == null)
            {
                // This field cell of the third row mirrors the second-row field cell, but its
                // child is the VAT text box.
                var auxVariable = new MVCViewTableCell();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2";
                auxVariable.CssClass = "Field";
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
                // It is stored before InitializeVAT3GenElement runs, because that method reads
                // this field as the text box's parent.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = auxVariable;
                ((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2).ChildElements = new MVCViewElementCollection < MVCViewElement>();
                this.InitializeVAT3GenElement();
                ((CustomList < MVCViewElement >)((MVCViewCompositeElement < MVCViewElement >)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2).ChildElements).Add((MVCViewElement) _txtVAT3Gen);
            }
        }
        
        public virtual void InitializeVAT3GenElement()
        {
            // The empty wrapper is shared by the help text and the title, as it is for the company
            // name box.
            StringValueWrapper otherValue = new StringValueWrapper("");
            
            if (this._txtVAT3Gen == null)
            {
                var auxVariable = new MVCViewTextBox("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.txtVAT3Gen");
                auxVariable.Controller = this;
                auxVariable.Id = "txtVAT3Gen";
                auxVariable.Name = "txtVAT3Gen";
                // The lambda reads VAT at call time, while Value at 206 takes it once at creation.
                auxVariable.ValueNode = (() =>
                {
                    return Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT;
                }
                );
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
                auxVariable.HelpText = otherValue;
                auxVariable.Title = otherValue;
                auxVariable.Value = Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT;
                this._txtVAT3Gen = auxVariable;
                // VAT gets a node identifier named "txtVAT3Gen" only when the criteria has a
                // value, VAT is not null and VAT.IsEnabled is true.
                if ((Model.CompaniesMessageRecipientsSearchCriteria.HasValue == true))
                {
                    if ((Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT != null))
                    {
                        if ((Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.IsEnabled == true))
                        {
                            MVCViewElementNodeIdentifier nodeIdentifier;
                            // The identifier wraps the VAT property itself and is stored back on
                            // that property, so the property carries its own link to this text
                            // box.
                            nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT);
                            nodeIdentifier.Name = "txtVAT3Gen";
                            Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.NodeId = nodeIdentifier;
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// Like the second-row validation cell, this cell is created empty, with no child
        /// collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element()
        {
            
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null)
            {
                var auxVariable = new MVCViewTableCell();
                auxVariable.Controller = this;
                auxVariable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3";
                auxVariable.CssClass = "Validation";
                // Its parent is the third row, which
                // InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element
                // stores before it calls this method.
                auxVariable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = auxVariable;
            }
            
        }
    }
}
