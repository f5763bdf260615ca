/*
 * Builds part of the view-element tree for the page redirection detail form: the active-from date
 * box, the validation cell of row one, all of row two (label, date box and validation cell for
 * active-until) and the first cell of row three. Each initializer creates its element only while
 * the backing field is null, so repeated calls reuse the same instance. A row initializer creates
 * its row and cell collection, then calls each cell initializer and adds the field that call
 * filled, so every initializer must run before its Add. A child reads its parent's field when it
 * is created, so it links to a null parent if the parent has not yet been built. The date boxes
 * read Model.CurrentRedirection.Value when they are created, and both the boxes and the label
 * register themselves with this controller.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MainForm;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BaseImpl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.BaseImpl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.BaseImpl.SectionContent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection.HeaderContentCompound;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.PanelsCollection.SectionContent;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<PageRedirectionDetailModel>
    {
        /// <summary>
        /// Creates the read-only active-from date box once and, when the model value is usable,
        /// gives its model node an identifier that points back to this box.
        /// </summary>
        public virtual void InitializeActiveFromElement()
        {
// One empty wrapper instance serves as both HelpText and Title; it is built on every call, even
// when the box already exists.
IValueWrapper<string>    emptyString = new StringValueWrapper("");
            // The null check keeps the method idempotent, so the box keeps its first Value and
            // ValueNode binding however often this is called.
            if ((_dtmbActiveFrom == null))
            {
                // ValueNode is a delegate that reads the model whenever it is invoked, while Value
                // copies the model's current ActiveFrom at creation; after later model changes the
                // two can differ until something reads ValueNode again.
                _dtmbActiveFrom = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionDetail.dtmbActiveFrom")
                {
                    Controller = this,
                    Id = "dtmbActiveFrom",
                    Name = "dtmbActiveFrom",
                    ValueNode = () => Model.CurrentRedirection.Value.ActiveFrom,
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentRedirection.Value.ActiveFrom
                };
                // Links the box to the active-from label field as it stands now; if the label
                // initializer has not yet run, this stays null.
                _dtmbActiveFrom.AssociatedLabel = _lblActiveFromLabel;
                 // The working-hours check runs once, here, and its boolean result is frozen in a
                 // wrapper; the key names the model path with dots replaced by underscores.
                 _dtmbActiveFrom.ValidateWorkingHours = new BooleanValueWrapper( this.ValidateWorkingHours(_dtmbActiveFrom, "Model_CurrentRedirection_ActiveFrom"));
                // The identifier is attached only when a redirection exists, its ActiveFrom node
                // is non-null and that node is enabled; otherwise the node keeps whatever NodeId
                // it already had.
                if ((Model.CurrentRedirection.HasValue) && ( Model.CurrentRedirection.Value.ActiveFrom!=null) && (Model.CurrentRedirection.Value.ActiveFrom.IsEnabled))
                {
                    // The identifier wraps the model node itself, with a "_txt"-suffixed name,
                    // display label and the same sentence code the box was created with, so node
                    // and box share one code.
                    var NodeId =  new MVCViewElementNodeIdentifier( Model.CurrentRedirection.Value.ActiveFrom);
                    NodeId.Name = "dtmbActiveFrom_txt";
                    NodeId.Label = new StringValueWrapper("Active From");
                    NodeId.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionDetail.dtmbActiveFrom");
                    Model.CurrentRedirection.Value.ActiveFrom.NodeId = NodeId;
                }
            }
        }

        /// <summary>
        /// Creates the empty third cell of row one, styled "Validation", under the row-one field;
        /// it has no child elements.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell3Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell3 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1

                };
            }
        }

        /// <summary>
        /// Builds row two under the section table and fills it with three cells in label, field and
        /// validation order.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow2",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable
                };
                // The collection must exist before the Adds below; each cell initializer runs
                // first because the Add reads the field that initializer sets, and the Add order
                // becomes the cell order.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell1Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1);
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell2Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2);
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell3Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Creates row two's first cell, styled "Label", and places the active-until label in it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell1Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2

                };
                // The child collection is created only with the cell, so the label is added once
                // however often this runs.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeActiveUntilLabelElement();
_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1.ChildElements.Add(_lblActiveUntilLabel);
            }
        }

        /// <summary>
        /// Creates the active-until label once, registers the screen code and, for formatted text,
        /// stores its format values as an HTML attribute.
        /// </summary>
        public virtual void InitializeActiveUntilLabelElement()
        {
            if ((_lblActiveUntilLabel == null))
            {
                    // AddIfNew keeps the screen code list free of duplicates; it is reached only
                    // when the label is first created.
                    IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionDetail");
                // AssociatedElementId must match the Id of the active-until date box,
                // "dtmbActiveUntil", for the label to point at that input.
                _lblActiveUntilLabel = new MVCViewLabel("Community.Tendering.PageRedirectionDetail.dtmbActiveUntil")
                {
                    Controller = this,
                    Id = "lblActiveUntilLabel",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1,
                    AssociatedElementId = "dtmbActiveUntil",
                Text = new StringValueWrapper("Active Until")
                };
                // This branch applies only when Text is a StringFormatValueWrapper; each format
                // value becomes an entry with an empty name and its value, or an empty string when
                // it has none.
                if (_lblActiveUntilLabel.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();
                    var innerFormatValues = (_lblActiveUntilLabel.Text as StringFormatValueWrapper);
                    // For example, two values where the first is "A" and the second has no value
                    // give [{name:"", value:"A"}, {name:"", value:""}], in the wrapper's own
                    // order.
                    foreach (var innerValue in innerFormatValues.Values)
                    {
                    formatValues.Add(new {name = string.Empty,
                                          value = innerValue.HasValue ? innerValue.Value : string.Empty });
                    }
                    // The list is serialized into the label's data-sentencevalues attribute, so
                    // the rendered markup carries the values next to the label's sentence code.
                    _lblActiveUntilLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }

        /// <summary>
        /// Creates row two's second cell, styled "Field", and places the active-until date box in
        /// it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell2Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2

                };
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

   // The box reads this cell's field as its parent, so the cell is assigned before this call to
   // make that link non-null.
   this.InitializeActiveUntilElement();

  // Added only on the cell's first creation, so the box is never listed twice in this cell.
  _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2.ChildElements.Add(_dtmbActiveUntil);

            }
        }

        /// <summary>
        /// Creates the read-only active-until date box once and tags its model node when usable,
        /// mirroring the active-from box but bound to ActiveUntil.
        /// </summary>
        public virtual void InitializeActiveUntilElement()
        {
// As with active-from, one empty wrapper fills both HelpText and Title and is built on every call.
IValueWrapper<string>    emptyString = new StringValueWrapper("");
            if ((_dtmbActiveUntil == null))
            {
                // ValueNode reads ActiveUntil lazily on each invocation, while Value takes the
                // model's value now; the constructor code is reused below as the node's sentence
                // code.
                _dtmbActiveUntil = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionDetail.dtmbActiveUntil")
                {
                    Controller = this,
                    Id = "dtmbActiveUntil",
                    Name = "dtmbActiveUntil",
                    ValueNode = () => Model.CurrentRedirection.Value.ActiveUntil,
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentRedirection.Value.ActiveUntil
                };
                // Row two builds its label cell before this field cell, so by this point the
                // active-until label normally exists and the link is non-null.
                _dtmbActiveUntil.AssociatedLabel = _lblActiveUntilLabel;
                 // Evaluated once at creation; the key is the model path ActiveUntil under
                 // CurrentRedirection, joined with underscores.
                 _dtmbActiveUntil.ValidateWorkingHours = new BooleanValueWrapper( this.ValidateWorkingHours(_dtmbActiveUntil, "Model_CurrentRedirection_ActiveUntil"));
                // Requires a present redirection, a non-null ActiveUntil node and that node being
                // enabled; failing any of them leaves the node's identifier untouched.
                if ((Model.CurrentRedirection.HasValue) && ( Model.CurrentRedirection.Value.ActiveUntil!=null) && (Model.CurrentRedirection.Value.ActiveUntil.IsEnabled))
                {
                    // Name "dtmbActiveUntil_txt", label "Active Until" and the box's sentence code
                    // tie the model node to this box.
                    var NodeId =  new MVCViewElementNodeIdentifier( Model.CurrentRedirection.Value.ActiveUntil);
                    NodeId.Name = "dtmbActiveUntil_txt";
                    NodeId.Label = new StringValueWrapper("Active Until");
                    NodeId.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionDetail.dtmbActiveUntil");
                    Model.CurrentRedirection.Value.ActiveUntil.NodeId = NodeId;
                }
            }
        }

        /// <summary>
        /// Creates the empty third cell of row two, styled "Validation", under the row-two field;
        /// nothing is added to it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow2Cell3Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell3 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2

                };
            }
        }

        /// <summary>
        /// Builds row three under the section table; only its first cell is created and added, in
        /// the same initialize-then-Add order as row two.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow3Element()
        {
            if ((_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3 == null))
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow3",
                    ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable
                };
                // The collection is created before the cell initializer so the following Add has a
                // target.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3.Cells = new MVCViewTableCellCollection();
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow3Cell1Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1);
            }
        }
    }
}
