/*
 * Builds, once per controller instance, the view elements for part of the ad instance display
 * form: a type dropdown bound to the current instance's TypeId, a validation cell and a line
 * break, and a "Target Companies" fieldset holding a multi-select grid of active companies. Each
 * initializer checks its backing field for null and returns early if the element already exists.
 * ParentElement reads the parent's field when the element is constructed, so the parent's
 * initializer must already have run for that link to be non-null. The fieldset initializer creates
 * the grid itself and adds it as its only child. When a bound model node is enabled, it is given a
 * node identifier named after its element.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated{
	using System;
	using System.Linq;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Advertising.Models;
	
	public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>{
    
		public virtual void InitializeTypeSelectElement(){
            if(_selTypeSelect == null){ 
                // One empty wrapper object serves as both the help text and the title.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CurrentInstance is read whenever the select asks
                // for its value, not when it is built. The options come from
                // Model.ListOfZoneTypes, with one MVCViewOption made per AdTypeModelValueNode.
                _selTypeSelect = new MVCViewSelect("Community.Advertising.AdInstanceDisplay.selTypeSelect"){
                    Controller = this, 
                    Id = "selTypeSelect", 
                    Name = "selTypeSelect", 
                    ValueNode = () => { return Model.CurrentInstance.Value.TypeId; }, 
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell, 
                    HelpText = helpTextAndTitle, 
                    Title = helpTextAndTitle, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, 
                    ItemCreator =  
                        new MVCViewOptionValueNodeCollectionCreator<AdTypeModelValueNode, AdTypeModel>(
                            Model.ListOfZoneTypes,
                            new MVCViewOptionValueNodeCreator<AdTypeModelValueNode, AdTypeModel>(
                                (AdTypeModelValueNode item) => { 
				                    // An option is selected only when TypeId has a value equal to
				                    // the item's Id. For example, with TypeId 3 and items with Ids
				                    // 1 and 3, only the option for 3 is selected. With no TypeId,
				                    // none is selected.
				                    return new MVCViewOption(null){
					                    Text = item.Value.Name, 
					                    Value = item.Value.Id, 
					                    Selected = Model.CurrentInstance.Value.TypeId.HasValue && Model.CurrentInstance.Value.TypeId.Value.Equals(item.Value.Id.Value)}; 
	                            }
                            )
                        )
                };
                // The identifier is attached only if there is a current instance, its TypeId node
                // is non-null and that node is enabled. Otherwise the node is left without one.
                if(Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.TypeId != null && Model.CurrentInstance.Value.TypeId.IsEnabled){ 
	                // The identifier wraps the TypeId node and carries the select's Name, linking
	                // the model node to this element.
	                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TypeId);
	                nodeIdentifier.Name = "selTypeSelect"; 
	                Model.CurrentInstance.Value.TypeId.NodeId = nodeIdentifier;
                }
            }
        }
		/// <summary>
		/// Table cell with the "Validation" CSS class, placed in the type row of the instance
		/// information table.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowValidationElement(){
            if(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation == null){ 
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation = new MVCViewTableCell(null){
	                Controller = this, 
	                Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdValidation", 
	                CssClass = "Validation", 
	                ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow};
            } 
        }
		/// <summary>
		/// Line break placed inside the instance information cell.
		/// </summary>
		public virtual void InitializeInstanceInformationRowInstanceInformationCellInstanceInformationBreakElement(){
            if(_trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak == null){ 
                _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak = new MVCViewBreakline(null){
	                Controller = this, 
	                Id = "trInstanceInformationRow_tdInstanceInformationCell_brkInstanceInformationBreak", 
	                ParentElement = _trInstanceInformationRowTdInstanceInformationCell};
            } 
        }
		public virtual void InitializeInstanceCompaniesAreaP2GenElement(){
			if(_fdsInstanceCompaniesAreaP2Gen == null){
				// "Target Companies" is used as the help text, title and legend at once.
				// SentenceCode supplies the key for the element's help sentence.
				StringValueWrapper helpTextAndTitle = new StringValueWrapper("Target Companies");
				_fdsInstanceCompaniesAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdInstanceDisplay.fdsInstanceCompaniesAreaP2Gen"){
					Controller = this, 
					Id = "fdsInstanceCompaniesAreaP2Gen", 
					ParentElement = _trInstanceInformationRowTdInstanceInformationCell, 
					HelpText = helpTextAndTitle, 
					Title = helpTextAndTitle, 
					Legend = helpTextAndTitle, 
            		SentenceCode = "Community.Advertising.AdInstanceDisplay.fdsInstanceCompaniesAreaP2Gen.ScreenElementHelpText"};
				// The child collection has to exist before the grid is added. Assigning it
				// replaces any children set before.
				_fdsInstanceCompaniesAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset field is already set at this point, so the grid's ParentElement
				// picks it up. If the grid had been created earlier, the call returns at once and
				// the existing grid, with whatever parent it got then, is added.
				InitializeTargetCompaniesGridElement();
				_fdsInstanceCompaniesAreaP2Gen.ChildElements.Add(_grdTargetCompaniesGrid);
			}
		}
		/// <summary>
		/// Grid bound to Model.ActiveCompanies through a lambda, with selectable rows and
		/// multi-selection turned on.
		/// </summary>
		public virtual void InitializeTargetCompaniesGridElement(){
			if(_grdTargetCompaniesGrid == null){
				StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
				_grdTargetCompaniesGrid = new MVCViewGrid("Community.Advertising.AdInstanceDisplay.grdTargetCompaniesGrid"){
					Controller = this, 
					Id = "grdTargetCompaniesGrid", 
					ValueNode = () => { return Model.ActiveCompanies; }, 
					ParentElement = _fdsInstanceCompaniesAreaP2Gen, 
					HelpText = helpTextAndTitle, 
					Title = helpTextAndTitle, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = true, 
					IsMultiSelection = true
				};
				// Header for the selection column: empty text, no ordering, and a fixed width of
				// 5%.
				MVCViewGridHeaderColumn grdTargetCompaniesGrid_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn"){
					Id = "grdTargetCompaniesGrid_thCheck", 
					Text = new StringValueWrapper(string.Empty), 
					DisplayOrderBy = false, 
					Width = new Unit("5%")
				};
				_grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGrid_thCheck);
				// Row columns refer to these header Ids through their HeaderId strings, so
				// renaming an Id here means updating the matching HeaderId below.
				MVCViewGridHeaderColumn grdTargetCompaniesGrid_thCompanyNameColumn = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceDisplay.tdCompanyNameColumnP2Gen@"){
					Id = "grdTargetCompaniesGrid_thCompanyNameColumn", 
					Text = new StringValueWrapper("Name"), 
					DisplayOrderBy = false
				};
				_grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGrid_thCompanyNameColumn);
				MVCViewGridHeaderColumn grdTargetCompaniesGrid_thCompanyVATColumn = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceDisplay.tdCompanyVATColumnP2Gen@"){
					Id = "grdTargetCompaniesGrid_thCompanyVATColumn", 
					Text = new StringValueWrapper("VAT"), 
					DisplayOrderBy = false
				};
				_grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGrid_thCompanyVATColumn);
                // Called with a row index and an item. It builds one row with three columns: a
                // selection cell, the company name and the VAT.
                MVCViewGridRowCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode> grdTargetCompaniesGridRowsCreator = 
					new MVCViewGridRowCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode>(
							(rowIdxTargetCompaniesGrid, item) => { 
							MVCViewGridRow generatedRow = new MVCViewGridRow(_grdTargetCompaniesGrid, rowIdxTargetCompaniesGrid, null){ Controller = this};
							// Copies the grid's visibility at the moment the row is built. Later
							// changes to the grid do not reach rows already made.
							generatedRow.IsVisible = _grdTargetCompaniesGrid.IsVisible;
							MVCViewGridColumn grdTargetCompaniesGrid_tdCheck = new MVCViewGridColumn(generatedRow, null){
								Id = "grdTargetCompaniesGrid_tdCheck", 
								HeaderId = "grdTargetCompaniesGrid_thCheck", 
								CssClass = "GridSelectionCell"
							};
							generatedRow.Columns.Add(grdTargetCompaniesGrid_tdCheck);
							// The Id includes the row index, for example
							// "grdTargetCompaniesGrid_chkCheck_2" for row 2, while the Name is the
							// same in every row. The box starts checked when
							// ActiveCompaniesSelected has a value and any entry equals the item's
							// Id.
							MVCViewCheckBox grdTargetCompaniesGrid_tdCheck_chkCheck = new MVCViewCheckBox(null){
								Id = string.Format("grdTargetCompaniesGrid_chkCheck_{0}", rowIdxTargetCompaniesGrid), 
								IsVisible = BooleanValueWrapper.TRUE, 
								Name = "grdTargetCompaniesGrid_chkCheck", 
								IsChecked = Model.ActiveCompaniesSelected.HasValue && Model.ActiveCompaniesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), 
								Controller = this};
							grdTargetCompaniesGrid_tdCheck.Elements.Add(grdTargetCompaniesGrid_tdCheck_chkCheck);
							// Hidden field that carries the row's company Id next to its checkbox.
							// Its Name is also shared by all rows, and its Id is indexed, for
							// example "grdTargetCompaniesGrid_tdCheck_2_chkCheck_hdfRowValue".
							MVCViewHidden grdTargetCompaniesGrid_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden(null){
								Id = string.Format("grdTargetCompaniesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxTargetCompaniesGrid), 
								Name = "grdTargetCompaniesGrid_hdfRowValue", 
								Value = item.Value.Id, 
								Controller = this};
							grdTargetCompaniesGrid_tdCheck.Elements.Add(grdTargetCompaniesGrid_tdCheck_chkCheck_hdfRowValue);
							MVCViewGridColumn grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_ = new MVCViewGridColumn(generatedRow, null){
								Id = "grdTargetCompaniesGridtd_thCompanyNameColumn", 
								HeaderId = "grdTargetCompaniesGrid_thCompanyNameColumn"
							};
							generatedRow.Columns.Add(grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_);
							// The span is built by a helper that receives the column, the item and
							// the row index. The VAT column below follows the same pattern.
							MVCViewSpan grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_CompanyNameElement = InitializeCompanyNameColumnP2GenCompanyNameElement(grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_, item, rowIdxTargetCompaniesGrid);
							grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_.Elements.Add(grdTargetCompaniesGrid_tdCompanyNameColumnP2Gen_CompanyNameElement);
							MVCViewGridColumn grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_ = new MVCViewGridColumn(generatedRow, null){
								Id = "grdTargetCompaniesGridtd_thCompanyVATColumn", 
								HeaderId = "grdTargetCompaniesGrid_thCompanyVATColumn"
							};
							generatedRow.Columns.Add(grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_);
							MVCViewSpan grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_CompanyVATElement = InitializeCompanyVATColumnP2GenCompanyVATElement(grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_, item, rowIdxTargetCompaniesGrid);
							grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_.Elements.Add(grdTargetCompaniesGrid_tdCompanyVATColumnP2Gen_CompanyVATElement);
							return generatedRow;});
				// The collection creator receives the node Model.ActiveCompanies refers to at this
				// moment. ValueNode, by contrast, re-reads the property each time.
				_grdTargetCompaniesGrid.RowCreator = 
            		new MVCViewGridCollectionValueNodeRowsCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode, AdInstanceTargetCompaniesSearchQueryResultSetModel>(
            			Model.ActiveCompanies, grdTargetCompaniesGridRowsCreator);
                // As with the type select, the identifier is set only for a non-null, enabled
                // ActiveCompanies node, named after the grid.
                if(Model.ActiveCompanies != null && Model.ActiveCompanies.IsEnabled){ 
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ActiveCompanies);
                    nodeIdentifier.Name = "grdTargetCompaniesGrid"; 
                    Model.ActiveCompanies.NodeId = nodeIdentifier; 
                }
			}
		}
	}
}
