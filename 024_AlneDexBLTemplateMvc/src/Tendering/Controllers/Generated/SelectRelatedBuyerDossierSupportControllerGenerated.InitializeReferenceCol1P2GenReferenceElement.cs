/*
 * Builds part of the view element tree for a page that searches a buyer's related dossiers and
 * confirms a choice. Two methods create a span for the reference or name cell of one result row.
 * Other methods lazily build the bottom button row, its single cell, and the Cancel and Confirm
 * buttons. Each of these stores its element in a field and builds it only while that field is
 * null, and a row or cell initializer calls its children's initializers before adding them.
 * InitializeElements starts the whole build, and CleanElements nulls every field so the next build
 * starts again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.IoC;
    using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcBase.Maps;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Controllers.Generated;
    #endregion
    
    public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// InitializeReferenceCol1P2GenReferenceElement
        /// </summary>
        public virtual MVCViewSpan InitializeReferenceCol1P2GenReferenceElement(MVCViewElement referenceColColumn, BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            #region Properties - MVCViewSpan
    
            // A new span is built on every call, one per result row. The Id ends with the row
            // index, so row 3 gets "tdReferenceCol1P2Gen_spnReference_3", which keeps ids unique
            // across the grid. ValueNode is a lambda, so the reference is read only when the
            // element evaluates it, not here.
            MVCViewSpan tdReferenceCol1P2GenReference = new MVCViewSpan()
            {
                 Controller = this
                ,Id = "tdReferenceCol1P2Gen_spnReference_" + rowIdxFoundDossiers
                ,ValueNode = () => item.Value.Reference
                ,ParentElement = referenceColColumn
            };
            // Text stays null when the row item has no value or its reference has no value, so
            // such a row gets no text.
            tdReferenceCol1P2GenReference.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // Only a format wrapper carries separate sentence values, so other text wrappers skip
            // this block and get no data-sentencevalues attribute.
            if(tdReferenceCol1P2GenReference.Text is StringFormatValueWrapper)
            {
                // Each wrapper value becomes an entry with an empty Key, and a missing value
                // becomes an empty string. The list therefore keeps one entry per value, in the
                // wrapper's order.
                List<object> textValues = new List<object>();
                StringFormatValueWrapper formatWrapper = tdReferenceCol1P2GenReference.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    textValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                // The entries are serialized in a form meant for an HTML attribute, so the
                // rendered span carries them under data-sentencevalues.
                tdReferenceCol1P2GenReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            // A node identifier is attached only to an enabled reference on a row that has a
            // value. Disabled or absent references keep whatever NodeId they already had.
            if(item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // The identifier's name is the same string as the span's Id, so for row 3 both the
                // model node and the span are named "tdReferenceCol1P2Gen_spnReference_3".
                nodeId.Name = "tdReferenceCol1P2Gen_spnReference_" + rowIdxFoundDossiers;
                item.Value.Reference.NodeId = nodeId;
            }
            #endregion
    
            // ParentElement is set, but the span is not added to referenceColColumn's children
            // here, so the caller must place the returned span itself.
            return tdReferenceCol1P2GenReference;
        }
        
        /// <summary>
        /// InitializeNameCol1P2GenNameElement
        /// </summary>
        public virtual MVCViewSpan InitializeNameCol1P2GenNameElement(MVCViewElement nameColColumn, BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            #region Properties - MVCViewSpan
    
            // This mirrors the reference method for the Name value. The row index again makes the
            // Id unique, for example "tdNameCol1P2Gen_spnName_0" for the first row.
            MVCViewSpan tdNameCol1P2GenName = new MVCViewSpan()
            {
                 Controller = this
                ,Id = "tdNameCol1P2Gen_spnName_" + rowIdxFoundDossiers
                ,ValueNode = () => item.Value.Name
                ,ParentElement = nameColColumn
            };
            // A missing row value or a name without a value leaves Text null.
            tdNameCol1P2GenName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // The sentence values are exported only when the name text is a format wrapper.
            if(tdNameCol1P2GenName.Text is StringFormatValueWrapper)
            {
                List<object> textValues = new List<object>();
                StringFormatValueWrapper formatWrapper = tdNameCol1P2GenName.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    textValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                tdNameCol1P2GenName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            // Only an enabled name on a row with a value gets a node identifier named after this
            // span's Id.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = "tdNameCol1P2Gen_spnName_" + rowIdxFoundDossiers;
                item.Value.Name.NodeId = nodeId;
            }
            #endregion
    
            // The caller is responsible for adding the returned span to nameColColumn.
            return tdNameCol1P2GenName;
        }
        
        /// <summary>
        /// InitializeMainFormContainerTableBottomButtonsRowElement
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomButtonsRowElement()
        {
            // The null guard means repeated calls keep the existing row and add no second cell.
            // Only CleanElements, by nulling the field, allows the row to be rebuilt.
            if(_frmMainFormTblContainerTableTrBottomButtonsRow == null) {
            
                #region Properties - MVCViewTableRow
        
                // The parent is read from _frmMainFormTblContainerTable as it stands now, so that
                // field must already be set for the row to get a parent.
                _frmMainFormTblContainerTableTrBottomButtonsRow = new MVCViewTableRow()
                {
                     Controller = this
                    ,Id = "frmMainForm_tblContainerTable_trBottomButtonsRow"
                    ,ParentElement = _frmMainFormTblContainerTable
                };
                #endregion
            
                // The row field is assigned before the cell initializer runs, because the cell
                // takes this field as its ParentElement.
                _frmMainFormTblContainerTableTrBottomButtonsRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableBottomButtonsRowButtonCell1Element();
                // The cell field is the one the call above filled, or the existing instance if the
                // cell was built earlier.
                _frmMainFormTblContainerTableTrBottomButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1);
            }
        }
        
        /// <summary>
        /// InitializeMainFormContainerTableBottomButtonsRowButtonCell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomButtonsRowButtonCell1Element()
        {
            // As with the row, an existing cell is reused and its buttons are not added again.
            if(_frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1 == null) {
            
                #region Properties - MVCViewTableCell
        
                // If this method runs before the row method has assigned its field, the cell's
                // parent is null. Going through the row initializer avoids that.
                _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1 = new MVCViewTableCell()
                {
                     Controller = this
                    ,Id = "frmMainForm_tblContainerTable_trBottomButtonsRow_tdButtonCell1"
                    ,CssClass = "FenlalioButtonLine"
                    ,ParentElement = _frmMainFormTblContainerTableTrBottomButtonsRow
                };
                #endregion
            
                // The buttons are built and then added in a fixed order, so Cancel is the first
                // child and Confirm the second.
                _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelButton2GenElement();
                _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1.ChildElements.Add(_btnCancelButton2Gen);
                InitializeConfirm2GenElement();
                _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1.ChildElements.Add(_btnConfirm2Gen);
            }
        }
        
        /// <summary>
        /// InitializeCancelButton2GenElement
        /// </summary>
        public virtual void InitializeCancelButton2GenElement()
        {
            if(_btnCancelButton2Gen == null) {
            
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show "Cancel".
                StringValueWrapper _co2 = new StringValueWrapper("Cancel");
                #region Properties - MVCViewButton
        
                _btnCancelButton2Gen = new MVCViewButton("BusinessLine.Tendering.SelectRelatedBuyerDossier.btnCancelButton2Gen")
                {
                     Controller = this
                    ,Id = "btnCancelButton2Gen"
                    ,ParentElement = _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1
                    ,HelpText = _co2
                    ,Title = _co2
                    ,Text = _co2
                };
                // This is the same sentence-value export as in the span methods, applied to the
                // button text.
                if(_btnCancelButton2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnCancelButton2Gen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        textValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    _btnCancelButton2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                #endregion
                // A click calls this controller's Cancel action in its own area through an AJAX
                // GET request, with BlockForm set.
                _btnCancelButton2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                     AreaName = AREA_NAME
                    ,ControllerName = CONTROLLER_NAME
                    ,ActionName = "Cancel"
                    ,UseAjax = true
                    ,BlockForm = true
                    ,Method = HttpVerbs.Get
                });
                // This runs last, once the button is fully built and has its click trigger, and it
                // passes the one action key for Cancel.
                GetServiceActionConfiguration(new List<string> { "SelectRelatedBuyerDossierSupport.Cancel" }, _btnCancelButton2Gen);
            }
        }
        
        /// <summary>
        /// InitializeConfirm2GenElement
        /// </summary>
        public virtual void InitializeConfirm2GenElement()
        {
            if(_btnConfirm2Gen == null) {
            
                // As with Cancel, one wrapper supplies the help text, title and text.
                StringValueWrapper _co3 = new StringValueWrapper("Confirm");
                #region Properties - MVCViewButton
        
                // Unlike Cancel, which sets no CssClass, Confirm gets explicit button classes.
                _btnConfirm2Gen = new MVCViewButton("BusinessLine.Tendering.SelectRelatedBuyerDossier.btnConfirm2Gen")
                {
                     Controller = this
                    ,Id = "btnConfirm2Gen"
                    ,CssClass = "btn btn-secondary btn-sm btn-main"
                    ,ParentElement = _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1
                    ,HelpText = _co3
                    ,Title = _co3
                    ,Text = _co3
                };
                if(_btnConfirm2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnConfirm2Gen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        textValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    _btnConfirm2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                #endregion
                // A click calls the Confirm action through the same AJAX GET, form-blocking
                // trigger settings as Cancel.
                _btnConfirm2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                     AreaName = AREA_NAME
                    ,ControllerName = CONTROLLER_NAME
                    ,ActionName = "Confirm"
                    ,UseAjax = true
                    ,BlockForm = true
                    ,Method = HttpVerbs.Get
                });
                // The Confirm button is passed with its own action key after its trigger is
                // attached.
                GetServiceActionConfiguration(new List<string> { "SelectRelatedBuyerDossierSupport.Confirm" }, _btnConfirm2Gen);
            }
        }
    
        /// <summary>
        /// InitializeElements
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first and the main form second.
            // OnAfterInitializeElements runs last, so it sees the built elements.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Cleans all elements instances
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field in the page, from the form down to both buttons, is reset to
            // null. Because each initializer builds only while its field is null, the next
            // InitializeElements creates fresh instances instead of reusing stale ones.
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            // The search region fields, including the label, the input text and the search button,
            // are cleared as well, so the search area is rebuilt too.
            _fdsSearchRegion2P2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTable = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 = null;
            _lblSearchFor2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 = null;
            _txtInputText = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnSearch = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            // The results table fields are cleared. The per-row spans are not fields and are built
            // again on each call anyway.
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnResults1Gen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            // The bottom button row, its cell and both buttons are cleared, which lets the guarded
            // initializers above rebuild them.
            _frmMainFormTblContainerTableTrBottomButtonsRow = null;
            _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1 = null;
            _btnCancelButton2Gen = null;
            _btnConfirm2Gen = null;
        }
    }
}
