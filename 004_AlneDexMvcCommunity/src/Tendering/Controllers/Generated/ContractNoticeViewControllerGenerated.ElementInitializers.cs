/*
 * Builds, on demand, the view-element tree for the "Object of the Contract" section of the
 * contract notice page: a summary widget that holds a detail table, whose rows hold label and
 * field cells with labels and spans inside. Each initializer creates its element only when its
 * backing field is still null. It then sets Controller, Id and ParentElement, calls the
 * initializers of its children and adds the resulting fields to its ChildElements or Cells
 * collection. A child takes its ParentElement from its parent's field, so every parent field is
 * assigned before its children are built, and one call to the widget initializer builds the
 * subtree from the top down. Static texts are wrapped in StringValueWrapper objects. The
 * type-of-contract span and the justification row read Model.CurrentNotice, the row through a
 * visibility delegate.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Community ContractNotice view generated controller.
    /// </summary>
    /// <remarks>
    /// The generated class, provides the default implementation for the view initialization
    /// and is the recommended parent class for the controller inheritance hierarchy.
    /// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase" />
    /// <seealso cref="AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeViewController" />
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        #region Element Initializers

        /// <summary>
        /// Initializes the <see cref="MVCViewSummaryWidget"/> element 'MVCViewSummaryWidget.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract'.
        /// 
        /// This element was defined at 'views.xml' : Line(255)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///     <title i18n:translate="">Object of the Contract</title>
        ///     <helpText i18n:translate="">Object of the Contract</helpText>
        ///     <widgetTitle i18n:translate="">Object of the Contract</widgetTitle>
        ///     <useElevator>false</useElevator>
        ///     <showTitle>true</showTitle>
        ///     <contentStartsClosed>false</contentStartsClosed>
        ///     <openContentPosition>Top</openContentPosition>
        /// -------------------------------------------------------------------
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(130)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///     <useElevator>false</useElevator>
        ///     <showTitle>false</showTitle>
        ///     <h4 key="title">Object of the Contract</h4>
        ///     <helpText key="helpText">Object of the Contract</helpText>
        ///     <contentStartsClosed>false</contentStartsClosed>
        ///     <openContentPosition>Top</openContentPosition>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractElement()
        {
            // The null guard makes the method idempotent. A second call, or a call after the field
            // was already set, builds no new widget and adds no second detail table, so elements
            // that point to this widget as their parent keep pointing to the same object.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract == null)
            {
                // Short-cut wrapper for static value(s):
                StringValueWrapper staticValueWrapper1 = new StringValueWrapper("Object of the Contract");
                // The constructor argument is the view path
                // "Community.Tendering.ContractNoticeView" plus the element Id, while Id holds the
                // short identifier alone. ParentElement copies the row-3 cell field as it is right
                // now, so the link is null unless that cell was assigned first. HelpText and Title
                // share one wrapper instance holding the same text.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract")
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1,
                    HelpText = staticValueWrapper1,
                    Title = staticValueWrapper1
				};
                // A fresh empty collection is put in place before the detail table is built, so
                // the single Add at the end of this block appends to a known, empty list.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // WidgetTitle gets its own wrapper instance rather than staticValueWrapper1,
                // though the text it carries is identical.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.WidgetTitle = new StringValueWrapper("Object of the Contract");
				// UseElevator is false in both definitions quoted above, so the two sources agree
				// here.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.UseElevator = BooleanValueWrapper.FALSE;
				// ShowTitle is false here, matching the view file's showTitle rather than the
				// views.xml definition of true.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.ShowTitle = BooleanValueWrapper.FALSE;
				// Content starts open. This wrapper is built with new, while the two flags above
				// use the shared BooleanValueWrapper.FALSE; both carry false.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.ContentStartsClosed = new BooleanValueWrapper(false);
                // Top is the open-content position in both definitions quoted above.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Top;
            	// Runs only after the widget field is assigned, because the detail table's
            	// initializer copies that field into its own ParentElement. Calling it earlier
            	// would give a newly built table a null parent.
            	InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailElement();
            	// Adds whatever the detail field holds after the call. If that table was built
            	// earlier, the existing instance is added here unchanged, with its original parent
            	// link.
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTable"/> element 'MVCViewTable.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(131)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///     <tbody key="contents">
        ///       <tr id="trRow1">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span id="lblTypeOfContractGen">Type of Contract</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span id="spnTypeOfContract">*TypeOfContractName*</span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///       <tr id="trRowJustificationTypeOfContract" isVisible="DataHelper.IsNetStringNotEmptyOrNull(Model.CurrentNotice.Value.JustificationTypeOfContractName)">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span>Justification of Type of Contract</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span>*JustificationTypeOfContractName*</span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///       <tr id="trRowContractEndDate" isVisible="DataHelper.IsNetStringNotEmptyOrNull(Model.CurrentNotice.Value.ContractEndDate) || DataHelper.IsNetStringNotEmptyOrNull(Model.CurrentNotice.Value.ProcurementEndDateFormatted)">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span>Procurement End Date</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span>*ContractEndDate*</span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///       <tr id="trRowProcurementEndDate" isVisible="Data...Model.CurrentNotice.Value.ProcurementEndDateFormatted)">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span>Procurement End Date</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span>*ProcurementEndDateFormatted*</span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///       <tr id="trRowCategorization">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span>CPV Code</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span type="html">
        ///               <baseObject>
        ///                 <type>${@.BaseObjectTypeName}</type>
        ///                 <implementationTypeName>AlneDex.CommonBusiness.Mvc.Mvc.ViewModels.CategorizationModel</implementationTypeName>
        ///                 <contents type="field">
        ///                   <convertedValue type="field">
        ///                     <cell1 type="field">
        ///                       <bindings isCollection="true">
        ///                         <item type="string">${@.ConvertedValue.Cell1.Bindings.Item}</item>
        ///                       </bindings>
        ///                     </cell1>
        ///                   </convertedValue>
        ///                 </contents>
        ///               </baseObject>
        ///             </span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///       <tr id="trRow14">
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span i18n:translate="" type="data">Other Classification Code</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span>OtherClassificationCode</span>
        ///           </contents>
        ///         </cell>
        ///       </tr>
        ///     </tbody>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailElement()
        {
            // Same guard as the widget: the table and its six rows are built once per field, and a
            // repeated call adds no duplicate rows.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail == null)
            {
                // Unlike the widget and labels, the table is constructed with null instead of a
                // qualified name. The "Form" CSS class and the widget as parent come from the
                // initializer block, which requires the widget field to be set already.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail = new MVCViewTable(null)
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail",
					CssClass = "Form",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract
				};
                // Empty collection for the rows. Every Add below appends to it, so rows end up in
                // the order of these calls.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	// Rows are built and added in the order of the tbody quoted above. Each
            	// initializer is followed at once by the Add of its field, and every row reads
            	// this table field as its ParentElement.
            	InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Element();
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1);
                // The justification row carries a visibility delegate, so it is always in the
                // collection but shown or hidden according to the model when the delegate is
                // evaluated.
                InitializeRowJustificationTypeOfContractElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._trRowJustificationTypeOfContract);
            	// The contract end date row, like the justification and categorization rows, uses
            	// a short field name rather than the long path-style name.
            	InitializeRowContractEndDateElement();
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._trRowContractEndDate);
            	// Row 9 sits between the contract end date row and the categorization row,
            	// matching the position of the procurement end date row in the tbody above.
            	InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Element();
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9);
                // The categorization row comes fifth, after the date rows and before the final
                // row.
                InitializeRowCategorizationElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._trRowCategorization);
            	// Row 14 is the last child, so it follows every other row in the collection.
            	InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Element();
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/> element 'MVCViewTable.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(133)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span id="lblTypeOfContractGen">Type of Contract</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span id="spnTypeOfContract">*TypeOfContractName*</span>
        ///           </contents>
        ///         </cell>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Element()
        {
            // Guarded like the others, so calling it again does not create a second row or append
            // its two cells twice.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1 == null)
            {
                // The row's parent is the detail table field, which the table initializer sets
                // before calling this method.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1 = new MVCViewTableRow(null)
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
				};
                // A row keeps its cells in Cells, a MVCViewTableCellCollection, rather than
                // ChildElements. It receives two cells: the label cell first, then the field cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                // The label cell is built first, so it is added as the first cell of the row.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1);
            	// The field cell comes second, after the label, as in the definition above.
            	InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell2Element();
            	this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> element 'MVCViewTable.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell1'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(134)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///           <contents>
        ///             <span id="lblTypeOfContractGen">Type of Contract</span>
        ///           </contents>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell1Element()
        {
            // Null guard, so the label cell and its label are built once.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption cell. Its parent is row 1, which
                // must already be assigned.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1
				};
                // The cell holds a single child, the type-of-contract label added below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label, which reads this cell field as its ParentElement, so the cell
                // is assigned before this call.
                InitializeTypeOfContractGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1.ChildElements.Add(this._lblTypeOfContractGen);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewLabel"/> element 'MVCViewLabel.lblTypeOfContractGen'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(135)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///             <span id="lblTypeOfContractGen">Type of Contract</span>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeTypeOfContractGenElement()
        {
            // Guarded, so the label and any data attribute below are set up only once.
            if (this._lblTypeOfContractGen == null)
            {
                // Short-cut wrapper for static value(s):
                StringValueWrapper staticValueWrapper1 = new StringValueWrapper("Type of Contract");
                // Text, Title and HelpText all point to the one wrapper for "Type of Contract".
                // The constructor argument is the view path followed by the Id
                // "lblTypeOfContractGen".
                this._lblTypeOfContractGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblTypeOfContractGen")
                {
					Controller = this,
					Id = "lblTypeOfContractGen",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1,
                    HelpText = staticValueWrapper1,
                    Title = staticValueWrapper1,
                    Text = staticValueWrapper1
				};
                // The block runs only when Text is a StringFormatValueWrapper. Then the values
                // that fill the sentence are exported to the client as an HTML attribute.
                if (this._lblTypeOfContractGen.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value. Each has an empty key and
                    // the value's text, so the serialized list keeps the position of every value.
                    var sentenceExtractedValues = new List<object>();
                    var specificSentenceValue = this._lblTypeOfContractGen.Text as StringFormatValueWrapper;
                    // Iterates the format values in their stored order. That order is also the
                    // order of the entries in the serialized array.
                    foreach (var value in specificSentenceValue.Values)
                    {
                        // A value without content becomes an empty string instead of being
                        // skipped. For example, values "A" and a missing one give
                        // [{key:"",value:"A"},{key:"",value:""}], so the array length still equals
                        // the count of values.
                        sentenceExtractedValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is serialized for use inside an HTML attribute and stored under
                    // "data-sentencevalues" in the label's Attributes.
                    this._lblTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceExtractedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> element 'MVCViewTable.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell2'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(144)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///           <contents>
        ///             <span id="spnTypeOfContract">*TypeOfContractName*</span>
        ///           </contents>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell2Element()
        {
            // Null guard, so the field cell and its span are created only once.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2 == null)
            {
                // "Field" is the CSS class of the value cell, and its parent is row 1, the same
                // row as the label cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1
				};
                // One child only: the span that shows the type-of-contract name.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is set, because the span takes this cell as its
                // ParentElement.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell2TypeOfContractElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/> element 'MVCViewSpan.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell2_spnTypeOfContract'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(145)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///             <span id="spnTypeOfContract">*TypeOfContractName*</span>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow1Cell2TypeOfContractElement()
        {
            // Guarded, so the model node below is linked to this span only on the first build.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract == null)
            {
                MVCViewSpan modifyOnConstruction0;
                // ValueNode is a lambda, so Model.CurrentNotice is read each time the delegate is
                // invoked, not at construction. The Id is the long path form, unlike the label's
                // short Id.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract = modifyOnConstruction0 = new MVCViewSpan(null)
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell2_spnTypeOfContract",
					ValueNode = () => this.Model.CurrentNotice.Value.TypeOfContractName,
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2
				};
                // Text is the model node itself only when both CurrentNotice and its
                // TypeOfContractName have a value; otherwise it is null. For example, a notice
                // whose type name is unset leaves Text null.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.TypeOfContractName.HasValue ? this.Model.CurrentNotice.Value.TypeOfContractName : null;
                // Same export as for the label: the check succeeds only if the assigned model node
                // is a StringFormatValueWrapper, which never happens when Text was set to null.
                if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract.Text is StringFormatValueWrapper)
                {
                    var sentenceExtractedValues = new List<object>();
                    var specificSentenceValue = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract.Text as StringFormatValueWrapper;
                    foreach (var value in specificSentenceValue.Values)
                    {
                        sentenceExtractedValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceExtractedValues);
                }
                // Uses a reference check instead of HasValue, so a name node that exists but has
                // no value is still linked here, provided IsEnabled is true, even though Text
                // above stayed null.
                if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.TypeOfContractName, null) && this.Model.CurrentNotice.Value.TypeOfContractName.IsEnabled)
                {
                    // The identifier wraps the model node, tying that model value to a view
                    // element.
                    var openfaceNodeReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.TypeOfContractName);
                    // Name is set to the span's Id, so the node identifier and the rendered span
                    // carry the same name.
                    openfaceNodeReference.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow1_tdCell2_spnTypeOfContract";
                    // Writes the identifier back onto the model node. From then on the node
                    // carries a reference to this span through NodeId.
                    this.Model.CurrentNotice.Value.TypeOfContractName.NodeId = openfaceNodeReference;
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/> element 'MVCViewTableRow.trRowJustificationTypeOfContract'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(149)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///         <cell cssClass="Label">
        ///           <contents>
        ///             <span>Justification of Type of Contract</span>
        ///           </contents>
        ///         </cell>
        ///         <cell cssClass="Field">
        ///           <contents>
        ///             <span>*JustificationTypeOfContractName*</span>
        ///           </contents>
        ///         </cell>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractElement()
        {
            // Null guard, so the visibility delegate and the two cells are attached only once.
            if (this._trRowJustificationTypeOfContract == null)
            {
                // The delegate is stored, not run, so visibility is decided from
                // JustificationTypeOfContractName.HasValue each time IsVisible is evaluated. A
                // value set later in the request can still show the row.
                this._trRowJustificationTypeOfContract = new MVCViewTableRow(null)
                {
					Controller = this,
					Id = "trRowJustificationTypeOfContract",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.JustificationTypeOfContractName.HasValue),
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
				};
                // Two cells, label then field, go into this row's own cell collection.
                this._trRowJustificationTypeOfContract.Cells = new MVCViewTableCellCollection();
                // Built after the row field is set, because the cell copies that row as its
                // parent.
                InitializeRowJustificationTypeOfContractCell1Element();
                this._trRowJustificationTypeOfContract.Cells.Add(this._trRowJustificationTypeOfContractTdCell1);
            	// The second cell holds the justification name and follows the label cell.
            	InitializeRowJustificationTypeOfContractCell2Element();
            	this._trRowJustificationTypeOfContract.Cells.Add(this._trRowJustificationTypeOfContractTdCell2);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> element 'MVCViewTableRow.trRowJustificationTypeOfContract.trRowJustificationTypeOfContract_tdCell1'.
        /// 
        /// This element was defined at 'community.view/views/Tendering/ContractNoticeView.view.xml' : Line(150)
        /// Element defined with contents:
        /// -------------------------------------------------------------------
        ///           <contents>
        ///             <span>Justification of Type of Contract</span>
        ///           </contents>
        /// -------------------------------------------------------------------
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractCell1Element()
        {
            // Guarded like the rest, so the cell and its label are created once.
            if (this._trRowJustificationTypeOfContractTdCell1 == null)
            {
                // "Label" CSS class, with the justification row as parent, which is assigned
                // before this method is called.
                this._trRowJustificationTypeOfContractTdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "trRowJustificationTypeOfContract_tdCell1",
					CssClass = "Label",
					ParentElement = this._trRowJustificationTypeOfContract
				};
                // Holds a single child, the justification label added below.
                this._trRowJustificationTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label before adding its field, since the label needs this cell field
                // set as its parent.
                InitializeJustificationTypeOfContractGenElement();
                this._trRowJustificationTypeOfContractTdCell1.ChildElements.Add(this._lblJustificationTypeOfContractGen);
            }
        }
        #endregion
    }
}
