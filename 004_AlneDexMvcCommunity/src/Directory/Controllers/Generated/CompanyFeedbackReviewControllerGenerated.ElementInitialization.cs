/*
 * Builds part of a view element tree for a company feedback review page: a repeater that lists
 * warranty purposes, a validation cell in the warranties row, and a documentation row. The
 * documentation row holds a field set, a table, a row and a cell, and that cell contains a
 * document grid and a buttons div. Each initializer for a fixed element creates its field only
 * while it is null, sets Controller, Id and ParentElement, then calls its child's initializer and
 * adds the child's field to its own collection. Calling a top initializer therefore builds its
 * whole subtree once, and later calls do nothing. Repeater rows are built through an element
 * creator that gets the row index and item, and their Ids carry the index as a suffix.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{  
    using System;
    using System.Collections.Generic;

    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.DataContract;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;   
    using global::Fenlalio.CommonLibrary.Helpers;  
    using global::AlneDex.CommonBusiness.Mvc;
    using global::AlneDex.Mvc.Community.Directory.Models;  
    using global::Fenlalio.ReferenceData.Mvc;
    using global::AlneDex.Mvc.Community;
    using global::AlneDex.Mvc.Community.Directory.Controllers;
    using global::AlneDex.Mvc.Community.Tendering.Models;
    
    public abstract partial class CompanyFeedbackReviewControllerGenerated: CommunityControllerBase<CompanyFeedbackReviewModel>
    {
	    #region Element Initialization
        /// <summary>
        /// Builds the repeater only once. Its ParentElement, _trWarrantiesRowTdCell2, is not
        /// created here, so it must already be set when this runs, or the repeater gets a null
        /// parent.
        /// </summary>
        public virtual void InitializeWarrantyPurposesElement()
        {           
            
            if (this._rptWarrantyPurposes == null)
            {
                // ValueNode is a lambda, so Model.WarrantyPurposesList is read each time the
                // repeater asks for its value, not at this moment.
                this._rptWarrantyPurposes = new MVCViewRepeater() { Controller = this, Id = "rptWarrantyPurposes", ValueNode = () => { return Model.WarrantyPurposesList; }, ParentElement = this._trWarrantiesRowTdCell2 };
                // The creator builds one repeater element per row, holding one item that wraps
                // that row's div. For row index 2 it produces divWarrantiesDiv_2, which contains
                // spnPurposeType_2.
                var ___elementCreator = new MVCViewRepeaterElementCreator<WarrantyPurposeModelValueNode>((rowIdxWarrantyPurposes, item) =>
                {
                    var repeaterElement = new MVCViewRepeaterElement(_rptWarrantyPurposes, rowIdxWarrantyPurposes) { Controller = this }; //create repeater element - represents one row of repeater
                    var repeaterItem = new MVCViewRepeaterElementItem(repeaterElement);
                    repeaterItem.ParentElement = repeaterElement;
                    repeaterElement.Items.Add(repeaterItem);
                    var divWarrantiesDivElement = InitializeWarrantiesDivElement(repeaterItem, item, rowIdxWarrantyPurposes);
                    repeaterItem.Elements.Add(divWarrantiesDivElement);
                    return repeaterElement;
                });
                // Unlike ValueNode, this passes the list instance that is current right now,
                // together with the row creator above.
                _rptWarrantyPurposes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<WarrantyPurposeModelValueNode, WarrantyPurposeModel>(Model.WarrantyPurposesList, ___elementCreator);
                // The null test must come before IsEnabled, which would otherwise be read on a
                // null reference. A null or disabled list gets no node identifier.
                if (!ReferenceEquals(Model.WarrantyPurposesList, null) && Model.WarrantyPurposesList.IsEnabled) 
                { 
                    var vsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.WarrantyPurposesList) { Name = "rptWarrantyPurposes" };                    
                    Model.WarrantyPurposesList.NodeId = vsNodeIdentifier; 
                }
            }

        
        }
        
        /// <summary>
        /// Appending the row index to the Id keeps the div Ids distinct across repeater rows.
        /// </summary>
        public virtual MVCViewDiv InitializeWarrantiesDivElement(MVCViewElement parent, WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes)
        {  
            var divWarrantiesDivElement = new MVCViewDiv() { Controller = this, Id = String.Format("divWarrantiesDiv_{0}", rowIdxWarrantyPurposes), ParentElement = parent };
            divWarrantiesDivElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnPurposeTypeElement = this.InitializePurposeTypeElement(divWarrantiesDivElement, item, rowIdxWarrantyPurposes);
            divWarrantiesDivElement.ChildElements.Add(spnPurposeTypeElement);
            return divWarrantiesDivElement;

        }
        
        /// <summary>
        /// Runs once per row, and AddIfNew keeps the shared screen code from being registered more
        /// than once.
        /// </summary>
        public virtual MVCViewSpan InitializePurposeTypeElement(MVCViewElement parent, WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes)
        {  
            IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyPurposeType");
            // The screen code is the type prefix plus the enum value as text, so each purpose type
            // resolves to its own translated label; an empty row or a null type uses the bare
            // type prefix instead.
            bool hasPurposeType = item.HasValue && !ReferenceEquals(item.Value.WarrantyPurposeType, null) && item.Value.WarrantyPurposeType.HasValue;
            // The span's own Id also carries the row index, and the same string is reused below as
            // the node identifier name.
            var spnPurposeTypeElement = new MVCViewSpan("Community.Tendering.WarrantyPurposeType." + (hasPurposeType ? item.Value.WarrantyPurposeType.Value.ToString() : string.Empty)) { Controller = this, Id = String.Format("spnPurposeType_{0}", rowIdxWarrantyPurposes), ValueNode = () => { return item.Value.WarrantyPurposeType; }, ParentElement = parent };
            // Text is set to the type node only when it holds a value. An empty row or a missing
            // value gets null.
            spnPurposeTypeElement.Text = hasPurposeType ? item.Value.WarrantyPurposeType : null;
            // An is test on null is false, so rows whose Text was left null skip the sentence
            // values entirely.
            if (spnPurposeTypeElement.Text is StringFormatValueWrapper) //Populate data only for string format value wrapper
            {
                var stringFormatValues = new List<object>();
                var stringFormatValueWrapper = spnPurposeTypeElement.Text as StringFormatValueWrapper;
                // Each wrapped value becomes an anonymous object with an empty ScreenCode. A
                // wrapper without a value contributes an empty string, so the list keeps one entry
                // per wrapper in the same order.
                foreach(var valueWrapper in stringFormatValueWrapper.Values)
                    stringFormatValues.Add(new { ScreenCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                // The list is serialized into the data-sentencevalues attribute on the span.
                spnPurposeTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }
            // This test checks IsEnabled, while the text test above checks HasValue. A disabled
            // type that has a value still shows its text but gets no NodeId, and an enabled type
            // with no value still gets a NodeId.
            if (item.HasValue && !ReferenceEquals(item.Value.WarrantyPurposeType, null) && item.Value.WarrantyPurposeType.IsEnabled)
            {
                var vsNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.WarrantyPurposeType) { Name = String.Format("spnPurposeType_{0}", rowIdxWarrantyPurposes) };
                item.Value.WarrantyPurposeType.NodeId = vsNodeIdentifier;
            }
            return spnPurposeTypeElement;

        }

        /// <summary>
        /// A leaf cell with the Validation CSS class and no children. Its parent, _trWarrantiesRow,
        /// must already be set.
        /// </summary>
        public virtual void InitializeWarrantiesRowCell3Element()
        {           
            
            if (this._trWarrantiesRowTdCell3 == null)
            {
                this._trWarrantiesRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trWarrantiesRow_tdCell3", CssClass = "Validation", ParentElement = this._trWarrantiesRow };
            }

        }

        /// <summary>
        /// Starts the documentation chain: row, cell, field set, table, inner row, inner cell, and
        /// finally the grid plus the buttons div. Each level is assigned to its field before the
        /// child initializer runs, so the child's ParentElement reads a non-null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableDocsRowElement()
        {           
            
            if (this._frmMainFormTblMainTableTrDocsRow == null)
            {
                this._frmMainFormTblMainTableTrDocsRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trDocsRow", ParentElement = this._frmMainFormTblMainTable };
                this._frmMainFormTblMainTableTrDocsRow.Cells = new MVCViewTableCellCollection();
                // Must follow the assignment above, because the cell initializer uses this row
                // field as its ParentElement.
                this.InitializeMainFormMainTableDocsRowCell1Element();
                this._frmMainFormTblMainTableTrDocsRow.Cells.Add(this._frmMainFormTblMainTableTrDocsRowTdCell1);

            }


        }

        public virtual void InitializeMainFormMainTableDocsRowCell1Element()
        {           
            
            if (this._frmMainFormTblMainTableTrDocsRowTdCell1 == null)
            {
                this._frmMainFormTblMainTableTrDocsRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trDocsRow_tdCell1", ParentElement = this._frmMainFormTblMainTableTrDocsRow };
                _frmMainFormTblMainTableTrDocsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field and its ChildElements collection are set, since the
                // field set uses this cell as its parent and is added to that collection.
                this.InitializeDocsFieldSetElement();
                this._frmMainFormTblMainTableTrDocsRowTdCell1.ChildElements.Add(this._fdsDocsFieldSet);

            }


        }

        public virtual void InitializeDocsFieldSetElement()
        {           
            
            if (this._fdsDocsFieldSet == null)
            {
                // The same wrapper instance is assigned to HelpText, Title and Legend below.
                var docsTitleValueWrapper = new StringValueWrapper("Documentation"); //Common property values are initialized into local variables
                // The constructor gets the field set's screen code. SentenceCode is that code with
                // ScreenElementHelpText appended.
                this._fdsDocsFieldSet = new MVCViewFieldSet("Community.Directory.CompanyFeedbackReview.fdsDocsFieldSet") { Controller = this, Id = "fdsDocsFieldSet", ParentElement = this._frmMainFormTblMainTableTrDocsRowTdCell1, HelpText = docsTitleValueWrapper, Title = docsTitleValueWrapper, Legend = docsTitleValueWrapper, SentenceCode = "Community.Directory.CompanyFeedbackReview.fdsDocsFieldSet.ScreenElementHelpText" };
                _fdsDocsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocsFieldSetDocsTableElement();
                this._fdsDocsFieldSet.ChildElements.Add(this._fdsDocsFieldSetTblDocsTable);

            }


        }

        public virtual void InitializeDocsFieldSetDocsTableElement()
        {           
            
            if (this._fdsDocsFieldSetTblDocsTable == null)
            {
                // The table stores its row in ChildElements, while the rows themselves hold their
                // cells in a separate Cells collection.
                this._fdsDocsFieldSetTblDocsTable = new MVCViewTable() { Controller = this, Id = "fdsDocsFieldSet_tblDocsTable", CssClass = "Form", ParentElement = this._fdsDocsFieldSet };
                _fdsDocsFieldSetTblDocsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocsFieldSetDocsTableRow2Element();
                this._fdsDocsFieldSetTblDocsTable.ChildElements.Add(this._fdsDocsFieldSetTblDocsTableTrRow2);

            }


        }

        public virtual void InitializeDocsFieldSetDocsTableRow2Element()
        {           
            
            if (this._fdsDocsFieldSetTblDocsTableTrRow2 == null)
            {
                // Built only when the table initializer reaches it, with the table field already
                // assigned as its parent.
                this._fdsDocsFieldSetTblDocsTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "fdsDocsFieldSet_tblDocsTable_trRow2", ParentElement = this._fdsDocsFieldSetTblDocsTable };
                this._fdsDocsFieldSetTblDocsTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeDocsFieldSetDocsTableRow2Cell1Element();
                this._fdsDocsFieldSetTblDocsTableTrRow2.Cells.Add(this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1);

            }


        }

        public virtual void InitializeDocsFieldSetDocsTableRow2Cell1Element()
        {           
            
            if (this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1 == null)
            {
                this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsDocsFieldSet_tblDocsTable_trRow2_tdCell1", ParentElement = this._fdsDocsFieldSetTblDocsTableTrRow2 };
                _fdsDocsFieldSetTblDocsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is initialized and added first, then the buttons div, so the cell's
                // child collection keeps that order.
                this.InitializeGridDocumentListElement();
                this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1.ChildElements.Add(this._grdGridDocumentList);
                this.InitializeDocsFieldSetDocsTableRow2Cell1ButtonsElement();
                this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1.ChildElements.Add(this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons);

            }


        }
			
		#endregion
        
    }
}
