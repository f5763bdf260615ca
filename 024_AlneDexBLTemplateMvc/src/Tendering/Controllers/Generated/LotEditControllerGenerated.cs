/*
 * Builds part of the lot-edit screen as a tree of view elements, each held in a field and created
 * lazily by its own Initialize method. Every method does work only while its field is null, so
 * repeated calls keep the first instance and never add children twice. A parent assigns its field,
 * then calls each child's initializer and appends that child. Because each child reads the
 * parent's field as its ParentElement, a child initialized before its parent would get a null
 * parent. The path runs from the main table's first row, through its cell and the "Lot Info"
 * fieldset, to the lot table's rows.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Entities;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.BusinessItemLibrary.Services.Contracts;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	public abstract partial class LotEditControllerGenerated: BusinessLineControllerBase<LotEditModel>
	{
		#region 			ELEMENT INIT

        /// <summary>
        /// Creates the toolbar's close button and attaches its client-side click handler, both only
        /// on the first call.
        /// </summary>
        public virtual void InitializeToolbarClosePopUpElement()
        {
            // The null check also guards the OnClick registration below, so the close handler is
            // attached exactly once.
            if (_tbToolbarBtnClosePopUp == null){
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper titleWrapper = new StringValueWrapper("Close");
                // Visibility is a delegate, so it is re-evaluated from the model each time it is
                // read: shown when the view is displayed as a popup or this controller is a
                // support controller.
                _tbToolbarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.LotEdit.tbToolbar_btnClosePopUp"){
                    Controller = this,
                    Id = "tbToolbar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
  					
					
                    ParentElement = _tbToolbar,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Text = titleWrapper
                };



				// Only a format-style text carries placeholder values; a plain string skips this
				// block and gets no data-sentencevalues attribute.
				if (_tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper){
                    List<object> lstToParameters = new List<object>();
                    StringFormatValueWrapper nonConstSentence = _tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var v in nonConstSentence.Values)
                    {
						// Each value becomes a pair with an empty key, and a wrapper with no value
						// contributes an empty string. For example, values "5" and one unset
						// wrapper give [{key:"",value:"5"},{key:"",value:""}].
						lstToParameters.Add(new 
                        {
						  
                            key = string.Empty,
                            value = ( v as IValueWrapper ).HasValue ? v.Value : string.Empty
						});
                    }
					// The list is serialized in the same order as the format values, so the client
					// can match each pair to its placeholder by position.
					_tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstToParameters);
				
				}
                

				
                // The click is handled entirely in the browser by calling the named JavaScript
                // method.
                _tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }

        }





        /// <summary>
        /// Creates the main table's first row, whose single cell holds the Lot Info fieldset.
        /// </summary>
        public virtual void InitializeMainMainTableRow1Element()
        {
            if (_frmMainTblMainTableTrRow1 == null){
                _frmMainTblMainTableTrRow1 = new MVCViewTableRow(){
                    Controller = this,
                    Id = "frmMain_tblMainTable_trRow1",
  					
					
                    ParentElement = _frmMainTblMainTable
                };


                // The cell collection must exist before the cell is added. The row field is
                // already set here, so the cell can take it as its parent.
                _frmMainTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainMainTableRow1Cell1Element();
                _frmMainTblMainTableTrRow1.Cells.Add(_frmMainTblMainTableTrRow1TdCell1);

            }
        }




        /// <summary>
        /// Creates the only cell of the main table's first row and places the Lot Info fieldset
        /// inside it.
        /// </summary>
        public virtual void InitializeMainMainTableRow1Cell1Element()
        {
            if (_frmMainTblMainTableTrRow1TdCell1 == null){
                _frmMainTblMainTableTrRow1TdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "frmMain_tblMainTable_trRow1_tdCell1",
  					
					
                    ParentElement = _frmMainTblMainTableTrRow1
                };


                // The child collection is created before the fieldset initializer runs, because
                // that initializer reads this cell's field as its parent.
                _frmMainTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotInfoElement();
                _frmMainTblMainTableTrRow1TdCell1.ChildElements.Add(_fdsLotInfo);

            }
        }




        /// <summary>
        /// Creates the "Lot Info" fieldset that wraps the lot form table.
        /// </summary>
        public virtual void InitializeLotInfoElement()
        {
            if (_fdsLotInfo == null){
                // One wrapper supplies HelpText, Title and Legend, while help text also has its
                // own SentenceCode.
                StringValueWrapper titleWrapper = new StringValueWrapper("Lot Info");
                _fdsLotInfo = new MVCViewFieldSet("BusinessLine.Tendering.LotEdit.fdsLotInfo"){
                    Controller = this,
                    Id = "fdsLotInfo",
  					
					
                    ParentElement = _frmMainTblMainTableTrRow1TdCell1,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Legend = titleWrapper,
                    SentenceCode = "BusinessLine.Tendering.LotEdit.fdsLotInfo.ScreenElementHelpText"
                };


                // The fieldset holds exactly one child, the lot form table.
                _fdsLotInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotInfoLotInfoTableElement();
                _fdsLotInfo.ChildElements.Add(_fdsLotInfoTblLotInfoTable);

            }
        }




        /// <summary>
        /// Builds the lot form table. Its rows are appended in a fixed order, the unique-identifier
        /// row followed by rows 2 to 6, and that order is the order they appear in.
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableElement()
        {
            if (_fdsLotInfoTblLotInfoTable == null){
                _fdsLotInfoTblLotInfoTable = new MVCViewTable(){
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable",
                    CssClass = "Form",	
					
                    ParentElement = _fdsLotInfo
                };




                // The unique-identifier row is always added first. Its visibility, not its
                // presence, depends on the perspective.
                _fdsLotInfoTblLotInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotUniqueIdentifierRowElement();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_trLotUniqueIdentifierRow);


                // Rows 2 to 6 follow in sequence; reordering these initialize-and-add pairs
                // reorders the form.
                InitializeLotInfoLotInfoTableRow2Element();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow2);


                InitializeLotInfoLotInfoTableRow3Element();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow3);


                InitializeLotInfoLotInfoTableRow4Element();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow4);


                InitializeLotInfoLotInfoTableRow5Element();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow5);


                InitializeLotInfoLotInfoTableRow6Element();
                _fdsLotInfoTblLotInfoTable.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow6);


                // The table is registered under "LotInfoLotInfoTable" only after all six rows are
                // attached, and the null check keeps it from being registered twice.
                AddViewElementInstance("LotInfoLotInfoTable", _fdsLotInfoTblLotInfoTable);
            }
        }




        /// <summary>
        /// Creates the lot identifier row with its label, field and third cell. Its visibility
        /// lambda shows the row only while the model's current perspective equals UpdateLot,
        /// checked each time visibility is read.
        /// </summary>
        public virtual void InitializeLotUniqueIdentifierRowElement()
        {
            if (_trLotUniqueIdentifierRow == null){
                _trLotUniqueIdentifierRow = new MVCViewTableRow(){
                    Controller = this,
                    Id = "trLotUniqueIdentifierRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, LotEditPerspectiveEnum.UpdateLot)),
  					
					
                    ParentElement = _fdsLotInfoTblLotInfoTable
                };


                // The three cells are appended in order: label cell, field cell, third cell.
                _trLotUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
                InitializeLotUniqueIdentifierRowCell1Element();
                _trLotUniqueIdentifierRow.Cells.Add(_trLotUniqueIdentifierRowTdCell1);


                InitializeLotUniqueIdentifierRowCell2Element();
                _trLotUniqueIdentifierRow.Cells.Add(_trLotUniqueIdentifierRowTdCell2);


                InitializeLotUniqueIdentifierRowCell3Element();
                _trLotUniqueIdentifierRow.Cells.Add(_trLotUniqueIdentifierRowTdCell3);



            }
        }




        /// <summary>
        /// Creates the label-styled first cell of the identifier row and places the lot identifier
        /// label in it.
        /// </summary>
        public virtual void InitializeLotUniqueIdentifierRowCell1Element()
        {
            if (_trLotUniqueIdentifierRowTdCell1 == null){
                _trLotUniqueIdentifierRowTdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "trLotUniqueIdentifierRow_tdCell1",
                    CssClass = "Label",	
					
                    ParentElement = _trLotUniqueIdentifierRow
                };


                // The label initializer reads this cell's field as its parent, so the cell must be
                // assigned before that call.
                _trLotUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotIdentifierGenElement();
                _trLotUniqueIdentifierRowTdCell1.ChildElements.Add(_lblLotIdentifierGen);


            }
        }




        /// <summary>
        /// Creates the "Lot Identifier" label. Like the close button, it copies any format values
        /// into a data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeLotIdentifierGenElement()
        {
            if (_lblLotIdentifierGen == null){
                StringValueWrapper titleWrapper = new StringValueWrapper("Lot Identifier");
                _lblLotIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.LotEdit.lblLotIdentifierGen"){
                    Controller = this,
                    Id = "lblLotIdentifierGen",
  					
					
                    ParentElement = _trLotUniqueIdentifierRowTdCell1,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Text = titleWrapper
                };



				// This is the same serialization as the close button's: empty keys, and an empty
				// string for any value wrapper that has no value.
				if (_lblLotIdentifierGen.Text is StringFormatValueWrapper){
                    List<object> lstToParameters = new List<object>();
                    StringFormatValueWrapper nonConstSentence = _lblLotIdentifierGen.Text as StringFormatValueWrapper;
                    foreach (var v in nonConstSentence.Values)
                    {
						lstToParameters.Add(new 
                        {
						  
                            key = string.Empty,
                            value = ( v as IValueWrapper ).HasValue ? v.Value : string.Empty
						});
                    }
					_lblLotIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstToParameters);
				
				}
            }
        }




        /// <summary>
        /// Creates the field-styled second cell of the identifier row, which holds the lot unique
        /// identifier text box.
        /// </summary>
        public virtual void InitializeLotUniqueIdentifierRowCell2Element()
        {
            if (_trLotUniqueIdentifierRowTdCell2 == null){
                _trLotUniqueIdentifierRowTdCell2 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "trLotUniqueIdentifierRow_tdCell2",
                    CssClass = "Field",	
					
                    ParentElement = _trLotUniqueIdentifierRow
                };


                // The text box is created by its own initializer and added as this cell's only
                // child.
                _trLotUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotUniqueIdentifierTextBoxGenElement();
                _trLotUniqueIdentifierRowTdCell2.ChildElements.Add(_txtLotUniqueIdentifierTextBoxGen);


            }
        }


		#endregion
    }
}
