/*
 * Builds the company-creation screen's tree of view elements lazily, one backing field per
 * element. Each Initialize...Element method returns at once if its field is already set; otherwise
 * it creates the element, links it to this controller and to its parent field, and, for
 * containers, creates an empty child collection, calls each child's initializer and adds the
 * child's field. Because a parent's field is assigned before its children are initialized, each
 * child's ParentElement initializer reads an already populated field. Labelled elements reuse one
 * StringValueWrapper for help text, title and text, and the create and close buttons each get a
 * click trigger.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ViewExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated
		: BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.CompanyCreateWithoutResponsibleModel>
    {
        #region Element Creators

                
        /// <summary>
        /// Builds the create button once; its ParentElement is read from the toolbar field at this
        /// moment, so that field must already hold the toolbar or the button gets whatever value
        /// the field holds then.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            // The null check makes repeated calls no-ops, so the button and its OnClick trigger
            // are only added once instead of accumulating duplicates.
            if( _btnCreateButton != null )
                return;

            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same label.
            var labelText = new StringValueWrapper("Create Company");
            _btnCreateButton = new MVCViewButton("BusinessLine.Tendering.CompanyCreateWithoutResponsible.btnCreateButton")
            {
                Controller = this,
                Id = @"btnCreateButton",
                CssClass = @"btn btn-secondary btn-sm",
                ParentElement = _frmMainFormTblContentTrToolBarTdCell1TbToolBar,
                HelpText = labelText,
                Title = labelText,
                Text = labelText
            };

            // Runs only when the Text value is a StringFormatValueWrapper. It copies that
            // wrapper's format values into a JSON attribute for the client side.
            if (_btnCreateButton.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = _btnCreateButton.Text as StringFormatValueWrapper;
                var values = wrapper.Values;
                foreach (var item in values)
                {
                    
                             // Each format value becomes an object with an empty code and the
                             // value itself; values without HasValue are written as string.Empty
                             // so the list keeps one entry per placeholder in the same order.
                             sentenceValues.Add( new { code = "", value= item.HasValue ? item.Value : string.Empty } );
							 
                        
                }
                // SerializeToHtmlAttribute is used so the JSON can sit inside an HTML attribute
                // value.
                _btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // The click trigger targets the Save action on this controller's own area and
            // controller names, sending it with UseAjax, BlockForm set and BypassFormSubmit off.
            _btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName=AreaName, ControllerName=ControllerName , BypassFormSubmit=false , ActionName=@"Save" , UseAjax = true , BlockForm = true } );
            // Passes the button to the base class together with the service action key for Save,
            // after the trigger has already been attached.
            base.GetServiceActionConfiguration(new string[] { "CompanyCreateWithoutResponsible.Save" }, _btnCreateButton);

        }
              
        
        /// <summary>
        /// Builds the close button once. Its IsVisible is a delegate, so visibility is worked out
        /// from Model each time it is read, not fixed here: it is visible when DisplayViewAsPopup
        /// is true, and only when it is false does the || go on to check IsSupportController.
        /// </summary>
        public virtual void InitializeMainFormContentToolBarCell1ToolBarClosePopUpElement()
        {
            if( _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp != null )
                return;

            var labelText = new StringValueWrapper("Close");
            _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.CompanyCreateWithoutResponsible.frmMainForm_tblContent_trToolBar_tdCell1_tbToolBar_btnClosePopUp")
            {
                Controller = this,
                Id = @"frmMainForm_tblContent_trToolBar_tdCell1_tbToolBar_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                ParentElement = _frmMainFormTblContentTrToolBarTdCell1TbToolBar,
                HelpText = labelText,
                Title = labelText,
                Text = labelText
            };

            // Same format-value export as the create button, applied to the close button's text.
            if (_frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                var values = wrapper.Values;
                foreach (var item in values)
                {
                    
                             sentenceValues.Add( new { code = "", value= item.HasValue ? item.Value : string.Empty } );
							 
                        
                }
                _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // Unlike the create button, this trigger names a client-side JavaScript method, so
            // clicking it does not post back to the server.
            _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName=@"CloseModalSupportView"} );

        }
              
        
        /// <summary>
        /// Creates the title row under the content table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainFormContentTitleElement()
        {
            if( _frmMainFormTblContentTrTitle != null )
                return;
            _frmMainFormTblContentTrTitle = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContent_trTitle",
                
                ParentElement = _frmMainFormTblContent
            };
            // The cell collection is created empty and then filled by the initializer calls below.
            _frmMainFormTblContentTrTitle.Cells = new MVCViewTableCellCollection { };
            // The child initializer runs before the Add, so the field holds an element when it is
            // added. If the cell was already built elsewhere, the existing instance is added
            // rather than a new one.
            InitializeMainFormContentTitleCell1Element();
            _frmMainFormTblContentTrTitle.Cells.Add( _frmMainFormTblContentTrTitleTdCell1 );
 
        }
              
        
        /// <summary>
        /// Creates the title cell, whose only child is the page title element.
        /// </summary>
        public virtual void InitializeMainFormContentTitleCell1Element()
        {
            if( _frmMainFormTblContentTrTitleTdCell1 != null )
                return;
            _frmMainFormTblContentTrTitleTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContent_trTitle_tdCell1",
                
                ParentElement = _frmMainFormTblContentTrTitle
            };
            _frmMainFormTblContentTrTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> { };
            InitializeRegisterNewCompanyP2GenElement();
            _frmMainFormTblContentTrTitleTdCell1.ChildElements.Add( _spnRegisterNewCompanyP2Gen );
 
        }

        /// <summary>
        /// Builds the page title text "Register New Company". It gets the same format-value
        /// handling as the buttons but no trigger.
        /// </summary>
        public virtual void InitializeRegisterNewCompanyP2GenElement()
        {
            if( _spnRegisterNewCompanyP2Gen != null )
                return;

            var labelText = new StringValueWrapper("Register New Company");
            _spnRegisterNewCompanyP2Gen = new MVCViewPageTitle("BusinessLine.Tendering.CompanyCreateWithoutResponsible.spnRegisterNewCompanyP2Gen")
            {
                Controller = this,
                Id = @"spnRegisterNewCompanyP2Gen",
                ParentElement = _frmMainFormTblContentTrTitleTdCell1,
                HelpText = labelText,
                Title = labelText,
                Text = labelText
            };

            if (_spnRegisterNewCompanyP2Gen.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = _spnRegisterNewCompanyP2Gen.Text as StringFormatValueWrapper;
                var values = wrapper.Values;
                foreach (var item in values)
                {
                    
                             sentenceValues.Add( new { code = "", value= item.HasValue ? item.Value : string.Empty } );
							 
                        
                }
                _spnRegisterNewCompanyP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
        }
              
        
        /// <summary>
        /// Creates the main content row, which holds the cell containing both field sets.
        /// </summary>
        public virtual void InitializeMainFormContentMainElement()
        {
            if( _frmMainFormTblContentTrMain != null )
                return;
            _frmMainFormTblContentTrMain = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContent_trMain",
                
                ParentElement = _frmMainFormTblContent
            };
            _frmMainFormTblContentTrMain.Cells = new MVCViewTableCellCollection { };
            InitializeMainFormContentMainCell1Element();
            _frmMainFormTblContentTrMain.Cells.Add( _frmMainFormTblContentTrMainTdCell1 );
 
        }
              
        
        /// <summary>
        /// The two field sets are added in a fixed order, so the child collection lists company
        /// identification first and contracts information second.
        /// </summary>
        public virtual void InitializeMainFormContentMainCell1Element()
        {
            if( _frmMainFormTblContentTrMainTdCell1 != null )
                return;
            _frmMainFormTblContentTrMainTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContent_trMain_tdCell1",
                
                ParentElement = _frmMainFormTblContentTrMain
            };
            _frmMainFormTblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> { };
            // Each area is initialized just before it is added, and its initializer reads this
            // cell's field as its parent.
            InitializeCompanyIdentificationAreaElement();
            _frmMainFormTblContentTrMainTdCell1.ChildElements.Add( _fdsCompanyIdentificationArea );
            InitializeContractsInformationAreaElement();
            _frmMainFormTblContentTrMainTdCell1.ChildElements.Add( _fdsContractsInformationArea );
 
        }
              
        
        /// <summary>
        /// Builds the identification field set. It uses Legend instead of Text and sets a
        /// SentenceCode for help text right after the object initializer.
        /// </summary>
        public virtual void InitializeCompanyIdentificationAreaElement()
        {
            if( _fdsCompanyIdentificationArea != null )
                return;

            var labelText = new StringValueWrapper("Company Identification");
            // SentenceCode is assigned after construction, so it is not part of the initializer
            // block, and no data-sentencevalues export is done for this element.
            _fdsCompanyIdentificationArea = new MVCViewFieldSet("BusinessLine.Tendering.CompanyCreateWithoutResponsible.fdsCompanyIdentificationArea")
            {
                Controller = this,
                Id = @"fdsCompanyIdentificationArea",
                ParentElement = _frmMainFormTblContentTrMainTdCell1,
                HelpText = labelText,
                Title = labelText,
                Legend = labelText
            };_fdsCompanyIdentificationArea.SentenceCode = "BusinessLine.Tendering.CompanyCreateWithoutResponsible.fdsCompanyIdentificationArea.ScreenElementHelpText" ;


            // The field set's only child is the identification table initialized on the next line.
            _fdsCompanyIdentificationArea.ChildElements = new MVCViewElementCollection<MVCViewElement> { };
            InitializeCompanyIdentificationAreaCompanyIdentificationTableElement();
            _fdsCompanyIdentificationArea.ChildElements.Add( _fdsCompanyIdentificationAreaTblCompanyIdentificationTable );
 
        }
              
        
        /// <summary>
        /// Creates the identification table with the Form CSS class and adds its four rows.
        /// </summary>
        public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableElement()
        {
            if( _fdsCompanyIdentificationAreaTblCompanyIdentificationTable != null )
                return;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = @"fdsCompanyIdentificationArea_tblCompanyIdentificationTable",
                
                CssClass = @"Form",
                ParentElement = _fdsCompanyIdentificationArea
            };
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement> { };
            // Rows are added in sequence: the type-of-document row, then rows 2, 3 and 4. Each
            // row's initializer runs just before it is added, so the table's child order follows
            // these calls.
            InitializeRowTypeOfDocumentElement();
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable.ChildElements.Add( _trRowTypeOfDocument );

            InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Element();
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable.ChildElements.Add( _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2 );

            InitializeCompanyIdentificationAreaCompanyIdentificationTableRow3Element();
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable.ChildElements.Add( _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3 );

            InitializeCompanyIdentificationAreaCompanyIdentificationTableRow4Element();
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable.ChildElements.Add( _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4 );

 
        }
              
        
        /// <summary>
        /// Creates the type-of-document row and adds three cells in order: label, cell 2, cell 3.
        /// </summary>
        public virtual void InitializeRowTypeOfDocumentElement()
        {
            if( _trRowTypeOfDocument != null )
                return;
            _trRowTypeOfDocument = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"trRowTypeOfDocument",
                
                ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTable
            };
            // The cell collection is assigned fresh before any cell is added, so this row's cells
            // come only from the three calls below.
            _trRowTypeOfDocument.Cells = new MVCViewTableCellCollection { };
            InitializeRowTypeOfDocumentCellLabelElement();
            _trRowTypeOfDocument.Cells.Add( _trRowTypeOfDocumentTdCellLabel );
            InitializeRowTypeOfDocumentCell2Element();
            _trRowTypeOfDocument.Cells.Add( _trRowTypeOfDocumentTdCell2 );
            InitializeRowTypeOfDocumentCell3Element();
            _trRowTypeOfDocument.Cells.Add( _trRowTypeOfDocumentTdCell3 );
 
        }
              
        
        /// <summary>
        /// Creates the label cell with the Label and VerticalAlignTop classes. The label element is
        /// then initialized and added as its only child.
        /// </summary>
        public virtual void InitializeRowTypeOfDocumentCellLabelElement()
        {
            if( _trRowTypeOfDocumentTdCellLabel != null )
                return;
            _trRowTypeOfDocumentTdCellLabel = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"trRowTypeOfDocument_tdCellLabel",
                CssClass = @"Label VerticalAlignTop",
                ParentElement = _trRowTypeOfDocument
            };
            // The child collection is set up before the label initializer runs, and the label's
            // field is then added to it.
            _trRowTypeOfDocumentTdCellLabel.ChildElements = new MVCViewElementCollection<MVCViewElement> { };
            InitializeTypeOfDocumentLabelElement();
            _trRowTypeOfDocumentTdCellLabel.ChildElements.Add( _lblTypeOfDocumentLabel );
 
        }



        #endregion
    }
}
