/*
 * Builds the view elements of the CompanySearchViewFull page: the company results grid with its
 * numbered paginator and per-row cells, and the create-company section div that holds a layout
 * table. Each Initialize method first checks its backing field and builds the element only when
 * that field is still null, so later calls return without rebuilding. The grid's row creator runs
 * once per result item and calls the three per-cell initializers, passing the row counter so that
 * every row's element ids are unique. The section initializer stores its div in its field before
 * it calls the table initializer, and the table does the same before it calls the row initializer,
 * so each child's ParentElement reads an already assigned field.
 */
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.Translator.Services.Contracts;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
    using AlneDex.Mvc.Community.Interests.Models;
    
    
    /// <summary>
    /// Controoller that corresponds to the views of the CompanySearchViewFull wizard
    /// <seealso cref="AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated.CompanySearchViewFullModelGenerated"/>
    /// <seealso cref="AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated.CompanySearchViewFullControllerGenerated"/>
    /// <seealso cref="AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.CompanySearchViewFullController"/>
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
        #region Methods

        
        
        
        /// <summary>
        /// Method to create initializtion of grdCompaniesMatchingResults element.
        /// Changed the CSS class to FenlalioGrid HTML element.
        /// Added navigations grid
        /// </summary>
        public virtual void InitializeCompaniesMatchingResultsElement()
        {
			// The null guard means the grid, its columns and its row creator are built only once
			// per controller instance.
			if (_grdCompaniesMatchingResults == null) 
            {
				// One empty wrapper serves as both HelpText and Title, so the grid starts with
				// neither.
				StringValueWrapper staticHelpTextValue = new StringValueWrapper(string.Empty);
				
				CompanySearchViewFullControllerGenerated that = this;
				// ValueNode is a lambda, so the grid reads Model.CompaniesSearchResult each time
				// it is evaluated, while ParentElement takes whatever
				// _frmMainFormDivResultsSection holds right now and stays null if that field has
				// not been built yet.
				_grdCompaniesMatchingResults = 
				(new MVCViewGrid("BusinessLine.TenderingSupport.CompanySearchViewFull.grdCompaniesMatchingResults")
				{
					Controller = this, Id = "grdCompaniesMatchingResults", ValueNode = () => base.Model.CompaniesSearchResult, ParentElement = _frmMainFormDivResultsSection, HelpText = staticHelpTextValue, Title = staticHelpTextValue});
					
				((MVCViewGrid)_grdCompaniesMatchingResults).TableCssClass = "FenlalioGrid";
				((MVCViewGrid)_grdCompaniesMatchingResults).IsSelectable = true;
				((MVCViewGrid)_grdCompaniesMatchingResults).IsMultiSelection = true;
			
			
			
					
				// The paginator is created only when the result node holds a value; with no value
				// the grid gets neither a paginator nor an active paginator.
				if ((base.Model.CompaniesSearchResult).Value != null)
				{
					// Page count and the "more pages" flag come from the result's ChildNodesCount
					// and HasMoreChildNodes, and choosing a page posts back to the
					// CompaniesSearchMatchingResultsGoToPage action of CompanySearchViewFull in
					// this area.
					MVCViewNumberedPaginatorGrid companiesSearchMatchingResultsNavigations = 
					new MVCViewNumberedPaginatorGrid((base.Model.CompaniesSearchResult).Value.ChildNodesCount, (base.Model.CompaniesSearchResult).Value.HasMoreChildNodes, this._grdCompaniesMatchingResults) 
					{
						
						PostBackTrigger = new MVCViewElementPostBackTrigger() 
						{ AreaName = AREA_NAME, ActionName = "CompaniesSearchMatchingResultsGoToPage", ControllerName = "CompanySearchViewFull"}
					};
					
					// The paginator is added to the collection and also set as the active one, so
					// it is the one the grid uses.
					this._grdCompaniesMatchingResults.Paginators.Add(companiesSearchMatchingResultsNavigations);
					this._grdCompaniesMatchingResults.ActivePaginator = companiesSearchMatchingResultsNavigations;
				}
				
						
				
					
					
				//  Column Check
				MVCViewGridHeaderColumn thCheck_h = new MVCViewGridHeaderColumn("checkHeaderColumn");
				// Header ids follow the pattern "grdCompaniesMatchingResults_th" plus a name, and
				// the row creator later finds its columns by these exact strings.
				thCheck_h.Id = "grdCompaniesMatchingResults_thCheck";
				thCheck_h.Text = new StringValueWrapper(string.Empty);
			
				
				// Sorting is turned off here and on every other header in this grid.
				thCheck_h.DisplayOrderBy = false;
				// Only the check column (5%) and the select column (10%) get a fixed width, and
				// the two content columns share the rest.
				thCheck_h.Width = new System.Web.UI.WebControls.Unit("5%");
				
				_grdCompaniesMatchingResults.HeaderColumns.Add(thCheck_h);
				
				
						
				//Column
				MVCViewGridHeaderColumn thSupplierBusinessCard_h = new MVCViewGridHeaderColumn("BusinessLine.TenderingSupport.CompanySearchViewFull.tdSupplierBusinessCardP2Gen@");
				// The row creator looks up this id to attach the business card cell.
				thSupplierBusinessCard_h.Id = "grdCompaniesMatchingResults_thSupplierBusinessCard";
				// The header shows the literal "Supplier"; the constructor argument passes a
				// resource key.
				thSupplierBusinessCard_h.Text = new StringValueWrapper(@"Supplier");
			
				thSupplierBusinessCard_h.DisplayOrderBy = false;
				_grdCompaniesMatchingResults.HeaderColumns.Add(thSupplierBusinessCard_h);
				
				
						
				//Column
				MVCViewGridHeaderColumn thSupplierContactsColumn_h = new MVCViewGridHeaderColumn("BusinessLine.TenderingSupport.CompanySearchViewFull.tdSupplierContacts@");
				// The row creator looks up this id to attach the contacts cell.
				thSupplierContactsColumn_h.Id = "grdCompaniesMatchingResults_thSupplierContactsColumn";
				thSupplierContactsColumn_h.Text = new StringValueWrapper(@"Contacts");
			
				thSupplierContactsColumn_h.DisplayOrderBy = false;
				_grdCompaniesMatchingResults.HeaderColumns.Add(thSupplierContactsColumn_h);
				
				
						
				//Select
				MVCViewGridHeaderColumn thSelectCol_h = new MVCViewGridHeaderColumn(null);
				// The select column is built with a null constructor argument and an empty header
				// text.
				thSelectCol_h.Id = "grdCompaniesMatchingResults_thSelectCol";
				thSelectCol_h.Text = new StringValueWrapper(@"");
			
				
				    
				// The delegate is checked each time visibility is read, so the select column shows
				// only while Model.CurrentPerspective equals
				// CompanySearchViewFullPerspectiveEnum.Single, and object.Equals also gives false
				// when the perspective is null.
				thSelectCol_h.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullPerspectiveEnum.Single));
				
				thSelectCol_h.DisplayOrderBy = false;
				thSelectCol_h.Width = new System.Web.UI.WebControls.Unit("10%");
				
				_grdCompaniesMatchingResults.HeaderColumns.Add(thSelectCol_h);
				
				
				// The lambda runs for each result item and gets the creator as h; it adds cells in
				// the order business card, contacts, select, which matches the header order after
				// the check column, and no cell is added here for the check header.
				MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>((h, valueNode, item) =>
				{
			// The `as` cast gives the typed creator whose Cells collection gets the cells; for an
			// h of any other type it gives null.
			MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> h1 = h as MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>;
						
				
					
					// The cell calls this creator when it builds its content: the creator passes
					// the cell's current MVCElement as parent together with the row counter,
					// replaces MVCElement with the new content zone, and also returns that zone as
					// AdditionalCreatorData.
					MVCViewGridCellCreator<MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>, object> gridCellCreator_tdSupplierBusinessCardP2Gen_cc = (m, v) =>
									{
										MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> m1 = m as MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>;
										
												m1.MVCElement = this.InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(m1.MVCElement, item, m1.RowCounter);
												
										m1.AdditionalCreatorData = m1.MVCElement;
										return m1.AdditionalCreatorData;
									};
									
									// The header id must match the one set on the Supplier header,
									// or the cell is created with whatever the lookup returns for
									// a missing id.
									MVCViewGridHeaderColumn gridHeaderColumn_tdSupplierBusinessCardP2Gen = _grdCompaniesMatchingResults.HeaderColumns.FindHeaderColumnById("grdCompaniesMatchingResults_thSupplierBusinessCard");
									// Each cell gets the controller, its header column, a null
									// third argument and its creator, and the current item becomes
									// its ValueNode.
									MVCViewGridCell cell_tdSupplierBusinessCardP2Gen = new MVCViewGridCell(this, gridHeaderColumn_tdSupplierBusinessCardP2Gen, null, gridCellCreator_tdSupplierBusinessCardP2Gen_cc);
									((MVCViewGridCell)cell_tdSupplierBusinessCardP2Gen).ValueNode = item;
									h1.Cells.Add(cell_tdSupplierBusinessCardP2Gen);

								
								
						
				
				
					
					// Same pattern as the business card creator, but it builds the contacts
					// content zone for this row.
					MVCViewGridCellCreator<MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>, object> gridCellCreator_tdSupplierContacts = (m, v) =>
					{
						MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> m1 = m as MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>;
						
							m1.MVCElement = this.InitializeSupplierContactsSupplierContactsElement(m1.MVCElement, item, m1.RowCounter);
							
						m1.AdditionalCreatorData = m1.MVCElement;
						return m1.AdditionalCreatorData;
					};
					

					        
				
					
						// Matches the id set on the Contacts header.
						MVCViewGridHeaderColumn gridHeaderColumn_tdSupplierContacts = _grdCompaniesMatchingResults.HeaderColumns.FindHeaderColumnById("grdCompaniesMatchingResults_thSupplierContactsColumn");
						MVCViewGridCell cell_tdSupplierContacts = new MVCViewGridCell(this, gridHeaderColumn_tdSupplierContacts, null, gridCellCreator_tdSupplierContacts);
						((MVCViewGridCell)cell_tdSupplierContacts).ValueNode = item;
				
				
				h1.Cells.Add(cell_tdSupplierContacts);

				
				
					
					// Same pattern again, building the per-row Select link.
					MVCViewGridCellCreator<MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>, object> gridCellCreator_tdSelect = (m, v) =>
					{
						MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> m1 = m as MVCViewGridRowAdvancedCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>;
						
							m1.MVCElement = this.InitializeSelectItemP3GenElement(m1.MVCElement, item, m1.RowCounter);
							
						m1.AdditionalCreatorData = m1.MVCElement;
						return m1.AdditionalCreatorData;
					};
					

					        
				
					
						// Matches the id set on the select header, whose visibility depends on the
						// Single perspective.
						MVCViewGridHeaderColumn gridHeaderColumn_tdSelect = _grdCompaniesMatchingResults.HeaderColumns.FindHeaderColumnById("grdCompaniesMatchingResults_thSelectCol");
						MVCViewGridCell cell_tdSelect = new MVCViewGridCell(this, gridHeaderColumn_tdSelect, null, gridCellCreator_tdSelect);
						((MVCViewGridCell)cell_tdSelect).ValueNode = item;
				
				
				h1.Cells.Add(cell_tdSelect);

				
					// The filled row creator is returned to the grid as the row for this item.
					return h1;
				});
				
				// The collection rows creator pairs the result node with the row lambda and
				// applies it to the node's items.
				_grdCompaniesMatchingResults.RowCreator = 
					new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel>((base.Model.CompaniesSearchResult), rowCreator);
				// A node identifier named after the grid is attached only when the result node
				// exists and is enabled.
				if (!object.ReferenceEquals((base.Model.CompaniesSearchResult), null) && (base.Model.CompaniesSearchResult).IsEnabled)
				{
					MVCViewElementNodeIdentifier grdCompaniesMatchingResultsNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CompaniesSearchResult);
						
					grdCompaniesMatchingResultsNodeIdentifier.Name = "grdCompaniesMatchingResults";
					(base.Model.CompaniesSearchResult).NodeId = grdCompaniesMatchingResultsNodeIdentifier;
				}
				
				
			}
		}


        /// <summary>
        /// Method to create initialization of SupplierBusinessCard element within cell with BusinessCard content.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
			// Each row gets its own zone id from the row index; for row 3 it is
			// "tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_3". The zone is lazy-loaded and
			// refers to the BusinessCard action of the CompanyBusinessCard instance.
			MVCViewContentZone supplierBusinessCard = 
				 new MVCViewContentZone(null)
					{
						
						Controller = this, Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}", rowIdxCompaniesSearchMatchingResults), ParentElement = supplierBusinessCardColumn,
						Mode = ContentZoneModeEnum.LazyLoad,
						MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
						ActionName = "BusinessCard",
						Arguments = new MVCViewArgumentCollection()
						{
						new MVCViewArgument(){ Name = "code", Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CompanyCode },
						new MVCViewArgument(){ Name = "type", Value = base.Model.SupplierBusinessCardName },
						new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
						new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
						}};


			// The configuration under "CompanyBusinessCard.BusinessCard" is applied to the zone
			// before it is returned.
			this.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard"}, supplierBusinessCard);
        
			return supplierBusinessCard;
		}

        /// <summary>
        /// Method to create initialization of SupplierContacts element within cell with CompanyContacts content.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierContactsSupplierContactsElement(MVCViewElement supplierContactsColumnColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
			// Same as the business card zone but for the CompanyContacts action, with an id such
			// as "tdSupplierContacts_ctzSupplierContacts_3" for row 3. It sends no "type"
			// argument; code is the item's CompanyCode, reached by casting the item to
			// ValueNodeBase to get its Value and that to the generated model, and language and
			// culture come from the current user context when the row is built.
			MVCViewContentZone supplierContacts = 
				 new MVCViewContentZone(null)
					{
						
						Controller = this, Id = string.Format("tdSupplierContacts_ctzSupplierContacts_{0}", rowIdxCompaniesSearchMatchingResults), ParentElement = supplierContactsColumnColumn,
						Mode = ContentZoneModeEnum.LazyLoad,
						MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
						ActionName = "CompanyContacts",
						Arguments = new MVCViewArgumentCollection()
						{
						new MVCViewArgument(){ Name = "code", Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CompanyCode },
						new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
						new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
						}};


			// The configuration under "CompanyBusinessCard.CompanyContacts" is applied to the
			// contacts zone.
			this.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.CompanyContacts"}, supplierContacts);
        
			return supplierContacts;
		}

        /// <summary>
        /// Method to create initialization of SelectItemP3Gen element within cell with Select content.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement selectColColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
			// The single "Select" wrapper is used for the link's help text, title and visible
			// text.
			StringValueWrapper staticHelpTextValue2 = new StringValueWrapper("Select");
			
				// The link id includes the row index, for example "lnkSelectItemP3Gen_3", and
				// OpenInNewWindow always returns false.
				MVCViewLink selectItemP3Gen = (new MVCViewLink(resourcesContext: "BusinessLine.TenderingSupport.CompanySearchViewFull")
				{
					
					Controller = this, Id = string.Format("lnkSelectItemP3Gen_{0}", rowIdxCompaniesSearchMatchingResults), ParentElement = selectColColumn, HelpText = staticHelpTextValue2, Title = staticHelpTextValue2, Text = staticHelpTextValue2, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;})});
				
				

				// The branch runs only when the link text is a StringFormatValueWrapper; each
				// format value becomes an object with an empty name and its value, and a missing
				// value becomes an empty string.
				if (selectItemP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> selectItemP3GenValues = new List<object>();
					var valueHolder = selectItemP3Gen.Text as StringFormatValueWrapper;
					foreach (var item_sf in valueHolder.Values)
					{
						selectItemP3GenValues.Add(new { name = string.Empty, value = item_sf.HasValue ? item_sf.Value : string.Empty });
					}
					
					// The list is written into the data-sentencevalues HTML attribute as
					// serialized JSON.
					selectItemP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(selectItemP3GenValues);
				}
				
				
				((selectItemP3Gen).OnClick).Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME, ControllerName = "CompanySearchViewFull", ActionName = "SelectSingle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument(){ Name = "elementCode", Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).CompanyCode}
						}
					});
					
					
				// The click trigger added above posts this row's CompanyCode as "elementCode" to
				// the SelectSingle action by AJAX, blocking the form meanwhile; then the
				// "CompanySearchViewFull.SelectSingle" configuration is applied to the link.
				this.GetServiceActionConfiguration(new string[] { "CompanySearchViewFull.SelectSingle"}, selectItemP3Gen);
        
			return selectItemP3Gen;
		}

        /// <summary>
        /// Method to create initializtion of MainFormCreateCompanySection element.
        /// Changed HTML tag of the element.
        /// Created needed layout tables within the div.
        /// </summary>
        public virtual void InitializeMainFormCreateCompanySectionElement()
        {
			// The null guard builds the section and its table only once.
			if (_frmMainFormDivCreateCompanySection == null) 
            {
				CompanySearchViewFullControllerGenerated that = this;
				
						// The div's parent is the main form element held in _frmMainForm at this
						// point.
						MVCViewDiv frmMainFormDivCreateCompanySection = 
							 new MVCViewDiv(null) 
							{
								Controller = this, Id = "frmMainForm_divCreateCompanySection", ParentElement = _frmMainForm
							}
							;
					// The field is set before the table is built because the table's ParentElement
					// reads _frmMainFormDivCreateCompanySection; setting it later would give the
					// table a null parent.
					that._frmMainFormDivCreateCompanySection = frmMainFormDivCreateCompanySection;
					
					((MVCViewCompositeElement<MVCViewElement>)_frmMainFormDivCreateCompanySection).ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The call fills _frmMainFormDivCreateCompanySectionTblTable1, which is then
					// added as the only child of the fresh child collection.
					InitializeMainFormCreateCompanySectionTable1Element();
					((MVCViewCompositeElement<MVCViewElement>)_frmMainFormDivCreateCompanySection).ChildElements.Add(_frmMainFormDivCreateCompanySectionTblTable1);
				
			}
			
		}

        /// <summary>
        /// Method to create initializtion of MainFormCreateCompanySectionTable1 element.
        /// Changed HTML tag of the element.
        /// Created layout table.
        /// </summary>
        public virtual void InitializeMainFormCreateCompanySectionTable1Element()
        {
			// The null guard means a second call neither rebuilds the table nor adds another row.
			if (_frmMainFormDivCreateCompanySectionTblTable1 == null)
			{
				CompanySearchViewFullControllerGenerated that = this;
				
						MVCViewTable frmMainFormDivCreateCompanySectionTblTable1  = 
							 new MVCViewTable(null) 
							{
								Controller = this, Id = "frmMainForm_divCreateCompanySection_tblTable1", ParentElement = _frmMainFormDivCreateCompanySection
							}
							;
					// As with the section div, the field is assigned first so the row built next
					// can use it as its parent.
					that._frmMainFormDivCreateCompanySectionTblTable1 = frmMainFormDivCreateCompanySectionTblTable1;
					
					// The "Form" CSS class applies to the table element itself.
					frmMainFormDivCreateCompanySectionTblTable1.CssClass = "Form";
					((MVCViewCompositeElement<MVCViewElement>)_frmMainFormDivCreateCompanySectionTblTable1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The call fills _frmMainFormDivCreateCompanySectionTblTable1TrRow1, which
					// becomes the table's only child.
					InitializeMainFormCreateCompanySectionTable1Row1Element();
					((MVCViewCompositeElement<MVCViewElement>)_frmMainFormDivCreateCompanySectionTblTable1).ChildElements.Add(_frmMainFormDivCreateCompanySectionTblTable1TrRow1);
				
			}
			
		}
        #endregion
        
  
    }
}
