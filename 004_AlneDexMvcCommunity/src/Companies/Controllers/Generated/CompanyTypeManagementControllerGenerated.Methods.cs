/*
 * Builds, on demand, part of the element tree for the company type management page: a Back link, a
 * middle table row whose single cell holds a form table (search widget row, separators, title row,
 * search text row, grid row), the search widget and the simple search text box. Each Initialize
 * method acts only while its backing field is null, then creates the element with its Id, CssClass
 * and ParentElement. Container methods assign their own field first, because each child reads that
 * field as its ParentElement, then give it an empty cell or child collection, call each child's
 * initializer and only then add the child's field, since adding first would put null into the
 * collection. Values that must follow the model, such as the search widget's visibility, the Back
 * link's target URL and the text box's value node, are wrapped in delegates that read Model when
 * they are invoked.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionResults.TRGenerator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// This class represents the base class for all Mvc Controllers of module CommunityUI and controller CompanyTypeManagementController
    /// </summary>
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
    {


        #region Methods       

		#region Elements Initializer methods 
        

        /// <summary>
        ///  This method initializes the View Element that represents the Back link in the view during runtime
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            
            
            // The null check makes repeated calls harmless: once the link exists, the whole body
            // is skipped and the existing instance, with its single click trigger, is kept.
            if ( this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null )
            {
            	// One wrapper instance is shared by HelpText and Title, so both always show the
            	// same "Back" text.
            	StringValueWrapper strValueOfBackField22899844 = new StringValueWrapper("Back") ;
            	// ParentElement reads the perspective folders field as it is at this moment, so
            	// that element must already be initialized for the link to get a parent.
            	// OpenInNewWindow is a delegate that always returns false.
            	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyTypeManagement.nullBrowser")
				{ 
					Controller = this ,     
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
            	    CssClass = "LinkBack",

					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders ,
                	HelpText = strValueOfBackField22899844 ,
					Title = strValueOfBackField22899844 ,
					Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("Back"))} ,
					OpenInNewWindow =   new DelegateValueWrapper<bool>(delegate()
					{
						return false ; 
					}) 
					
                };
                
                // Text is assigned a StringBuilderValueWrapper just above, so this block only does
                // work when that object is also a StringFormatValueWrapper.
                if ( this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                	// Each entry pairs an empty sentence code with one formatted value; for two
                	// wrapped values "A" and "B" the list holds two anonymous objects whose
                	// sentenceVariable is "A" and "B" respectively.
                	List<object> formatSentenceVariables = new List<object>() ;
                
                	StringFormatValueWrapper FormatedSentenceWrapper = (StringFormatValueWrapper)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text ;
                	foreach( IValueWrapper<string> tempFormatedStringWrapper in FormatedSentenceWrapper.Values )
                	{
                		// A wrapper without a value contributes an empty string instead of being
                		// skipped, so the list keeps one entry per wrapped value in order.
                		formatSentenceVariables.Add(new { sentenceCode = string.Empty, sentenceVariable = ((IValueWrapper)tempFormatedStringWrapper).HasValue == true ? tempFormatedStringWrapper.Value : string.Empty });
                	}
                	// The list is serialized through JsonHelper into the data-sentencevalues HTML
                	// attribute of the link.
                	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceVariables);
                }
                
				// The referer is given as a lambda, so Model.PreviousContextUrl is read when the
				// trigger asks for it rather than frozen when the link is built.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add( new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl
				});
            }
        }
        
        /// <summary>
        /// This method initializes the class View Element tblMainTable_trRowMiddle during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {



            // Like the other initializers, this builds the row only once; the cell below is
            // created only as part of that first build.
            if ( this._tblMainTableTrRowMiddle == null)
            {

                _tblMainTableTrRowMiddle = new MVCViewTableRow() 
                { 
                    Controller = this ,
                    Id = "tblMainTable_trRowMiddle" ,
                    ParentElement = this._tblMainTable 
                };

                // The cell collection must exist before the child initializer runs and before the
                // cell is added to it.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The child reads _tblMainTableTrRowMiddle as its ParentElement, which is why the
                // row is assigned above before this call.
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// This method initializes the class View Element tblMainTable_trRowMiddle_tdCell1 during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // If the cell was already built, nothing is done here and the caller adds the existing
            // instance.
            if ( _tblMainTableTrRowMiddleTdCell1 == null )
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowMiddle_tdCell1" , ParentElement = this._tblMainTableTrRowMiddle
                    
                     
                };

                
                // The child collection is created before the form table is initialized and added.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after the cell field is assigned, so the form table gets this cell as its
                // ParentElement.
                this.InitializeMainTableRowMiddleCell1FormElement();
                
                
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblForm );
                
            }
        }         
          
        /// <summary>
        /// This method initializes the class View Element tblForm during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The form table is built once; its six rows are added only during that first build.
            if ( _tblMainTableTrRowMiddleTdCell1TblForm == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm" , ParentElement = this._tblMainTableTrRowMiddleTdCell1 , CssClass = "Form" 
                    
                     
                };

                
                // The order of the Add calls below fixes the order of the ChildElements: widget
                // row, first separator, title row, search friendly text row, grid row, second
                // separator.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row initializer is called immediately before its field is added, so the
                // collection never receives a null row.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow );
                
                
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 );
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow );
                
                
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText );
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow );
                
                
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 );
                
            }
        }          
           
                
             

          
        /// <summary>
        /// This method initializes the class View Element tblForm_trWidgetRow during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The widget row holds exactly one cell, created and added below.
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow" , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                    
                     
                };

                // Cells must be created before the cell is added at the end of this block.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 );
                
            }
        }  
            
        /// <summary>
        /// This method initializes the class View Element tblForm_trWidgetRow_tdCell1 during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // The single cell of the widget row carries the SingleTD class and hosts only the
            // search widget.
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null )
            { 
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" , CssClass = "SingleTD" , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                    
                     
                };

                
                // The search widget is initialized next and then becomes the only child of this
                // cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget );
                
            }
        }          
           
                
             
        /// <summary>
        /// This method initializes the class View Element tblForm_trWidgetRow_tdCell1_srchSearchWidget during runtime
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            
              
            // Creates the search widget and wires the already-built fields and buttons into its
            // simple, top and bottom sections.
            if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null )
            {
               // This wrapper ends up only as HelpText, because Title is replaced further down.
               IValueWrapper<string> strValueOfTitleField12762209 = new StringValueWrapper("") ;
                // The constructor argument is the same string later set as
                // BottomSectionTitleSentenceCode. Visibility is a delegate returning the negation
                // of Model.CustomSearchMode.Value.Value, so the widget is shown when that flag is
                // false and hidden when it is true, evaluated on each read rather than at
                // construction.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                { 
                  Controller = this ,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
            		  IsVisible = new DelegateValueWrapper<bool?>(()=>{ return !Model.CustomSearchMode.Value.Value ; }) ,
                
            		ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 ,
                    HelpText = strValueOfTitleField12762209,
                    Title = strValueOfTitleField12762209
                };
                
                
                
                // These initializers must run before the assignments below, because those
                // assignments read the fields they create; running them later would hand null
                // fields to the widget.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeReferenceElement();
                this.InitializeNameElement();
                this.InitializeDescriptionElement();
                this.InitializeCompanyTypeProfileElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                
                
                // The three sentence codes are set after construction and sit alongside the
                // literal titles assigned below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                                // Replaces the Title set in the object initializer.
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Types") ;



                
                    // The simple search pairs the txtAllWords2Search box with the Go button; the
                    // text box's Enter key trigger targets that same button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;

                                // The advanced toggle link, collapse link and advanced Search
                                // button are distinct elements from the simple search pair.
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:") ;
                            
                            // Bottom section fields are listed in this order: reference, name,
                            // description, company type profile, state.
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add( this._txtReference ) ;
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add( this._txtName ) ;
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add( this._txtDescription ) ;
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add( this._txtCompanyTypeProfile ) ;
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add( this._selState ) ;
                            
                                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...") ;
                            
                            // The top section holds only the advanced all-words box, which is a
                            // separate element from the simple search box.
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add( this._txtAllWords2SearchAdvanced ) ;
                            
            } 
        }  




        /// <summary>
        /// This method initializes the class View Element txtAllWords2Search during runtime
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Builds the simple search text box, links it to the SearchCriteria model node,
            // attaches a label, publishes it in ViewData and binds Enter to the Go button.
            if ( this._txtAllWords2Search == null)
            {
                IValueWrapper<string> AllWords2SearchHelpTextWrapper = new StringValueWrapper("") ;
      
                // ValueNode is a lambda that fetches AllWords2Search from the model on each call,
                // while Value takes the node as it is at construction. MaxLength caps input at 80
                // characters.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyTypeManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search" , Name = "txtAllWords2Search" ,
			        ValueNode =(()=> { return this.Model.SearchCriteria.Value.AllWords2Search ; }) ,
			         
			        Value = this.Model.SearchCriteria.Value.AllWords2Search ,
      
                    HelpText = AllWords2SearchHelpTextWrapper ,
                    Title = AllWords2SearchHelpTextWrapper ,
                    MaxLength = 80
                };
                

                MVCViewElementNodeIdentifier AllWords2Search = null;
                // The identifier wraps the model's AllWords2Search node and carries the same name
                // as the text box's Name attribute.
                AllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                        Name = "txtAllWords2Search"
                };
     
                // Writing the identifier back onto the node lets the model node and the form field
                // be matched by that shared name.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2Search;
                // The label text lives on the identifier; the MVCViewLabel below uses this same
                // wrapper instance as its Text.
                AllWords2Search.Label = new StringValueWrapper("...all these words");
                
                MVCViewLabel AllWords2SearchLabel = new MVCViewLabel("Community.Companies.CompanyTypeManagement.txtAllWords2Search")
                {     
                    Id = "AllWords2SearchLabel", Controller = this ,
                    Text = AllWords2Search.Label
                };
                _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                 
                // The text box is stored in ViewData under its Id so the view can fetch it by that
                // key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                
                // Pressing Enter in the box fires the trigger bound to the id GetId returns for
                // btnGoButton, the button used as the widget's SimpleSearchButton.
                this._txtAllWords2Search.OnKeyPress.Add( new MVCViewElementFormEnterKeyPressedTrigger( this.GetId("btnGoButton") ) ); 
                
            }
        }

		#endregion

        #endregion
          }
}
