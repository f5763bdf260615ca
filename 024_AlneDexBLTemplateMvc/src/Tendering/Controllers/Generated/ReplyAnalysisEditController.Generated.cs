/*
 * Builds part of the header table of the reply analysis edit view as a tree of view elements
 * (rows, cells, spans and a label) held on the controller. Each Initialize method creates its
 * element only while the backing field is still null, wires it to this controller, its Id and its
 * parent, stores it in the field and registers it with AddViewElementInstance under a key, so
 * repeated calls return early and register nothing twice. Row initializers create their cell
 * collection and call the cell initializers in column order, and cell initializers call the
 * initializers of their content. Span and label text is taken from the model, and a
 * StringFormatValueWrapper text also gets its format values serialized into a data-sentencevalues
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewAreas;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Content;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Filters;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {

        /// <summary>
        /// Each field caches one element of the header table and stays null until its Initialize
        /// method has run; the null check in that method is what makes initialization happen at
        /// most once per controller instance.
        /// </summary>
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
        /// <summary>
        /// Label placed in the first cell of row 3; it is built by InitializeTypeGenElement, which
        /// sets its parent to that cell.
        /// </summary>
        protected MVCViewLabel _lblTypeGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;


        /// <summary>
        /// Span in row 2, cell 2 that shows the procedure request reference from the model.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2RequestReferenceElement()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference = new MVCViewSpan(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference";
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
                // The field is assigned before the text and attributes are set, so the later steps
                // in this method read and change the cached instance itself.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference = _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnRequestReference;

                // Only a reference that has a value is shown; otherwise Text is set to null.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference.Text = Model.ProcedureRequestReference.HasValue ? Model.ProcedureRequestReference : null;

                // Only a format wrapper carries separate values to expose; for any other text this
                // block is skipped and no data-sentencevalues attribute is written.
                if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper textStringFormatValueWrapper = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> formatValue in textStringFormatValueWrapper.Values)
                    {
                        // A missing value becomes an empty string, so the list keeps one entry per
                        // format value in the same order, each with an empty Description.
                        formatValues.Add(new {Description = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // The key passed here is the name under which the element is registered with the
                // controller.
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell2RequestReference", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference);
            }
        }

        /// <summary>
        /// Third cell of row 2; it gets the "Validation" class and no child elements are added to
        /// it in this method.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3 = new MVCViewTableCell(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3";
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3.CssClass = "Validation";
                _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2;
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = _fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3;

                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell3", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Row 3 of the header table, made of a label cell, a field cell and a validation cell, in
        /// that order.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow3 = new MVCViewTableRow(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow3.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3";
                // The row's parent is the header table field, so that field should already be set
                // when this method runs.
                _fdsHeaderP2Gen_tblHeaderTable_trRow3.ParentElement = _fdsHeaderP2GenTblHeaderTable;
                _fdsHeaderP2GenTblHeaderTableTrRow3 = _fdsHeaderP2Gen_tblHeaderTable_trRow3;
                // The collection is created before any cell is added; the Add calls below would
                // otherwise have no collection to add to.
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();

                // Each cell initializer is called before its Add because the initializer is what
                // fills the field; the field is read only after the call, so the order of each
                // call and Add pair must be kept.
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
                InitializeHeaderP2GenHeaderTableRow3Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
                InitializeHeaderP2GenHeaderTableRow3Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);

                AddViewElementInstance("HeaderP2GenHeaderTableRow3", _fdsHeaderP2GenTblHeaderTableTrRow3);
            }
        }

        /// <summary>
        /// First cell of row 3, holding the "Type" label.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1 = new MVCViewTableCell(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1.CssClass = "Label";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3;
                // The cell field is stored before InitializeTypeGenElement runs because that
                // method reads this field to set the label's parent.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1;

                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblTypeGen);

                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell1", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Label for the type column; a single StringValueWrapper built from "Type" serves as its
        /// help text, title and text.
        /// </summary>
        public virtual void InitializeTypeGenElement()
        {
            if (_lblTypeGen == null)
            {
                StringValueWrapper textStringWrapper = new StringValueWrapper("Type");
                
                // Unlike the spans and cells, which pass null, this label passes a string to its
                // constructor. The local variable has the same name as the field and hides it,
                // which is why the field is assigned through this at the next step.
                var _lblTypeGen = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblTypeGen");
                _lblTypeGen.Controller = this;
                _lblTypeGen.Id = "lblTypeGen";
                _lblTypeGen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;

                _lblTypeGen.HelpText = textStringWrapper;
                _lblTypeGen.Title = textStringWrapper;
                _lblTypeGen.Text = textStringWrapper;
                this._lblTypeGen = _lblTypeGen;

                // The local and the field refer to the same label object at this point, so this
                // check sees the text that was just set.
                if(_lblTypeGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper textStringFormatValueWrapper = _lblTypeGen.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> formatValue in textStringFormatValueWrapper.Values)
                    {
                        formatValues.Add(new {Description = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    _lblTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Registered under "TypeGen", a different key from the cell that contains it.
                AddViewElementInstance("TypeGen", _lblTypeGen);
            }
        }

        /// <summary>
        /// Second cell of row 3 with class "Field"; it holds the span that shows the reply type.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2 = new MVCViewTableCell(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2.CssClass = "Field";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3;
                // Stored before the child span is initialized because the span takes this field as
                // its parent.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2;

                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderP2GenHeaderTableRow3Cell2TypeP2GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen);

                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell2", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Span that shows the type of the model's current reply and binds the element to that
        /// model node.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2TypeP2GenElement()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen == null)
            {
                // AddIfNew adds the screen code only when it is not already in the list, so
                // several calls still leave a single entry.
                base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyAnalysisType");
                // The constructor string is the screen code prefix joined to the string form of
                // the type's value; for example, a value whose ToString gives "X" yields
                // "Marketplace.Tendering.ReplyAnalysisType.X".
                var _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen = new MVCViewSpan("Marketplace.Tendering.ReplyAnalysisType." + Model.CurrentReply.Value.Type.Value.ToString());
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen";
                // ValueNode is a lambda, so the model is read each time it is invoked and not once
                // when the span is built.
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen.ValueNode = () => Model.CurrentReply.Value.Type;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen = _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen;

                // The type is shown only when both the current reply and its type have a value; in
                // any other case Text is null.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen.Text = Model.CurrentReply.HasValue && Model.CurrentReply.Value.Type.HasValue ? Model.CurrentReply.Value.Type : null;


                if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper textStringFormatValueWrapper = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> formatValue in textStringFormatValueWrapper.Values)
                    {
                        formatValues.Add(new {Description = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Only an enabled type node gets an identifier; a disabled or missing node keeps
                // whatever NodeId it already has.
                if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.Type != null && Model.CurrentReply.Value.Type.IsEnabled)
                {
                    MVCViewElementNodeIdentifier typeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.Type);
                    // This name equals the span's Id set above, which ties the model node to this
                    // element; if one of the two strings changes, the other must change with it.
                    typeIdentifier.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnTypeP2Gen";
                    Model.CurrentReply.Value.Type.NodeId = typeIdentifier;
                }
                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell2TypeP2Gen", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen);
            }
        }

        /// <summary>
        /// Third cell of row 3 with class "Validation"; no child elements are added to it in this
        /// method.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3 = new MVCViewTableCell(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3.CssClass = "Validation";
                _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3;
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = _fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3;

                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell3", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Row 4 of the header table, built with the same pattern as row 3: cell collection first,
        /// then each cell initializer followed by adding the field it fills.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4 == null)
            {
                var _fdsHeaderP2Gen_tblHeaderTable_trRow4 = new MVCViewTableRow(null);
                _fdsHeaderP2Gen_tblHeaderTable_trRow4.Controller = this;
                _fdsHeaderP2Gen_tblHeaderTable_trRow4.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4";
                _fdsHeaderP2Gen_tblHeaderTable_trRow4.ParentElement = _fdsHeaderP2GenTblHeaderTable;
                _fdsHeaderP2GenTblHeaderTableTrRow4 = _fdsHeaderP2Gen_tblHeaderTable_trRow4;
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();

                // The cells are added in column order, so the order of these three pairs decides
                // their order in the row.
                InitializeHeaderP2GenHeaderTableRow4Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
                InitializeHeaderP2GenHeaderTableRow4Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
                InitializeHeaderP2GenHeaderTableRow4Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);

                // Registered last, after all three cells are in the row's collection.
                AddViewElementInstance("HeaderP2GenHeaderTableRow4", _fdsHeaderP2GenTblHeaderTableTrRow4);
            }
        }

    }
}
