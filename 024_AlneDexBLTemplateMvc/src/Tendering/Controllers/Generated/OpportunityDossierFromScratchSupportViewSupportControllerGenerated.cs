/*
 * Builds, once per controller instance, part of a support view's element tree: a form table with
 * two rows. The first row holds a label, a text box bound to the model's search words and a
 * validation cell; the second row holds one cell. Each initializer creates its element only while
 * its field is still null, stores it in that field, then calls its children's initializers and
 * appends their fields to its own child or cell collection. Control therefore runs top-down from
 * the table. Parents must exist before their children, because every child reads its parent's
 * field into ParentElement. The text box also reads the label's field, so the label has to be
 * built first.
 */
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Args;
using Fenlalio.CommonLibrary.Security;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A support view associated with the OpportunityDossierFromScratch business model.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableElement()
        {
            // The null guard makes the method harmless to call again. A second call neither
            // rebuilds the table nor appends its rows twice, because the adds sit inside the guard
            // as well.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                // ParentElement is read from the fieldset field as it stands now. If that field is
                // not yet set, the table gets a null parent, and later calls will not revisit it
                // because of the guard. The Id joins ancestor ids with underscores, and each row
                // and cell below extends it: the first row's Id is this Id plus "_trRow0", and its
                // first cell's Id adds "_tdCell1" to that.
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable = new MVCViewTable() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable", CssClass = "Form", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet
                };
				((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable).ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                // The rows are initialized only after the table is stored in its field, so each
                // row's ParentElement points at this table. Row 0 is added before row 1, which
                // sets their order in ChildElements.
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable).ChildElements).Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0);
                // Row 1 is initialized and appended second, so it follows row 0 in ChildElements.
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable).ChildElements).Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0 element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Element()
        {
            // Same once-only guard as the table. The row reads the table field for its parent, so
            // the table initializer must have stored the table before calling this.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0 == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                // A row takes a Cells collection rather than ChildElements, so the cells built
                // below go into Cells.
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0 = new MVCViewTableRow() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow0", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable
                };
                // The Cells collection is created fresh here and filled in the order of the three
                // calls that follow.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0.Cells=new MVCViewTableCellCollection();
                // Cell 1 is built before cell 2 because cell 2's text box takes the label built
                // inside cell 1 as its AssociatedLabel. Reversing the two calls would leave that
                // link null.
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell1Element();
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1);
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell2Element();
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2);
                // The third cell is added last, giving the row the order label, field, validation,
                // which matches the CSS classes "Label", "Field" and "Validation" set on the three
                // cells.
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell3Element();
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0.tdCell1 element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell1Element()
        {
            // Once-only guard. This cell's ParentElement is row 0, so row 0 must already be stored
            // in its field.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1 == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0
                };
				((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1).ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                // The label is created after this cell is stored, so the label's ParentElement is
                // this cell. It is then appended as the cell's only child.
                InitializeBusinessOperationSearchBoxLabelElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1).ChildElements).Add(_lblBusinessOperationSearchBoxLabel);
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0.tdCell1.BusinessOperationSearchBoxLabel element.
        /// </summary>
        public virtual void InitializeBusinessOperationSearchBoxLabelElement()
        {
            // Once-only guard. The text box initializer also reads this label field, so this
            // method must run first for that link to be set.
            if (_lblBusinessOperationSearchBoxLabel == null)
            {
                // Registers the view's screen code in IncludedScreenCodes through AddIfNew before
                // the label is created. The same code, followed by the text box id, forms the
                // label's sentence code.
                this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView");
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                // AssociatedElementId "txtBusinessOperationSearchBox" ties the label by id to the
                // text box built in the next cell. The label's text is then set to "Search for:".
                _this._lblBusinessOperationSearchBoxLabel = (new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtBusinessOperationSearchBox") { Controller = this, Id = "lblBusinessOperationSearchBoxLabel", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1, AssociatedElementId = "txtBusinessOperationSearchBox"});
                ((MVCViewSpan)_lblBusinessOperationSearchBoxLabel).Text = (new StringValueWrapper("Search for:"));if (((MVCViewSpan)_lblBusinessOperationSearchBoxLabel).Text is StringFormatValueWrapper)
                {
                    // When the label's text is a StringFormatValueWrapper, each of its values
                    // becomes one object in this list.
                    List<Object> sentenceValues_ = new List<Object>();
                    StringFormatValueWrapper __textValueFormatWrapper = ((MVCViewSpan)_lblBusinessOperationSearchBoxLabel).Text as StringFormatValueWrapper;

                    // Each entry gets an empty srcCode and the value's text, or an empty string
                    // when the value has none. For values "a" and one without a value, the list is
                    // {srcCode "", text "a"}, {srcCode "", text ""}. The serialized list lands in
                    // the label's data-sentencevalues attribute.
                    foreach (IValueWrapper<string> textValueFormat_ in __textValueFormatWrapper.Values)
                    {
                        sentenceValues_.Add(new
                        {
                            srcCode = String.Empty,
                            text = textValueFormat_.HasValue ? textValueFormat_.Value : String.Empty
                        });
                    }

                    ((MVCViewLabel)_lblBusinessOperationSearchBoxLabel).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_);
                }
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0.tdCell2 element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell2Element()
        {
            // Once-only guard. This cell holds the input element of row 0.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2 == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0
                };
				((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2).ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                // The text box is built here, after cell 1's label, because it reads the label
                // field to set its AssociatedLabel.
                InitializeBusinessOperationSearchBoxElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2).ChildElements).Add(_txtBusinessOperationSearchBox);
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0.tdCell2.BusinessOperationSearchBox element.
        /// </summary>
        public virtual void InitializeBusinessOperationSearchBoxElement()
        {
            // Once-only guard. The text box and the model node's NodeId are both set only on the
            // first call.
            if (_txtBusinessOperationSearchBox == null)
            {
                // A single wrapper instance is shared as both HelpText and Title, so both refer to
                // the same empty-text object.
                var _emptyValueWrapper = new StringValueWrapper("");
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                // Value is read from the model once, when the text box is created. ValueNode is a
                // lambda that reads Model.BusinessOperationParams.Value.AllWords2Search each time
                // it is invoked, so it sees the model as it is at that moment. Name and Id are
                // both "txtBusinessOperationSearchBox", the id the label points to.
                _this._txtBusinessOperationSearchBox = (new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtBusinessOperationSearchBox") { Controller = this, Id = "txtBusinessOperationSearchBox", Name = "txtBusinessOperationSearchBox", ValueNode = () => { return Model.BusinessOperationParams.Value.AllWords2Search; }, ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2, HelpText = _emptyValueWrapper, Title = _emptyValueWrapper, Value = (Model.BusinessOperationParams.Value.AllWords2Search)});
                ((MVCViewInputBase)_txtBusinessOperationSearchBox).AssociatedLabel = _lblBusinessOperationSearchBoxLabel;
                // The NodeId is attached only when the params are present and the search-words
                // node exists and is enabled. The identifier's name, label text and sentence code
                // repeat the text box name and the label's text and sentence code, so changing any
                // of these strings means changing its copies here too.
                if (Model.BusinessOperationParams.HasValue && (!Object.ReferenceEquals(Model.BusinessOperationParams.Value.AllWords2Search, null))&& Model.BusinessOperationParams.Value.AllWords2Search.IsEnabled&& Model.BusinessOperationParams.Value.AllWords2Search!=null)
                {   MVCViewElementNodeIdentifier pMVCViewElementNodeIdentifier_ = new MVCViewElementNodeIdentifier(Model.BusinessOperationParams.Value.AllWords2Search);pMVCViewElementNodeIdentifier_.Name="txtBusinessOperationSearchBox";pMVCViewElementNodeIdentifier_.Label=new StringValueWrapper("Search for:");pMVCViewElementNodeIdentifier_.SentenceCode=new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtBusinessOperationSearchBox");Model.BusinessOperationParams.Value.AllWords2Search.NodeId = pMVCViewElementNodeIdentifier_;
}
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow0.tdCell3 element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow0Cell3Element()
        {
            // Once-only guard for the third cell of row 0.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell3 == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                // Unlike the other cells, this validation cell gets no ChildElements collection
                // and no children here. It is only created, given row 0 as its parent, and given
                // CssClass "Validation".
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0
                };
            }
        }

        /// <summary>
        /// Initializes the BusinessOperationSupport.BusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTable.trRow1 element.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow1Element()
        {
            // Row 1 follows the same pattern as row 0, reading the table field for its parent, but
            // it builds a single cell.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1 == null)
            {
                OpportunityDossierFromScratchSupportViewSupportControllerGenerated _this = this;
                _this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow1", ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable
                };
                // A fresh Cells collection is created; only one cell is added to it below.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1.Cells=new MVCViewTableCellCollection();
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow1Cell1Element();
                // Row 1 ends with one cell, while row 0 has three.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1);
            }
        }
    }
}
