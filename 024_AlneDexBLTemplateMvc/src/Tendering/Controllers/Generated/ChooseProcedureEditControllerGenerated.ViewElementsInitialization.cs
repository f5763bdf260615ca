/*
 * Builds the view elements of the procedure-choice screen: three buttons for each row of the
 * available-procedures grid, plus separator rows, their cells, and a row whose cell holds the
 * blocked-procedure fieldset. Each button is bound to one row item, takes the row index as an id
 * suffix, and gets a click trigger that opens a modal, calls an action over ajax GET, or posts the
 * form back with the selected procedure's identifier. The table-element methods create each
 * element once, guarded by a null check on its backing field. Each row method assigns its field
 * first and then calls its cell method, because the cell reads that field as its parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChooseProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ChooseProcedureEditModel>
    {
        #region ViewElements initialization
        /// <summary>
        /// Builds the "Add Justification" button for one grid row and returns a new instance on
        /// every call, with nothing cached. For row index 3 the id is "btnBtnAddJustification_3",
        /// which keeps the ids unique across rows. Clicking opens a 500 by 300 modal that hosts the
        /// AddJustificationSupport Index view and passes the row's procedure identifier as
        /// selectedProcedure.
        /// </summary>
        public virtual MVCViewButton InitializeBtnAddJustificationElement(MVCViewElement addJustificationColumn,ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable)
        {
    
            // The same wrapper instance is used for the help text, title and caption, so all three
            // show the same string.
            var helpTextvalue = //Help Text
                new StringValueWrapper("Add Justification");
            var returnViewElement = new MVCViewButton("BusinessLine.Tendering.ChooseProcedureEdit.btnBtnAddJustification@")
            {
                Controller = this,
                
                Id = string.Format("btnBtnAddJustification_{0}", rowIdxGrdProceduresAvailable),
                
                ParentElement = addJustificationColumn,
                
                HelpText = helpTextvalue,
                
                Title = helpTextvalue,
                
                Text = helpTextvalue,
    
            };
            // This branch runs only when the caption is a format wrapper. Each format value is
            // then serialized into a data-sentencevalues attribute for translation.
            if(returnViewElement.Text is StringFormatValueWrapper )
            {
                //The sentence values are initialized in order to be translated
                var sentenceValues = new List<object>();
                var sentenceValuesStringFormatWrapper = returnViewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceValuesStringFormatWrapper.Values)
                {
                    // "en" is always empty and "pt" carries the value, so a wrapper with no value
                    // contributes an empty string rather than being skipped, and the list keeps
                    // one entry per format value.
                    sentenceValues.Add(new { en = string.Empty, pt = value.HasValue ? value.Value : string.Empty });
                }
                returnViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
    		{
    			// The trigger is appended to the button's existing OnClick collection, so any
    			// triggers already there are kept and run alongside it.
    			var tmpOnClick = returnViewElement.OnClick;
    			// The dialog cannot be closed with Escape, has no outer scrollbar and shows a
    			// title, while its inner iframe may scroll.
    			var addTrigger1 = new MVCViewElementOpenNewModalSupportViewTrigger
    			{	
                    ModalDialogId = "AddJustification",
                    
                    DialogHeight = 300,
    
                    DialogWidth = 500,
    
                    ScrollBar = false,
    
                    EscClose = false,
    
                    ModalClose = true,
    
                    ShowTitle = true,
    
                    IframeScrollBar = true,
                    
                    AreaName = AREA_NAME,
                    ControllerName = "AddJustificationSupport",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument {
                        Name = "selectedProcedure",
            		    Value = item.Value.UniqueIdentifier
            	    })
    			};
        		// The return sits inside the block that holds the trigger variables, so the method
        		// ends here.
        		tmpOnClick.Add(addTrigger1);
            	return returnViewElement;
            }
                    
        }
        
        /// <summary>
        /// Builds the "Edit Request" button for one grid row. Visibility is a delegate, so
        /// item.Value.EditRequest is read each time visibility is evaluated rather than once at
        /// construction. Clicking calls GoBackAndEditRequest on this screen's controller with an
        /// ajax GET, blocks the form while the call runs, and sends the row's procedure identifier.
        /// </summary>
        public virtual MVCViewButton InitializeBtnEditRequestElement(MVCViewElement editRequestColumn,ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable)
        {
    
            var helpTextvalue = //Help Text
                new StringValueWrapper("Edit Request");
            var returnViewElement = new MVCViewButton("BusinessLine.Tendering.ChooseProcedureEdit.btnBtnEditRequest@")
            {
                Controller = this,
                
                Id = string.Format("btnBtnEditRequest_{0}", rowIdxGrdProceduresAvailable),
                
                IsVisible =//Is Visible
                    new DelegateValueWrapper<bool?>(() => item.Value.EditRequest.Value),
                
                ParentElement = editRequestColumn,
                
                HelpText = helpTextvalue,
                
                Title = helpTextvalue,
                
                Text = helpTextvalue,
    
            };
            if(returnViewElement.Text is StringFormatValueWrapper )
            {
                //The sentence values are initialized in order to be translated
                var sentenceValues = new List<object>();
                var sentenceValuesStringFormatWrapper = returnViewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceValuesStringFormatWrapper.Values)
                {
                    sentenceValues.Add(new { en = string.Empty, pt = value.HasValue ? value.Value : string.Empty });
                }
                returnViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
    		{
    			var tmpOnClick = returnViewElement.OnClick;
    			var addTrigger1 = new MVCViewElementCallActionTrigger
    			{
    				AreaName = AREA_NAME,
    				ControllerName = "ChooseProcedureEdit",
    				ActionName = "GoBackAndEditRequest",
    				UseAjax = true,
    				BlockForm = true,
    				Method= HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument {
                        Name = "selectedProcedure",
            		    Value = item.Value.UniqueIdentifier
            	    })
    			};
        		tmpOnClick.Add(addTrigger1);
                // Passes the action key and the button on only after the click trigger has been
                // added.
                GetServiceActionConfiguration(new List<string>{"ChooseProcedureEdit.GoBackAndEditRequest"}, returnViewElement);
            	return returnViewElement;
            }
                    
        }
        
        /// <summary>
        /// Builds the "Select" button for one grid row, shown while item.Value.ReadyToSelect is
        /// true. Unlike the other two buttons, it targets the AreaName and ControllerName
        /// properties rather than the area constant and a fixed controller name. It posts back to
        /// SelectTheProcedureToUse over ajax and submits the form, because BypassFormSubmit is
        /// false.
        /// </summary>
        public virtual MVCViewButton InitializeSelectGenElement(MVCViewElement selectAProcedureColumn,ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresAvailable)
        {
    
            var helpTextvalue = //Help Text
                new StringValueWrapper("Select");
            var returnViewElement = new MVCViewButton("BusinessLine.Tendering.ChooseProcedureEdit.btnSelectGen@")
            {
                Controller = this,
                
                Id = string.Format("btnSelectGen_{0}", rowIdxGrdProceduresAvailable),
                
                IsVisible=//Is Visible
                    new DelegateValueWrapper<bool?>(() => item.Value.ReadyToSelect.Value),
                
                ParentElement = selectAProcedureColumn,
                
                HelpText = helpTextvalue,
                
                Title = helpTextvalue,
                
                Text = helpTextvalue,
    
            };
            if(returnViewElement.Text is StringFormatValueWrapper )
            {
                //The sentence values are initialized in order to be translated
                var sentenceValues = new List<object>();
                var sentenceValuesStringFormatWrapper = returnViewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceValuesStringFormatWrapper.Values)
                {
                    sentenceValues.Add(new { en = string.Empty, pt = value.HasValue ? value.Value : string.Empty });
                }
                returnViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Besides the procedure identifier, four client view models are sent as JSON under
            // their own argument names. For example, the EvaluationData model arrives as
            // "evaluation", and BusinessItemValues arrives as "businessItemValues".
            returnViewElement.OnClick.Add(
                new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SelectTheProcedureToUse",
                    UseAjax = true,
                    BlockForm = true,

                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "selectedProcedure", Value = item.Value.UniqueIdentifier },
                        new MVCViewArgument { Name = "businessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("BusinessItemValues") } },
					    new MVCViewArgument { Name = "priceListLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("PriceListLineValues") } },
					    new MVCViewArgument { Name = "evaluation", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("EvaluationData") } },
				        new MVCViewArgument { Name = "lotValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("LotValues") } }
                        )
                }
            );
            // Registers the select action key against the button, in the same way as the
            // edit-request button.
            GetServiceActionConfiguration(new List<string>{"ChooseProcedureEdit.SelectTheProcedureToUse"}, returnViewElement);
            return returnViewElement;
        }
        
        /// <summary>
        /// Creates the grid table's second separator row on the first call; later calls do nothing.
        /// Its parent is whatever _tblProceduresAvailableGridTable holds at that moment, so that
        /// table field should be set before this runs.
        /// </summary>
        public virtual void InitializeProceduresAvailableGridTableRowSeparator2Element()
		{
			if(_tblProceduresAvailableGridTableTrRowSeparator2 == null)
			{
				var returnViewElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblProceduresAvailableGridTable_trRowSeparator2",
					ParentElement = _tblProceduresAvailableGridTable
				};
				// The row field is assigned before the cell method runs, because the cell takes
				// this field as its ParentElement.
				_tblProceduresAvailableGridTableTrRowSeparator2 = returnViewElement;
				_tblProceduresAvailableGridTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell method is guarded too, so a cell that already exists is reused and
				// added here instead of being rebuilt.
				InitializeProceduresAvailableGridTableRowSeparator2Cell1Element();
				_tblProceduresAvailableGridTableTrRowSeparator2.Cells.Add(_tblProceduresAvailableGridTableTrRowSeparator2TdCell1);
			}
		}
			
        /// <summary>
        /// Creates the separator row's only cell once. It gets no child elements, so the row
        /// renders as an empty separator.
        /// </summary>
        public virtual void InitializeProceduresAvailableGridTableRowSeparator2Cell1Element()
		{
			if(_tblProceduresAvailableGridTableTrRowSeparator2TdCell1 == null)
			{
				var returnViewElement = new MVCViewTableCell(null)
				{
					Controller = this,
					 Id = "tblProceduresAvailableGridTable_trRowSeparator2_tdCell1",
                    
					ParentElement = _tblProceduresAvailableGridTableTrRowSeparator2
				};
				_tblProceduresAvailableGridTableTrRowSeparator2TdCell1 = returnViewElement;
			}
		}
			
        /// <summary>
        /// Creates the second separator row of the outer choose-procedure table once, with that
        /// table field as its parent. It follows the same assign-then-build-cell order as the grid
        /// separator.
        /// </summary>
        public virtual void InitializeRow2SeparatorElement()
		{
			if(_trRow2Separator == null)
			{
				var returnViewElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRow2Separator",
					ParentElement = _tblTblChooseProcedure
				};
				_trRow2Separator = returnViewElement;
				_trRow2Separator.Cells = new MVCViewTableCellCollection();
				// Must come after the row field is assigned, so the new cell's parent is this row
				// rather than null.
				InitializeRow2SeparatorCell1Element();
				_trRow2Separator.Cells.Add(_trRow2SeparatorTdCell1);
			}
		}
			
        /// <summary>
        /// Creates the empty single cell of the outer separator row once. Its parent is read from
        /// _trRow2Separator at that moment.
        /// </summary>
        public virtual void InitializeRow2SeparatorCell1Element()
		{
			if(_trRow2SeparatorTdCell1 == null)
			{
				var returnViewElement = new MVCViewTableCell(null)
				{
					Controller = this,
					 Id = "trRow2Separator_tdCell1",
                    
					ParentElement = _trRow2Separator
				};
				_trRow2SeparatorTdCell1 = returnViewElement;
			}
		}
			
        /// <summary>
        /// Creates the outer-table row that hosts the blocked-procedure fieldset, only if it does
        /// not exist yet. The cell and its fieldset are built through the cell method.
        /// </summary>
        public virtual void InitializeProcedureBlockedFSRowElement()
		{
			if(_trProcedureBlockedFSRow == null)
			{
				var returnViewElement = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trProcedureBlockedFSRow",
					ParentElement = _tblTblChooseProcedure
				};
				_trProcedureBlockedFSRow = returnViewElement;
				_trProcedureBlockedFSRow.Cells = new MVCViewTableCellCollection();
				// The cell method also builds and attaches the fieldset, so the whole row subtree
				// is ready once this call returns.
				InitializeProcedureBlockedFSRowCell1Element();
				_trProcedureBlockedFSRow.Cells.Add(_trProcedureBlockedFSRowTdCell1);
			}
		}
			
        /// <summary>
        /// Creates the fieldset row's cell once. Unlike the separator cells, it gets a child
        /// collection and the fieldset is placed inside it.
        /// </summary>
        public virtual void InitializeProcedureBlockedFSRowCell1Element()
		{
			if(_trProcedureBlockedFSRowTdCell1 == null)
			{
				var returnViewElement = new MVCViewTableCell(null)
				{
					Controller = this,
					 Id = "trProcedureBlockedFSRow_tdCell1",
                    
					ParentElement = _trProcedureBlockedFSRow
				};
				_trProcedureBlockedFSRowTdCell1 = returnViewElement;
                //Child elements collection Initialization
                _trProcedureBlockedFSRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer runs before the add, so _fdsProcedureBlockedFS holds
                // the instance that initializer leaves in it when it is placed in the cell.
                InitializeProcedureBlockedFSElement();
                _trProcedureBlockedFSRowTdCell1.ChildElements.Add(_fdsProcedureBlockedFS);
			}
		}
        
        #endregion
    }
}
