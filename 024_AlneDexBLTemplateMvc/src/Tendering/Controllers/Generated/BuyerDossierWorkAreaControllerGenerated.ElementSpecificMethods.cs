/*
 * Lazily builds parts of a view-element tree for the current dossier's detail table: a span
 * showing the dossier's unique identifier, a validation cell in the first row, and a process-code
 * row with label and field cells. Each initializer creates its element only while the backing
 * field is null. It sets ParentElement from a field the caller has already filled, then registers
 * the element by name through AddViewElementInstance. The row initializer creates its cells
 * collection, calls each cell initializer and adds the resulting fields in Cell1, Cell2, Cell3
 * order. Values bind to Model.CurrentDossier, some read once here and others through lambdas
 * evaluated later.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Routes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using global::AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters;
    using Fenlalio.CommonLibrary.Properties;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Application;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::AlneDex.Archive.Client;
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        #region Element-Specific Methods
               
        /// <summary>
        /// Creates a new instance of the "UniqueIdentifier" element.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell2UniqueIdentifierElement()
        {
            // The null guard makes repeated calls a no-op, so the span is built, bound and
            // registered at most once while the field stays set.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier == null)
            {
                // ParentElement reads the Row1 Cell2 field, so that cell should be initialized
                // first or the span gets a null parent. ValueNode is a lambda, so the model node
                // is looked up when it is invoked, not now.
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan(null) { Controller = this, Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1_tdCell2_spnUniqueIdentifier", ValueNode = () => Model.CurrentDossier.Value.UniqueIdentifier, ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2 };
                // Text is set now to the UniqueIdentifier node only when both the dossier and the
                // identifier have values; otherwise it is null.
                this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text = Model.CurrentDossier.HasValue  && Model.CurrentDossier.Value.UniqueIdentifier.HasValue ?Model.CurrentDossier.Value.UniqueIdentifier: null;
        // When the text is a format wrapper, its argument values are exposed to the client as a
        // JSON attribute. A null Text fails the is-check and skips this block.
        if(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in wrapper.Values)
                    {
                        // Each argument becomes an unnamed entry, and arguments without a value
                        // are sent as empty strings so positions are kept. For example, values (A,
                        // missing, C) become A, "", C.
                        values.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
        // Unlike the Text check above, this tests the identifier for null and IsEnabled rather
        // than HasValue, so a disabled identifier gets no node id.
        if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier != null && Model.CurrentDossier.Value.UniqueIdentifier.IsEnabled)
                {
                    var uniqueIdentifierId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UniqueIdentifier);
                    uniqueIdentifierId.Name = @"trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1_tdCell2_spnUniqueIdentifier";
                    // The identifier's name repeats the span's Id, tying the model node back to
                    // this view element.
                    Model.CurrentDossier.Value.UniqueIdentifier.NodeId = uniqueIdentifierId;
                }
        // Registration sits inside the null guard, so the element is added only on first creation.
        AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow1Cell2UniqueIdentifier", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier);
    }
        }

         
        /// <summary>
        /// Creates a new instance of the "Cell3" element.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell3Element()
        {
            // Cell3 carries only the Validation CSS class here and gets no child elements.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1 };
                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow1Cell3", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3);
            }
        }
         
        /// <summary>
        /// Creates a new instance of the "RowProcessCode" element.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeElement()
        {
            // The row field is assigned before its cell initializers run, because each cell takes
            // this field as its ParentElement.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode == null)
            {
                // IsVisible wraps a delegate, so visibility is evaluated each time it is read. The
                // row shows only while the dossier's PPI node has a value and is visible.
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode = new MVCViewTableRow(null) { Controller = this, Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.PPI.HasValue  && Model.CurrentDossier.Value.PPI.IsVisible), ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetail };
                // A new cells collection is created before the three cell initializers run. The
                // cells are added in the order they are initialized.
                this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode.Cells = new MVCViewTableCellCollection();
                InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell1Element();
                this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode.Cells.Add(this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1);
				InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2Element();
                this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode.Cells.Add(this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2);
				InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell3Element();
                this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode.Cells.Add(this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3);
				// The row is registered after all three cells, so its cells are already registered
				// under their own names by then.
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRowProcessCode", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode);
			}
        }
         
        /// <summary>
        /// Creates a new instance of the "Cell1" element.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell1Element()
        {
            // Cell1 is the label cell of the process-code row: it creates its child collection,
            // builds the PPI label and adds it.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode_tdCell1", CssClass = "Label", ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode };
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializePPIElement uses this cell field as the label's parent, so the cell
                // must be assigned before this call, as it is above.
                this.InitializePPIElement();
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1.ChildElements.Add(this._lblPPI);
                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell1", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1);
            }
        }
    
        /// <summary>
        /// Builds the "Process Code" label once. Its parent is the process-code Cell1, so it is
        /// reached through that cell's initializer after the cell exists.
        /// </summary>
        public virtual void InitializePPIElement()
        {
            if (_lblPPI == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // carry the same string.
                StringValueWrapper textWrapper = new StringValueWrapper("Process Code");
                // The first constructor argument is a dotted key for this label. The Id "lblPPI"
                // is short, unlike the path-style Ids of the table elements.
                this._lblPPI = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblPPI") { Controller = this, Id = "lblPPI", ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
        // This applies the same argument export as the unique-identifier span, here to the label
        // text.
        if(_lblPPI.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _lblPPI.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in wrapper.Values)
                    {
                        values.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lblPPI.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
        // Registered under the short name "PPI", inside the null guard like the other elements.
        AddViewElementInstance("PPI", this._lblPPI);
    }
        }
    
            
        /// <summary>
        /// Creates a new instance of the "Cell2" element.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2Element()
        {
            // Cell2 is the field cell of the process-code row and holds a PPI span created by a
            // separate initializer.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode_tdCell2", CssClass = "Field", ParentElement = this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode };
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // That initializer is expected to fill the Cell2 span field, since its value is
                // added to the children right after.
                this.InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2PPIElement();
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2.ChildElements.Add(this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI);
                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2);
            }
        }
        #endregion
    }
}
