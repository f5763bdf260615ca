/*
 * Builds, on first use, the view elements for part of an evaluation sheet's header table: the span
 * and validation cell of the request identifier row, and the whole buyer dossier identifier row
 * with its label, field and validation cells. Each Initialize method checks its backing field for
 * null, creates the element with Controller, Id and ParentElement set, and registers it under a
 * key through AddViewElementInstance, so later calls reuse the first instance. The row and cell
 * methods call a child's initializer before adding that child's field to their collection, so the
 * field is filled when added. ParentElement is read from the parent's field when the child is
 * created, so a child created before its parent gets a null parent. Display text is taken from
 * Model.CurrentSheet behind HasValue checks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.Enums;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Constants;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Services.Contracts.Dynamic;

    /// <summary>
    /// The Edit Controller class of the sheet
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
    {
        #region RequestUniqueIdentifier Element
        /// <summary>
        /// Creates the span that shows the request identifier in cell 2 of its row, and links the
        /// model's identifier node back to this span.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2UniqueIdentifierElement()
        {
            // The null guard makes the method run once per controller; a second call neither
            // rebuilds nor re-registers the span.
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier == null))
            {
                // ParentElement takes whatever the cell-2 field holds right now. ValueNode is a
                // lambda, so it reads CurrentSheet.Value each time it is invoked rather than here.
                this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier_tdCell2_spnUniqueIdentifier",
                    ValueNode = () => this.Model.CurrentSheet.Value.RequestUniqueIdentifier,
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2,
                };
                // The wrapper object itself, not its inner string, becomes Text, and only when
                // both the sheet and its RequestUniqueIdentifier have a value; otherwise Text is
                // null.
                this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier.Text = (this.Model.CurrentSheet.HasValue && this.Model.CurrentSheet.Value.RequestUniqueIdentifier.HasValue ? this.Model.CurrentSheet.Value.RequestUniqueIdentifier : null);
                // A null Text fails the is test, so this block runs only for a format wrapper.
                // Each of its Values becomes an entry with an empty format and the value's string,
                // or an empty string when it has none: values "A" and an unset one give
                // [{format:"", value:"A"}, {format:"", value:""}], in the same order.
                if (this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var t = new List<object>();
                    var vw = (this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in vw.Values)
                    { t.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty }); }

                    // The list is written to the data-sentencevalues attribute in the form
                    // SerializeToHtmlAttribute produces.
                    this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = t.SerializeToHtmlAttribute();
                }

                // The null test must come before IsEnabled, which would otherwise be read on a
                // null reference. A disabled identifier gets no NodeId from this span.
                if (this.Model.CurrentSheet.HasValue && (this.Model.CurrentSheet.Value.RequestUniqueIdentifier != null && this.Model.CurrentSheet.Value.RequestUniqueIdentifier.IsEnabled))
                {
                    // The node identifier wraps the model's identifier and is named with this
                    // span's Id string, so the model value can be matched to the rendered element
                    // by that id.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentSheet.Value.RequestUniqueIdentifier);
                    nodeIdentifier.Name = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier_tdCell2_spnUniqueIdentifier";
                    this.Model.CurrentSheet.Value.RequestUniqueIdentifier.NodeId = nodeIdentifier;
                }

                // The registration key differs from the element Id; lookups through the controller
                // use this key, while the page uses the Id.
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2UniqueIdentifier", this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier);
            }
        }
        #endregion
        #region RequestUniqueIdentifier Element
        /// <summary>
        /// Creates the empty third cell of the request identifier row, styled as a validation cell;
        /// it has no child collection.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell3Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier,
                };
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell3", this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3);
            }
        }
        #endregion

        #region BusinessLine.Tendering.EvaluationSheetEdit.fsdHeaderP2Gen.tblHeaderTable.trRowBuyerDossierUniqueIdentifier Element
        /// <summary>
        /// Builds the buyer dossier identifier row and its three cells in column order: label,
        /// field, validation.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierElement()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier == null))
            {
                // The row field is assigned before any cell is initialized, so each cell created
                // below gets this row as its ParentElement.
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowBuyerDossierUniqueIdentifier",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable,
                };
                // The cell collection is created only together with the row, so cells are added
                // just once.
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add, because Add reads the cell field and would
                // otherwise receive null.
                this.InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1);
                this.InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2);
                this.InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3);
                // The row is registered after its cells, so the cells' keys are added first.
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifier", this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier);
            }
        }
        #endregion
        #region BusinessLine.Tendering.EvaluationSheetEdit.fsdHeaderP2Gen.tblHeaderTable.trRowBuyerDossierUniqueIdentifier.tdCell1 Element
        /// <summary>
        /// Creates the label cell of the dossier row and puts the dossier identifier label inside
        /// it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell1Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowBuyerDossierUniqueIdentifier_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier,
                };
                // The child collection must exist before the label is added on the next steps.
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region BusinessLine.Tendering.EvaluationSheetEdit.lblDossierUniqueIdentifierGen Element
                // The cell field was assigned above, so the label created here takes this cell as
                // its parent.
                this.InitializeDossierUniqueIdentifierGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1.ChildElements.Add(this._lblDossierUniqueIdentifierGen);

                #endregion
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell1", this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1);
            }
        }
        #endregion
        #region BusinessLine.Tendering.EvaluationSheetEdit.lblDossierUniqueIdentifierGen Element
        /// <summary>
        /// Creates the fixed English label for the dossier identifier.
        /// </summary>
        public virtual void InitializeDossierUniqueIdentifierGenElement()
        {
            if ((this._lblDossierUniqueIdentifierGen == null))
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper helpTextSvw = new StringValueWrapper("Dossier Unique Identifier");
                // Unlike the spans and cells, which pass null, this constructor receives a dotted
                // key naming the label.
                this._lblDossierUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblDossierUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = "lblDossierUniqueIdentifierGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1,
                    HelpText = helpTextSvw,
                    Title = helpTextSvw,
                    Text = helpTextSvw,
                };
                // Same conversion as for the spans: when Text is a format wrapper, each value
                // becomes a {format, value} entry stored in data-sentencevalues.
                if ((this._lblDossierUniqueIdentifierGen.Text is StringFormatValueWrapper))
                {
                    var t = new List<object>();
                    var vw = (this._lblDossierUniqueIdentifierGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in vw.Values)
                    { t.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty }); }

                    this._lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = t.SerializeToHtmlAttribute();
                }
                // Registered under the key without the lbl prefix.
                this.AddViewElementInstance("DossierUniqueIdentifierGen", this._lblDossierUniqueIdentifierGen);
            }
        }
        #endregion
        #region BusinessLine.Tendering.EvaluationSheetEdit.fsdHeaderP2Gen.tblHeaderTable.trRowBuyerDossierUniqueIdentifier.tdCell2 Element
        /// <summary>
        /// Creates the field cell of the dossier row and places the dossier identifier span inside
        /// it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowBuyerDossierUniqueIdentifier_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier,
                };
                // The collection is created before the span initializer so the span can be added
                // right after.
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the span created here takes this cell as its
                // parent.
                this.InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2DossierUniqueIdentifierElement();
                _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2", this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2);
            }
        }
        #endregion
        #region BusinessLine.Tendering.EvaluationSheetEdit.fsdHeaderP2Gen.tblHeaderTable.trRowBuyerDossierUniqueIdentifier.tdCell2.spnDossierUniqueIdentifier Element
        /// <summary>
        /// Creates the span that shows the buyer dossier identifier. Unlike the request span, it
        /// sets no ValueNode and assigns no NodeId on the model.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2DossierUniqueIdentifierElement()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowBuyerDossierUniqueIdentifier_tdCell2_spnDossierUniqueIdentifier",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2,
                };
                // Text is the sheet's BuyerDossierUniqueIdentifier wrapper only when both the
                // sheet and the identifier have a value; otherwise it is null and the format block
                // below is skipped.
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier.Text = (this.Model.CurrentSheet.HasValue && this.Model.CurrentSheet.Value.BuyerDossierUniqueIdentifier.HasValue ? this.Model.CurrentSheet.Value.BuyerDossierUniqueIdentifier : null);
                // Entries mirror the wrapper's Values in order, with an unset value written as an
                // empty string.
                if (this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var t = new List<object>();
                    var vw = (this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in vw.Values)
                    { t.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty }); }

                    this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier.Attributes["data-sentencevalues"] = t.SerializeToHtmlAttribute();
                }

                // Registration happens last, after Text and any attribute are set, so the
                // registered instance is fully built.
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell2DossierUniqueIdentifier", this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier);
            }
        }
        #endregion
        #region BusinessLine.Tendering.EvaluationSheetEdit.fsdHeaderP2Gen.tblHeaderTable.trRowBuyerDossierUniqueIdentifier.tdCell3 Element
        /// <summary>
        /// Creates the empty validation cell that ends the dossier row; like the request row's
        /// third cell, it has no children.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell3Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRowBuyerDossierUniqueIdentifier_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier,
                };
                this.AddViewElementInstance("HeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierCell3", this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3);
            }
        }
        #endregion
    }
}
