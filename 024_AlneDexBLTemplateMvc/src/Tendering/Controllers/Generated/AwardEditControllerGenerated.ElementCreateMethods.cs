/*
 * Builds, on first demand, the part of the award edit view that lists contracting companies: a
 * table row, one cell spanning three columns, and a grid inside it bound to the model's current
 * contract companies. Each initializer returns early when its backing field is already set;
 * otherwise it creates the element, stores it in the field and only then calls its child's
 * initializer, because the child reads that field as its ParentElement. The row, the cell and the
 * grid are each registered by name through AddViewElementInstance. The grid turns each company
 * node into a row through a row-creator lambda, and the company name column of each row comes from
 * the span initializer at the end.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		#region Element Create Methods 
		
        /// <summary>
        /// Instantiates a new MVCViewTableRow for ContractingAuthorityTableRow2Element
        /// </summary>
        public virtual void InitializeContractingAuthorityTableRow2Element()
        {
            // The null guard makes repeated calls harmless, so the row is created and registered
            // only once per controller instance.
            if (this._tblContractingAuthorityTableTrRow2 == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // should be initialized before this row.
                this._tblContractingAuthorityTableTrRow2 = new MVCViewTableRow()
                {
                    Controller =this,
                    Id = "tblContractingAuthorityTable_trRow2",
                    ParentElement = this._tblContractingAuthorityTable,
                };
                _tblContractingAuthorityTableTrRow2.Cells = new MVCViewTableCellCollection();
                // This must run after the field above is assigned, because the cell initializer
                // reads it as the cell's parent.
                this.InitializeContractingAuthorityTableRow2Cell1Element();
                _tblContractingAuthorityTableTrRow2.Cells.Add(_tblContractingAuthorityTableTrRow2TdCell1);
                // Registration comes after the cell is added, so the row is registered with its
                // one cell already in place.
                this.AddViewElementInstance("ContractingAuthorityTableRow2", this._tblContractingAuthorityTableTrRow2);
            }
        }

        /// <summary>
        /// Instantiates a new MVCViewTableCell for ContractingAuthorityTableRow2Cell1Element
        /// </summary>
        public virtual void InitializeContractingAuthorityTableRow2Cell1Element()
        {
            if (this._tblContractingAuthorityTableTrRow2TdCell1 == null)
            {
                // The parent row field is read here, so calling this method on its own before the
                // row initializer leaves the cell without a parent.
                this._tblContractingAuthorityTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller =this,
                    Id = "tblContractingAuthorityTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblContractingAuthorityTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                };
                _tblContractingAuthorityTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer reads the cell field as its parent, which is why the field
                // is assigned before this call.
                this.InitializeContractingCompaniesGridElement();
                _tblContractingAuthorityTableTrRow2TdCell1.ChildElements.Add(_grdContractingCompaniesGrid);
                this._tblContractingAuthorityTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("ContractingAuthorityTableRow2Cell1", this._tblContractingAuthorityTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Instantiates a new MVCViewGrid for ContractingCompaniesGridElement
        /// </summary>
        public virtual void InitializeContractingCompaniesGridElement()
        {
            // Like the other initializers, a second call returns without rebuilding the headers,
            // paginator or row creator.
            if (this._grdContractingCompaniesGrid == null)
            {
                // One wrapper instance is shared by both HelpText and Title below.
                StringValueWrapper promptStringwrapper = new StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid ContractingCompaniesGridVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdContractingCompaniesGrid");
                ContractingCompaniesGridVar.Controller = this;
                ContractingCompaniesGridVar.Id = "grdContractingCompaniesGrid";
                // ValueNode is a delegate, so the grid reads the collection node from the model
                // each time it asks rather than keeping a copy taken now.
                ContractingCompaniesGridVar.ValueNode = () => this.Model.CurrentContractCompanies;
                // Visibility is recomputed on each read: the grid shows only when the buyer
                // dossier says the contracting authority is not the managing authority.
                ContractingCompaniesGridVar.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value.Value);
                ContractingCompaniesGridVar.ParentElement = this._tblContractingAuthorityTableTrRow2TdCell1;
                ContractingCompaniesGridVar.HelpText = promptStringwrapper;
                ContractingCompaniesGridVar.Title = promptStringwrapper;
                ContractingCompaniesGridVar.TableCssClass = "FenlalioGrid";
                ContractingCompaniesGridVar.IsSelectable = false;
                // The field is set before paginators, headers and the row creator are attached,
                // since those steps and the row lambda use the field.
                this._grdContractingCompaniesGrid = ContractingCompaniesGridVar;
                // A paginator is added only when the collection has a value; otherwise the grid
                // keeps no active paginator.
                if (this.Model.CurrentContractCompanies.Value != null)
                {
                    // The paginator is sized from the node's child count and its HasMoreChildNodes
                    // flag, and gets the grid as its owner.
                    MVCViewNumberedPaginatorGrid ContractingCompaniesGridVarPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CurrentContractCompanies.Value.ChildNodesCount, this.Model.CurrentContractCompanies.Value.HasMoreChildNodes, this._grdContractingCompaniesGrid);
					this._grdContractingCompaniesGrid.Paginators.Add(ContractingCompaniesGridVarPaginator);
					this._grdContractingCompaniesGrid.ActivePaginator = ContractingCompaniesGridVarPaginator;
				}					
                // The three headers get widths of 75%, 15% and 10%, adding up to 100%, and each
                // data column below repeats the width of its header.
                MVCViewGridHeaderColumn tdCompanyNameHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdCompanyNameP2Gen@");
                tdCompanyNameHeader.Id = "grdContractingCompaniesGrid_thCompanyName";
                tdCompanyNameHeader.Text = new StringValueWrapper("Company Name");
                tdCompanyNameHeader.DisplayOrderBy = false;
                tdCompanyNameHeader.Width = new System.Web.UI.WebControls.Unit("75%");
                this._grdContractingCompaniesGrid.HeaderColumns.Add(tdCompanyNameHeader);
                MVCViewGridHeaderColumn tdCompanyLegalIDHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdCompanyLegalIDP2Gen@");
                tdCompanyLegalIDHeader.Id = "grdContractingCompaniesGrid_thCompanyLegalID";
                tdCompanyLegalIDHeader.Text = new StringValueWrapper("Company Legal ID");
                tdCompanyLegalIDHeader.DisplayOrderBy = false;
                tdCompanyLegalIDHeader.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdContractingCompaniesGrid.HeaderColumns.Add(tdCompanyLegalIDHeader);
                // The view column header is built without a resource key and with an empty text.
                MVCViewGridHeaderColumn tdViewHeader = new MVCViewGridHeaderColumn();
                tdViewHeader.Id = "grdContractingCompaniesGrid_thView";
                tdViewHeader.Text = new StringValueWrapper("");
                tdViewHeader.DisplayOrderBy = false;
                tdViewHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdContractingCompaniesGrid.HeaderColumns.Add(tdViewHeader);
                // The lambda receives a row index and a company node and builds one row with three
                // columns, each pointing at its header through HeaderId.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode> rowContractingCompaniesGridCreatorFunc = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode>((rowIdxContractingCompaniesGrid, item) =>
                {                                              
                    // The row shares the grid's visibility wrapper, so hiding the grid also hides
                    // its rows.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdContractingCompaniesGrid, rowIdxContractingCompaniesGrid)
					{ Controller = this ,
                        IsVisible = this._grdContractingCompaniesGrid.IsVisible
                    };

                    #region tdCompanyNameColumn RowColumn Data


                    var tdCompanyNameColumn = new MVCViewGridColumn(row) { Id= "grdContractingCompaniesGridtd_thCompanyName", HeaderId= "grdContractingCompaniesGrid_thCompanyName", Width = new System.Web.UI.WebControls.Unit("75%") };
                    row.Columns.Add(tdCompanyNameColumn);

                    // The row index is passed on so the span can build an id that is unique per
                    // row.
                    var tdCompanyNameColumnCompanyNameSpanElementControl = this.InitializeCompanyNameP2GenCompanyNameElement(tdCompanyNameColumn,item,rowIdxContractingCompaniesGrid);
                    tdCompanyNameColumn.Elements.Add(tdCompanyNameColumnCompanyNameSpanElementControl);
                    #endregion

                    #region tdCompanyLegalIDColumn RowColumn Data


                    var tdCompanyLegalIDColumn = new MVCViewGridColumn(row) { Id= "grdContractingCompaniesGridtd_thCompanyLegalID", HeaderId= "grdContractingCompaniesGrid_thCompanyLegalID", Width = new System.Web.UI.WebControls.Unit("15%") };
                    row.Columns.Add(tdCompanyLegalIDColumn);

                    var tdCompanyLegalIDColumnEvidenceSpanElementControl = this.InitializeCompanyLegalIDP2GenEvidenceElement(tdCompanyLegalIDColumn,item,rowIdxContractingCompaniesGrid);
                    tdCompanyLegalIDColumn.Elements.Add(tdCompanyLegalIDColumnEvidenceSpanElementControl);
                    #endregion

                    #region tdViewColumn RowColumn Data


                    var tdViewColumn = new MVCViewGridColumn(row) { Id= "grdContractingCompaniesGridtd_thView", HeaderId= "grdContractingCompaniesGrid_thView", Width = new System.Web.UI.WebControls.Unit("10%") };
                    row.Columns.Add(tdViewColumn);

                    // The third column's element comes from InitializeEditP3GenElement, given the
                    // same column, item and row index as the other two.
                    var tdViewColumnEditLinkElementControl = this.InitializeEditP3GenElement(tdViewColumn,item,rowIdxContractingCompaniesGrid);
                    tdViewColumn.Elements.Add(tdViewColumnEditLinkElementControl);
                    #endregion

                    return row;

                });
                // The rows creator is given the model's collection node together with the lambda
                // above.
                this._grdContractingCompaniesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode, AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel>(this.Model.CurrentContractCompanies, rowContractingCompaniesGridCreatorFunc);
                // An identifier named after the grid is built for the collection node and written
                // back onto the node's NodeId.
                MVCViewElementNodeIdentifier ContractingCompaniesGridIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentContractCompanies);
                ContractingCompaniesGridIdentifier.Name = "grdContractingCompaniesGrid";
                this.Model.CurrentContractCompanies.NodeId = ContractingCompaniesGridIdentifier;
                var ContractingCompaniesGridLabelVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.grdContractingCompaniesGrid");
                ContractingCompaniesGridLabelVar.Id = "ContractingCompaniesGridLabel";
                ContractingCompaniesGridLabelVar.Controller = this;
                // The label text is taken from the identifier's Label, not from a fixed string.
                ContractingCompaniesGridLabelVar.Text = ContractingCompaniesGridIdentifier.Label;
                this._grdContractingCompaniesGrid.AssociatedLabel = ContractingCompaniesGridLabelVar;
                // The grid is registered last, once paginator, headers, row creator and label are
                // attached.
                this.AddViewElementInstance("ContractingCompaniesGrid", this._grdContractingCompaniesGrid);

            }
        }
        
		/// <summary>
		/// Instantiates a new  MVCViewSpan for CompanyNameP2Gen tdCompanyNameP2Gen:CompanyNameElement
		/// </summary>			
		public virtual MVCViewSpan InitializeCompanyNameP2GenCompanyNameElement(MVCViewElement companyNameColumn, AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode item , int rowIdxContractingCompaniesGrid)
		{
			// For row index 2 the span id becomes "tdCompanyNameP2Gen_spnCompanyName_2", so spans
			// in different rows never share an id.
			MVCViewSpan tdCompanyNameImgp2genCompanyNameElement = new MVCViewSpan()
			{
				Controller =this,
                Id = "tdCompanyNameP2Gen_spnCompanyName_" + rowIdxContractingCompaniesGrid,
				ValueNode = () => item.Value.Name,
				ParentElement = companyNameColumn ,
			};
			// Text is the company's Name node only when both the item and its name have a value;
			// otherwise it is null and the format check below fails.
			tdCompanyNameImgp2genCompanyNameElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
			
			// Only a format wrapper gets the extra attribute; a plain name leaves the span's
			// attributes untouched.
			if (tdCompanyNameImgp2genCompanyNameElement.Text is StringFormatValueWrapper)
            {
				List<object> sentenceData = new List<object>();
				var sentenceWrapper = tdCompanyNameImgp2genCompanyNameElement.Text as StringFormatValueWrapper;
				foreach (var wrapVal in sentenceWrapper.Values)
				{
					// Each format value becomes an object with an empty id; a value that is
					// missing is sent as empty content, so two values with the second missing give
					// two entries, the second one empty.
					sentenceData.Add(new { id = string.Empty, content = wrapVal.HasValue ? wrapVal.Value : string.Empty });
				}
				// The list is serialized to JSON in the data-sentencevalues attribute.
				tdCompanyNameImgp2genCompanyNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
            }
			
			// Unlike the Text check, this tests Name for null and requires IsEnabled, so a
			// disabled name gets no node identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier tdCompanyNameImgp2genCompanyNameElementIdent = new MVCViewElementNodeIdentifier(item.Value.Name);
				// The identifier name is the same string as the span id, so the node and the span
				// can be matched per row.
				tdCompanyNameImgp2genCompanyNameElementIdent.Name = "tdCompanyNameP2Gen_spnCompanyName_" + rowIdxContractingCompaniesGrid;
                item.Value.Name.NodeId = tdCompanyNameImgp2genCompanyNameElementIdent;
            }
			// The span is returned for the caller to add to its column; it is not registered
			// through AddViewElementInstance.
			return tdCompanyNameImgp2genCompanyNameElement;
		}

        #endregion
    }
}
