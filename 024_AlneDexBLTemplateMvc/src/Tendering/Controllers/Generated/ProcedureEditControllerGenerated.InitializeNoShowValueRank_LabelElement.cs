/*
 * Builds parts of a view element tree on demand: the label, radio-button field and validation
 * cells of a "NoShowValueRank" row, then the table, row, label cell, label and field cell of a
 * "HideBidderCurrentBid" row. Each Initialize method creates its element only while the backing
 * field is null, and it sets Controller to this and links the element to its parent field.
 * Container methods assign their own field first, then call the child's Initialize method, then
 * add the child to their collection, so the tree is built depth-first. Every element is registered
 * by key through AddViewElementInstance. Because of the null checks, repeated calls return early
 * and reuse the same instances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Validation;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MenuSystem;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;



using AlneDex.Archive.Client;


using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.Translator.Services.Models;
using Fenlalio.Translator.Services.Contracts.Extensions;

using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Procedures;

using AlneDex.Services.Community.Contracts;


using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        /// <summary>
        /// Creates the label for the NoShowValueRank row once. Its ParentElement is read from the
        /// cell-1 field at this moment, so the cell-1 method must assign that field before calling
        /// this one; if not, the parent stays null.
        /// </summary>
        public virtual void InitializeNoShowValueRank_LabelElement() {
            if (_lblNoShowValueRank_Label == null) {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same fixed text.
                StringValueWrapper displayText = new StringValueWrapper("Hide Value on Rank");
                _lblNoShowValueRank_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNoShowValueRank_Label") { Controller = this, Id = "lblNoShowValueRank_Label", ParentElement = _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1, HelpText = displayText, Title = displayText};
                
                _lblNoShowValueRank_Label.Text = displayText;
                // Taken only when the label text is a format wrapper. Each inner value becomes an
                // entry with an empty key, and a missing value becomes an empty string. For
                // example, values "A" and one without a value give
                // [{key:"",value:"A"},{key:"",value:""}], which is stored in the
                // data-sentencevalues attribute.
                if (_lblNoShowValueRank_Label.Text is StringFormatValueWrapper) {
                    List<Object> _jsonObject =  new List<Object>();
                    foreach (IValueWrapper<string> innerWrapper in (_lblNoShowValueRank_Label.Text as StringFormatValueWrapper).Values) {
                        _jsonObject.Add(new { key="", value= innerWrapper.HasValue ? innerWrapper.Value : "" });
                    }
                    _lblNoShowValueRank_Label.Attributes ["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_jsonObject);
                }
                // A later call skips this because of the null check, so the key is registered at
                // most once per controller instance.
                AddViewElementInstance("NoShowValueRank_Label", _lblNoShowValueRank_Label);
            }
        }
        
        /// <summary>
        /// Builds the field cell (CSS class "Field") of the NoShowValueRank row. The field is
        /// assigned before InitializeNoShowValueRank_FieldElement runs, so the radio group's
        /// ParentElement points at this cell rather than at null.
        /// </summary>
        public virtual void InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell2Element() {
            if (_fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2 == null) {
                _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsBidersGridOptions_tblNoShowValueRank_Container_trRow1_tdCell2", ParentElement = _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1, CssClass = "Field"};
            
                _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoShowValueRank_FieldElement();
                // If the radio group already existed, its Initialize method returns at once, and
                // the same instance is added here.
                _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2.ChildElements.Add(_rdbgNoShowValueRank_Field);
                AddViewElementInstance("BidersGridOptionsNoShowValueRank_ContainerRow1Cell2", _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the radio group bound to Model.CurrentEAuctionRequest.Value.NoShowValueRank.
        /// ValueNode is a lambda, so the node is read each time the element asks for it, not at
        /// this point.
        /// </summary>
        public virtual void InitializeNoShowValueRank_FieldElement() {
            if (_rdbgNoShowValueRank_Field == null) {
                StringValueWrapper displayText = new StringValueWrapper("");
                _rdbgNoShowValueRank_Field = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgNoShowValueRank_FieldFalseText") { Controller = this, Id = "rdbgNoShowValueRank_Field", Name = "rdbgNoShowValueRank_Field", ValueNode = () => Model.CurrentEAuctionRequest.Value.NoShowValueRank, CssClass = "DisplayInline", ParentElement = _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2, HelpText = displayText, Title = displayText};
                // The item creator gets the node value as it is now, not through a lambda. The
                // "Yes" and "No" wrappers pair with the true-text and false-text keys in that
                // order.
                _rdbgNoShowValueRank_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgNoShowValueRank_Field, Model.CurrentEAuctionRequest.Value.NoShowValueRank, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgNoShowValueRank_FieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgNoShowValueRank_FieldFalseText");
                // NodeId is set only when the request has a value, the node is non-null and it is
                // enabled. A disabled or missing node keeps whatever NodeId it had.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.NoShowValueRank != null && Model.CurrentEAuctionRequest.Value.NoShowValueRank.IsEnabled) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.NoShowValueRank);
                    // The identifier is given the same string as the element's Id and Name.
                    identifier.Name = "rdbgNoShowValueRank_Field";
                    Model.CurrentEAuctionRequest.Value.NoShowValueRank.NodeId = identifier;
                }
                AddViewElementInstance("NoShowValueRank_Field", _rdbgNoShowValueRank_Field);
            }
        }
        
        /// <summary>
        /// Builds the third cell of the NoShowValueRank row with CSS class "Validation". It gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell3Element() {
            if (_fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell3 == null) {
                _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsBidersGridOptions_tblNoShowValueRank_Container_trRow1_tdCell3", ParentElement = _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1, CssClass = "Validation"};
            
                AddViewElementInstance("BidersGridOptionsNoShowValueRank_ContainerRow1Cell3", _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the HideBidderCurrentBid table under _fdsBidersGridOptions with CSS class "Form".
        /// Its only child is row 1, which is built and added in the same pass.
        /// </summary>
        public virtual void InitializeBidersGridOptionsHideBidderCurrentBid_ContainerElement() {
            if (_fdsBidersGridOptionsTblHideBidderCurrentBid_Container == null) {
                _fdsBidersGridOptionsTblHideBidderCurrentBid_Container = new MVCViewTable() { Controller = this, Id = "fdsBidersGridOptions_tblHideBidderCurrentBid_Container", ParentElement = _fdsBidersGridOptions, CssClass = "Form"};
            
                _fdsBidersGridOptionsTblHideBidderCurrentBid_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Element();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_Container.ChildElements.Add(_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1);
                AddViewElementInstance("BidersGridOptionsHideBidderCurrentBid_Container", _fdsBidersGridOptionsTblHideBidderCurrentBid_Container);
            }
        }
        
        /// <summary>
        /// Builds row 1. IsVisible wraps a lambda, so visibility follows the node's IsVisible each
        /// time it is evaluated, not the value at construction.
        /// </summary>
        public virtual void InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Element() {
            if (_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1 == null) {
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsBidersGridOptions_tblHideBidderCurrentBid_Container_trRow1", IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.IsVisible) , ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_Container};
            
                // Rows use a Cells collection, not ChildElements. Cells are added in the order 1,
                // 2, 3, so that order sets the column order: label, field, validation.
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell1Element();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1);
                InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell2Element();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2);
                InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell3Element();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3);
                AddViewElementInstance("BidersGridOptionsHideBidderCurrentBid_ContainerRow1", _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the label cell (CSS class "Label"). The field is assigned before the label's
        /// Initialize method runs, so the label's ParentElement is set to this cell.
        /// </summary>
        public virtual void InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell1Element() {
            if (_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1 == null) {
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsBidersGridOptions_tblHideBidderCurrentBid_Container_trRow1_tdCell1", ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1, CssClass = "Label"};
            
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHideBidderCurrentBid_LabelElement();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1.ChildElements.Add(_lblHideBidderCurrentBid_Label);
                AddViewElementInstance("BidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell1", _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the HideBidderCurrentBid label once, the same way as the NoShowValueRank label.
        /// Its ParentElement is taken from the cell-1 field at this moment, so that field must
        /// already be assigned.
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_LabelElement() {
            if (_lblHideBidderCurrentBid_Label == null) {
                StringValueWrapper displayText = new StringValueWrapper("Hide Current Bid");
                _lblHideBidderCurrentBid_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblHideBidderCurrentBid_Label") { Controller = this, Id = "lblHideBidderCurrentBid_Label", ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1, HelpText = displayText, Title = displayText};
                
                _lblHideBidderCurrentBid_Label.Text = displayText;
                // Runs only for a format wrapper. It turns each inner value into an empty-key
                // entry, with a missing value becoming an empty string, and serializes the list
                // into data-sentencevalues.
                if (_lblHideBidderCurrentBid_Label.Text is StringFormatValueWrapper) {
                    List<Object> _jsonObject =  new List<Object>();
                    foreach (IValueWrapper<string> innerWrapper in (_lblHideBidderCurrentBid_Label.Text as StringFormatValueWrapper).Values) {
                        _jsonObject.Add(new { key="", value= innerWrapper.HasValue ? innerWrapper.Value : "" });
                    }
                    _lblHideBidderCurrentBid_Label.Attributes ["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_jsonObject);
                }
                AddViewElementInstance("HideBidderCurrentBid_Label", _lblHideBidderCurrentBid_Label);
            }
        }
        
        /// <summary>
        /// Builds the field cell of the HideBidderCurrentBid row. It calls
        /// InitializeHideBidderCurrentBid_FieldElement after assigning the cell, then adds
        /// _rdbgHideBidderCurrentBid_Field to the cell's children.
        /// </summary>
        public virtual void InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell2Element() {
            if (_fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2 == null) {
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsBidersGridOptions_tblHideBidderCurrentBid_Container_trRow1_tdCell2", ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1, CssClass = "Field"};
            
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHideBidderCurrentBid_FieldElement();
                _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2.ChildElements.Add(_rdbgHideBidderCurrentBid_Field);
                AddViewElementInstance("BidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell2", _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2);
            }
        }
    }
}
