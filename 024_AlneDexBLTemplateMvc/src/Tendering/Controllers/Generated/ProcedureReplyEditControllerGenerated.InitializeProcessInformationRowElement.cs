/*
 * Builds, on first request, part of the view element tree for the procedure reply edit page. That
 * part is a row holding an identifiers summary widget, and a header fieldset whose table has a
 * reference row with a label cell and a text box cell. Each Initialize method creates its element
 * only while its field is still null, stores it in that field and points it at a parent field. It
 * then calls its children's initializers, adds the children, and registers the element under a key
 * with AddViewElementInstance. Because a child reads its parent's field when it is built, parents
 * must be assigned before their children are initialized, which calling the tree top-down ensures.
 * Visibility and the text box value read Model.CurrentReply through delegates evaluated later, not
 * at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Common;
    using AlneDex.CommonBusiness.Mvc.Attributes;
    using AlneDex.CommonBusiness.Mvc.Extensions;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.EntityFramework;
    using Fenlalio.CommonLibrary.MvcBase.Client;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.CommonLibrary.MvcBase.Providers;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Results;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Translation;
    using Fenlalio.ReferenceData.Services.Contracts;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Entities;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Client.Exceptions;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.ReferenceData.Mvc.Controllers;

    /// <summary>
    /// ProcedureReplyEdit Controller Generated
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        #region divProcessInformationRow
        
		/// <summary>
		/// Initializes Process Information Row element
		/// </summary>
		public virtual void InitializeProcessInformationRowElement()
		{
			// The null check makes repeated calls do nothing, so the div, its children and its
			// registration are created exactly once per controller instance.
			if (_divProcessInformationRow == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				// The div is stored in the field before the widget is initialized so the widget's
				// ParentElement receives this div rather than null. ParentElement takes whatever
				// _stpGeneralInfo holds right now, and IsVisible is a delegate, so
				// UniqueIdentifier.IsVisible is read each time visibility is asked for.
				_divProcessInformationRow = new MVCViewDiv() 
				{ 
					Controller = this, 
					Id = "divProcessInformationRow",

					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.UniqueIdentifier.IsVisible),


					ParentElement = _stpGeneralInfo,
				};

				_divProcessInformationRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the widget was already built by an earlier direct call, this does nothing and
				// that existing instance is added, keeping the ParentElement it received then.
				InitializeIdentifiersSummaryWidgetElement();
				_divProcessInformationRow.ChildElements.Add(_incIdentifiersSummaryWidget);

				// The registration key differs from Id: ProcessInformationRow here versus
				// divProcessInformationRow.
				AddViewElementInstance("ProcessInformationRow", _divProcessInformationRow);
			}
		}
        #endregion

        #region incIdentifiersSummaryWidget
        
		/// <summary>
		/// Initializes Identifiers Summary Widget element
		/// </summary>
		public virtual void InitializeIdentifiersSummaryWidgetElement()
		{
			if (_incIdentifiersSummaryWidget == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				// The include is typed by the widget controller, the widget model and this page's
				// ProcedureReplyEditModel, and RenderElementId SummaryInfo is set apart from its
				// Id and Name.
				_incIdentifiersSummaryWidget = new MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureReplyEditModel>("")
				{
					Controller = this,
					Id = "incIdentifiersSummaryWidget",
					Name = "incIdentifiersSummaryWidget",
					ParentElement = _divProcessInformationRow,
					RenderElementId = "SummaryInfo",
				};

				// The creator is given the Model read at this moment, not the controller, so it
				// works from the model present when the widget is first initialized.
				_incIdentifiersSummaryWidget.ModelCreator = new ProcedureReplyEditIdentifiersSummaryWidgetModelCreator(this.Model);

				AddViewElementInstance("IdentifiersSummaryWidget", _incIdentifiersSummaryWidget);
			}
		}
        #endregion

        #region fdsHeaderP2Gen
        
		/// <summary>
		/// Initializes Header element
		/// </summary>
		public virtual void InitializeHeaderP2GenElement()
		{
			// The fieldset, its legend and its table are built once; later calls leave them
			// unchanged.
			if (_fdsHeaderP2Gen == null)
			{
				var var_legend_text = new StringValueWrapper("Header");
				var curController = (this as ProcedureReplyEditControllerGenerated);

				_fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsHeaderP2Gen")
				{
					Controller = this,
					Id = "fdsHeaderP2Gen",

					ParentElement = _stpGeneralInfo,
				};
				_fdsHeaderP2Gen.SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsHeaderP2Gen";

				_fdsHeaderP2Gen.Legend = var_legend_text;

				_fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The fieldset is already in _fdsHeaderP2Gen at this point, so the table's
				// ParentElement refers to it.
				InitializeHeaderTableElement();
				_fdsHeaderP2Gen.ChildElements.Add(_tblHeaderTable);

				AddViewElementInstance("HeaderP2Gen", _fdsHeaderP2Gen);
			}
		}
        #endregion

        #region tblHeaderTable

		/// <summary>
		/// Initializes Header Table element
		/// </summary>
		public virtual void InitializeHeaderTableElement()
		{
			if (_tblHeaderTable == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				_tblHeaderTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblHeaderTable",
					CssClass = "Form",

					ParentElement = _fdsHeaderP2Gen,
				};

				_tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are initialized and added in the sequence RowRef, Row5, Row6, Row7, Row8,
				// each reusing its instance if it already exists.
				InitializeHeaderTableRowRefElement();
				_tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRowRef);

				InitializeHeaderTableRow5Element();
				_tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow5);

				InitializeHeaderTableRow6Element();
				_tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow6);

				InitializeHeaderTableRow7Element();
				_tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow7);

				InitializeHeaderTableRow8Element();
				_tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow8);

				AddViewElementInstance("HeaderTable", _tblHeaderTable);
			}
		}

        #region trRowRef
        #region tdCell1
        #region lblInternalReferenceGen
        
		/// <summary>
		/// Initializes Reply Reference Gen element
		/// </summary>
		public virtual void InitializeInternalReferenceGenElement()
		{
			if (_lblInternalReferenceGen == null)
			{
				// One wrapper instance serves as HelpText, Title and Text of the label.
				var var_title_text = new StringValueWrapper("Reply Reference:");
				var curController = (this as ProcedureReplyEditControllerGenerated);

				// AssociatedElementId links the label to the text box by its Id string, which
				// works even before the text box exists; the text box links back by object
				// reference when it is built.
				_lblInternalReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblInternalReferenceGen")
				{
					Controller = this,
					Id = "lblInternalReferenceGen",

					ParentElement = _tblHeaderTableTrRowRefTdCell1,

					HelpText = var_title_text,
					Title = var_title_text,
					Text = var_title_text,

					AssociatedElementId = "txtReplyRefGen",
				};

				// Only a format wrapper has Values to export; for any other wrapper type no
				// data-sentencevalues attribute is written.
				if (_lblInternalReferenceGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceData = new List<object>();
					StringFormatValueWrapper dynamicFormatWrapper = _lblInternalReferenceGen.Text as StringFormatValueWrapper;

					foreach (var valueElement in dynamicFormatWrapper.Values)
					{
						// Each value becomes an entry with an empty parameter name, and a value
						// without HasValue becomes an empty string; for example values A and
						// missing yield the entries ('', A) and ('', '').
						sentenceData.Add(new { parameter = "", value = valueElement.HasValue ? valueElement.Value : String.Empty });
					}

                    // The entries are serialized in the order of the wrapper's Values for use
                    // inside an HTML attribute.
                    _lblInternalReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}

				AddViewElementInstance("InternalReferenceGen", _lblInternalReferenceGen);
			}
		}
        #endregion
        #endregion
        
        #region tdCell2
        #region txtReplyRefGen
        
		/// <summary>
		/// Initializes Reply Ref Gen element
		/// </summary>
		public virtual void InitializeReplyRefGenElement()
		{
			if (_txtReplyRefGen == null)
			{
				var var_title_text = new StringValueWrapper("");
				var curController = (this as ProcedureReplyEditControllerGenerated);

				// Value reads the reference once now, while ValueNode is a delegate that reads
				// Model.CurrentReply.Value.Reference again on each call. MaxLength limits input to
				// 200 characters, and HelpText and Title are empty.
				_txtReplyRefGen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyEdit.txtReplyRefGen")
				{
					Controller = this,
					Id = "txtReplyRefGen",
					Name = "txtReplyRefGen",

					ValueNode = (() => { return Model.CurrentReply.Value.Reference; }),

					ParentElement = _tblHeaderTableTrRowRefTdCell2,

					HelpText = var_title_text,
					Title = var_title_text,
					Value = Model.CurrentReply.Value.Reference,
					MaxLength = 200,
				};

				// This is assigned by reference, so the label must already exist; the reference
				// row builds cell 1 with the label before cell 2 for this reason. If this method
				// ran first, the field would still be null and that null would be stored.
				_txtReplyRefGen.AssociatedLabel = _lblInternalReferenceGen;
                // A node identifier is attached only when a reply is present and its Reference is
                // non-null and enabled; otherwise Reference keeps whatever NodeId it already had.
                if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.Reference != null && Model.CurrentReply.Value.Reference.IsEnabled)
                {
                    // The node takes the text box name but the label's text and sentence code, so
                    // the field is described by its caption rather than by the text box's empty
                    // title.
                    var node = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.Reference);

                    node.Name = "txtReplyRefGen";
                    node.Label = new StringValueWrapper( "Reply Reference:");
                    node.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureReplyEdit.lblInternalReferenceGen");

                    Model.CurrentReply.Value.Reference.NodeId = node;
                }

				AddViewElementInstance("ReplyRefGen", _txtReplyRefGen);
			}
		}
        #endregion
        #endregion
        
		/// <summary>
		/// Initializes Header Table Row Ref element
		/// </summary>
		public virtual void InitializeHeaderTableRowRefElement()
		{
			if (_tblHeaderTableTrRowRef == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				// Row visibility follows Reference.IsVisible of the current reply, read through
				// the delegate whenever it is needed.
				_tblHeaderTableTrRowRef = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblHeaderTable_trRowRef",

					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.Reference.IsVisible),

					ParentElement = _tblHeaderTable,
				};

				_tblHeaderTableTrRowRef.Cells = new MVCViewTableCellCollection();

				// Cell 1 is initialized before cell 2 so the label exists when the text box sets
				// its AssociatedLabel.
				InitializeHeaderTableRowRefCell1Element();
				_tblHeaderTableTrRowRef.Cells.Add(_tblHeaderTableTrRowRefTdCell1);

				InitializeHeaderTableRowRefCell2Element();
				_tblHeaderTableTrRowRef.Cells.Add(_tblHeaderTableTrRowRefTdCell2);

				InitializeHeaderTableRowRefCell3Element();
				_tblHeaderTableTrRowRef.Cells.Add(_tblHeaderTableTrRowRefTdCell3);

				AddViewElementInstance("HeaderTableRowRef", _tblHeaderTableTrRowRef);
			}
		}

		/// <summary>
		/// Initializes Cell 1 element
		/// </summary>
		public virtual void InitializeHeaderTableRowRefCell1Element()
		{
			if (_tblHeaderTableTrRowRefTdCell1 == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				_tblHeaderTableTrRowRefTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRowRef_tdCell1",
					CssClass = "Label",

					ParentElement = _tblHeaderTableTrRowRef,
				};

				_tblHeaderTableTrRowRefTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeInternalReferenceGenElement();
				_tblHeaderTableTrRowRefTdCell1.ChildElements.Add(_lblInternalReferenceGen);

				AddViewElementInstance("HeaderTableRowRefCell1", _tblHeaderTableTrRowRefTdCell1);
			}
		}

		/// <summary>
		/// Initializes Cell 2 element
		/// </summary>
		public virtual void InitializeHeaderTableRowRefCell2Element()
		{
			if (_tblHeaderTableTrRowRefTdCell2 == null)
			{
				var curController = (this as ProcedureReplyEditControllerGenerated);

				_tblHeaderTableTrRowRefTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRowRef_tdCell2",
					CssClass = "Field",

					ParentElement = _tblHeaderTableTrRowRef,
				};

				_tblHeaderTableTrRowRefTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Building the text box may also set NodeId on the reply's Reference; the cell
				// then holds the text box as its only child.
				InitializeReplyRefGenElement();
				_tblHeaderTableTrRowRefTdCell2.ChildElements.Add(_txtReplyRefGen);

				AddViewElementInstance("HeaderTableRowRefCell2", _tblHeaderTableTrRowRefTdCell2);
			}
		}
        #endregion
        #endregion
	}
}
