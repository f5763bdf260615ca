/*
 * Lazily builds part of a nested table view tree on the controller: the third cell of the
 * RowSource row, all of row 5 (a label cell, a state span cell and a Validation cell), and row 6
 * with its first label cell. Each Initialize method returns at once if its backing field is
 * already set; otherwise it creates the element with Controller set to this, a fixed Id and a
 * ParentElement read from the parent's field. It then stores the element, builds and attaches its
 * children, and registers it by name through AddViewElementInstance. Parents store their field
 * before calling child initializers, because each child copies that field into its ParentElement.
 * Calling any method again has no effect, and the tree built on the first call is kept.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell3Element()
        {
            // The (object) cast makes this a plain reference comparison, so any overloaded == on
            // the field's type cannot change whether the cell is built; a non-null field means the
            // method does nothing.
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3 == null)
            {
                // ParentElement is read from the RowSource row field at this moment, so if this
                // runs before that row's field is set, the cell keeps a null parent even after the
                // row is built later.
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource
                };
                // The field is stored before registration so the name passed to
                // AddViewElementInstance and the field always refer to the same instance.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3 = viewElement;
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowSourceCell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5 == null)
            {
                var viewElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
                };
                // Assigning the row field before the cell initializers run is required: each cell
                // copies this field into its ParentElement, and doing it later would leave all
                // three cells of a newly built row with a null parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5 = viewElement;
                // A new collection is created only on the row's first build; cells are added in
                // the order 1, 2, 3, so collection order follows the call sequence below.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5.Cells = new MVCViewTableCellCollection();
                // If a cell was already built elsewhere, its initializer returns without changes
                // and the existing instance, with whatever parent it was given then, is the one
                // added here.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell1Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell2Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell3Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow5", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell1Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1 == null)
            {
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5
                };
                // As with the row, the cell field is set before the label is built so the label
                // picks up this cell as its ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1 = viewElement;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer sets _lblStateGen, which the next line adds; without this
                // call the Add would receive whatever the field held, possibly null.
                InitializeStateGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1.ChildElements.Add(_lblStateGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow5Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1);
            }
        }
        public virtual void InitializeStateGenElement()
        {
            if ((object)_lblStateGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText12 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                // The dotted string passed to the constructor is separate from the Id and is kept
                // as written.
                var viewElement = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblStateGen")
                {
                    Controller = this,
                    Id = "lblStateGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1,
                    HelpText = helpText12,
                    Title = helpText12,
                    Text = helpText12
                };
                _lblStateGen = viewElement;
                // This branch runs only when Text is a StringFormatValueWrapper; with the
                // StringValueWrapper assigned above it depends on how those wrapper types relate.
                if (_lblStateGen.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormat = _lblStateGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key; a value without
                    // HasValue becomes an empty string, so values "A" and a missing one produce
                    // two entries with Value "A" and "". The list is written as JSON into the
                    // data-sentencevalues attribute.
                    foreach (var val in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    _lblStateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("StateGen", _lblStateGen);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell2Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2 == null)
            {
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2 = viewElement;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the state span before it is added, so the Add on the next line gets the
                // span field rather than null.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell2StateElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow5Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell2StateElement()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState == null)
            {
                // ValueNode is a delegate, so the dossier's StateLabel is read each time it is
                // invoked, not when the span is constructed.
                var viewElement = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5_tdCell2_spnState",
                    ValueNode = () => Model.CurrentDossier.Value.StateLabel,
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState = viewElement;
                // Text is a snapshot taken once here: the StateLabel when a dossier is loaded and
                // the label HasValue, otherwise null. For example, with no current dossier the
                // span text stays null even if a dossier is loaded later, while ValueNode would
                // then see the new value.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.StateLabel.HasValue ? Model.CurrentDossier.Value.StateLabel : null;
                // The same sentence-values serialization as for the label, applied only if the
                // snapshot text is a StringFormatValueWrapper.
                if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormat = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node identifier is attached only when a dossier exists, the StateLabel
                // reference is not null and the label IsEnabled; a disabled or missing label gets
                // no NodeId. This check uses a null reference test rather than HasValue, unlike
                // the Text line.
                if (Model.CurrentDossier.HasValue && !object.ReferenceEquals(Model.CurrentDossier.Value.StateLabel, null) && Model.CurrentDossier.Value.StateLabel.IsEnabled)
                {
                    // The identifier is built from the model node and given the span's Id as its
                    // Name, so the node and the view element share one identifier string.
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.StateLabel);
                    identifier.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5_tdCell2_spnState";
                    Model.CurrentDossier.Value.StateLabel.NodeId = identifier;
                }
                // Registration happens after Text, attributes and NodeId are set, so the
                // registered span already carries them.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow5Cell2State", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Cell3Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3 == null)
            {
                // Same shape as the RowSource third cell: a Validation cell with no children,
                // parented to whatever the row 5 field holds when this runs.
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3 = viewElement;
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow5Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3);
            }
        }
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6 == null)
            {
                // This row is always built. The loaded dossier and its contracting entity code
                // only control whether it is shown.
                var viewElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow6",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractingEntityCode.HasValue),
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
                };
                // Stored before the cells are built so all three row 6 cells take this row as
                // their ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6 = viewElement;
                // Cells are attached in order 1, 2, 3, each through its own lazy initializer, the
                // same way as in row 5.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell1Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell2Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell3Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow6", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6);
            }
        }
        /// <summary>
        /// Builds the row 6 label cell and places the buyer entity label inside it; the visibility
        /// of this cell comes from the row, not from the cell itself.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell1Element()
        {
            if ((object)_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1 == null)
            {
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6
                };
                // The cell field is set before InitializeBuyerEntityGenElement runs so that label
                // can read this cell as its parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1 = viewElement;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBuyerEntityGenElement();
                // Adds the label field after its initializer has filled it; if that label already
                // existed, the existing instance is added unchanged.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1.ChildElements.Add(_lblBuyerEntityGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow6Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1);
            }
        }
    }
}
