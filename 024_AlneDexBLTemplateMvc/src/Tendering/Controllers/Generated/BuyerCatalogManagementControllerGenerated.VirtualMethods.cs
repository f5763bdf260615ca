/*
 * Lazily builds one branch of a buyer catalog search page's view tree: a cell in the main table's
 * middle row, the form table inside it, that table's widget row and its single cell, the search
 * widget in that cell, and the simple search text box bound to the model's search criteria. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, sets Controller, Id and ParentElement, runs the initializers for its children and adds
 * the fields they fill to its own collection. A second call therefore changes nothing. A parent
 * reads a child's field right after calling that child's initializer, so an override that leaves
 * the field null passes null to the parent's Add.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Users;
	using Fenlalio.CommonLibrary.MetaModels.Constraints;
	using Fenlalio.CommonLibrary.MetaModels.DataTypes;
	using Fenlalio.CommonLibrary.MetaModels.Entities;
	using Fenlalio.CommonLibrary.MetaModels.Relationships;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
	using Fenlalio.CommonLibrary.Services.Contracts.MultipleFileUpload;
	using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
	using AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Search;
	using Fenlalio.CommonLibrary.MetaModels.Types;
	using AlneDex.CommonBusiness.Mvc.Services.Contracts;
	using Fenlalio.BI.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels.CustomTypes;
	using AlneDex.BusinessItemLibrary.Services.Contracts;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
	using Tendering.Models;

    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    { 
    
	//Virtual controller members
	
	#region Virtual methods
	
	#region Main Table Middle
	
	public virtual void InitializeMainTableRowMiddleCell1Element() 
	{
		// The null check makes the method idempotent. The parent row is not created here:
		// ParentElement takes whatever _tblMainTableTrRowMiddle holds at this moment, so it stays
		// null if this runs before the row is built.
		if(this._tblMainTableTrRowMiddleTdCell1 == null)
	    {		
			this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell();
			this._tblMainTableTrRowMiddleTdCell1.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
			this._tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
			
			// The collection must exist before the Add below. The order of the Add calls is the
			// order the children take in it.
			_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
			// The initializer has to run first, because the next line reads the field it sets.
			InitializeMainTableRowMiddleCell1FormElement();
			_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
		}
	}
	
	/// <summary>
	/// The form table gets six rows, added in this order: widget row, first separator, title row,
	/// search friendly text, grid row, second separator. Each row is created by its own initializer
	/// immediately before it is added.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormElement() 
	{
		if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
	    {		
			this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();
			this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
			this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
			// The parent link points at the cell field, which the cell's initializer has already
			// assigned when it calls this method.
			this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
			
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
			InitializeMainTableRowMiddleCell1FormWidgetRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
			InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
			InitializeMainTableRowMiddleCell1FormTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
			InitializeMainTableRowMiddleCell1FormGridRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
			InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
		}
	}
	
	#region Main Table Formater
	
			/// <summary>
			/// Unlike the cell and table, the row holds its children in a Cells collection of type
			/// MVCViewTableCellCollection, not ChildElements.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() 
			{
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{		
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
					
					 InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					// The row has exactly one cell, added after its initializer has filled the
					// field.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
			}
			
					/// <summary>
					/// The single cell gets the "SingleTD" CSS class, and its only child is the
					/// search widget.
					/// </summary>
					public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() 
					{
						if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
						{		
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
							this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
							
							_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
							 InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
						}
					}
					
							/// <summary>
							/// Builds the search widget. Its child fields are created first, then
							/// wired into the simple-search slots and the advanced top and bottom
							/// sections.
							/// </summary>
							public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() 
							{
								if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
								{
									// One empty wrapper instance is shared by HelpText and Title.
									// Title is replaced further down, but HelpText keeps this
									// empty value.
									StringValueWrapper _cdvEmptyStaticValue = new StringValueWrapper("");
		
									// The constructor receives the same sentence code that is
									// later assigned to BottomSectionTitleSentenceCode.
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
														// The delegate reads CustomSearchMode each time
														// visibility is evaluated, not once here, so later
														// model changes take effect. When the flag is true,
														// the widget is hidden.
														_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => 
								{
									return (!this.Model.CustomSearchMode.Value.Value); 
								});
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
										
									_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = _cdvEmptyStaticValue;
									_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = _cdvEmptyStaticValue;
								// These sixteen initializers run before the assignments below,
								// which read the fields they are meant to fill: text boxes,
								// lookups, date boxes, selects, buttons and links. Moving the
								// assignments above these calls would wire in fields that are
								// still unset.
								InitializeAllWords2SearchElement();
								InitializeAllWords2SearchAdvancedElement();
								InitializeCatalogTitleElement();
								InitializeCatalogReferenceElement();
								InitializeMainCategoryCPVElement();
								InitializeMainCategoryCALVALIOElement();
								InitializeSupplierNameElement();
								InitializeContractingAuthNameElement();
								InitializeCreateDateFromElement();
								InitializeCreateDateToElement();
								InitializeCatalogTypeElement();
								InitializeStateElement();
								InitializeGoButtonElement();
								InitializeSearchButtonElement();
								InitializeCollapseFieldsElement();
								InitializeAdvancedSearchElement();
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
									// Overrides the empty Title assigned a few lines above.
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Buyer Contracts");
									// Simple search is the single all-words box paired with the Go
									// button. Advanced search uses its own toggle link, collapse
									// link and Search button.
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
									this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
							    // The bottom section gets ten fields, added in this order: title,
							    // reference, the two main category lookups, supplier, contracting
							    // authority, the date range from and to, catalog type and state.
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogTitle);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogReference);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMainCategoryCPV);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMainCategoryCALVALIO);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpSupplierName);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpContractingAuthName);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCatalogType);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
							    // The top section holds one field: a second all-words box,
							    // separate from the simple-search box.
							    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
								}
							}
							
							/// <summary>
							/// Builds the simple search text box and ties it to the AllWords2Search
							/// criterion in the model, in two ways: as a value node and as a node
							/// identifier carrying the label.
							/// </summary>
							public virtual void InitializeAllWords2SearchElement() 
							{
								if (_txtAllWords2Search == null)
								{
									StringValueWrapper _cdvEmptyStaticValue = new StringValueWrapper("");
									
									this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtAllWords2Search");
									this._txtAllWords2Search.Controller = this;
									this._txtAllWords2Search.Id = "txtAllWords2Search";
									this._txtAllWords2Search.Name = "txtAllWords2Search";
														// ValueNode is a delegate, so it re-reads
														// Model.SearchCriteria on every call. The Value
														// assignment just below instead captures the
														// criterion object present at this moment.
														_txtAllWords2Search.ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; };
												this._txtAllWords2Search.HelpText = _cdvEmptyStaticValue;
									this._txtAllWords2Search.Title = _cdvEmptyStaticValue;
												((MVCViewTextBoxBase<IValueWrapper<string>>)_txtAllWords2Search).Value = this.Model.SearchCriteria.Value.AllWords2Search;
														// Input is limited to 80 characters.
														_txtAllWords2Search.MaxLength = 80;
									
									// Attaches a node identifier to the model's criterion object,
									// named the same as the text box, and then gives it a label.
									// This runs only once per controller instance, because of the
									// null check on the text box field.
									this.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
									(this.Model.SearchCriteria.Value.AllWords2Search.NodeId as MVCViewElementNodeIdentifier).Name = "txtAllWords2Search";
																						(this.Model.SearchCriteria.Value.AllWords2Search).NodeId.Label = new StringValueWrapper("...all these words");
																						// The label's Text is given the same wrapper
																						// instance stored as NodeId.Label, so the label and
																						// the node identifier share one object.
																						MVCViewLabel _associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagement.txtAllWords2Search")
												{
													Id = "AllWords2SearchLabel",
													Controller = this,
													Text = this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label
												};
												_txtAllWords2Search.AssociatedLabel = _associatedLabel;
												// The box is also stored in ViewData under its id,
												// so it can be looked up by name as well as through
												// the widget.
												this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
																								// Registers an Enter-key trigger on the box that is
																								// given the Go button's id from GetId, which ties
																								// pressing Enter in this box to that button.
																								_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
								}
							}

	#endregion Main Table Formater
	
	#endregion Main Table Middle
	
	#endregion Virtual methods
    }
}
