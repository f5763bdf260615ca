/*
 * Builds the view elements for rows 2 and 3 of the scheduling detail table on the contract notice
 * form, each the first time it is asked for, and caches every element in a controller field. Each
 * row holds a "Label" cell with a text label and a "Field" cell with a read-only date-time box.
 * The row initializer drives its whole subtree: it creates the row, calls each cell initializer
 * and adds the cached cell, and each cell does the same for its single child. Date boxes read
 * `Model.CurrentNotice` while they are built, so the model must be loaded before any row
 * initializer runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Entities;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds row 2 and, through the cell initializers, both of its cells and their children,
        /// then links the cells into the row in label-then-field order.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Element()
        {
            // The null check makes repeated calls harmless: once the row exists the method returns
            // at once, so its cells are never added twice.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2 == null)
            {
                // ParentElement reads the detail table field at this moment, so if the table has
                // not been built yet the row keeps a null parent.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow2",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail

                };
                // The collection must exist before the Add calls below, which run right after each
                // cell initializer.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2.Cells = new MVCViewTableCellCollection();

                // Each child initializer runs before its Add, so the field it fills is set when it
                // is added. If a cell was built earlier by another caller, the guarded initializer
                // returns early and that existing cell is the one added.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Creates the label cell of row 2 and puts the publishing date label into it as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1 == null)
            {
                // CssClass "Label" here and "Field" on the sibling cell are the only settings that
                // tell the two cells of the row apart.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2

                };
                // The child collection is created before the label initializer so the following
                // Add has a target.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRequestOnlinePublishingDateGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1.ChildElements.Add(this._lblRequestOnlinePublishingDateGen);
            }
        }

        /// <summary>
        /// Creates the label for the requested online publishing date, with its visible text, title
        /// and help text all from one wrapper.
        /// </summary>
        public virtual void InitializeRequestOnlinePublishingDateGenElement()
        {
            // Guarded like the container initializers, so the label and its attributes are set
            // only once per controller.
            if (this._lblRequestOnlinePublishingDateGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper text = new StringValueWrapper("Request online publishing date");



                // The constructor argument follows the pattern
                // Community.Tendering.ContractNoticeView plus the element Id, and the same pattern
                // is used for every element in this file.
                this._lblRequestOnlinePublishingDateGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblRequestOnlinePublishingDateGen")
                {
                    Controller = this,
                    Id = "lblRequestOnlinePublishingDateGen",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // The block runs only when Text is a StringFormatValueWrapper. It then exports
                // that wrapper's format values to the client.
                if (this._lblRequestOnlinePublishingDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValListT = (this._lblRequestOnlinePublishingDateGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty Variable and its value as
                    // ResourceKey, or "" when HasValue is false. For example, values "A" and an
                    // unset one give [{Variable:"",ResourceKey:"A"},{Variable:"",ResourceKey:""}].
                    foreach (IValueWrapper<string> sentenceVal in sentenceValListT.Values)
                        sentenceValues.Add(new { Variable = "", ResourceKey = ((IValueWrapper)sentenceVal).HasValue ? sentenceVal.Value : "" });
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // as data-sentencevalues, where client script can read it.
                    this._lblRequestOnlinePublishingDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


            }
        }

        /// <summary>
        /// Creates the field cell of row 2 and fills it with the requested online publishing date
        /// box.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2

                };
                // The child collection is set up before the date box initializer and the Add that
                // follows it.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRequestOnlinePublishingDate1GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2.ChildElements.Add(this._dtmbRequestOnlinePublishingDate1Gen);
            }
        }

        /// <summary>
        /// Creates a disabled date-time box bound to the current notice's
        /// RequestOnlinePublishingDate and, when that model node is enabled, gives the node an
        /// identifier tied to the box.
        /// </summary>
        public virtual void InitializeRequestOnlinePublishingDate1GenElement()
        {
            if (this._dtmbRequestOnlinePublishingDate1Gen == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the box shows no tooltip
                // or help text of its own.
                StringValueWrapper _title = new StringValueWrapper("");


                // ValueNode is a lambda, so the node is read again each time it is invoked, while
                // Value is read once here. Both go through CurrentNotice.Value. IsEnabled = false
                // makes the box read-only whatever state the model node has.
                this._dtmbRequestOnlinePublishingDate1Gen = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbRequestOnlinePublishingDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbRequestOnlinePublishingDate1Gen",
                    Name = "dtmbRequestOnlinePublishingDate1Gen",
                    ValueNode = () => this.Model.CurrentNotice.Value.RequestOnlinePublishingDate,
                    IsEnabled = false,

                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2,
                    HelpText = _title,
                    Title = _title,
                    Value = this.Model.CurrentNotice.Value.RequestOnlinePublishingDate

                };
                // ValidateWorkingHours gets the box and the model path written with underscores:
                // Model.CurrentNotice.RequestOnlinePublishingDate becomes
                // "Model_CurrentNotice_RequestOnlinePublishingDate". Its boolean result is stored
                // in a wrapper on the box.
                this._dtmbRequestOnlinePublishingDate1Gen.ValidateWorkingHours
= new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbRequestOnlinePublishingDate1Gen, "Model_CurrentNotice_RequestOnlinePublishingDate"));
                // The conditions short-circuit from left to right: a notice must be present, its
                // date node non-null, and that node's own IsEnabled true. Only then does the node
                // get a NodeId, and the box's IsEnabled = false plays no part in this test.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RequestOnlinePublishingDate != null && this.Model.CurrentNotice.Value.RequestOnlinePublishingDate.IsEnabled)
                {
                    // The identifier is built from the model node itself and then named after the
                    // box Id with "_txt" appended.
                    MVCViewElementNodeIdentifier dtmbRequestOnlinePublishingDate1Gen_txt
                            = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.RequestOnlinePublishingDate);
                    dtmbRequestOnlinePublishingDate1Gen_txt.Name = "dtmbRequestOnlinePublishingDate1Gen_txt";
                    // Assigning NodeId back onto the model node links it to the box's identifier.
                    // A disabled or missing node keeps whatever NodeId it already had.
                    this.Model.CurrentNotice.Value.RequestOnlinePublishingDate.NodeId = dtmbRequestOnlinePublishingDate1Gen_txt;

                }
            }
        }

        /// <summary>
        /// Builds row 3 in the same way as row 2, with its own cached fields, and attaches it to
        /// the same detail table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Element()
        {
            // Guarded, so row 3 and its cells are built and added only once.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow3",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail

                };
                // Cells are created before the cell initializers add to them.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3.Cells = new MVCViewTableCellCollection();

                // The label cell is added first and the field cell second, which fixes their order
                // in the row.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Creates the label cell of row 3 holding the national official publishing date label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1 == null)
            {
                // Parent is the row 3 field, which the row initializer sets before calling here.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3

                };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is built before being added, so the Add never receives an unbuilt
                // field when called through this path.
                this.InitializeNationalOfficialPublishingDateGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1.ChildElements.Add(this._lblNationalOfficialPublishingDateGen);
            }
        }

        /// <summary>
        /// Same label pattern as for the online date, with its own cached field and text.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingDateGenElement()
        {
            if (this._lblNationalOfficialPublishingDateGen == null)
            {
                // This single wrapper supplies Text, Title and HelpText below.
                StringValueWrapper text = new StringValueWrapper("National official publishing date and time (DR)");



                this._lblNationalOfficialPublishingDateGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblNationalOfficialPublishingDateGen")
                {
                    Controller = this,
                    Id = "lblNationalOfficialPublishingDateGen",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // As above, only a StringFormatValueWrapper text gets a data-sentencevalues
                // attribute; otherwise the label has no such attribute.
                if (this._lblNationalOfficialPublishingDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValListT = (this._lblNationalOfficialPublishingDateGen.Text as StringFormatValueWrapper);
                    // A value without HasValue gives an empty ResourceKey rather than being
                    // skipped, so the list keeps one entry per format value.
                    foreach (IValueWrapper<string> sentenceVal in sentenceValListT.Values)
                        sentenceValues.Add(new { Variable = "", ResourceKey = ((IValueWrapper)sentenceVal).HasValue ? sentenceVal.Value : "" });
                    this._lblNationalOfficialPublishingDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


            }
        }

        /// <summary>
        /// Creates the field cell of row 3 and places the national official publishing date box in
        /// it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3

                };
                // The collection is set before the box initializer and the Add.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeNationalOfficialPublishingDate1GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2.ChildElements.Add(this._dtmbNationalOfficialPublishingDate1Gen);
            }
        }

        /// <summary>
        /// Creates a disabled date-time box bound to NationalOfficialPublishingDate, following the
        /// same steps as the row 2 box.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingDate1GenElement()
        {
            // Guarded so the working-hours flag and the node identifier are set only on first
            // build.
            if (this._dtmbNationalOfficialPublishingDate1Gen == null)
            {
                StringValueWrapper _title = new StringValueWrapper("");


                // Value is taken from the model once now, and ValueNode reads the same property
                // lazily through CurrentNotice.Value.
                this._dtmbNationalOfficialPublishingDate1Gen = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbNationalOfficialPublishingDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbNationalOfficialPublishingDate1Gen",
                    Name = "dtmbNationalOfficialPublishingDate1Gen",
                    ValueNode = () => this.Model.CurrentNotice.Value.NationalOfficialPublishingDate,
                    IsEnabled = false,

                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2,
                    HelpText = _title,
                    Title = _title,
                    Value = this.Model.CurrentNotice.Value.NationalOfficialPublishingDate

                };
                // The path string passed here is
                // Model_CurrentNotice_NationalOfficialPublishingDate, the underscore form of the
                // bound property path.
                this._dtmbNationalOfficialPublishingDate1Gen.ValidateWorkingHours
= new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbNationalOfficialPublishingDate1Gen, "Model_CurrentNotice_NationalOfficialPublishingDate"));
                // A NodeId is assigned only for a present notice whose national date node exists
                // and is enabled.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.NationalOfficialPublishingDate != null && this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.IsEnabled)
                {
                    // The identifier wraps the national date node and is named
                    // "dtmbNationalOfficialPublishingDate1Gen_txt".
                    MVCViewElementNodeIdentifier dtmbNationalOfficialPublishingDate1Gen_txt
                            = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.NationalOfficialPublishingDate);
                    dtmbNationalOfficialPublishingDate1Gen_txt.Name = "dtmbNationalOfficialPublishingDate1Gen_txt";
                    // Storing the identifier on the model node ties that node to this box under
                    // the "_txt" name.
                    this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.NodeId = dtmbNationalOfficialPublishingDate1Gen_txt;

                }
            }
        }
    }
}
