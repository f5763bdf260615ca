/*
 * Builds and serves a modal support screen in which the user picks recipient companies from a
 * paged, multi-select grid of interested suppliers, sees the chosen recipients listed above it,
 * and can cancel, add the selection or send. The Initialize methods build a tree of view elements
 * from the form downward. Each one fills its field only while that field is null, and the form is
 * registered in ViewData for the view. Repeater and grid rows come from delegates called per model
 * item. Every action follows one pattern: close the modal when there is no model, run the
 * before-action hook, then render the view.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using System.Web.Mvc;
using System.Linq;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// <para>
	/// Widget support controller class for screen WidgetSelectRecipientDocumentsInterested in release BusinessLine.
	/// </para>
	/// </summary>
	public abstract partial class WidgetSelectRecipientDocumentsInterestedSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
	{
		#region Constants 
		/// <summary>
		/// Area used for routing and placed in every trigger built here, both the paginator
		/// postback and the button calls, so a change must match the area the controller is
		/// registered under.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Controller name placed in every trigger this class builds; it must match the routed name
		/// of the concrete controller, or the buttons and the paginator call another endpoint.
		/// </summary>
		private const string CONTROLLER_NAME = "WidgetSelectRecipientDocumentsInterestedSupport";
		/// <summary>
		/// View returned by every View(ViewName, Model) call here, including the re-render after a
		/// failed before-action hook; it sits under the WidgetSupplierDocuments views folder.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetSupplierDocuments/WidgetSelectRecipientDocumentsInterestedSupportView.aspx";
		#endregion Constants 
	
	
		#region Elements 
		/// <summary>
		/// Root of the element tree; InitializeMainFormElement builds it and stores it in ViewData
		/// under its Id, which is where the view reads it from.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divdivSelectedRecipients;
		protected MVCViewFieldSet _fdsSelectedRecipientsFieldSet2P2Gen;
		/// <summary>
		/// Table holding the recipients repeater; the repeater is its only child.
		/// </summary>
		protected MVCViewTable _tblCompaniesMessageRecipientsTable;
		/// <summary>
		/// Repeater whose rows come from Model.CompaniesInterestedMessageRecipientsDocuments, one
		/// table row per key/value item.
		/// </summary>
		protected MVCViewRepeater _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater;
		/// <summary>
		/// Text shown only while the recipients node has no child nodes.
		/// </summary>
		protected MVCViewSpan _spnNoneSelected2Gen;
		protected MVCViewDiv _divdivSeparator3;
		protected MVCViewSpan _spnspanDummyGen;
		protected MVCViewDiv _divdivGrid;
		/// <summary>
		/// Multi-select grid bound to Model.SuppliersInterestedListDocuments; its selection is what
		/// the Add button posts.
		/// </summary>
		protected MVCViewGrid _grdCompaniesMatchingResults;
		protected MVCViewDiv _divdivButtons;
		/// <summary>
		/// The three buttons are created in the order Cancel, Add, Send, which is also their order
		/// inside divdivButtons.
		/// </summary>
		protected MVCViewButton _btnCancel1Gen;
		protected MVCViewButton _btnAdd1Gen;
		protected MVCViewButton _btnSend1Gen;

        #endregion Elements

        #region Init methods 
        /// <summary>
        /// Gets the release name.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Gets the area name.
        /// </summary>
        public override string AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// Gets the controller name.
        /// </summary>
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Gets the screen code.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested"; } }


        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call and then
        /// holds the same list for the rest of the controller instance's life.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets all the available screen codes.
        /// </summary>
        /// <returns>The available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once, so later calls return the same instance, and a change one
            // caller makes to it is seen by every later caller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
				// The one entry is the WidgetSupplierDocuments screen code, which is the only
				// screen offered to the breadcrumb.
				availableScreenCodes.Add("BusinessLine.Tendering.WidgetSupplierDocuments");
            }
            return availableScreenCodes;
        }


        /// <summary> 
        /// Disables the access validation.
        /// </summary>
        /// <returns>True if we should disable the validation; false otherwise.</returns>
        protected override bool DisableAccessValidation()
        {
            // Returns true, so the base class skips access validation for every action of this
            // controller.
            return true;
        }


        /// <summary>
        /// Initializes the MainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // This guard makes the whole tree build once per controller instance; a second
            // InitializeElements call in the same request reuses it until CleanElements resets the
            // fields.
            if (_frmMainForm == null)
            {
                // The form is assigned before any child initializer runs because each child reads
                // _frmMainForm as its ParentElement when constructed. Building a child first would
                // leave its parent null, and that child's null guard would then keep it that way.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are initialized and added in display order: selected recipients,
                // separator, grid, buttons.
                InitializedivSelectedRecipientsElement();
                _frmMainForm.ChildElements.Add(_divdivSelectedRecipients);
                InitializedivSeparator3Element();
                _frmMainForm.ChildElements.Add(_divdivSeparator3);
                InitializedivGridElement();
                _frmMainForm.ChildElements.Add(_divdivGrid);
                InitializedivButtonsElement();
                _frmMainForm.ChildElements.Add(_divdivButtons);
                // Registering the form under the Id "frmMainForm" is what lets the view find and
                // render the tree.
                ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }


        /// <summary>
        /// Initializes the divSelectedRecipients element.
        /// </summary>
        public virtual void InitializedivSelectedRecipientsElement()
        {
            if (_divdivSelectedRecipients == null)
            {
                // ParentElement is read from _frmMainForm here; InitializeMainFormElement has set
                // that field before calling this method.
                _divdivSelectedRecipients = new MVCViewDiv() { Controller = this, Id = "divdivSelectedRecipients", ParentElement = _frmMainForm };
                _divdivSelectedRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer must run before the Add call, because Add uses the field that
                // the initializer fills.
                InitializeSelectedRecipientsFieldSet2P2GenElement();
				_divdivSelectedRecipients.ChildElements.Add(_fdsSelectedRecipientsFieldSet2P2Gen);
            }
        }


        /// <summary>
        /// Initializes the SelectedRecipientsFieldSet2P2Gen element.
        /// </summary>
        public virtual void InitializeSelectedRecipientsFieldSet2P2GenElement()
        {
            if (_fdsSelectedRecipientsFieldSet2P2Gen == null)
            {
				// One wrapper instance supplies help text, title and legend, so all three show the
				// same caption.
				StringValueWrapper GeneratedStringValueWrapper38 = new StringValueWrapper("Selected companies recipients:");
                // The constructor argument and SentenceCode are resource keys; the literal wrapper
                // is the text attached alongside them.
                _fdsSelectedRecipientsFieldSet2P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.fdsSelectedRecipientsFieldSet2P2Gen") { Controller = this, Id = "fdsSelectedRecipientsFieldSet2P2Gen", ParentElement = _divdivSelectedRecipients, HelpText = GeneratedStringValueWrapper38, Title = GeneratedStringValueWrapper38, Legend = GeneratedStringValueWrapper38, SentenceCode = "BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.fdsSelectedRecipientsFieldSet2P2Gen.ScreenElementHelpText" };
                _fdsSelectedRecipientsFieldSet2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is added before the none-selected span, so the span follows the
                // recipients table inside the fieldset.
                InitializeCompaniesMessageRecipientsTableElement();
				_fdsSelectedRecipientsFieldSet2P2Gen.ChildElements.Add(_tblCompaniesMessageRecipientsTable);
                InitializeNoneSelected2GenElement();
				_fdsSelectedRecipientsFieldSet2P2Gen.ChildElements.Add(_spnNoneSelected2Gen);
            }
        }


        /// <summary>
        /// Initializes the CompaniesMessageRecipientsTable element.
        /// </summary>
        public virtual void InitializeCompaniesMessageRecipientsTableElement()
        {
            if (_tblCompaniesMessageRecipientsTable == null)
            {
                // The parent is the fieldset, already set when
                // InitializeSelectedRecipientsFieldSet2P2GenElement calls this method.
                _tblCompaniesMessageRecipientsTable = new MVCViewTable() { Controller = this, Id = "tblCompaniesMessageRecipientsTable", ParentElement = _fdsSelectedRecipientsFieldSet2P2Gen };
                _tblCompaniesMessageRecipientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement();
				_tblCompaniesMessageRecipientsTable.ChildElements.Add(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater);
            }
        }


        /// <summary>
        /// Initializes the CompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater element.
        /// </summary>
        public virtual void InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement()
        {
            // This local holds the per-row delegate as it is handed to the elements creator.
            MVCViewRepeaterElementCreator<KeyValuePairModelValueNode> generatedElementCreatorCompaniesMessageRecipientsRepeater; 
            MVCViewRepeater GeneratedMVCViewRepeaterCompaniesMessageRecipientsRepeater;
            if (_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater == null)
            {
                // ValueNode is a Func, so the repeater reads
                // Model.CompaniesInterestedMessageRecipientsDocuments whenever it evaluates it,
                // not only at build time.
                _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = new MVCViewRepeater() { Controller = this, Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater", ValueNode = new Func<INode>(() => { return Model.CompaniesInterestedMessageRecipientsDocuments; }), ParentElement = _tblCompaniesMessageRecipientsTable };
                // The elements creator gets the recipients node now and calls the delegate once
                // per entry, passing that entry's row index and item. Each call yields one
                // repeater element that holds one item and one table row.
                _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.CompaniesInterestedMessageRecipientsDocuments, generatedElementCreatorCompaniesMessageRecipientsRepeater = (rowIdxCompaniesMessageRecipientsRepeater, item) =>
            {
                // Each repeater element is bound to the repeater and to its row index; the same
                // index goes into every child Id.
                MVCViewRepeaterElement GeneratedMVCViewRepeaterElement = new MVCViewRepeaterElement(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, rowIdxCompaniesMessageRecipientsRepeater) { Controller = this };
                MVCViewRepeaterElementItem GeneratedMVCViewRepeaterElementItem = new MVCViewRepeaterElementItem(GeneratedMVCViewRepeaterElement) { ParentElement = GeneratedMVCViewRepeaterElement };
                GeneratedMVCViewRepeaterElement.Items.Add(GeneratedMVCViewRepeaterElementItem);
                // The row, its cell and the company span are built by the three virtual methods
                // below, so a subclass can change one level without touching the others.
                MVCViewTableRow CompaniesMessageRecipientsRow = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(GeneratedMVCViewRepeaterElementItem, item, rowIdxCompaniesMessageRecipientsRepeater);
				GeneratedMVCViewRepeaterElementItem.Elements.Add(CompaniesMessageRecipientsRow);
                return GeneratedMVCViewRepeaterElement;
            });
                // The node identifier is set only when the node exists and is enabled; a null or
                // disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.CompaniesInterestedMessageRecipientsDocuments, null) && Model.CompaniesInterestedMessageRecipientsDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier GeneratedelementNodeIdCompaniesMessageRecipientsRepeater;
                    GeneratedelementNodeIdCompaniesMessageRecipientsRepeater = new MVCViewElementNodeIdentifier(Model.CompaniesInterestedMessageRecipientsDocuments);
                    // The identifier's name equals the repeater Id, which ties the model node to
                    // this element.
                    GeneratedelementNodeIdCompaniesMessageRecipientsRepeater.Name = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
                    Model.CompaniesInterestedMessageRecipientsDocuments.NodeId = GeneratedelementNodeIdCompaniesMessageRecipientsRepeater;
                }
            }
        }


        /// <summary>
        /// Initializes the CompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRow element.
        /// </summary>
        public virtual MVCViewTableRow InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
        {
			// The row index is appended to keep Ids unique; row 2 gets an Id ending in
			// "_trCompaniesMessageRecipientsRow_2".
			MVCViewTableRow GeneratedMVCViewTableRow = new MVCViewTableRow() { Controller = this, Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_" + rowIdxCompaniesMessageRecipientsRepeater, ParentElement = parent };
            GeneratedMVCViewTableRow.Cells = new MVCViewTableCellCollection();
            // Each row has one cell, which receives the same item and index so that its Id extends
            // the row Id.
            MVCViewTableCell CompaniesMessageRecipientsCell = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(GeneratedMVCViewTableRow, item, rowIdxCompaniesMessageRecipientsRepeater);
			GeneratedMVCViewTableRow.Cells.Add(CompaniesMessageRecipientsCell);
            return GeneratedMVCViewTableRow;
        }


        /// <summary>
        /// Initializes the CompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
        {
			// For row 2 this Id is the row Id followed by "_tdCompaniesMessageRecipientsCell".
			MVCViewTableCell GeneratedMVCViewTableCell = new MVCViewTableCell() { Controller = this, Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_" + rowIdxCompaniesMessageRecipientsRepeater + "_tdCompaniesMessageRecipientsCell", ParentElement = parent };
            GeneratedMVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan CompaniesMessageRecipientsCompanyName = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(GeneratedMVCViewTableCell, item, rowIdxCompaniesMessageRecipientsRepeater);
			GeneratedMVCViewTableCell.ChildElements.Add(CompaniesMessageRecipientsCompanyName);
            return GeneratedMVCViewTableCell;
        }


        /// <summary>
        /// Initializes the CompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyName element.
        /// </summary>
        public virtual MVCViewSpan InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
        {
			// The Id extends the cell Id with "_spnCompaniesMessageRecipientsCompanyName", giving
			// one span per row.
			MVCViewSpan CompaniesMessageRecipientsCompanyName = new MVCViewSpan() { Controller = this, Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_" + rowIdxCompaniesMessageRecipientsRepeater + "_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", ParentElement = parent };
			// The text joins the item's key and value through "{0} - {1}"; a key of "K1" and a
			// value of "Name1" display as "K1 - Name1".
			CompaniesMessageRecipientsCompanyName.Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("{0} - {1}"), Values = new CustomList<IValueWrapper<string>> { item.Value.Key, item.Value.Value } };
            // Text was just set to a StringFormatValueWrapper, so this block runs for every row.
            if (CompaniesMessageRecipientsCompanyName.Text is StringFormatValueWrapper)
            {
                // The parameters mirror the two format values in order; a missing key or value
                // becomes an empty string instead of being passed to ToString.
                var sentenceParametersCompaniesMessageRecipientsCompanyName = new List<object>
                {
                    new {Key = string.Empty, Value = item.Value.Key.HasValue ? item.Value.Key.Value.ToString() : string.Empty},
                    new {Key = string.Empty, Value = item.Value.Value.HasValue ? item.Value.Value.Value.ToString() : string.Empty},
                };
                // The serialized parameters are stored in the data-sentencevalues attribute, so
                // the format arguments travel with the rendered span.
                CompaniesMessageRecipientsCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersCompaniesMessageRecipientsCompanyName) ;
            }
            return CompaniesMessageRecipientsCompanyName;
        }


        /// <summary>
        /// Initializes the NoneSelected2Gen element.
        /// </summary>
        public virtual void InitializeNoneSelected2GenElement()
        {
            if (_spnNoneSelected2Gen == null)
            {
				// Text, title and help text all share the caption "None selected.".
				StringValueWrapper GeneratedStringValueWrapper39 = new StringValueWrapper("None selected.");
                // IsVisible is a delegate evaluated when read, so the span shows only while the
                // recipients node holds zero child nodes; with one or more recipients it is
                // hidden.
                _spnNoneSelected2Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.spnNoneSelected2Gen") { Controller = this, Id = "spnNoneSelected2Gen", IsVisible = new DelegateValueWrapper<bool?>( () => Model.CompaniesInterestedMessageRecipientsDocuments.Value.ChildNodesCount == 0), ParentElement = _fdsSelectedRecipientsFieldSet2P2Gen, HelpText = GeneratedStringValueWrapper39, Title = GeneratedStringValueWrapper39, Text = GeneratedStringValueWrapper39 };
            if (_spnNoneSelected2Gen.Text is StringFormatValueWrapper)
            {
                var sentenceParametersNoneSelected2Gen = new List<object>();
                var txtNoneSelected2Gen = _spnNoneSelected2Gen.Text as StringFormatValueWrapper;
                foreach (var val in txtNoneSelected2Gen.Values)
                {
                    sentenceParametersNoneSelected2Gen.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                _spnNoneSelected2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersNoneSelected2Gen);
            }
            }
        }


        /// <summary>
        /// Initializes the divSeparator3 element.
        /// </summary>
        public virtual void InitializedivSeparator3Element()
        {
            if (_divdivSeparator3 == null)
            {
                // The separator div sits between the recipients list and the grid and holds only
                // the single-space span.
                _divdivSeparator3 = new MVCViewDiv() { Controller = this, Id = "divdivSeparator3", ParentElement = _frmMainForm };
                _divdivSeparator3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializespanDummyGenElement();
				_divdivSeparator3.ChildElements.Add(_spnspanDummyGen);
            }
        }


        /// <summary>
        /// Initializes the spanDummyGen element.
        /// </summary>
        public virtual void InitializespanDummyGenElement()
        {
            if (_spnspanDummyGen == null)
            {
                // The span's parent is the separator div, which InitializedivSeparator3Element
                // assigns before calling this method.
                _spnspanDummyGen = new MVCViewSpan() { Controller = this, Id = "spnspanDummyGen", ParentElement = _divdivSeparator3 };
            _spnspanDummyGen.Text = new StringValueWrapper(" ");
            if (_spnspanDummyGen.Text is StringFormatValueWrapper)
            {
                var sentenceParametersspanDummyGen = new List<object>();
                var txtspanDummyGen = _spnspanDummyGen.Text as StringFormatValueWrapper;
                foreach (var val in txtspanDummyGen.Values)
                {
                    sentenceParametersspanDummyGen.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                _spnspanDummyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersspanDummyGen);
            }
            }
        }


        /// <summary>
        /// Initializes the divGrid element.
        /// </summary>
        public virtual void InitializedivGridElement()
        {
            if (_divdivGrid == null)
            {
                // The grid container is parented to the form, like the other top-level divs.
                _divdivGrid = new MVCViewDiv() { Controller = this, Id = "divdivGrid", ParentElement = _frmMainForm };
                _divdivGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesMatchingResultsElement();
				_divdivGrid.ChildElements.Add(_grdCompaniesMatchingResults);
            }
        }


        /// <summary>
        /// Initializes the CompaniesMatchingResults element.
        /// </summary>
        public virtual void InitializeCompaniesMatchingResultsElement()
        {
            // This local holds the row delegate handed to the rows creator below.
            MVCViewGridRowCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode> rowCreatorCompaniesMatchingResults;
            if (_grdCompaniesMatchingResults == null)
            {
				StringValueWrapper GeneratedStringValueWrapper40 = new StringValueWrapper("");
                // The grid is selectable with multi-selection, which brings the check column below
                // and lets Add receive several companies at once. ValueNode is again a Func that
                // is read when evaluated.
                _grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.grdCompaniesMatchingResults") { Controller = this, Id = "grdCompaniesMatchingResults", ValueNode = new Func<INode>(() => { return Model.SuppliersInterestedListDocuments; }), ParentElement = _divdivGrid, HelpText = GeneratedStringValueWrapper40, Title = GeneratedStringValueWrapper40, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
                // A paginator is added only when the result list has a value; with a null list the
                // grid gets no paginator and no active paginator.
                if (Model.SuppliersInterestedListDocuments.Value != null)
                {
                    // The paginator is sized from the loaded child node count and whether more
                    // child nodes exist, and it uses a postback trigger.
                    var paginator = new MVCViewNumberedPaginatorGrid(Model.SuppliersInterestedListDocuments.Value.ChildNodesCount, Model.SuppliersInterestedListDocuments.Value.HasMoreChildNodes, _grdCompaniesMatchingResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() };
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					// Page changes go to CompaniesSearchMatchingResultsGoToPage on this
					// controller, which copies the checked companies into the model before paging.
					paginator.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
					paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdCompaniesMatchingResults.Paginators.Add(paginator);
                    // The same paginator is registered and made active, so it is the one the grid
                    // uses.
                    _grdCompaniesMatchingResults.ActivePaginator = paginator;
                }
                // Header columns are added in the same order as the row columns: check column (5%
                // wide), company card, name. None of them offers ordering.
                MVCViewGridHeaderColumn GeneratedHeaderColumn96 = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdCompaniesMatchingResults_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
				_grdCompaniesMatchingResults.HeaderColumns.Add(GeneratedHeaderColumn96);
                // The HeaderId of each row column below must match one of these header Ids for the
                // cells to line up with their headers.
                MVCViewGridHeaderColumn GeneratedHeaderColumn97 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.tdSupplierBusinessCard2P2Gen@") { Id = "grdCompaniesMatchingResults_thSupplierBusinessCard", Text = new StringValueWrapper("Company"), DisplayOrderBy = false };
				_grdCompaniesMatchingResults.HeaderColumns.Add(GeneratedHeaderColumn97);
                MVCViewGridHeaderColumn GeneratedHeaderColumn98 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.tdcolInterestedCompanyName@") { Id = "grdCompaniesMatchingResults_thcolInterestedCompanyName", Text = new StringValueWrapper("Name"), DisplayOrderBy = false };
				_grdCompaniesMatchingResults.HeaderColumns.Add(GeneratedHeaderColumn98);
                // The rows creator calls the delegate for each item of
                // Model.SuppliersInterestedListDocuments, passing the row index and the item.
                _grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel>(Model.SuppliersInterestedListDocuments, rowCreatorCompaniesMatchingResults = new MVCViewGridRowCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxCompaniesSearchMatchingResults, item) =>
            {
                MVCViewGridRow GeneratedMVCViewGridRow = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults) { Controller = this };
                // Row visibility copies the grid's IsVisible value at the moment the row is built.
                GeneratedMVCViewGridRow.IsVisible = _grdCompaniesMatchingResults.IsVisible;
                MVCViewGridColumn GeneratedMultiSelectCell = new MVCViewGridColumn(GeneratedMVCViewGridRow) { Id = "grdCompaniesMatchingResults_tdCheck", HeaderId = "grdCompaniesMatchingResults_thCheck", CssClass = "GridSelectionCell" };
				GeneratedMVCViewGridRow.Columns.Add(GeneratedMultiSelectCell);
                // The box is checked only when the model has a selection and some selected entry's
                // Value equals this row's InterestedCompanyCode value, so a company picked earlier
                // stays checked after a page change. All boxes share one Name, while each Id
                // carries the row index.
                MVCViewCheckBox GeneratedCheckBox85 = new MVCViewCheckBox() { Id = "grdCompaniesMatchingResults_chkCheck_" + rowIdxCompaniesSearchMatchingResults, IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, Name = "grdCompaniesMatchingResults_chkCheck", IsChecked = Model.SelectedCompaniesMessageRecipients.HasValue && Model.SelectedCompaniesMessageRecipients.Value.Any(obj => obj.Value.Equals(item.Value.InterestedCompanyCode.Value))};
				GeneratedCheckBox85.Controller = this;
				GeneratedMultiSelectCell.Elements.Add(GeneratedCheckBox85);
                // A hidden field under a shared Name carries the row's company code next to its
                // check box, pairing each box with the code of its company.
                MVCViewHidden GeneratedRowValue = new MVCViewHidden() { Id = "grdCompaniesMatchingResults_tdCheck_" + rowIdxCompaniesSearchMatchingResults + "_chkCheck_hdfRowValue", Name = "grdCompaniesMatchingResults_hdfRowValue", Value = item.Value.InterestedCompanyCode };
				GeneratedRowValue.Controller = this;
				GeneratedMultiSelectCell.Elements.Add(GeneratedRowValue);
                // The second column holds the business card zone; its HeaderId links it to the
                // "Company" header.
                MVCViewGridColumn GeneratedGridColumn169 = new MVCViewGridColumn(GeneratedMVCViewGridRow) { Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard", HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard" };
				GeneratedMVCViewGridRow.Columns.Add(GeneratedGridColumn169);
                // The card is built by a virtual method, so a subclass can replace it.
                MVCViewContentZone SupplierBusinessCard2P2Gen = InitializeSupplierBusinessCard2P2GenSupplierBusinessCardElement(GeneratedGridColumn169, item, rowIdxCompaniesSearchMatchingResults);
				GeneratedGridColumn169.Elements.Add(SupplierBusinessCard2P2Gen);
                MVCViewGridColumn GeneratedGridColumn170 = new MVCViewGridColumn(GeneratedMVCViewGridRow) { Id = "grdCompaniesMatchingResultstd_thcolInterestedCompanyName", HeaderId = "grdCompaniesMatchingResults_thcolInterestedCompanyName" };
				GeneratedMVCViewGridRow.Columns.Add(GeneratedGridColumn170);
                // The third column shows the company name span and is linked to the "Name" header.
                MVCViewSpan colInterestedCompanyName = InitializespanInterestedCompanyNameElement(GeneratedGridColumn170, item, rowIdxCompaniesSearchMatchingResults);
				GeneratedGridColumn170.Elements.Add(colInterestedCompanyName);
                return GeneratedMVCViewGridRow;
            }));
                // Same node identifier binding as the repeater uses, named after the grid Id.
                if (!object.ReferenceEquals(Model.SuppliersInterestedListDocuments, null) && Model.SuppliersInterestedListDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier GeneratedelementNodeIdCompaniesMatchingResults;
                    GeneratedelementNodeIdCompaniesMatchingResults = new MVCViewElementNodeIdentifier(Model.SuppliersInterestedListDocuments);
                    GeneratedelementNodeIdCompaniesMatchingResults.Name = "grdCompaniesMatchingResults";
                    Model.SuppliersInterestedListDocuments.NodeId = GeneratedelementNodeIdCompaniesMatchingResults;
                }
            }
        }


        /// <summary>
        /// Initializes the SupplierBusinessCard2P2Gen element.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCard2P2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
			// The content zone shows a company business card through the "BusinessCard" action.
			// Its arguments are the row's company code, the card type from
			// Model.CustomSupplierBusinessCardName (defaulted in SetModelDefaultValues), and the
			// current user's language and culture. Row 0 gets the Id
			// "tdSupplierBusinessCard2P2Gen_ctzSupplierBusinessCard_0".
			MVCViewContentZone SupplierBusinessCard2P2Gen = new MVCViewContentZone() { Controller = this, Id = "tdSupplierBusinessCard2P2Gen_ctzSupplierBusinessCard_" + rowIdxCompaniesSearchMatchingResults, ParentElement = supplierBusinessCardColumn, Mode = ContentZoneModeEnum.BusinessCard, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "code", Value = item.Value.InterestedCompanyCode }, new MVCViewArgument(){ Name = "type", Value = Model.CustomSupplierBusinessCardName }, new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }}) };
            // Applies the service action configuration keyed "CompanyBusinessCard.BusinessCard" to
            // the zone.
            GetServiceActionConfiguration(new List<string>() { "CompanyBusinessCard.BusinessCard" }, SupplierBusinessCard2P2Gen);
            return SupplierBusinessCard2P2Gen;
        }


        /// <summary>
        /// Initializes the spanInterestedCompanyName element.
        /// </summary>
        public virtual MVCViewSpan InitializespanInterestedCompanyNameElement(MVCViewElement colInterestedCompanyNameColumn, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
			// ValueNode is a Func that returns the row's name node; the Id carries the row index.
			MVCViewSpan spanInterestedCompanyName = new MVCViewSpan() { Controller = this, Id = "spnspanInterestedCompanyName_" + rowIdxCompaniesSearchMatchingResults, ValueNode = new Func<INode>(() => { return item.Value.InterestedCompanyName; }), ParentElement = colInterestedCompanyNameColumn };
            // Text is the name node when both the item and its name have values, and null
            // otherwise, so a row without a name shows no text.
            spanInterestedCompanyName.Text = item.HasValue && item.Value.InterestedCompanyName.HasValue ? item.Value.InterestedCompanyName : null;
            if (spanInterestedCompanyName.Text is StringFormatValueWrapper)
            {
                var sentenceParametersInterestedCompanyName = new List<object>();
                var txtInterestedCompanyName = spanInterestedCompanyName.Text as StringFormatValueWrapper;
                foreach (var val in txtInterestedCompanyName.Values)
                {
                    sentenceParametersInterestedCompanyName.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                spanInterestedCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersInterestedCompanyName);
            }
            // The node identifier is set only for a present, enabled name node, using the same
            // indexed name as the span Id, so each row binds its own node.
            if (item.HasValue && !object.ReferenceEquals(item.Value.InterestedCompanyName, null) && item.Value.InterestedCompanyName.IsEnabled)
            {
                MVCViewElementNodeIdentifier GeneratedelementNodeIdInterestedCompanyName;
                GeneratedelementNodeIdInterestedCompanyName = new MVCViewElementNodeIdentifier(item.Value.InterestedCompanyName);
                GeneratedelementNodeIdInterestedCompanyName.Name = "spnspanInterestedCompanyName_" + rowIdxCompaniesSearchMatchingResults;
                item.Value.InterestedCompanyName.NodeId = GeneratedelementNodeIdInterestedCompanyName;
            }
            return spanInterestedCompanyName;
        }


        /// <summary>
        /// Initializes the divButtons element.
        /// </summary>
        public virtual void InitializedivButtonsElement()
        {
            if (_divdivButtons == null)
            {
                // The buttons div; this method adds Cancel, Add and Send to it in that order.
                _divdivButtons = new MVCViewDiv() { Controller = this, Id = "divdivButtons", ParentElement = _frmMainForm };
                _divdivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancel1GenElement();
				_divdivButtons.ChildElements.Add(_btnCancel1Gen);
                InitializeAdd1GenElement();
				_divdivButtons.ChildElements.Add(_btnAdd1Gen);
                InitializeSend1GenElement();
				_divdivButtons.ChildElements.Add(_btnSend1Gen);
            }
        }


        /// <summary>
        /// Initializes the Cancel1Gen element.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if (_btnCancel1Gen == null)
            {
				StringValueWrapper GeneratedStringValueWrapper41 = new StringValueWrapper("Cancel");
                // Text, title and help text share "Cancel"; the constructor argument is the
                // element's resource key.
                _btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.btnCancel1Gen") { Controller = this, Id = "btnCancel1Gen", ParentElement = _divdivButtons, HelpText = GeneratedStringValueWrapper41, Title = GeneratedStringValueWrapper41, Text = GeneratedStringValueWrapper41 };
            if (_btnCancel1Gen.Text is StringFormatValueWrapper)
            {
                var sentenceParametersCancel1Gen = new List<object>();
                var txtCancel1Gen = _btnCancel1Gen.Text as StringFormatValueWrapper;
                foreach (var val in txtCancel1Gen.Values)
                {
                    sentenceParametersCancel1Gen.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersCancel1Gen);
            }
                // Cancel calls the Cancel action by ajax GET, blocks the form while the call runs
                // and sends no arguments.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                // Applies the service action configuration keyed by this controller and action
                // name to the button, one key per action, as for the other buttons.
                GetServiceActionConfiguration(new List<string>() { "WidgetSelectRecipientDocumentsInterestedSupport.Cancel" }, _btnCancel1Gen);
            }
        }


        /// <summary>
        /// Initializes the Add1Gen element.
        /// </summary>
        public virtual void InitializeAdd1GenElement()
        {
            if (_btnAdd1Gen == null)
            {
				StringValueWrapper GeneratedStringValueWrapper42 = new StringValueWrapper("Add");
                // Text, title and help text share "Add"; the constructor argument is the element's
                // resource key.
                _btnAdd1Gen = new MVCViewButton("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.btnAdd1Gen") { Controller = this, Id = "btnAdd1Gen", ParentElement = _divdivButtons, HelpText = GeneratedStringValueWrapper42, Title = GeneratedStringValueWrapper42, Text = GeneratedStringValueWrapper42 };
            if (_btnAdd1Gen.Text is StringFormatValueWrapper)
            {
                var sentenceParametersAdd1Gen = new List<object>();
                var txtAdd1Gen = _btnAdd1Gen.Text as StringFormatValueWrapper;
                foreach (var val in txtAdd1Gen.Values)
                {
                    sentenceParametersAdd1Gen.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                _btnAdd1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersAdd1Gen);
            }
                // Add is the only button that posts. It sends the grid selection as
                // grdCompaniesMatchingResultsSelection, with multi-selection on, taken from the
                // grid Id that GetId returns. The argument name matches the Add action's
                // parameter.
                _btnAdd1Gen.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Add", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true} }}) });
                GetServiceActionConfiguration(new List<string>() { "WidgetSelectRecipientDocumentsInterestedSupport.Add" }, _btnAdd1Gen);
            }
        }


        /// <summary>
        /// Initializes the Send1Gen element.
        /// </summary>
        public virtual void InitializeSend1GenElement()
        {
            if (_btnSend1Gen == null)
            {
				StringValueWrapper GeneratedStringValueWrapper43 = new StringValueWrapper("Send");
                // Text, title and help text share "Send"; the constructor argument is the
                // element's resource key.
                _btnSend1Gen = new MVCViewButton("BusinessLine.Tendering.WidgetSelectRecipientDocumentsInterested.btnSend1Gen") { Controller = this, Id = "btnSend1Gen", ParentElement = _divdivButtons, HelpText = GeneratedStringValueWrapper43, Title = GeneratedStringValueWrapper43, Text = GeneratedStringValueWrapper43 };
            if (_btnSend1Gen.Text is StringFormatValueWrapper)
            {
                var sentenceParametersSend1Gen = new List<object>();
                var txtSend1Gen = _btnSend1Gen.Text as StringFormatValueWrapper;
                foreach (var val in txtSend1Gen.Values)
                {
                    sentenceParametersSend1Gen.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                _btnSend1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParametersSend1Gen);
            }
                // Send calls SendDocuments by ajax GET with no arguments, so the grid's current
                // check boxes are not sent with it.
                _btnSend1Gen.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SendDocuments", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                GetServiceActionConfiguration(new List<string>() { "WidgetSelectRecipientDocumentsInterestedSupport.SendDocuments" }, _btnSend1Gen);
            }
        }


        /// <summary>
        /// Initializes the elements for the current controller.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then the form tree, then the
            // OnAfterInitializeElements hook runs, so the hook sees every element built here.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }


        /// <summary>
        /// Cleans all the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling every field lets the next InitializeElements rebuild the whole tree, since
            // each initializer builds only when its field is null; a field left set would keep its
            // old element.
            _frmMainForm = null;
            _divdivSelectedRecipients = null;
            _fdsSelectedRecipientsFieldSet2P2Gen = null;
            _tblCompaniesMessageRecipientsTable = null;
            _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = null;
            _spnNoneSelected2Gen = null;
            _divdivSeparator3 = null;
            _spnspanDummyGen = null;
            _divdivGrid = null;
            _grdCompaniesMatchingResults = null;
            _divdivButtons = null;
            _btnCancel1Gen = null;
            _btnAdd1Gen = null;
            _btnSend1Gen = null;
        }


        /// <summary>
        /// Sets the model's default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			// Only a missing value is replaced, so a card type already in the model is kept;
			// otherwise the business card zones get "RequestViewBusinessCard".
			if (!Model.CustomSupplierBusinessCardName.HasValue)
			{
				Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
			}
        }


        /// <summary>
        /// Initializes the model attributes that needs it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new node collection replaces any existing value, and its child nodes are
            // initialized right away.
            Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            // The search criteria start as a fresh parameters model.
            Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
        }
        #endregion Init methods 

        #region FillModel methods 
        /// <summary>
        /// Fills the model with MainForm form data.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        /// <summary>
        /// Updates the ReferenceData version norm associated to MainForm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
		{
        }


        /// <summary>
        /// Updates the extensible attributes associated to MainForm.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
		{
        }
        #endregion FillModel methods 

        #region Actions 
        /// <summary>
        /// Index call method action.
        /// Default view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Without a model nothing can be rendered, so the modal is closed instead.
            if (Model == null)
            {
                return CloseModal();
            }
        	// Default result, returned unchanged when the before-action hook fails on an ajax
        	// request.
        	ActionResult result = new EmptyResult();
            // The hook gates the action; the after-action hook runs only once the internal action
            // has returned.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
            	result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
        	}
        	else
        	{
				AddExecuteBeforeActionFailedMessage("Index");
                // When the hook fails, a non-ajax request gets the full view rebuilt, after the
                // failure message has been added; an ajax request gets the empty result.
                if (!Request.IsAjaxRequest())
                {
            		InitializeElements();
                	result = View(ViewName, Model);
				}
			}
        	return result;
        }


        /// <summary>
        /// Index call method action internal.
        /// Default view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Elements are built before the view actions are initialized, and then the view is
            // rendered with the model.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// SendDocuments call method action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendDocuments()
        {
            if (Model == null)
            {
                return CloseModal();
            }
        	ActionResult result = new EmptyResult();
            // Same gate as Index: the before-action hook decides whether SendDocumentsInternal
            // runs.
            if (ExecuteBeforeActionMetaAction("SendDocuments"))
            {
            	result = SendDocumentsInternal();
				ExecuteAfterActionMetaAction("SendDocuments");
        	}
        	else
        	{
				AddExecuteBeforeActionFailedMessage("SendDocuments");
                if (!Request.IsAjaxRequest())
                {
            		InitializeElements();
                	result = View(ViewName, Model);
				}
			}
        	return result;
        }


        /// <summary>
        /// SendDocuments call method action internal.
        /// </summary>
        protected virtual ActionResult SendDocumentsInternal()
        {
            // Rebuilds and renders the same view as Index, using the selection already held in the
            // model.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Cancel call method action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
        	ActionResult result = new EmptyResult();
            // Same gate as the other actions, keyed "Cancel".
            if (ExecuteBeforeActionMetaAction("Cancel"))
            {
            	result = CancelInternal();
				ExecuteAfterActionMetaAction("Cancel");
        	}
        	else
        	{
				AddExecuteBeforeActionFailedMessage("Cancel");
                if (!Request.IsAjaxRequest())
                {
            		InitializeElements();
                	result = View(ViewName, Model);
				}
			}
        	return result;
        }

        /// <summary>
        /// Cancel call method action internal.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // Closes the modal without building any elements.
            return CloseModal();
        }


        /// <summary>
        /// Add call method action.
        /// </summary>
        /// <param name="grdCompaniesMatchingResultsSelection">The gridCompaniesMatchingResults selection</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Add(string grdCompaniesMatchingResultsSelection)
        {
		// With model storage enabled, the posted grid selection is copied into the model and the
		// context URL is updated before the model check and the hook, so both the hook and
		// AddInternal see the new selection.
		if (ModelStorageEnabled)
		{
			ProcessAddSelectionArguments(grdCompaniesMatchingResultsSelection);
			UpdateCurrentContextUrl();
		}
        	if (Model == null)
            {
                return CloseModal();
            }
        	ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Add"))
            {
            	// Runs only when the hook allows it; AddInternal then rebuilds the screen from the
            	// updated model.
            	result = AddInternal();
				ExecuteAfterActionMetaAction("Add");
        	}
        	else
        	{
				AddExecuteBeforeActionFailedMessage("Add");
                if (!Request.IsAjaxRequest())
                {
            		InitializeElements();
                	result = View(ViewName, Model);
				}
			}
        	return result;
        }


        /// <summary>
        /// Add call method action internal.
        /// </summary>
        protected virtual ActionResult AddInternal()
        {
            // Because the selection is stored by this point, the rebuilt check boxes and recipient
            // list reflect it.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Process the Add arguments when the model is stored.
        /// </summary>
        protected virtual void ProcessAddSelectionArguments(string grdCompaniesMatchingResultsSelection)
        {
			//Transfer selection from grid multi selection to model's values.
			Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
        }


        /// <summary>
        /// CompaniesSearchMatchingResultsGoToPage call method action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesSearchMatchingResultsGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, WidgetSupplierDocumentsInitActionEnum? currentInitAction, String grdCompaniesMatchingResultsSelection)
        {
			// A model is created only when storage is off and no model was bound. The flag is set
			// first so InitializeModel does not start the init transaction a second time.
			if (!ModelStorageEnabled && Model == null)
			{
				//Avoid calling InitTransaction twice if we don't have any Model to bind from
				AvoidCallingInitTransaction = true;
				InitializeModel(false);
			}
			//Transfer selection from grid multi selection to model's values.
			Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
        	// The selection is already copied into the model here, so companies checked on the
        	// current page survive the page change; startIdx, endIdx and pageNumber go to the
        	// internal handler.
        	return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}


        /// <summary>
        /// CompaniesSearchMatchingResultsOrderBy call internal method. Used by the datatables grids orderings.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesSearchMatchingResultsOrderBy(String columnId, String sort, String grdCompaniesMatchingResultsSelection)
        {
			// Ordering requests go straight to the internal method, with no model check and no
			// before-action hook.
			return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
        }


        /// <summary>
        /// CompaniesSearchMatchingResultsOrderBy call internal method.
        /// </summary>
        protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(String columnId, String sort, String grdCompaniesMatchingResultsSelection)
        {
			// Returns an empty result, so an ordering request produces no content unless a
			// subclass overrides this method.
			return new EmptyResult();
        }
		#endregion Actions 
#region Support methods 
        public override bool IsSupportController
        {
            get
            {
                // Returns true, marking this controller to the base class as a support controller.
                return true;
            }
        }
		#endregion Support methods 
	}
}
