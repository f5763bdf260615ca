/*
 * Lazily builds part of a view-element tree for an annual purchasing plan form: a description text
 * area, a third validation cell in the first general-table row, and a TenderAssociatedToSMEs row
 * whose label cell and field cell hold a label and a div wrapping the field element. Each
 * Initialize method creates its element only while the backing field is null, wires Controller, Id
 * and ParentElement, and registers the element under a name through AddViewElementInstance. Row
 * and cell methods call their children's Initialize methods and add the results to their own
 * collections, so construction runs top-down. ParentElement is copied from the parent's field at
 * creation time, so a parent must be initialized before its children or the child keeps a null
 * parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Coordinates;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllersBase;
using Fenlalio.CommonLibrary.MvcLib.ControllersBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        public virtual void InitializeDescriptionElement()
        {
            var helpTextTitleWrapper = new StringValueWrapper("");
            // The null check makes repeated calls no-ops, so the element and its registration are
            // created only once per controller instance.
            if (_txaDescription == null)
            {
                _txaDescription = new MVCViewTextArea("BusinessLine.App.AddNeed.txaDescription");
                _txaDescription.Controller = this;
                _txaDescription.Id ="txaDescription";
                _txaDescription.Name = "txaDescription";
                // ValueNode is a lambda and reads the model each time it is evaluated, while Value
                // below is the description captured once when the element is created.
                _txaDescription.ValueNode = ()=> Model.CurrentAnnualPurchasingPlanN.Value.Description;
                // This parent comes from the cell field, so that cell has to be initialized first
                // or ParentElement is stored as null.
                _txaDescription.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2;
                _txaDescription.HelpText = helpTextTitleWrapper;
                _txaDescription.Title = helpTextTitleWrapper;
                _txaDescription.Value = Model.CurrentAnnualPurchasingPlanN.Value.Description;
                // Caps the text area at 4000 characters, with four visible rows set on the next
                // line.
                _txaDescription.MaxLength = 4000;
                _txaDescription.Rows = new ShortValueWrapper(4);
                // The && chain checks HasValue first, then a non-null Description, then IsEnabled,
                // so the node identifier is attached only to an enabled description of a present
                // plan.
                if (Model.CurrentAnnualPurchasingPlanN.HasValue && Model.CurrentAnnualPurchasingPlanN.Value.Description != null && Model.CurrentAnnualPurchasingPlanN.Value.Description.IsEnabled)
                {
                    // Tags the model node with an identifier named like the element's Id and Name,
                    // which links the model node to this text area.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.Description);
                    nodeId.Name = "txaDescription";
                    Model.CurrentAnnualPurchasingPlanN.Value.Description.NodeId = nodeId;
                }
                AddViewElementInstance("Description", _txaDescription);
            }
        }

        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell3Element()
        {
            if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 == null)
            {
                // Only this cell has the "Validation" CSS class and a fixed 15% width, and it has
                // no child elements.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = new MVCViewTableCell();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3.Controller = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3.Id ="fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell3";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3.CssClass = "Validation";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3.Width = new Unit("15%");
                // The parent row must already be initialized, because its field value is copied
                // here only once.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1;
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow1Cell3", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowElement()
        {
            if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow == null)
            {
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow = new MVCViewTableRow();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Controller = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Id ="fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow";
                // Visibility is a delegate, so the row shows or hides on every read according to
                // the current TenderAssociatedToSMEs.IsVisible value instead of a value fixed at
                // build time.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs.IsVisible);
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTable;
                // The row field is already assigned when the cell initializers run, so each cell
                // gets this row as its ParentElement. The cells are added in order 1, 2, 3, and
                // that order is their order in the collection.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized before it is added. A cell that was already built is
                // not rebuilt, and its existing instance is added to the new collection.
                InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1Element();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1);
                InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2Element();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2);
                InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3Element();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3);
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRow", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow);
            }
        }

        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1Element()
        {
            if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 == null)
            {
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 = new MVCViewTableCell();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.Controller = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.Id ="fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell1";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.CssClass = "Label";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow;
                // The child collection is created before the label is initialized, so the label
                // can be added right after its own guard has run.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTenderAssociatedToSMEsLabelElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.ChildElements.Add(_lblTenderAssociatedToSMEsLabel);
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1);
            }
        }

        public virtual void InitializeTenderAssociatedToSMEsLabelElement()
        {
            // One wrapper holding the question text serves as help text, title and displayed text,
            // so all three show the same string.
            var helpTextTitleWrapper = new StringValueWrapper("Will the tender be associated to SMEs?");
            if (_lblTenderAssociatedToSMEsLabel == null)
            {
                _lblTenderAssociatedToSMEsLabel = new MVCViewLabel("BusinessLine.App.AddNeed.lblTenderAssociatedToSMEsLabel");
                _lblTenderAssociatedToSMEsLabel.Controller = this;
                _lblTenderAssociatedToSMEsLabel.Id ="lblTenderAssociatedToSMEsLabel";
                _lblTenderAssociatedToSMEsLabel.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1;
                _lblTenderAssociatedToSMEsLabel.HelpText = helpTextTitleWrapper;
                _lblTenderAssociatedToSMEsLabel.Title = helpTextTitleWrapper;
                _lblTenderAssociatedToSMEsLabel.Text = helpTextTitleWrapper;
                // Only a StringFormatValueWrapper carries format values, so a plain string wrapper
                // skips this branch and no data-sentencevalues attribute is written.
                if (_lblTenderAssociatedToSMEsLabel.Text is StringFormatValueWrapper)
                {
                    var argList = new List<object>();
                    var strFmtWrVal = _lblTenderAssociatedToSMEsLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty paramName. A missing value
                    // becomes "", so values "A" and none give two entries with paramValue "A" and
                    // "". Entries keep the order of Values.
                    foreach (var valWr in strFmtWrVal.Values)
                        argList.Add(new { paramName = "", paramValue = valWr.HasValue ? valWr.Value : ""});
                    // The list is serialized into an HTML attribute, so client-side code can read
                    // the sentence values from the label markup.
                    _lblTenderAssociatedToSMEsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argList);
                }
                AddViewElementInstance("TenderAssociatedToSMEsLabel", _lblTenderAssociatedToSMEsLabel);
            }
        }

        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2Element()
        {
            // Holds the field part of the row with CSS class "Field", next to the "Label" cell
            // built above.
            if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 == null)
            {
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 = new MVCViewTableCell();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.Controller = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.Id ="fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell2";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.CssClass = "Field";
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div's ParentElement is taken from this cell's field, which is assigned
                // above, so the div is correctly parented to this cell.
                InitializeTenderAssociatedToSMEsRBDivElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.ChildElements.Add(_divTenderAssociatedToSMEsRBDiv);
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2);
            }
        }

        /// <summary>
        /// Wraps the TenderAssociatedToSMEs field in an inline-block container 20% wide, so the
        /// field sits inline inside its table cell.
        /// </summary>
        public virtual void InitializeTenderAssociatedToSMEsRBDivElement()
        {
            if (_divTenderAssociatedToSMEsRBDiv == null)
            {
                _divTenderAssociatedToSMEsRBDiv = new MVCViewDiv();
                _divTenderAssociatedToSMEsRBDiv.Controller = this;
                _divTenderAssociatedToSMEsRBDiv.Id ="divTenderAssociatedToSMEsRBDiv";
                _divTenderAssociatedToSMEsRBDiv.CssClass = "DisplayInlineBlock";
                _divTenderAssociatedToSMEsRBDiv.Width = new Unit("20%");
                _divTenderAssociatedToSMEsRBDiv.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2;
                _divTenderAssociatedToSMEsRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This element is created by InitializeTenderAssociatedToSMEsFieldElement. This
                // method only adds _rdbgTenderAssociatedToSMEsField to the div, so its setup and
                // parenting are done in that method.
                InitializeTenderAssociatedToSMEsFieldElement();
                _divTenderAssociatedToSMEsRBDiv.ChildElements.Add(_rdbgTenderAssociatedToSMEsField);
                // Registering after the children are attached means the stored instance is already
                // complete when AddViewElementInstance receives it.
                AddViewElementInstance("TenderAssociatedToSMEsRBDiv", _divTenderAssociatedToSMEsRBDiv);
            }
        }

    }
}
