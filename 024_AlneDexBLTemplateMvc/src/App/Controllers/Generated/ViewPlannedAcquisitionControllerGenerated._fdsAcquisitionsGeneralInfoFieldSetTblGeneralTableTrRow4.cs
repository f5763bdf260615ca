/*
 * Builds the view-element subtree for the fourth row of a general-info table, creating each
 * element lazily and at most once per controller instance. The row has a label cell and a field
 * cell; the field cell holds an inner table, showing an expected duration and its unit, plus a
 * spare span. The duration and the unit each come with a "-" placeholder span. Each Initialize
 * method tests its own field for null, creates the element with Controller, Id and ParentElement
 * set, then calls its children's initializers and adds their fields to its own collection, so
 * calling a parent builds everything beneath it. Visibility is stored as delegates over the model
 * and is evaluated whenever it is read, not at construction.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Translations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.BI.Mvc;
using Unit = System.Web.UI.WebControls.Unit;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// This class is a partial generated class that contains utility code for the ViewPlannedAcquisitionController controller.
    /// 
    /// WARNING!!!
    /// DO NOT CHANGE ANYTHING IN THIS FILE - CHANGES CAN BE LOST!
    /// 
    /// Change the actual ViewPlannedAcquisitionController in the ViewPlannedAcquisitionController.cs file.
    /// </summary>
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {
        /// <summary>
        /// Each field caches one built element, and null means it has not been built yet.
        /// ParentElement is copied from the parent's field when a child is created, so a child
        /// built before its parent keeps a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedDurationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblExpectedDurationTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblExpectedDurationTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblExpectedDurationTableTrRow0TdCell0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDuration;
        /// <summary>
        /// Each value span has a matching placeholder span, and the two have opposite visibility
        /// conditions so that only one of them shows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDurationNull;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblExpectedDurationTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDurationUnit;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDurationUnitNull;
        /// <summary>
        /// This span is added to the field cell right after the inner table, as that cell's second
        /// child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDurationTableNull;

        /// <summary>
        /// Initializes the ExpectedDurationLabel element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationLabelElement()
        {
            // The null test makes repeated calls do nothing, so the label is never rebuilt or
            // added twice.
            if (this._lblExpectedDurationLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper text = new StringValueWrapper("Expected duration: ");
                this._lblExpectedDurationLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblExpectedDurationLabel")
                {
                    Controller = this,
                    Id = "lblExpectedDurationLabel",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // This block runs only when Text holds a StringFormatValueWrapper. Each entry in
                // its Values becomes an object with an empty formatKey and the entry's value, or
                // an empty string when the entry has none. For example, entries 5 and an empty
                // entry serialize to [{formatKey:"",value:5},{formatKey:"",value:""}] in the
                // data-sentencevalues attribute.
                if (this._lblExpectedDurationLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues2 = new List<object>();
                    var sentence2 = this._lblExpectedDurationLabel.Text as StringFormatValueWrapper;

                    foreach (var entry in sentence2.Values)
                        sentenceValues2.Add(new
                        {
                            formatKey = "",
                            value = entry.HasValue ? entry.Value : ""
                        });

                    this._lblExpectedDurationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues2);
                }
            }
        }

        /// <summary>
        /// Initializes the AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2 element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2Element()
        {
            // The guard makes this idempotent: a second call leaves the existing cell and its two
            // children untouched.
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 == null)
            {
                // The cell's ParentElement is read from the row field at this moment.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The table is built and added before the spare span, so the cell's ChildElements
                // holds the table first.
                InitializeExpectedDurationTableElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2.ChildElements.Add(this._tblExpectedDurationTable);

                // The spare span is initialized only after the cell exists, because the span may
                // read this cell's field as its parent.
                InitializeExpectedDurationTableNullElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2.ChildElements.Add(this._spnExpectedDurationTableNull);

            }
        }

        /// <summary>
        /// Initializes the ExpectedDurationTable element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationTableElement()
        {
            if (this._tblExpectedDurationTable == null)
            {
                // The table is visible when either the duration or the unit's Value is non-null.
                // For example, with no duration but a unit set, the table shows "-" in its first
                // cell and the unit in its second. The delegate reads the model each time
                // visibility is asked for.
                this._tblExpectedDurationTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblExpectedDurationTable",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration != null || this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDurationUnit.Value != null),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The row must be created after the table is assigned, so the row picks up this
                // table as its ParentElement.
                InitializeExpectedDurationTableRow0Element();
                this._tblExpectedDurationTable.ChildElements.Add(this._tblExpectedDurationTableTrRow0);

            }
        }

        /// <summary>
        /// Initializes the ExpectedDurationTable_trRow0 element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationTableRow0Element()
        {
            if (this._tblExpectedDurationTableTrRow0 == null)
            {
                // Rows keep their cells in a Cells collection instead of ChildElements.
                this._tblExpectedDurationTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblExpectedDurationTable_trRow0",
                    ParentElement = this._tblExpectedDurationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The value cell is added before the unit cell, fixing their order in Cells.
                InitializeExpectedDurationTableRow0Cell0Element();
                this._tblExpectedDurationTableTrRow0.Cells.Add(this._tblExpectedDurationTableTrRow0TdCell0);
                InitializeExpectedDurationTableRow0Cell1Element();
                this._tblExpectedDurationTableTrRow0.Cells.Add(this._tblExpectedDurationTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Initializes the ExpectedDurationTable_trRow0_tdCell0 element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationTableRow0Cell0Element()
        {
            if (this._tblExpectedDurationTableTrRow0TdCell0 == null)
            {
                // The 1% width keeps the value cell narrow, leaving the unit cell, set to 99%, the
                // rest of the row.
                this._tblExpectedDurationTableTrRow0TdCell0 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblExpectedDurationTable_trRow0_tdCell0",
                    CssClass = "HideMandatoryField",
                    Width = new Unit("1%"),
                    ParentElement = this._tblExpectedDurationTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The value span is added before its "-" placeholder, and only one of the two is
                // visible at a time.
                InitializeExpectedDurationElement();
                this._tblExpectedDurationTableTrRow0TdCell0.ChildElements.Add(this._spnExpectedDuration);

                InitializeExpectedDurationNullElement();
                this._tblExpectedDurationTableTrRow0TdCell0.ChildElements.Add(this._spnExpectedDurationNull);
            }
        }

        /// <summary>
        /// Initializes the ExpectedDuration element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationElement()
        {
            if (this._spnExpectedDuration == null)
            {
                // ValueNode and IsVisible are delegates, so they read the current model when
                // evaluated. The visibility test is ExpectedDuration != null.
                this._spnExpectedDuration = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnExpectedDuration",
                    ValueNode = () => this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration != null),
                    ParentElement = this._tblExpectedDurationTableTrRow0TdCell0
                };
                // Text is a one-time snapshot taken here, unlike IsVisible. It is null when the
                // plan has no value or the duration has no value, and it is not recomputed if the
                // model changes afterwards.
                this._spnExpectedDuration.Text = this.Model.CurrentAnnualPurchasingPlanNA.HasValue && this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration.HasValue ? this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration : null;

                // This is the same sentence-values serialization as for the label, applied to the
                // span's snapshot Text.
                if (this._spnExpectedDuration.Text is StringFormatValueWrapper)
                {
                    var sentenceValues3 = new List<object>();
                    var sentence3 = this._spnExpectedDuration.Text as StringFormatValueWrapper;

                    foreach (var entry in sentence3.Values)
                        sentenceValues3.Add(new
                        {
                            formatKey = "",
                            value = entry.HasValue ? entry.Value : ""
                        });

                    this._spnExpectedDuration.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues3);
                }

                // A node identifier is attached only when the plan has a value, the duration node
                // exists and that node is enabled. A disabled or missing duration gets no NodeId.
                if (this.Model.CurrentAnnualPurchasingPlanNA.HasValue && this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration != null && this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration.IsEnabled)
                {
                    // The identifier wraps the model's duration node and is named after the span's
                    // Id. Storing it on the model node ties that node to this span.
                    var nodeId2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration);
                    nodeId2.Name = "spnExpectedDuration";
                    this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration.NodeId = nodeId2;
                }
            }
        }

        /// <summary>
        /// Initializes the ExpectedDurationNull element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationNullElement()
        {
            if (this._spnExpectedDurationNull == null)
            {
                // The placeholder text is a fixed "-", shared by HelpText, Title and Text.
                StringValueWrapper text = new StringValueWrapper("-");
                this._spnExpectedDurationNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedDurationNull")
                {
                    Controller = this,
                    Id = "spnExpectedDurationNull",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration == null),
                    ParentElement = this._tblExpectedDurationTableTrRow0TdCell0,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Text holds the plain "-" wrapper here, so this block adds the attribute only if
                // that wrapper is a StringFormatValueWrapper.
                if (this._spnExpectedDurationNull.Text is StringFormatValueWrapper)
                {
                    var sentenceValues4 = new List<object>();
                    var sentence4 = this._spnExpectedDurationNull.Text as StringFormatValueWrapper;

                    foreach (var entry in sentence4.Values)
                        sentenceValues4.Add(new
                        {
                            formatKey = "",
                            value = entry.HasValue ? entry.Value : ""
                        });

                    this._spnExpectedDurationNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues4);
                }
            }
        }

        /// <summary>
        /// Initializes the ExpectedDurationTable_trRow0_tdCell1 element. If already initialized - does nothing.
        /// </summary>
        public virtual void InitializeExpectedDurationTableRow0Cell1Element()
        {
            if (this._tblExpectedDurationTableTrRow0TdCell1 == null)
            {
                // The AlignLeft class and 99% width let the unit sit directly after the narrow
                // value cell.
                this._tblExpectedDurationTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblExpectedDurationTable_trRow0_tdCell1",
                    CssClass = "AlignLeft",
                    Width = new Unit("99%"),
                    ParentElement = this._tblExpectedDurationTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The unit span is added before its placeholder, mirroring the value cell's order.
                InitializeExpectedDurationUnitElement();
                this._tblExpectedDurationTableTrRow0TdCell1.ChildElements.Add(this._spnExpectedDurationUnit);

                InitializeExpectedDurationUnitNullElement();
                this._tblExpectedDurationTableTrRow0TdCell1.ChildElements.Add(this._spnExpectedDurationUnitNull);
            }
        }
    }
}
