/*
 * These are lazy initializers that each build one element of the controller's view tree: the spans
 * and cells of the main-info detail table's row 7 and the label cells of row 8. Each initializer
 * creates its element only while the backing field is still null, stores it in the field and
 * registers it with AddViewElementInstance. Parents are stored before their child initializers
 * run, because children read the parent field as their ParentElement. Row and cell initializers
 * call their children in order and add the resulting fields to their collections. Spans and labels
 * with a StringFormatValueWrapper text also get their format values serialized into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.Mvc.Community.References.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Paging;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Row 8 of the detail table; stays null until
        /// InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Element builds it, and that null is
        /// what the guard tests.
        /// </summary>
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8;
        /// <summary>
        /// First cell of row 8, with the "Label" CSS class; holds _lblRequestTitleGen.
        /// </summary>
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1;
        /// <summary>
        /// Static "Request Title" label placed in row 8's first cell.
        /// </summary>
        protected MVCViewLabel _lblRequestTitleGen;
        /// <summary>
        /// Second cell of row 8, with the "Field" CSS class; holds the request name span.
        /// </summary>
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2;
        /// <summary>
        /// Span in row 8's second cell; added to that cell after its own initializer has run.
        /// </summary>
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName;
        /// <summary>
        /// Third cell of row 8; row 8 adds whatever this field holds after calling its initializer.
        /// </summary>
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3;
        
        /// <summary>
        /// Builds the span that shows the contract notice's request reference in row 7's second
        /// cell, visible only when the model grants access to the contract notice.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell2RequestReferenceElement()
        {
            // The null guard makes repeat calls no-ops, so the element is built and registered at
            // most once per controller instance.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference == null)
            {
                MVCViewSpan trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7_tdCell2_spnRequestReference", 
                    ValueNode = () => this.Model.CurrentContractNotice.Value.RequestReference, 
                    IsVisible = (new DelegateValueWrapper<bool?>(() => this.Model.HasAccessToContractNotice.Value.Value)), 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2
                };
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference = trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference;
                // Text is bound only when the contract notice exists and its request reference has
                // a value; otherwise it is null, which also makes the following type check fail.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference.Text = (IValueWrapper<string>)(this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.RequestReference.HasValue ? this.Model.CurrentContractNotice.Value.RequestReference : null);
                // Only a StringFormatValueWrapper carries format values; for it, each value
                // becomes an entry with an empty Attribute and its value, or an empty string when
                // it has none, so values "A" and an empty one give
                // [{Attribute:"",Value:"A"},{Attribute:"",Value:""}].
                if ((_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { Attribute = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    
                    // The list is serialized through the HTML-attribute JSON helper, so the markup
                    // carries the values for client-side use.
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // ReferenceEquals tests for null without any overloaded equality operator; the
                // node is tagged only when the reference exists and is enabled.
                if ((this.Model.CurrentContractNotice.HasValue && (!object.ReferenceEquals(this.Model.CurrentContractNotice.Value.RequestReference, null) && this.Model.CurrentContractNotice.Value.RequestReference.IsEnabled)))
                {
                    // The node identifier's Name is set to the span's Id, linking the model node
                    // to this view element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentContractNotice.Value.RequestReference);
                    nodeIdentifier.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7_tdCell2_spnRequestReference";
                    this.Model.CurrentContractNotice.Value.RequestReference.NodeId = nodeIdentifier;
                }
                // The registration key differs from the HTML Id; lookups through
                // AddViewElementInstance use this key.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow7Cell2RequestReference", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference);
            }
        }
        
        /// <summary>
        /// Builds the "N/A" span for row 7's second cell. Its visibility is the negation of the
        /// request reference span's, so with a given access flag exactly one of the two shows.
        /// </summary>
        public virtual void InitializeNA1GenElement()
        {
            if (_spnNA1Gen == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three
                // always show the same string.
                StringValueWrapper _spnNA1GenHelpText = new StringValueWrapper("N/A");
                StringValueWrapper _spnNA1GenTitle = _spnNA1GenHelpText;
                StringValueWrapper _spnNA1GenText = _spnNA1GenHelpText;
                // Unlike the table cells and the request reference span, this span passes a dotted
                // key to its constructor instead of null.
                MVCViewSpan _spnNA1Gen = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnNA1Gen") {
                    Controller = this, 
                    Id = "spnNA1Gen", 
                    IsVisible = (new DelegateValueWrapper<bool?>(() => !this.Model.HasAccessToContractNotice.Value.Value)), 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2, 
                    HelpText = _spnNA1GenHelpText, 
                    Title = _spnNA1GenTitle, 
                    Text = _spnNA1GenText
                };
                this._spnNA1Gen = _spnNA1Gen;
                // This block runs only if the text wrapper is a StringFormatValueWrapper; for the
                // plain wrapper built above, the check decides whether the attribute is written.
                if ((_spnNA1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_spnNA1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { Attribute = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    
                    _spnNA1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("NA1Gen", _spnNA1Gen);
            }
        }
        
        /// <summary>
        /// Builds row 7's third cell with the "Validation" CSS class and no child elements, then
        /// registers it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell3Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3 == null)
            {
                MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7
                };
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3 = trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3;
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow7Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 8 and its three cells, shown only when the current contract notice has a
        /// request name.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8 == null)
            {
                MVCViewTableRow trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8", 
                    IsVisible = (new DelegateValueWrapper<bool?>(() => this.Model.CurrentContractNotice.Value.RequestName.HasValue)), 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
                };
                // The field is set before the cell initializers run, because each cell copies it
                // as its ParentElement; if it were set later, the cells would get a null parent.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8 = trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8;
                // A fresh collection is created, and the cells are added in order 1, 2, 3, which
                // fixes their sequence in Cells.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8.Cells = new MVCViewTableCellCollection();
                // Each Add reads the field after its initializer, so a cell built earlier is
                // reused rather than rebuilt.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell1Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell2Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell3Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3);
                // The row is registered after its cells, so the cells' AddViewElementInstance
                // calls come first.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow8", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8);
            }
        }
        
        /// <summary>
        /// Builds row 8's first cell; it relies on the row field already being set so that its
        /// ParentElement is the row.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell1Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1 == null)
            {
                MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8
                };
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1 = trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1;
                // The child collection is created before the label initializer runs; the label is
                // added only after that call has filled _lblRequestTitleGen.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestTitleGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1.ChildElements.Add(_lblRequestTitleGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow8Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the static "Request Title" label for row 8's first cell, parented to that cell's
        /// field.
        /// </summary>
        public virtual void InitializeRequestTitleGenElement()
        {
            if (_lblRequestTitleGen == null)
            {
                // As with the N/A span, one wrapper instance backs help text, title and text.
                StringValueWrapper _lblRequestTitleGenHelpText = new StringValueWrapper("Request Title");
                StringValueWrapper _lblRequestTitleGenTitle = _lblRequestTitleGenHelpText;
                StringValueWrapper _lblRequestTitleGenText = _lblRequestTitleGenHelpText;
                MVCViewLabel _lblRequestTitleGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblRequestTitleGen") {
                    Controller = this, 
                    Id = "lblRequestTitleGen", 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1, 
                    HelpText = _lblRequestTitleGenHelpText, 
                    Title = _lblRequestTitleGenTitle, 
                    Text = _lblRequestTitleGenText
                };
                this._lblRequestTitleGen = _lblRequestTitleGen;
                // The sentence-values attribute is written only when the label's text is a
                // StringFormatValueWrapper.
                if ((_lblRequestTitleGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_lblRequestTitleGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { Attribute = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    
                    _lblRequestTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("RequestTitleGen", _lblRequestTitleGen);
            }
        }
        
        /// <summary>
        /// Builds row 8's second cell and places the request name span inside it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell2Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2 == null)
            {
                MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow8_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8
                };
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2 = trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2;
                // The cell field is assigned before the span initializer runs, so the span can
                // take this cell as its parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Cell2RequestNameElement();
                // The span is added after its initializer, so whichever instance the field holds,
                // new or existing, goes into the cell once per cell build.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow8Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2);
            }
        }
    }
}
