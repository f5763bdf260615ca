/*
 * Lazily builds the view elements for part of the opportunity detail page: the value and
 * validation cells of the legal framework row in the request summary detail table, the whole
 * procedure type row with its label, value and validation cells, and a row of the container
 * content table. Each Initialize method builds its element only while its backing field is null,
 * so repeated calls return without rebuilding. A container method assigns its own field before
 * calling its children's initializers, so each child's ParentElement picks up the new container,
 * and then adds the filled child fields to its collection. Value spans bind to properties of the
 * model's CurrentNotice and register node identifiers on the model nodes they show.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    #region 

using Fenlalio.CommonLibrary.Common;









using Fenlalio.CommonLibrary.DocumentsManager.Client;



using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.MvcLib.MetaModels;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;

using Fenlalio.CommonLibrary.MvcLib.Wizards;



using Fenlalio.CommonLibrary.Services;

using Fenlalio.CommonLibrary.Services.Contracts;



using Fenlalio.ReferenceData.Services.Contracts.Data;

using Fenlalio.ReferenceData.Services.Contracts.Items;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts.Companies;






using AlneDex.ReferenceData.Mvc.Client;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Services.Community.Contracts;

using System;


using System.Web;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Results;

using Fenlalio.CommonLibrary.MvcLib.Wizards;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;


using Fenlalio.CommonLibrary.MvcLib.Results;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Wizards;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;



using AlneDex.Mvc.Community.Tendering.ViewModels;

using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering.ViewModels;

using AlneDex.Mvc.Community.Tendering.Models;

using Fenlalio.CommonLibrary.Entities;



using Fenlalio.ReferenceData.Mvc;

using Fenlalio.ReferenceData.Services.Contracts.Items;


using Fenlalio.CommonLibrary.DocumentsManager.Client;



using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.Services;

using Fenlalio.CommonLibrary.Services.Contracts;

using StarterSTSLib;

using StarterSTSLib;

using AlneDex.CommonBusiness.Services.Contracts;


using Fenlalio.ReferenceData.Services.Contracts.Items;
    #endregion

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region 














        #endregion

        /// <summary>
        /// Builds the field cell of the legal framework row and its single value span. Its
        /// ParentElement is read from the row field at this moment, so the row must already be
        /// assigned when this runs, or the cell is left without a parent.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell2Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName,
				};
				// The child collection must exist before Add. The span initializer runs after the
				// cell field is assigned, so the span's ParentElement refers to this cell rather
				// than to null.
				this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell2LegalFrameWorkNameElement();
				this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2.ChildElements.Add(this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName);
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the span that shows the notice's legal framework name and links the model node
        /// back to the span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell2LegalFrameWorkNameElement()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName == null)
			{
				var tempVariable0 = this;
				var tempVariable1 = new MVCViewSpan(null);
				tempVariable1.Controller = this;
				tempVariable1.Id = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName_tdCell2_spnLegalFrameWorkName";
				var tempVariable2 = tempVariable1;
				// ValueNode is a lambda that is read later, whenever the element evaluates it.
				// Text, set a few lines below, is captured once at build time, so later changes to
				// the model reach ValueNode but not Text.
				tempVariable2.ValueNode = () => base.Model.CurrentNotice.Value.LegalFrameWorkName;
				tempVariable1.ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2;
				tempVariable0._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName = tempVariable1;
				// Text falls back to null when there is no current notice or when the name node
				// has no value. Otherwise Text is the node itself.
				this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName.Text = base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.LegalFrameWorkName.HasValue ? base.Model.CurrentNotice.Value.LegalFrameWorkName : null;
				// When the text is a format wrapper, each of its values becomes an object with an
				// empty Label, and a value without content becomes an empty string. For example,
				// values "A" and an empty one give the list {Label "", Value "A"}, {Label "",
				// Value ""}, which is serialized into the data-sentencevalues attribute.
				if (this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var temp = this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName.Text as StringFormatValueWrapper;
					foreach (var item in temp.Values)
					{
						list.Add(new
						{
							Label = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty,
						});
					}
					this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2SpnLegalFrameWorkName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// A node identifier is attached only when a notice exists, the node is present and
				// the node is enabled. ReferenceEquals tests the reference directly and bypasses
				// any overloaded equality operator on the node type.
				if (base.Model.CurrentNotice.HasValue && object.ReferenceEquals(base.Model.CurrentNotice.Value.LegalFrameWorkName, null) == false && base.Model.CurrentNotice.Value.LegalFrameWorkName.IsEnabled)
				{
					var tempnodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.LegalFrameWorkName);
					// The identifier's name is the same string as the span's Id, which ties the
					// model node to this element.
					tempnodeIdentifier.Name = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName_tdCell2_spnLegalFrameWorkName";
					base.Model.CurrentNotice.Value.LegalFrameWorkName.NodeId = tempnodeIdentifier;
				}
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the validation cell of the legal framework row. It gets no child collection here,
        /// only the Validation CSS class and its parent row.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell3Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell3 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName,
				};
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the procedure type row. Its IsVisible wrapper re-reads DisplayProcedureType
        /// through a delegate each time it is evaluated, instead of taking the value once.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowProcedureTypeElement()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureType == null)
			{
				var tempVariable0 = this;
				var tempVariable1 = new MVCViewTableRow(null);
				tempVariable1.Controller = this;
				tempVariable1.Id = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType";
				var tempVariable2 = tempVariable1;
				tempVariable2.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.DisplayProcedureType.Value.Value);
				// The parent is the detail table field as it is at this moment, so the table must
				// be initialized before this row is built.
				tempVariable1.ParentElement = this._fdsRequestSummaryInfoTblDetail;
				tempVariable0._fdsRequestSummaryInfoTblDetailTrRowProcedureType = tempVariable1;
				// Cells are added in the order label, field, validation. The order of the Add
				// calls is the order of the cells in the collection.
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureType.Cells = new MVCViewTableCellCollection();
				this.InitializeRequestSummaryInfoDetailRowProcedureTypeCell1Element();
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureType.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1);
				this.InitializeRequestSummaryInfoDetailRowProcedureTypeCell2Element();
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureType.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2);
				this.InitializeRequestSummaryInfoDetailRowProcedureTypeCell3Element();
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureType.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell3);
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the label cell of the procedure type row and places the label element in it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowProcedureTypeCell1Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowProcedureType,
				};
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcedureTypeGenElement();
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1.ChildElements.Add(this._lblProcedureTypeGen);
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the procedure type label. A single wrapper holding the literal text serves as
        /// HelpText, Title and Text, while the string passed to the constructor is a separate value
        /// from the visible text.
        /// </summary>
        public virtual void InitializeProcedureTypeGenElement()
		{
			if (this._lblProcedureTypeGen == null)
			{
				var tempText = new StringValueWrapper ("Procedure Type:");
				this._lblProcedureTypeGen = new MVCViewLabel ("Community.Tendering.OpportunityDetail.lblProcedureTypeGen") { Controller = this, Id = "lblProcedureTypeGen", ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell1, HelpText = tempText, Title = tempText, Text = tempText};
				// This branch runs only if the label's text is a StringFormatValueWrapper at run
				// time. It serializes the values in the same way as the span methods.
				if (this._lblProcedureTypeGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var temp = this._lblProcedureTypeGen.Text as StringFormatValueWrapper;
					foreach (var item in temp.Values)
					{
						list.Add(new
						{
							Label = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty,
						});
					}
					this._lblProcedureTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the field cell of the procedure type row, following the same order as the legal
        /// framework field cell: the cell field is assigned first, then the span is initialized and
        /// added.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowProcedureTypeCell2Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowProcedureType,
				};
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRequestSummaryInfoDetailRowProcedureTypeCell2ProcedureTypeElement();
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2.ChildElements.Add(this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType);
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the span that shows the notice's procedure profile label.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowProcedureTypeCell2ProcedureTypeElement()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType == null)
			{
				var tempVariable0 = this;
				var tempVariable1 = new MVCViewSpan(null);
				tempVariable1.Controller = this;
				tempVariable1.Id = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType_tdCell2_spnProcedureType";
				var tempVariable2 = tempVariable1;
				// As with the legal framework span, ValueNode is resolved lazily, while the Text
				// below is fixed when the span is built.
				tempVariable2.ValueNode = () => base.Model.CurrentNotice.Value.ProcedureProfileLabel;
				tempVariable1.ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2;
				tempVariable0._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType = tempVariable1;
				// Text is null when there is no current notice or when the profile label has no
				// value.
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType.Text = base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.ProcedureProfileLabel.HasValue ? base.Model.CurrentNotice.Value.ProcedureProfileLabel : null;
				// Format wrapper values are copied into data-sentencevalues as objects with an
				// empty Label, and an empty value becomes an empty string.
				if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var temp = this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType.Text as StringFormatValueWrapper;
					foreach (var item in temp.Values)
					{
						list.Add(new
						{
							Label = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty,
						});
					}
					this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell2SpnProcedureType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// The node identifier is registered only for a present, non-null and enabled
				// profile label node. Its name matches the span Id.
				if (base.Model.CurrentNotice.HasValue && object.ReferenceEquals(base.Model.CurrentNotice.Value.ProcedureProfileLabel, null) == false && base.Model.CurrentNotice.Value.ProcedureProfileLabel.IsEnabled)
				{
					var tempnodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.ProcedureProfileLabel);
					tempnodeIdentifier.Name = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType_tdCell2_spnProcedureType";
					base.Model.CurrentNotice.Value.ProcedureProfileLabel.NodeId = tempnodeIdentifier;
				}
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the validation cell of the procedure type row. It has no children and is styled
        /// with the Validation class.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowProcedureTypeCell3Element()
		{
			if (this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell3 == null)
			{
				this._fdsRequestSummaryInfoTblDetailTrRowProcedureTypeTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowProcedureType_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowProcedureType,
				};
			}
			return;
		}
        
        
        /// <summary>
        /// Builds the row in the container's content table that holds the cell added below.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentMipymesRowElement()
		{
			if (this._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow == null)
			{
				var tempVariable0 = this;
				var tempVariable1 = new MVCViewTableRow(null);
				tempVariable1.Controller = this;
				tempVariable1.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trMipymesRow";
				var tempVariable2 = tempVariable1;
				// The row is visible only when LimitRepliesToSmallCompanies is non-null and has a
				// value. The cast to object makes the null test a plain reference check, so no
				// overloaded operator is involved, and the delegate re-evaluates both checks each
				// time visibility is read.
				tempVariable2.IsVisible = new DelegateValueWrapper<bool?>(() => (object)base.Model.LimitRepliesToSmallCompanies != null && base.Model.LimitRepliesToSmallCompanies.HasValue);
				// The parent is the content table field as it is at this moment, so that table
				// must already be built for the row to get its parent.
				tempVariable1.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent;
				tempVariable0._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow = tempVariable1;
				// Unlike the label, field and validation rows above, this row receives a single
				// cell.
				this._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow.Cells = new MVCViewTableCellCollection();
				this.InitializeContainerRowContentCell1TableContentMipymesRowCell1Element();
				this._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1);
			}
			return;
		}
    }
}
