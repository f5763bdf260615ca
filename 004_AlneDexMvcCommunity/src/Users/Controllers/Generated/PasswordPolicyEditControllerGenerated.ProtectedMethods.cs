/*
 * Builds, on first use, the view-element tree for a password policy edit page: a grid of companies
 * and a button row at the foot of the main table. Each grid row holds a checkbox, a hidden field
 * with the company Id, a span with the company name and a detail link. The two helper methods
 * below build the name span and the detail link. Each top-level Initialize method builds only
 * while its backing field is null, so repeated calls reuse the elements already built. The button
 * row builds its cell first, and the cell builds its toolbar placeholder, before each child is
 * added to its parent.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Enumerators;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Models.Enumerators;

    public abstract partial class PasswordPolicyEditControllerGenerated:CommunityControllerBase<PasswordPolicyEditModel>
    {
		#region Protected Methods
        /// <summary>
        /// Once _grdCompanies is set, later calls return without rebuilding the grid, its headers
        /// or its row creator.
        /// </summary>
        public virtual void InitializeCompaniesElement()
        {
            if (_grdCompanies == null)
            {
                // One empty wrapper instance is shared by the grid's HelpText and Title.
                var stringValueWrapper1 = new StringValueWrapper("");

				var currentController = this;
				
                // ValueNode is a lambda, so the grid reads Model.CurrentCompanies when evaluated.
                // IsSelectable with IsMultiSelection allows several companies to be ticked at
                // once.
                currentController._grdCompanies = new MVCViewGrid("Community.Users.PasswordPolicyEdit.grdCompanies") {Controller = this, Id = "grdCompanies", ValueNode = () => Model.CurrentCompanies, ParentElement = _fdsPACFSP2GenTblPACTTrPACR3TdPACC3, HelpText = stringValueWrapper1, Title = stringValueWrapper1, TableCssClass = "VortalGrid", IsSelectable = true, IsMultiSelection = true};
                
				// Headers are added in the order check, name, detail, and each row adds its
				// columns in the same order with matching HeaderId values, so renaming a header Id
				// means changing the row column that points to it.
				var CnameChkCheck = new MVCViewGridHeaderColumn("checkHeaderColumn"){Id = "grdCompanies_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false , Width = new System.Web.UI.WebControls.Unit("5%")};
                _grdCompanies.HeaderColumns.Add(CnameChkCheck);
				var CnameColHeaderCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyEdit.tdNameColP2Gen@"){Id = "grdCompanies_thNameCol", Text = new StringValueWrapper(@"Company Name"), DisplayOrderBy = false };
                _grdCompanies.HeaderColumns.Add(CnameColHeaderCol);
				var CnameDetailCol = new MVCViewGridHeaderColumn(null){Id = "grdCompanies_thDetailCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdCompanies.HeaderColumns.Add(CnameDetailCol);
                

                // The lambda runs once per item with that item's row index and returns a freshly
                // built row.
                _grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(Model.CurrentCompanies,
                    (rowIdxCompanies, item) =>
                    {
                        var row = new MVCViewGridRow(_grdCompanies, rowIdxCompanies, null) { Controller = this };
						
						// The row copies the grid's visibility at the moment the row is created.
						row.IsVisible = _grdCompanies.IsVisible;

						
						var Cgrid1Col = new MVCViewGridColumn(row, null){Id = "grdCompanies_tdCheck", HeaderId="grdCompanies_thCheck", CssClass = "GridSelectionCell"};
                        row.Columns.Add(Cgrid1Col);
						// The Id is unique per row (row 2 gives "grdCompanies_chkCheck_2") while
						// Name is shared, so ticked boxes post back under one name. IsChecked is
						// true only when CompanyIds has a value and one of its entries equals this
						// item's Id. With no CompanyIds, every box starts unchecked.
						var CtdCheckColumnElementsChkElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null){Id = String.Format("grdCompanies_chkCheck_{0}", rowIdxCompanies), IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, Name = "grdCompanies_chkCheck", IsChecked = (Model.CompanyIds.HasValue && Model.CompanyIds.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)))};
               			CtdCheckColumnElementsChkElement.Controller = this;
						Cgrid1Col.Elements.Add(CtdCheckColumnElementsChkElement);
						// The hidden field carries the company Id under a shared name in the same
						// cell as the checkbox, so posted data can pair a tick with a company.
						var CtdCheckColumnElementsHdfElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null){Id = String.Format("grdCompanies_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompanies), Name = "grdCompanies_hdfRowValue", Value = item.Value.Id};
               			CtdCheckColumnElementsHdfElement.Controller = this;
						Cgrid1Col.Elements.Add(CtdCheckColumnElementsHdfElement);
						// This column Id is the same in every row, and only the inner elements get
						// per-row Ids.
						var Cgrid1NameColCol = new MVCViewGridColumn(row, null){Id = "grdCompaniestd_thNameCol", HeaderId="grdCompanies_thNameCol"};
                        row.Columns.Add(Cgrid1NameColCol);
						// The helper receives the column as parent and the row index, from which
						// it builds per-row Ids.
						var CtdNameColColumnElementsNameColValueElement = InitializeNameColP2GenNameColValueElement(Cgrid1NameColCol, item, rowIdxCompanies);
						Cgrid1NameColCol.Elements.Add(CtdNameColColumnElementsNameColValueElement);
						var Cgrid1DetailColCol = new MVCViewGridColumn(row, null){Id = "grdCompaniestd_thDetailCol", HeaderId="grdCompanies_thDetailCol"};
                        row.Columns.Add(Cgrid1DetailColCol);
						var CtdDetailColColumnElementsCDetailElement = InitializeCDetailElement(Cgrid1DetailColCol, item, rowIdxCompanies);
						Cgrid1DetailColCol.Elements.Add(CtdDetailColColumnElementsCDetailElement);

                        return row;
                    });

                // The grid's node identifier is set only when the collection exists and is
                // enabled.
                if (!ReferenceEquals(Model.CurrentCompanies, null))
                {
                    if (Model.CurrentCompanies.IsEnabled)
                        Model.CurrentCompanies.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentCompanies) { Name = "grdCompanies" };
                }
            }
         }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameColP2GenNameColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn , AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
        {
            // ValueNode reads item.Value.Name lazily, at evaluation time.
            var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){Controller = this, Id = String.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies), ValueNode = () => item.Value.Name, ParentElement = nameColColumn};

			
			// Text is the Name node only when both the item and its name have values. Otherwise it
			// is null, and the type check below is false.
			currentElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			
			// For a format wrapper, each format value becomes an entry with an empty Object and
			// its text, or an empty string when it has no value. The list is serialized into
			// data-sentencevalues.
			if (currentElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var list  = new List<object>();
				
				var wrapper = currentElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
					list.Add(new { Object = string.Empty, Text = (value.HasValue) ? value.Value : string.Empty });
				

				currentElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			
            // The node name mirrors the span Id, so row 0 gives
            // "tdNameColP2Gen_spnNameColValue_0".
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = String.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies) };
			
            
            return currentElement;
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeCDetailElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn , AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
        {
            // The "Detail" wrapper serves as help text, title and link text.
            var stringValueWrapper1 = new StringValueWrapper("Detail");

            // OpenInNewWindow is a delegate that always yields true.
            var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.PasswordPolicyEdit.lnkCDetail@"){Controller = this, Id = String.Format("lnkCDetail_{0}", rowIdxCompanies), ParentElement = detailColColumn, HelpText = stringValueWrapper1, Title = stringValueWrapper1, Text = stringValueWrapper1, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true)};
			
			
			// This is the same sentence-values step as in the name span, applied to the link text.
			if (currentElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var list  = new List<object>();
				
				var wrapper = currentElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
					list.Add(new { Object = string.Empty, Text = (value.HasValue) ? value.Value : string.Empty });
				

				currentElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			
			// Href is a delegate, so CompanyDetail is called with the item's Code only when the
			// link's address is evaluated, not while the row is built.
			currentElement.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => CompanyDetail(item.Value.Code));
			
			
            return currentElement;
        }

        /// <summary>
        /// In this class the method returns null, which leaves the link without an address. Because
        /// it is virtual, a derived controller can return an address for the given company code.
        /// </summary>
        protected virtual string CompanyDetail(object parameter0){ return null; }

        
        /// <summary>
        /// Builds the button row once and gives it an empty cell collection before its single cell
        /// is created and added.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLineElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLine == null)
            {
                _frmMainFormTblMainTableTrPTButtonLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine", ParentElement = _frmMainFormTblMainTable};

                _frmMainFormTblMainTableTrPTButtonLine.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();


                // This must run before the Add below so the cell field is set. If the cell was
                // built by an earlier call, that existing cell is added.
                InitializeMainFormMainTablePTButtonLinePTBLElement();

                _frmMainFormTblMainTableTrPTButtonLine.Cells.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBL);



            }
        }  
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
            {
                // The cell spans three columns and is parented to the row field assigned just
                // above.
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL", CssClass = "VortalButtonLine", ParentElement = _frmMainFormTblMainTableTrPTButtonLine, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};

                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 
                
                // This sets the toolbar placeholder field, which is added to the cell's children
                // on the next line.
                InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();

                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);

                // ColumnSpan is assigned again with the same value of 3 after the child is added.
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        } 
		#endregion
    }
}
