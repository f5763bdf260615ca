/*
 * Builds, on demand, part of the ride edit screen's element tree: the toolbar's save button, close
 * button and cancel link, and the main table's second row down to the ride name row. Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * keep the first instance. Each method stores the new element in its field before calling child
 * initializers, because every child reads that field as its ParentElement. The children are then
 * added to the parent's collection in call order. Elements this code does not build, such as the
 * toolbar and the main table, must already exist when their children are initialized, or the
 * children get a null parent.
 */
using System;

using System.Collections.Generic;


using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Common.Context;


using Fenlalio.CommonLibrary.Common.Enums;


using Fenlalio.CommonLibrary.Dao;




using Fenlalio.CommonLibrary.DataSheetManager;

using Fenlalio.CommonLibrary.Documents;


using Fenlalio.CommonLibrary.DomainObjects;





using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.Models;



using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Events;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Queries;






using AlneDex.BLTemplate.Services.Contracts.Tendering;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    public abstract partial class RideEditControllerGenerated
    {
        
        /// <summary>
        /// Creates the top save button once. Its help text, tooltip and label text come from the
        /// "SaveButton" placeholder lookups rather than fixed literals. The toolbar field is read
        /// as the parent at this moment, so the toolbar must be built first.
        /// </summary>
        public virtual void InitializeTopSaveButtonElement()
        {
            // BusinessLine.Tendering.RideEdit
            if (_btnTopSaveButton == null)
            {
                _btnTopSaveButton = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnTopSaveButton" ,
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                
                };
                _btnTopSaveButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSaveButton);
                InitializePerspectivePlaceholderValue("SaveButton", _btnTopSaveButton);

                // A click posts back to this controller's Save action over Ajax. The form is still
                // submitted (BypassFormSubmit is false) and blocked while the request runs.
                _btnTopSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName, 
                    ControllerName = ControllerName, 
					BypassFormSubmit = false,
                    ActionName = "Save", 
                    UseAjax= true,
                    BlockForm = true
                });
                // Hands the button over together with the "RideEdit.Save" service action key, the
                // same action its click trigger posts to.
                GetServiceActionConfiguration(new string[] { "RideEdit.Save" }, _btnTopSaveButton);
                
            }
        }
        
        /// <summary>
        /// Builds the close button once. It stays on the client side: clicking it calls a
        /// JavaScript method and never posts back.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // show the same "Close" string.
                var lblCloseLiteral = new StringValueWrapper("Close");
            
                // IsVisible is a delegate, so visibility is decided each time it is read, not when
                // the button is built. The button shows when the model's popup flag is set or when
                // this controller is a support controller, and is hidden otherwise.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RideEdit.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,            
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?> (() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = lblCloseLiteral,
                    Title = lblCloseLiteral,
                    Text = lblCloseLiteral
                };
                
                //converter wrapper to save attributes to be used on javascript 'data-sentencevalues'
                if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Only when the text is a format wrapper, each of its values becomes an object
                    // with an empty code and a value. A value without HasValue becomes an empty
                    // string. For example, the values "A" and an unset one give
                    // [{code:"",value:"A"},{code:"",value:""}], stored in data-sentencevalues for
                    // client script.
                    var values = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var text in wrapper.Values)
                    {
                        values.Add(new { code = string.Empty, value = text.HasValue ? text.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Runs the client-side CloseModalSupportView function on click.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName="CloseModalSupportView" });
            }
        }
        
        /// <summary>
        /// Builds the cancel link once. It uses the "Cancel" literal for help, title and text, and
        /// never opens a new window, because its delegate always returns false.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack == null)
            {
                var lblCancelLiteral = new StringValueWrapper("Cancel");

                // The sentence key passed here differs in form from the element Id; both are used
                // as they stand.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.RideEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = lblCancelLiteral,
                    Title = lblCancelLiteral,
                    Text = lblCancelLiteral,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                //converter wrapper to save attributes to be used on javascript 'data-sentencevalues'
                if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var text in wrapper.Values)
                    {
                        values.Add(new { code = string.Empty, value = text.HasValue ? text.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
				// On click, redirects to the URL returned by the Referer delegate. That delegate
				// reads Model.PreviousContextUrl when the trigger runs, not when the link is
				// built. The fallback action, the RidesManagement Index action in AREA_NAME, is
				// the alternative target for when the referer cannot be used.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "RidesManagement",
						ActionName = "Index"
					}
				});
				
                // Passes the "RidesManagement.Index" service action key, matching the fallback
                // target of the redirect.
                GetServiceActionConfiguration(new string[] { "RidesManagement.Index" }, _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
            }
        }
        
        /// <summary>
        /// Builds the main table's second row once. The row is assigned to its field before the
        /// cell initializer runs, so the cell's ParentElement points at this row and not at null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable
                };
                // The Cells collection must exist before the Add below. The cell initializer does
                // not create it.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1); 
            }
        }
        
        /// <summary>
        /// Builds the row's single cell, which holds two fieldsets.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2
                };
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Add order sets the display order: the ride information fieldset comes first,
                // then the buyers-waiting-authorization fieldset.
                InitializeRideIdentidicationElement();
        		_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsRideIdentidication); 	
                InitializeBuyersWaitingAuthorizationP2GenElement();
        		_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsBuyersWaitingAuthorizationP2Gen); 	
            }
        }
        
        /// <summary>
        /// Builds the "Ride Information" fieldset. The shared literal serves as its legend, title
        /// and help text.
        /// </summary>
        public virtual void InitializeRideIdentidicationElement()
        {
            if (_fdsRideIdentidication == null)
            {
                var lblRideInformationLiteral = new StringValueWrapper("Ride Information");
                // SentenceCode carries a separate help-text key alongside the literal wrappers.
                _fdsRideIdentidication = new MVCViewFieldSet("BusinessLine.Tendering.RideEdit.fdsRideIdentidication")
                {
                    Controller = this,
                    Id = "fdsRideIdentidication",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
                    HelpText = lblRideInformationLiteral,
                    Title = lblRideInformationLiteral,
                    Legend = lblRideInformationLiteral,
                    SentenceCode = "BusinessLine.Tendering.RideEdit.fdsRideIdentidication.ScreenElementHelpText"
                };
                // The child collection is created before the header table is built and added.
                // Otherwise the Add at the end of this method would have nothing to add to.
                _fdsRideIdentidication.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeHeaderTableElement();
        		_fdsRideIdentidication.ChildElements.Add(_tblHeaderTable); 	
            }
        }
        
        /// <summary>
        /// Builds the header table, styled "Form", inside the fieldset. The table is assigned to
        /// its field first, because each row initializer reads it as the row's parent.
        /// </summary>
        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                _tblHeaderTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsRideIdentidication
                };
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in order: name, then description, then authorization type.
                InitializeRideNameRowElement();
        		_tblHeaderTable.ChildElements.Add(_trRideNameRow); 	
                InitializeRideDescriptionRowElement();
        		_tblHeaderTable.ChildElements.Add(_trRideDescriptionRow); 	
                InitializeRideAuthorizationTypeRowElement();
        		_tblHeaderTable.ChildElements.Add(_trRideAuthorizationTypeRow); 	
            }
        }
        
        /// <summary>
        /// Builds the ride name row with three cells, added left to right in call order.
        /// </summary>
        public virtual void InitializeRideNameRowElement()
        {
            if (_trRideNameRow == null)
            {
                _trRideNameRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRideNameRow",
                    ParentElement = _tblHeaderTable
                };
                _trRideNameRow.Cells = new MVCViewTableCellCollection();
                
                // The row field is already set at this point, so each cell created below records
                // this row as its parent.
                InitializeRideNameRowCell1Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell1); 
                InitializeRideNameRowCell2Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell2); 
                InitializeRideNameRowCell3Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell3); 
            }
        }
        
        /// <summary>
        /// The first cell is styled "Label" and holds only the "Name" caption.
        /// </summary>
        public virtual void InitializeRideNameRowCell1Element()
        {
            if (_trRideNameRowTdCell1 == null)
            {
                _trRideNameRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideNameRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRideNameRow
                };
                _trRideNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNameGenElement();
        		_trRideNameRowTdCell1.ChildElements.Add(_lblNameGen); 	
            }
        }
        
        /// <summary>
        /// Builds the "Name" caption label once. One literal instance supplies its help text, title
        /// and text.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                var lblNameGenLiteral = new StringValueWrapper("Name");
                _lblNameGen = new MVCViewLabel("BusinessLine.Tendering.RideEdit.lblNameGen")
                {
                    Controller = this,
                    Id = "lblNameGen",
                    ParentElement = _trRideNameRowTdCell1,
                    HelpText = lblNameGenLiteral,
                    Title = lblNameGenLiteral,
                    Text = lblNameGenLiteral
                };
                
                //converter wrapper to save attributes to be used on javascript 'data-sentencevalues'
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _lblNameGen.Text as StringFormatValueWrapper;
                    foreach (var text in wrapper.Values)
                    {
                        values.Add(new { code = string.Empty, value = text.HasValue ? text.Value : string.Empty });
                    }
                    _lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
            }
        }
        
        /// <summary>
        /// The second cell is styled "Field", unlike the "Label" cell before it, and holds the ride
        /// name span.
        /// </summary>
        public virtual void InitializeRideNameRowCell2Element()
        {
            if (_trRideNameRowTdCell2 == null)
            {
                _trRideNameRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideNameRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRideNameRow
                };
                _trRideNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span initializer runs before the Add, so the span field is set by the time
                // it is added to this cell.
                InitializeRideNameRowCell2RideNameElement();
        		_trRideNameRowTdCell2.ChildElements.Add(_trRideNameRowTdCell2SpnRideName); 	
            }
        }
    }
}
