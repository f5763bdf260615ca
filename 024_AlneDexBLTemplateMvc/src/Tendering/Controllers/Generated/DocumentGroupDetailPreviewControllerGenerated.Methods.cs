/*
 * Builds part of the view-element tree for a document group preview page: a label and a link cell
 * for each entry of a repeated signatures list, a spacer row under the header, and a placement
 * row. The per-signature methods take the parent element, the signature node and the row index,
 * build new elements on every call, and put the index into each id. The fixed-row methods store
 * their elements in controller fields and build them only while the field is null, so later calls
 * reuse the first instance. Each row or cell method calls its child's initializer before adding
 * that child's field, so the field is set before it is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Net;
using Fenlalio.CommonLibrary.MvcLib.ActionParameters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Enumeration;
using Fenlalio.CommonLibrary.MvcLib.Actions.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.WebControllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Descriptors.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.IsEditable;
using Fenlalio.CommonLibrary.MvcLib.ExportProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.ListCopy;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.New;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.IsVisible;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.JavascriptContext;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.RequiresSave;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.Save;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.Validate;
using AlneDex.BLTemplate.Mvc.Tendering.Enums.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.ValidationProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewProcessing.FieldLengthValidation;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Converters;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewState;
using Fenlalio.CommonLibrary.MvcLib.ValidateRules;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionModels;
using AlneDex.BLTemplate.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.FormRendering.FieldRenderingStateChangers;
using Fenlalio.CommonLibrary.MvcLib.FormRendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessItems;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel>
{
	#region Methods
	/// <summary>
	/// Creates the signer-name label for one repeated signature row. The row index goes into the
	/// id, so row 2 gives "..._tdSignerName_2_lblSignedBy" and each repeated label gets its own id.
	/// ValueNode is a lambda, so it reads item.Value.SignedBy when it is evaluated, not when the
	/// label is built.
	/// </summary>
	public virtual MVCViewLabel InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignerNameSignedByElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode item, int rowIdxSignatures)
	{
		MVCViewLabel lblSignedBy = new MVCViewLabel(null)
		{
			Controller = this,
			Id = string.Format(@"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures_rpteSignatures_tdSignerName_{0}_lblSignedBy", rowIdxSignatures),
			ValueNode = () => item.Value.SignedBy,
			CssClass = @"DocumentGroupDetailPlace",
			ParentElement = (MVCViewElement)parent
		};
		// Text is set to SignedBy only when both the item and SignedBy hold a value. Otherwise it
		// is null, and the type check below is then false.
		lblSignedBy.Text = (item.HasValue && (item.Value.SignedBy.HasValue)) ? item.Value.SignedBy : null;
		// For formatted text, each format value becomes an entry with an empty Label. Values that
		// hold nothing become empty strings. The list is serialized into the data-sentencevalues
		// attribute.
		if (lblSignedBy.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValue = lblSignedBy.Text as StringFormatValueWrapper;
			foreach(var value in stringFormatValue.Values)
			{
				sentenceValues.Add(new { Label = String.Empty, LabelValue = value.HasValue ? value.Value : String.Empty });
			}
		
			lblSignedBy.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}
		// The node identifier is attached only when SignedBy is non-null and enabled. Its name
		// repeats the label's id, so the value node and the rendered label share one identifier
		// per row.
		if (item.HasValue && item.Value.SignedBy != null && item.Value.SignedBy.IsEnabled)
		{
			var nodeId = new MVCViewElementNodeIdentifier(item.Value.SignedBy);
			nodeId.Name = string.Format(@"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures_rpteSignatures_tdSignerName_{0}_lblSignedBy", rowIdxSignatures);
			item.Value.SignedBy.NodeId = nodeId;
		}
		return lblSignedBy;
	}
	
	
	/// <summary>
	/// Wraps the signature link in its own cell for the same row. The id carries the row index in
	/// the same way as the label.
	/// </summary>
	public virtual MVCViewTableCell InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignatureLinkElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode item, int rowIdxSignatures)
	{
		MVCViewTableCell tdSignatureLink = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = string.Format(@"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures_rpteSignatures_tdSignatureLink_{0}", rowIdxSignatures),
			ParentElement = (MVCViewElement)parent		};
		// The child collection must exist before the link is added. The link gets this cell as its
		// parent, so the nesting matches the id path.
		tdSignatureLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		MVCViewLink _lnkSignatureInfoP3Gen = InitializeSignatureInfoP3GenElement(tdSignatureLink, item, rowIdxSignatures);
		tdSignatureLink.ChildElements.Add(_lnkSignatureInfoP3Gen);
		return tdSignatureLink;
	}
	
	
	/// <summary>
	/// Builds the per-row link that opens the signature details in a modal dialog. The id is
	/// "lnkSignatureInfoP3Gen_" plus the row index, so row 0 gives "lnkSignatureInfoP3Gen_0".
	/// </summary>
	public virtual MVCViewLink InitializeSignatureInfoP3GenElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode item, int rowIdxSignatures)
	{
		// One wrapper instance is shared by HelpText, Title and Text, so all three show the same
		// caption.
		var helpText = new StringValueWrapper(@"(signature details)");
		MVCViewLink lnkSignatureInfoP3Gen = new MVCViewLink(@"BusinessLine.Tendering.DocumentGroupDetailPreview.lnkSignatureInfoP3Gen@")
		{
			Controller = this,
			Id = string.Format(@"lnkSignatureInfoP3Gen_{0}", rowIdxSignatures),
			CssClass = @"DocumentGroupDetailDocument",
			ParentElement = (MVCViewElement)parent,
			HelpText = helpText,
			Title = helpText,
			Text = helpText,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		};
		// Same sentence-value serialization as the signer label. It runs only when the link text
		// is a format wrapper.
		if (lnkSignatureInfoP3Gen.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValue = lnkSignatureInfoP3Gen.Text as StringFormatValueWrapper;
			foreach(var value in stringFormatValue.Values)
			{
				sentenceValues.Add(new { Label = String.Empty, LabelValue = value.HasValue ? value.Value : String.Empty });
			}
		
			lnkSignatureInfoP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}
		{
			// The click trigger opens the Index action of the SignatureDetail controller in the
			// Signaturedetail area, inside a 750 by 550 dialog with an iframe scroll bar. EscClose
			// is false, so the Escape key does not close the dialog. The arguments carry the
			// signature id from this row's item and the buyer and supplier process codes from the
			// page model.
			var _onClick = new MVCViewElementOpenPageInModalDialogBoxTrigger()
			{
				ModalDialogId = @"SignatureInfoModal",
				
				DialogHeight = 550,
				DialogWidth = 750,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				ScrollBar = false,
				EscClose = false,
				
				AreaName = @"Signaturedetail",
				ControllerName = @"SignatureDetail",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = @"signatureId", Value = item.Value.Id },
					new MVCViewArgument() { Name = @"is4Community", Value = new BooleanValueWrapper(false) },
					new MVCViewArgument() { Name = @"processCodeBuyer", Value = this.Model.ProcessCodeBuyer },
					new MVCViewArgument() { Name = @"processCodeSupplier", Value = this.Model.ProcessCodeSupplier },
					new MVCViewArgument() { Name = @"is4Community", Value = new BooleanValueWrapper(false) }
            })
			};
			// The trigger is added to the link's OnClick list, not assigned, so any click handlers
			// already on the link stay in place.
			lnkSignatureInfoP3Gen.OnClick.Add(_onClick);
			// Passes the "SignatureDetail.Index" key to GetServiceActionConfiguration along with
			// the link. The key matches the controller and action named in the trigger.
			this.GetServiceActionConfiguration(new [] { @"SignatureDetail.Index" }, lnkSignatureInfoP3Gen);
			return lnkSignatureInfoP3Gen;		
			
		}
	}
	
	
	/// <summary>
	/// Builds the spacer row below the header only once, because it is guarded by the null check on
	/// its field. The row's parent is the header table field, so that field must already be set
	/// when this runs.
	/// </summary>
	public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Element()
	{
		if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2 == null)
		{ 
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer2",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Document.Value.Signatures.HasValue && this.Model.Document.Value.Signatures.Value.ChildNodesCount > 0),
				ParentElement = (MVCViewElement)_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader
			};
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2.Cells = new MVCViewTableCellCollection();
			// The cell initializer runs first so that its field is filled before it is added to
			// Cells. On later calls both guards skip the work and nothing is added twice.
			InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Cell1Element();
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1);			
		}
	}
	
	
	/// <summary>
	/// Builds the single cell of the spacer row, guarded by its own field. The cell spans two
	/// columns.
	/// </summary>
	public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Cell1Element()
	{
		if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1 == null)
		{
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer2_tdCell1",
				ParentElement = (MVCViewElement)_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2,
				ColumnSpan = new IntValueWrapper(2)
			};
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The breakline is created before it is added, for the same ordering reason as the row
			// and its cell.
			InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Cell1br1Element();
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1.ChildElements.Add((MVCViewElement)_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1Brkbr1);
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1.ColumnSpan = new IntValueWrapper(2);
		}
	}
	
	
	/// <summary>
	/// Creates the breakline that gives the spacer cell its height. It has no children of its own
	/// and is stored in a field for the parent cell to add.
	/// </summary>
	public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Cell1br1Element()
	{
		if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1Brkbr1 == null)
		{
			_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1Brkbr1 = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer2_tdCell1_brkbr1",
				ParentElement = (MVCViewElement)_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1
			};
		}
	}
	
	
	/// <summary>
	/// Builds the placement row under the main table once, guarded by its field. It follows the
	/// same pattern: first the cell initializer, then the add.
	/// </summary>
	public virtual void InitializeMainFormMainTableRowPlacementElement()
	{
		if (_frmMainFormTblMainTableTrRowPlacement == null)
		{ 
			_frmMainFormTblMainTableTrRowPlacement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trRowPlacement",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DocumentGroupDetail.Value.Places.HasValue && this.Model.DocumentGroupDetail.Value.Places.Count() > 0),
				ParentElement = (MVCViewElement)_frmMainFormTblMainTable
			};
			_frmMainFormTblMainTableTrRowPlacement.Cells = new MVCViewTableCellCollection();
			// The cell initializer is called before its field is added to Cells.
			InitializeMainFormMainTableRowPlacementCell1Element();
			_frmMainFormTblMainTableTrRowPlacement.Cells.Add(_frmMainFormTblMainTableTrRowPlacementTdCell1);			
		}
	}
	#endregion
}
}
