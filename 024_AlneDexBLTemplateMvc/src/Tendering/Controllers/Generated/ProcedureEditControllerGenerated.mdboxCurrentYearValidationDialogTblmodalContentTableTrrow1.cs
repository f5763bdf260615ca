/*
 * Lazily builds the view elements of a modal validation dialog for when no PAA is published for
 * the current year: a content table with one row, one warning cell and two scrolling divs, each
 * holding a message span, plus the dialog's Cancel button. Each Initialize method creates its
 * element only while the backing field is null. It sets Controller, Id and ParentElement, then
 * calls its children's initializers and appends the results. One call to the table initializer
 * therefore builds the whole body depth-first: table, row, cell, first div and span, second div
 * and span. The fields keep the built elements, so repeated calls reuse them, and each element is
 * also handed to AddViewElementInstance under a string name.
 */
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Message;
using Fenlalio.CommonLibrary.Services.Contracts.Storage;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.BusinessData;
using Fenlalio.ReferenceData.Services.Contracts.Organization;
using Fenlalio.ReferenceData.Services.Contracts.User;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Community.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.ReferenceData;
using System.Transactions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Files;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib.Common;
using Fenlalio.CommonLibrary.Common.Workflow;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common.Encryption;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region ViewElement Class Fields
        /// <summary>
        /// Single row of the dialog's content table. It is filled by the row1 initializer and
        /// reused on later calls because every initializer checks its field for null first.
        /// </summary>
        protected MVCViewTableRow _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1;
        /// <summary>
        /// Only cell of that row. It carries the bWarning CSS class and holds both warning divs in
        /// order: the message first, then the confirmation question.
        /// </summary>
        protected MVCViewTableCell _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1;
        /// <summary>
        /// Fixed-height scrolling wrapper around the message span. Its style gives it 75px height
        /// and full width, and the same inline style is used on the second div.
        /// </summary>
        protected MVCViewDiv _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
        /// <summary>
        /// Message span saying no plan is published for the current year. Its parent is the first
        /// warning div, so that div's field must be set before this span is built.
        /// </summary>
        protected MVCViewSpan _spnNoPAAPublishedCurrentYearSpan;
        protected MVCViewDiv _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2;
        /// <summary>
        /// Confirmation span asking whether to proceed. Its parent is the second warning div.
        /// </summary>
        protected MVCViewSpan _spnNoPAAPublishedCurrentYearContinueSpan;

        #endregion


        #region Constructor(s)

        #endregion

        #region ViewElement Instance Methods


        /// <summary>
        /// Root of the dialog body. It creates the table under the dialog element, then builds and
        /// attaches row 1, which in turn builds everything beneath it.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTableElement()
        {
            // The guard makes the method idempotent. A second call neither rebuilds the table nor
            // appends row 1 to it again.
            if (_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable == null)
            {
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialog
                };                
                // The child collection starts empty and must exist before the Add below; it
                // receives exactly one row.
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                };
                // The table field is already assigned at this point, so the row's ParentElement
                // picks up the table. If the row initializer ran first on its own, its
                // ParentElement would capture whatever the table field held then, possibly null,
                // and the guard would keep that value.
                InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1Element();                
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable.ChildElements.Add(_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1);                

                // The name passed here differs from the HTML Id, which uses underscores:
                // "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable".
                AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialogmodalContentTable", _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable);
            }
        }

        /// <summary>
        /// Builds the table's single row and its one cell. The row keeps its cells in Cells rather
        /// than in ChildElements.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1Element()
        {
            if (_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1 == null)
            {
                // ParentElement reads the table field at this moment. That is why the table
                // initializer assigns its field before calling this method.
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable_trrow1",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable
                };                              
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection(){
                };
                // The cell initializer runs after the row field is set, so the cell's
                // ParentElement is the row; then the cell is appended as the row's only cell.
                InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Element();                
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1);                

                AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1", _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// Builds the warning cell and both divs inside it. The order of the two Add calls fixes
        /// the on-page order: message above question.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1
                };
                // This creates a fresh empty collection, but only inside the null guard, so it
                // runs once per cell instance.
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
                InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning2Element();
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);

                AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1", _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }

        /// <summary>
        /// Builds the first scrolling div and its message span.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning1Element()
        {
            if (_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1
                };
                // The inline style is added through AddAttributes with wrapped key and value. With
                // height fixed at 75px and overflow auto, longer or translated text scrolls inside
                // the div instead of growing the dialog.
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span must be built after this div's field is assigned, because the span's
                // ParentElement reads that field.
                InitializeNoPAAPublishedCurrentYearSpanElement();
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnNoPAAPublishedCurrentYearSpan);

                AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning1", _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
            }
        }


        /// <summary>
        /// Builds the message span. The key passed to the constructor,
        /// "BusinessLine.Tendering.ProcedureEdit.spnNoPAAPublishedCurrentYearSpan", is given next
        /// to the English default text.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearSpanElement()                
        {            
            if (_spnNoPAAPublishedCurrentYearSpan == null)                
            {                
                // One wrapper object is shared by HelpText, Title and Text, so all three start
                // with the same sentence.
                var spnNoPAAPublishedCurrentYearSpantext = new StringValueWrapper("There isn't any Annual Purchasing Plan published for the current year!");
                _spnNoPAAPublishedCurrentYearSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnNoPAAPublishedCurrentYearSpan"){
                 Controller = this, 
                Id = "spnNoPAAPublishedCurrentYearSpan",                     
                CssClass = "bMessage",                     
                ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1, 
                HelpText = spnNoPAAPublishedCurrentYearSpantext, 
                Title = spnNoPAAPublishedCurrentYearSpantext, 
                Text = spnNoPAAPublishedCurrentYearSpantext, 
                };                
                // This branch runs only when Text holds a StringFormatValueWrapper. Its Values
                // become a list of {name, value} objects, serialized into the data-sentencevalues
                // attribute.
                if (_spnNoPAAPublishedCurrentYearSpan.Text is StringFormatValueWrapper) {                    
                    var spnNoPAAPublishedCurrentYearSpantextValues = (_spnNoPAAPublishedCurrentYearSpan.Text as StringFormatValueWrapper).Values;                    
                    var spnNoPAAPublishedCurrentYearSpantextArgs = new List<object>();                    
                    foreach (var spnNoPAAPublishedCurrentYearSpantextValue in spnNoPAAPublishedCurrentYearSpantextValues) {                        
                        // Entries without a value become empty strings. For example, Values
                        // holding 5 and an empty entry serialize as
                        // [{name:"",value:5},{name:"",value:""}]; name is always empty.
                        spnNoPAAPublishedCurrentYearSpantextArgs.Add(new { name = "", value = spnNoPAAPublishedCurrentYearSpantextValue.HasValue ? spnNoPAAPublishedCurrentYearSpantextValue.Value : string.Empty });                         
                    }                    
                    _spnNoPAAPublishedCurrentYearSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnNoPAAPublishedCurrentYearSpantextArgs);                     
                }

                AddViewElementInstance("NoPAAPublishedCurrentYearSpan", _spnNoPAAPublishedCurrentYearSpan);
            }
        }
        /// <summary>
        /// Mirrors the first-div initializer for the second div, which holds the confirmation
        /// question.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning2Element()
        {
            if (_mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "mdboxNoPAAPublishedCurrentYearValidationDialog_tblmodalContentTable_trrow1_tdcell1_divWarning2",
                    ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1
                };
                // Uses the same 75px scrolling style as the first div, so the two blocks have
                // equal height.
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the first div, the span is built only after this div's field is set, so
                // its ParentElement is this div.
                InitializeNoPAAPublishedCurrentYearContinueSpanElement();
                _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnNoPAAPublishedCurrentYearContinueSpan);

                AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialogmodalContentTablerow1cell1Warning2", _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);
            }
        }


        /// <summary>
        /// Builds the confirmation span. Apart from its text, key, Id and parent, it follows the
        /// same steps as the message span.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearContinueSpanElement()                
        {            
            if (_spnNoPAAPublishedCurrentYearContinueSpan == null)                
            {                
                var spnNoPAAPublishedCurrentYearContinueSpantext = new StringValueWrapper("Are you sure you want to proceed with the procedure creation?");
                _spnNoPAAPublishedCurrentYearContinueSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnNoPAAPublishedCurrentYearContinueSpan"){
                 Controller = this, 
                Id = "spnNoPAAPublishedCurrentYearContinueSpan",                     
                CssClass = "bMessage",                     
                ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2, 
                HelpText = spnNoPAAPublishedCurrentYearContinueSpantext, 
                Title = spnNoPAAPublishedCurrentYearContinueSpantext, 
                Text = spnNoPAAPublishedCurrentYearContinueSpantext, 
                };                
                // Same format-value handling as the message span. Missing values become empty
                // strings in data-sentencevalues.
                if (_spnNoPAAPublishedCurrentYearContinueSpan.Text is StringFormatValueWrapper) {                    
                    var spnNoPAAPublishedCurrentYearContinueSpantextValues = (_spnNoPAAPublishedCurrentYearContinueSpan.Text as StringFormatValueWrapper).Values;                    
                    var spnNoPAAPublishedCurrentYearContinueSpantextArgs = new List<object>();                    
                    foreach (var spnNoPAAPublishedCurrentYearContinueSpantextValue in spnNoPAAPublishedCurrentYearContinueSpantextValues) {                        
                        spnNoPAAPublishedCurrentYearContinueSpantextArgs.Add(new { name = "", value = spnNoPAAPublishedCurrentYearContinueSpantextValue.HasValue ? spnNoPAAPublishedCurrentYearContinueSpantextValue.Value : string.Empty });                         
                    }                    
                    _spnNoPAAPublishedCurrentYearContinueSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnNoPAAPublishedCurrentYearContinueSpantextArgs);                     
                }

                AddViewElementInstance("NoPAAPublishedCurrentYearContinueSpan", _spnNoPAAPublishedCurrentYearContinueSpan);
            }
        }

        /// <summary>
        /// Builds the Cancel button directly under the dialog element, not inside the content
        /// table, so it does not depend on the table having been initialized.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearCancelDialogModalElement()                
        {            
            if (_btnNoPAAPublishedCurrentYearCancelDialogModal == null)                
            {                
                // The same "Cancel" wrapper fills HelpText, Title and Text.
                var btnNoPAAPublishedCurrentYearCancelDialogModaltext = new StringValueWrapper("Cancel");
                _btnNoPAAPublishedCurrentYearCancelDialogModal = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnNoPAAPublishedCurrentYearCancelDialogModal"){
                 Controller = this, 
                Id = "btnNoPAAPublishedCurrentYearCancelDialogModal",                     
                CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",                     
                ParentElement = _mdboxNoPAAPublishedCurrentYearValidationDialog, 
                HelpText = btnNoPAAPublishedCurrentYearCancelDialogModaltext, 
                Title = btnNoPAAPublishedCurrentYearCancelDialogModaltext, 
                Text = btnNoPAAPublishedCurrentYearCancelDialogModaltext, 
                };                
                // Same sentence-values serialization as the spans. It applies only when Text is a
                // StringFormatValueWrapper.
                if (_btnNoPAAPublishedCurrentYearCancelDialogModal.Text is StringFormatValueWrapper) {                    
                    var btnNoPAAPublishedCurrentYearCancelDialogModaltextValues = (_btnNoPAAPublishedCurrentYearCancelDialogModal.Text as StringFormatValueWrapper).Values;                    
                    var btnNoPAAPublishedCurrentYearCancelDialogModaltextArgs = new List<object>();                    
                    foreach (var btnNoPAAPublishedCurrentYearCancelDialogModaltextValue in btnNoPAAPublishedCurrentYearCancelDialogModaltextValues) {                        
                        btnNoPAAPublishedCurrentYearCancelDialogModaltextArgs.Add(new { name = "", value = btnNoPAAPublishedCurrentYearCancelDialogModaltextValue.HasValue ? btnNoPAAPublishedCurrentYearCancelDialogModaltextValue.Value : string.Empty });                         
                    }                    
                    _btnNoPAAPublishedCurrentYearCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnNoPAAPublishedCurrentYearCancelDialogModaltextArgs);                     
                }                
                // The first click trigger calls the client function CloseModalDialog and passes
                // the literal this as its first argument.
                _btnNoPAAPublishedCurrentYearCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { 
                 MethodName = "CloseModalDialog", 
                 InsertThisLiteralAsFirstArgument = true, 
                }); 

                // The second trigger, added after the close call, posts by Ajax to
                // NoPAAPublishedCurrentYearCancelDialogModalAction on this controller and area.
                // BypassFormSubmit is false, so the form is submitted, and BlockForm is true.
                _btnNoPAAPublishedCurrentYearCancelDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger() { 
                 AreaName = this.AreaName, 
                 ControllerName = this.ControllerName, 
                 BypassFormSubmit = false, 
                 ActionName = "NoPAAPublishedCurrentYearCancelDialogModalAction", 
                 UseAjax = true, 
                 BlockForm = true, 
                }); 
                    // The button is passed together with the key
                    // "ProcedureEdit.NoPAAPublishedCurrentYearCancelDialogModalAction". That key
                    // pairs this controller name with the action named in the postback trigger
                    // above.
                    GetServiceActionConfiguration(new [] { "ProcedureEdit.NoPAAPublishedCurrentYearCancelDialogModalAction"}, _btnNoPAAPublishedCurrentYearCancelDialogModal);

                    // This runs only on the first call. Later calls find the button field set and
                    // skip everything, including adding the two click triggers again.
                    AddViewElementInstance("NoPAAPublishedCurrentYearCancelDialogModal", _btnNoPAAPublishedCurrentYearCancelDialogModal);
            }
        }

        #endregion        

    }
}
