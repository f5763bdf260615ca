/*
 * Builds part of a lazily created tree of view elements for an annual purchasing plan edit page:
 * table cells, a span, a line break, table rows, a label, a read-only text area, a fieldset and a
 * table. Each Initialize method creates its element only while the backing field is null, so
 * repeated calls change nothing. A parent method assigns its own field first and then calls each
 * child method, because the child reads that field into ParentElement while it is being built. Row
 * visibility is a delegate that is evaluated against the model later, while the text area's Value
 * and node identifier are taken from the model when it is created.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.App.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Creates the first cell of the row and fills it with a span and then a line break; the
        /// child order follows the Add calls, and each child is built by its own Initialize method
        /// just before it is added.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 == null)
            {
                // The field is assigned before the child initializers run, so the span and line
                // break see this cell, not null, when they read it as their ParentElement.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV
                };
                // The collection must exist before the Add calls below; creating it here, inside
                // the null check, also keeps repeat calls from clearing or duplicating children.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV);
                InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV);
            }
        }

        /// <summary>
        /// Builds the span whose help text, title and text come from the constants below, keyed by
        /// the resource-style name passed to the constructor.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV == null)
            {
                const string HELP_TEXT = @" ";

                const string TITLE = @" ";

                const string TEXT = @" ";

                // If this method runs before the cell initializer,
                // _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 is still null at this point
                // and the span gets a null ParentElement.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV")
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(HELP_TEXT),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TITLE),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TEXT)
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper the span gets no such attribute.
                if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueInfos = new List<object>();
                    var tmpValue = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text as StringFormatValueWrapper;
                    // Each entry in Values becomes one object, so the list keeps the same count
                    // and order as the format values.
                    foreach (var item in tmpValue.Values)
                    {
                        // SentenceCode is always empty here, and an entry whose HasValue is false
                        // still adds an item with an empty SentenceValue, so positions are never
                        // skipped; for example, values (a, missing, c) give three items with
                        // values a, empty and c.
                        sentenceValueInfos.Add(new
                        {
                            SentenceCode = string.Empty,
                            SentenceValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is turned into JSON by JsonHelper.SerializeToHtmlAttribute and
                    // stored under one fixed attribute name, replacing any earlier value for that
                    // key.
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueInfos);
                }
            }
        }

        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV == null)
            {
                // The line break has no text or children; it only needs its Id and the cell as its
                // parent.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_brkbrMV",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1
                };
            }
        }

        /// <summary>
        /// Builds the row for the strategic perspective and its three cells: a label cell, a field
        /// cell and a validation cell, told apart by their CssClass values.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow2 == null)
            {
                _fdsGeneralInfoTblGeneralInfoTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.IsVisible; }),
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTable
                };
                // The row holds its cells in a Cells collection instead of the ChildElements used
                // by cells and tables; cells are added in the order label, field, validation.
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeGeneralInfoGeneralInfoTableRow2Cell1Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1);
                InitializeGeneralInfoGeneralInfoTableRow2Cell2Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2);
                InitializeGeneralInfoGeneralInfoTableRow2Cell3Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3);
            }
        }

        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell1Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 == null)
            {
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2
                };
                // This cell's only child is the label, built just before it is added.
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStrategicPerspectiveLabelElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements.Add(_lblStrategicPerspectiveLabel);
            }
        }

        /// <summary>
        /// Builds the label; its help text, title and text all use the same caption.
        /// </summary>
        public virtual void InitializeStrategicPerspectiveLabelElement()
        {
            if (_lblStrategicPerspectiveLabel == null)
            {
                const string HELP_TEXT = @"Strategic perspective: ";

                const string TITLE = @"Strategic perspective: ";

                const string TEXT = @"Strategic perspective: ";
                _lblStrategicPerspectiveLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblStrategicPerspectiveLabel")
                {
                    Controller = this,
                    Id = "lblStrategicPerspectiveLabel",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(HELP_TEXT),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TITLE),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TEXT)
                };
                // As for the span, the sentence-values attribute is added only when Text is a
                // StringFormatValueWrapper; each value becomes one entry with an empty
                // SentenceCode.
                if (_lblStrategicPerspectiveLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueInfos = new List<object>();
                    var tmpValue = _lblStrategicPerspectiveLabel.Text as StringFormatValueWrapper;
                    foreach (var item in tmpValue.Values)
                    {
                        sentenceValueInfos.Add(new
                        {
                            SentenceCode = string.Empty,
                            SentenceValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lblStrategicPerspectiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueInfos);
                }
            }
        }

        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell2Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 == null)
            {
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2
                };
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStrategicPerspectiveElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements.Add(_txaStrategicPerspective);
            }
        }

        /// <summary>
        /// Builds the text area bound to the plan's StrategicPerspective node.
        /// </summary>
        public virtual void InitializeStrategicPerspectiveElement()
        {
            if (_txaStrategicPerspective == null)
            {
                const string HELP_TEXT = @"";

                const string TITLE = @"";
                // Name matches Id and also the Name given to the node identifier below, which
                // links the element to its model node; IsEnabled is fixed to false on the element
                // itself.
                _txaStrategicPerspective = new MVCViewTextArea("Community.App.AnnualPurchasingPlanEditPublic.txaStrategicPerspective")
                {
                    Controller = this,
                    Id = "txaStrategicPerspective",
                    Name = "txaStrategicPerspective",
                    ValueNode = () => { return this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective; },
                    IsEnabled = false,
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(HELP_TEXT),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TITLE)
                };
                // This reads CurrentAnnualPurchasingPlan.Value before the HasValue check that
                // follows, so the model must already hold a plan when this method runs.
                _txaStrategicPerspective.Value = this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective;
                // MaxLength caps the text at 4000 characters, and Rows sets the visible height to
                // 4 lines through a ShortValueWrapper.
                _txaStrategicPerspective.MaxLength = 4000;
                _txaStrategicPerspective.Rows = new ShortValueWrapper(4);
                // A node identifier is attached only when a plan is present, its
                // StrategicPerspective node is not null and that node's IsEnabled is true;
                // otherwise NodeId is left unchanged.
                if (this.Model.CurrentAnnualPurchasingPlan.HasValue &&
                        this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective != null &&
                        this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.IsEnabled)
                {
                    // The identifier wraps the model node and takes the same name as the text
                    // area, then is stored back on that node as its NodeId.
                    MVCViewElementNodeIdentifier txaStrategicPerspectiveNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);
                    txaStrategicPerspectiveNodeIdentifier.Name = "txaStrategicPerspective";
                    this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.NodeId = txaStrategicPerspectiveNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the validation cell with no children; unlike the other cells, its ChildElements
        /// collection is not created here.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell3Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 == null)
            {
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2
                };
            }
        }

        /// <summary>
        /// Builds the Contact Info fieldset under the general info step and fills it with the
        /// contact table.
        /// </summary>
        public virtual void InitializeContactInfoElement()
        {
            if (_fdsContactInfo == null)
            {
                const string LEGEND = @"Contact Info";
                _fdsContactInfo = new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsContactInfo")
                {
                    Controller = this,
                    Id = "fdsContactInfo",
                    ParentElement = this._stpGeneralInfoStep
                };
                // Legend holds the caption text, and SentenceCode uses the same key that was
                // passed to the constructor.
                _fdsContactInfo.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(LEGEND);
                _fdsContactInfo.SentenceCode = "Community.App.AnnualPurchasingPlanEditPublic.fdsContactInfo";
                // The fieldset's only child is the contact table; the field is assigned first so
                // the table can read it as its parent.
                _fdsContactInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContactInfoContactInfoTableElement();
                _fdsContactInfo.ChildElements.Add(_fdsContactInfoTblContactInfoTable);
            }
        }

        /// <summary>
        /// Builds the contact form table with the Form CSS class and adds rows 0, 1 and 2 in that
        /// order, each created by its own initializer just before it is added.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableElement()
        {
            if (_fdsContactInfoTblContactInfoTable == null)
            {
                _fdsContactInfoTblContactInfoTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable",
                    CssClass = "Form",
                    ParentElement = this._fdsContactInfo
                };
                _fdsContactInfoTblContactInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContactInfoContactInfoTableRow0Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow0);
                InitializeContactInfoContactInfoTableRow1Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow1);
                InitializeContactInfoContactInfoTableRow2Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow2);
            }
        }

        /// <summary>
        /// Builds the contact name row; like the strategic perspective row, it has label, field and
        /// validation cells.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow0Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow0 == null)
            {
                _fdsContactInfoTblContactInfoTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow0",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsVisible; }),
                    ParentElement = this._fdsContactInfoTblContactInfoTable
                };
                // The Cells collection is created before the three initializers so each cell can
                // be added as soon as it exists.
                _fdsContactInfoTblContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeContactInfoContactInfoTableRow0Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell1);
                InitializeContactInfoContactInfoTableRow0Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell2);
                InitializeContactInfoContactInfoTableRow0Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell3);
            }
        }
    }
}
