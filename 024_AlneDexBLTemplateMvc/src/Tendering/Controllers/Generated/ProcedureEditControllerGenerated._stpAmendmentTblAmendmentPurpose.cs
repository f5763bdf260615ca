/*
 * Builds the amendment-purpose part of the procedure edit view as a tree of view elements: a span
 * that shows a fixed explanatory sentence, a row that holds one cell, which holds a text area
 * bound to the current amendment's DispatchText, and a separator row. Each Initialize method runs
 * its body only while its field is null, then sets the element's controller, Id and parent, stores
 * it in the field and registers it through AddViewElementInstance under a string key. The row,
 * cell and text area methods call each other in that order. Each child takes its ParentElement
 * from the parent's field when it is built, so a parent field must be set before its child is
 * initialized.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.Web.Security;
    using System.Web;
    using System.Xml.XPath;
    using System.ServiceModel;
    using System.Transactions;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Rest;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.Helpers;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Models;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Parent table of both rows below. It is read here but never assigned, so it must already
        /// be initialized before either row method runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _stpAmendmentTblAmendmentPurpose;
        
        /// <summary>
        /// Parent cell of the message span. It is read but not created here, so it must be
        /// initialized before the span.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeDescriptionTdCell1;
        
        /// <summary>
        /// Span that shows the fixed message sentence; set once by
        /// InitializeThisIsTheMessageYouWantTheInteGenElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThisIsTheMessageYouWantTheInteGen;
        
        /// <summary>
        /// Row holding the text-area cell. Its field is assigned before its cell is built, so the
        /// cell can use it as its parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1;
        
        /// <summary>
        /// Text area bound to the current amendment's DispatchText.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaAmendmentPurpose1Gen;
        
        /// <summary>
        /// Separator row; it gets no cells or children here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _stpAmendmentTblAmendmentPurposeTrSeperator;
        
        /// <summary>
        /// Builds the message span once; later calls do nothing while the field is non-null.
        /// </summary>
        public virtual void InitializeThisIsTheMessageYouWantTheInteGenElement()
        {
            if (_spnThisIsTheMessageYouWantTheInteGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper temporaryValueWrapper;
                // One wrapper is shared by HelpText, Title and Text, so tooltip, title and visible
                // text all show the same sentence.
                temporaryValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This is the message you want the interested companies to see as the reason why this amendment was done");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnThisIsTheMessageYouWantTheInteGen");
                viewElementInstance.Controller = this;
                viewElementInstance.Id = "spnThisIsTheMessageYouWantTheInteGen";
                viewElementInstance.ParentElement = _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeDescriptionTdCell1;
                viewElementInstance.HelpText = temporaryValueWrapper;
                viewElementInstance.Title = temporaryValueWrapper;
                viewElementInstance.Text = temporaryValueWrapper;
                this._spnThisIsTheMessageYouWantTheInteGen = viewElementInstance;
                // Only runs when Text is a StringFormatValueWrapper. Each inner value becomes a
                // Key/Value pair with an empty Key, and its string or an empty string when it has
                // no value. The list is serialized into the data-sentencevalues HTML attribute.
                // For example, two values "A" and one without a value give
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_spnThisIsTheMessageYouWantTheInteGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = _spnThisIsTheMessageYouWantTheInteGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnThisIsTheMessageYouWantTheInteGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
;
                AddViewElementInstance("ThisIsTheMessageYouWantTheInteGen", _spnThisIsTheMessageYouWantTheInteGen);
            }
        }
        
        /// <summary>
        /// Builds the row and its single cell. The field is assigned before the cell is initialized
        /// because the cell reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeAmendmentAmendmentPurposeRowAmendmentPurposeTextBoxElement()
        {
            if (_stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElementInstance.Controller = this;
                viewElementInstance.Id = "stpAmendment_tblAmendmentPurpose_trRowAmendmentPurposeTextBox";
                viewElementInstance.ParentElement = _stpAmendmentTblAmendmentPurpose;
                this._stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox = viewElementInstance;
                // Starts a new cell collection so that the only cell in the row is the one added
                // next.
                _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Calling this after the field assignment makes the cell's parent this row. If the
                // cell field was already set, the call does nothing and the existing cell is
                // added.
                InitializeAmendmentAmendmentPurposeRowAmendmentPurposeTextBoxCell1Element();
                _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox.Cells.Add(_stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1);
;
                AddViewElementInstance("AmendmentAmendmentPurposeRowAmendmentPurposeTextBox", _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox);
            }
        }
        
        /// <summary>
        /// Builds the cell and puts the text area in it, reached through the row method. As with
        /// the row, the field is set first so the text area's ParentElement points at this cell.
        /// </summary>
        public virtual void InitializeAmendmentAmendmentPurposeRowAmendmentPurposeTextBoxCell1Element()
        {
            if (_stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewElementInstance.Controller = this;
                viewElementInstance.Id = "stpAmendment_tblAmendmentPurpose_trRowAmendmentPurposeTextBox_tdCell1";
                viewElementInstance.ParentElement = _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox;
                this._stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1 = viewElementInstance;
                // A fresh child collection, so the text area is this cell's only child.
                _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAmendmentPurpose1GenElement();
                _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1.ChildElements.Add(_txaAmendmentPurpose1Gen);
;
                AddViewElementInstance("AmendmentAmendmentPurposeRowAmendmentPurposeTextBoxCell1", _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the text area that edits the amendment's DispatchText. This requires
        /// Model.CurrentAmendment to be reachable when it runs, since Value is read immediately.
        /// </summary>
        public virtual void InitializeAmendmentPurpose1GenElement()
        {
            if (_txaAmendmentPurpose1Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper temporaryValueWrapper;
                temporaryValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea viewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaAmendmentPurpose1Gen");
                viewElementInstance.Controller = this;
                viewElementInstance.Id = "txaAmendmentPurpose1Gen";
                viewElementInstance.Name = "txaAmendmentPurpose1Gen";
                // ValueNode holds a lambda, so the model node is looked up again each time it is
                // evaluated, while Value just below is a one-time read taken now.
                viewElementInstance.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText;
                viewElementInstance.ParentElement = _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBoxTdCell1;
                viewElementInstance.HelpText = temporaryValueWrapper;
                viewElementInstance.Title = temporaryValueWrapper;
                viewElementInstance.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText;
                // The text area's maximum length is set to 500.
                viewElementInstance.MaxLength = 500;
                this._txaAmendmentPurpose1Gen = viewElementInstance;
                // Only when an amendment is present, its DispatchText node exists and is enabled
                // does the node get an identifier named after the text area, tying the model node
                // to this element by the same name used for Id and Name.
                if (this.Model.CurrentAmendment.HasValue
                    && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText != null
                    && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText);
                    nodeIdentifier.Name = "txaAmendmentPurpose1Gen";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).DispatchText.NodeId = nodeIdentifier;
                }
;
                AddViewElementInstance("AmendmentPurpose1Gen", _txaAmendmentPurpose1Gen);
            }
        }
        
        /// <summary>
        /// Builds the separator row once. Its parent comes from the table field, which this method
        /// does not create.
        /// </summary>
        public virtual void InitializeAmendmentAmendmentPurposeSeperatorElement()
        {
            if (_stpAmendmentTblAmendmentPurposeTrSeperator == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElementInstance.Controller = this;
                viewElementInstance.Id = "stpAmendment_tblAmendmentPurpose_trSeperator";
                viewElementInstance.ParentElement = _stpAmendmentTblAmendmentPurpose;
                this._stpAmendmentTblAmendmentPurposeTrSeperator = viewElementInstance;
;
                // The registration key differs from the element Id: the key is
                // "AmendmentAmendmentPurposeSeperator", while the Id keeps the
                // "stpAmendment_..._trSeperator" path form.
                AddViewElementInstance("AmendmentAmendmentPurposeSeperator", _stpAmendmentTblAmendmentPurposeTrSeperator);
            }
        }
    }
}
