/*
 * Lazily builds part of a controller-held view element tree for the general info table: the year
 * cell's line break, the mission/vision row with its label, read-only text area and validation
 * cells, and a further row holding a span and a line break. Each Initialize method checks its
 * backing field for null, creates one element, sets its Controller, Id and ParentElement, stores
 * it in that field, and then calls the initializers of its children and adds them in order.
 * Parents must be stored before their children are built, because each child reads its parent's
 * field as its ParentElement. The fields are the only state the methods share.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Workflow;
using MVCElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using ModelClasses = AlneDex.BLTemplate.Mvc.App.Models;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated: BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Builds the line break for the year cell; its ParentElement is whatever
        /// _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 holds at call time, so it is null
        /// if that cell has not been initialized first.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement()
        {
            // The null guard makes every initializer here idempotent: a second call keeps the
            // existing element and its settings.
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                // Structural elements such as breaks, rows and cells are constructed with null,
                // while the label, span and text area below receive a dotted name string.
                MVCViewBreakline initializedObject = new MVCViewBreakline(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_brkbrYear";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1);
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear = initializedObject;
            }
        }
        /// <summary>
        /// Builds the mission/vision row and its three cells; it is the only row here with a
        /// visibility rule.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1Element()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableRow initializedObject = new MVCViewTableRow(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1";
				(( MVCViewElement )initializedObject).IsVisible=new DelegateValueWrapper<bool?>(delegate(){return Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsVisible;});;
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTable);
                // The row is stored before its cells are built because each cell initializer reads
                // this field to set its ParentElement.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1 = initializedObject;
                // The collection must exist before the Add calls below; each cell initializer only
                // assigns the cell field and does not add itself.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells are added in call order, label, field, validation, which fixes their order
                // in the row; because the initializers are virtual, an override that does not
                // assign its field leaves Add receiving null.
                InitializeGeneralInfoGeneralInfoTableRow1Cell1Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1);
                InitializeGeneralInfoGeneralInfoTableRow1Cell2Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2);
                InitializeGeneralInfoGeneralInfoTableRow1Cell3Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds the label cell and its single child, the mission/vision label.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell1Element()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableCell initializedObject = new MVCViewTableCell(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell1";
                (( MVCViewElement )initializedObject).CssClass = "Label";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1);
                // Stored before InitializeMissionVisionLabelElement runs so the label gets this
                // cell as its parent.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 = initializedObject;
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMissionVisionLabelElement();
                // The label is cast to MVCViewElement because ChildElements is a collection of
                // that base type.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements.Add((( MVCViewElement )_lblMissionVisionLabel));
            }
        }
        /// <summary>
        /// Builds the mission/vision label, whose caption is fixed text.
        /// </summary>
        public virtual void InitializeMissionVisionLabelElement()
        {
            if(_lblMissionVisionLabel == null)
            {
                // One wrapper instance is shared as HelpText, Title and Text, so the three stay
                // identical.
                StringValueWrapper _lblMissionVisionLabelHelpText = 
                    new StringValueWrapper("Mission and Vision: ");
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewLabel initializedObject = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblMissionVisionLabel");
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "lblMissionVisionLabel";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1);
                (( MVCViewElement )initializedObject).HelpText = (_lblMissionVisionLabelHelpText);
                (( MVCViewElement )initializedObject).Title = (_lblMissionVisionLabelHelpText);
                (( MVCViewSpan )initializedObject).Text = (_lblMissionVisionLabelHelpText);
                objectToInitialize._lblMissionVisionLabel = initializedObject;
                // Runs only when the Text wrapper is a StringFormatValueWrapper; the wrapper
                // assigned above is a StringValueWrapper, so whether this branch runs depends on
                // how those two types relate.
                if(_lblMissionVisionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblMissionVisionLabel.Text as StringFormatValueWrapper;
                    // For each format value an entry is built with an empty sentences string and
                    // the value's text, or an empty string when it has no value; for values "A"
                    // and one without a value the list is {"", "A"}, {"", ""}.
                    foreach(IValueWrapper<string> value in valueWrapper.Values)
                    {
                        values.Add(new { sentences = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in
                    // the label's data-sentencevalues attribute, replacing any earlier value under
                    // that key.
                    _lblMissionVisionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Builds the field cell that holds the mission/vision text area.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell2Element()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableCell initializedObject = new MVCViewTableCell(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell2";
                (( MVCViewElement )initializedObject).CssClass = "Field";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1);
                // Stored first so InitializeMissionVisionElement can use this cell as the text
                // area's ParentElement.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 = initializedObject;
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMissionVisionElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements.Add(
                    _txaMissionVision);
            }
        }
        /// <summary>
        /// Builds the read-only mission/vision text area bound to the current plan's MissionVision
        /// node.
        /// </summary>
        public virtual void InitializeMissionVisionElement()
        {
            if(_txaMissionVision == null)
            {
                // The empty help text is used for both HelpText and Title.
                StringValueWrapper _txaMissionVisionHelpText = 
                    new StringValueWrapper("");
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTextArea initializedObject = new MVCViewTextArea(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.txaMissionVision");
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "txaMissionVision";
                (( MVCViewNamedElement )initializedObject).Name
                   = "txaMissionVision";
                (( MVCViewElement )initializedObject).ValueNode = (() => Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
                (( MVCViewEnableElement )initializedObject).IsEnabled
                   = false;
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2);
                (( MVCViewElement )initializedObject).HelpText = (_txaMissionVisionHelpText);
                (( MVCViewElement )initializedObject).Title = (_txaMissionVisionHelpText);
                (( MVCViewTextBoxBase < IValueWrapper < string > > )initializedObject).Value = (
            	    Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
                // Allows at most 4000 characters and shows 4 rows.
                initializedObject.MaxLength = 4000;
                initializedObject.Rows = new ShortValueWrapper((short)4);
                objectToInitialize._txaMissionVision = initializedObject;
                // The short-circuit order matters: HasValue is tested before Value is read, and
                // MissionVision is tested for null before IsEnabled is read. The node gets an
                // identifier only when all three hold, so a disabled node keeps whatever NodeId it
                // had.
                if(Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.MissionVision != null && Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsEnabled)
                {
                    // The identifier wraps the node and is named with the same string as the text
                    // area's Id and Name, tying the model node to the control.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
                    identifier.Name = "txaMissionVision";
                    Model.CurrentAnnualPurchasingPlan.Value.MissionVision.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Builds the validation cell; unlike the other two cells it gets no ChildElements
        /// collection here.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell3Element()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableCell initializedObject = new MVCViewTableCell(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell3";
                (( MVCViewElement )initializedObject).CssClass = "Validation";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1);
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 = initializedObject;
            }
        }
        /// <summary>
        /// Builds the row that follows the mission/vision row; it has no IsVisible rule, unlike
        /// that row.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVElement()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableRow initializedObject = new MVCViewTableRow(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTable);
                // Stored before its cell initializer runs, which reads it as the cell's parent.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV = initializedObject;
                // The row gets a single cell, added after
                // InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element assigns its field.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells = new MVCViewTableCellCollection();
                InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's only cell, which has no CssClass, and fills it with a span followed by
        /// a line break.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewTableCell initializedObject = new MVCViewTableCell(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV);
                // Stored before the child initializers so both children take this cell as their
                // parent.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 = initializedObject;
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added before the break, so the break renders after the span's text.
                InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV);
                InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV);
            }
        }
        /// <summary>
        /// Builds the span whose text, help text and title all share one wrapper holding a single
        /// space.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV == null)
            {
                StringValueWrapper _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMVHelpText = 
                    new StringValueWrapper(" ");
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewSpan initializedObject = new MVCViewSpan(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV");
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
                (( MVCViewElement )initializedObject).HelpText = (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMVHelpText);
                (( MVCViewElement )initializedObject).Title = (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMVHelpText);
                // Text is set through the MVCViewSpan type directly, with no cast to a base type.
                initializedObject.Text  = 
                    (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMVHelpText);
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV = initializedObject;
                // Same StringFormatValueWrapper handling as the mission/vision label: each format
                // value becomes an entry with empty sentences and its text or an empty string,
                // serialized into data-sentencevalues.
                if(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper valueWrapper = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in valueWrapper.Values)
                    {
                        values.Add(new { sentences = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Builds the line break that ends the cell's content; like the other breaks it has no
        /// text, help text or CSS class.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement()
        {
            if(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated  objectToInitialize =
                    this;
                MVCViewBreakline initializedObject = new MVCViewBreakline(null);
                (( MVCViewElement )initializedObject).Controller = ( MVCControllerBase )(this);
                (( MVCViewElement )initializedObject).Id
                   = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_brkbrMV";
                (( MVCViewElement )initializedObject).ParentElement = ( MVCViewElement )(
                       _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
                // Storing the break here lets the caller add it to the cell's ChildElements right
                // after this method returns.
                objectToInitialize._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV = initializedObject;
            }
        }
    }
}
