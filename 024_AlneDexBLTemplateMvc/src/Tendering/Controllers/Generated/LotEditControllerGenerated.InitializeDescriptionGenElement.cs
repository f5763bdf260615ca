/*
 * Builds, on first use, part of the lot edit form's tree of view elements: the description label,
 * the description text area, the validation cell of row 3, and row 4 with its content type label
 * cell and select cell. Each Initialize method does its work only while its backing field is null,
 * so later calls keep the existing element. A container first assigns its own field, then creates
 * its child collection, calls the child's initializer and adds the child that this set. Children
 * take ParentElement from their parent's field, so the parent must be assigned before the child is
 * built. The text area reads and marks the Description node of Model.CurrentLot.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ErrorHandling;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class LotEditControllerGenerated: BusinessLineControllerBase<LotEditModel>
	{
		/// <summary>
		/// ParentElement is read from the row 3 cell 1 field at creation time, so that cell should
		/// be assigned before this runs, or the label keeps a null parent.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if(_lblDescriptionGen == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				var lblTitle = new StringValueWrapper("Description");				
				_lblDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.LotEdit.lblDescriptionGen")
				{ 
					Controller = this,
					Id = "lblDescriptionGen",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow3TdCell1,
                HelpText = lblTitle,
                Title = lblTitle,
					Text = lblTitle
				};
				
				// For a format wrapper, each format value becomes a {Name, Value} entry, with an
				// empty Value for a wrapper that has none. For example, values "A" and one without
				// a value give [{Name:"",Value:"A"},{Name:"",Value:""}]. The list is then
				// serialized into the data-sentencevalues attribute.
				if(_lblDescriptionGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
                    var singleValue = _lblDescriptionGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in singleValue.Values)
					{
						values.Add(new { Name = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
					}
					_lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		/// <summary>
		/// The cell's field is assigned before the text area is built, so the text area's
		/// ParentElement points at this cell.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow3Cell2Element()
		{
			if(_fdsLotInfoTblLotInfoTableTrRow3TdCell2 == null)
			{
				
				_fdsLotInfoTblLotInfoTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "fdsLotInfo_tblLotInfoTable_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow3,
				
				};
				// The collection has to exist before the Add below.
				_fdsLotInfoTblLotInfoTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// After this call _txaLotDescriptionTextAreaGen is set, either as a new element or
				// as the existing one, so the Add never receives an element that was left unbuilt.
				InitializeLotDescriptionTextAreaGenElement();
				_fdsLotInfoTblLotInfoTableTrRow3TdCell2.ChildElements.Add(_txaLotDescriptionTextAreaGen);
				
			}
		}
		
		public virtual void InitializeLotDescriptionTextAreaGenElement()
		{
			if(_txaLotDescriptionTextAreaGen == null)
			{
				// An empty wrapper is shared by help text and title.
				var placeholder = new StringValueWrapper("");				
				_txaLotDescriptionTextAreaGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.LotEdit.txaLotDescriptionTextAreaGen")
				{ 
					Controller = this,
					Id = "txaLotDescriptionTextAreaGen",
					Name = "txaLotDescriptionTextAreaGen",
					ValueNode = () => { return this.Model.CurrentLot.Value.Description; },
					IsEnabled = (!object.Equals(this.Model.CurrentPerspective, LotEditPerspectiveEnum.ViewLot)),
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow3TdCell2,
                HelpText = placeholder,
                Title = placeholder,
					Value = this.Model.CurrentLot.Value.Description,
					MaxLength = 300,
					Cols = new ShortValueWrapper(30),
					Rows = new ShortValueWrapper(4),
				
				};
				
				// A node id is attached only when a lot is present, its Description is non-null
				// and enabled. Its name matches the element's Name,
				// "txaLotDescriptionTextAreaGen".
				if(this.Model.CurrentLot.HasValue && this.Model.CurrentLot.Value.Description != null && this.Model.CurrentLot.Value.Description.IsEnabled)
				{
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentLot.Value.Description);
					mvcViewElementNodeIdentifier.Name = "txaLotDescriptionTextAreaGen";
					this.Model.CurrentLot.Value.Description.NodeId = mvcViewElementNodeIdentifier;
					
				}
				
			}
		}
		
		/// <summary>
		/// The third cell carries only the Validation CSS class and gets no child elements here.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow3Cell3Element()
		{
			if(_fdsLotInfoTblLotInfoTableTrRow3TdCell3 == null)
			{
				
				_fdsLotInfoTblLotInfoTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "fdsLotInfo_tblLotInfoTable_trRow3_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow3,
				
				};
				
			}
		}
		
		/// <summary>
		/// Row 4 belongs to the table stored in _fdsLotInfoTblLotInfoTable.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow4Element()
		{
			if(_fdsLotInfoTblLotInfoTableTrRow4 == null)
			{
				
				_fdsLotInfoTblLotInfoTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = "fdsLotInfo_tblLotInfoTable_trRow4",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.ContentTypes.HasValue; }),
					ParentElement = _fdsLotInfoTblLotInfoTable,
				
				};
				// The cells are added in the order 1, 2, 3. Each is added just after its
				// initializer has set its field.
				_fdsLotInfoTblLotInfoTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeLotInfoLotInfoTableRow4Cell1Element();
				_fdsLotInfoTblLotInfoTableTrRow4.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow4TdCell1);
				InitializeLotInfoLotInfoTableRow4Cell2Element();
				_fdsLotInfoTblLotInfoTableTrRow4.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow4TdCell2);
				InitializeLotInfoLotInfoTableRow4Cell3Element();
				_fdsLotInfoTblLotInfoTableTrRow4.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow4TdCell3);
			}
		}
		
		public virtual void InitializeLotInfoLotInfoTableRow4Cell1Element()
		{
			if(_fdsLotInfoTblLotInfoTableTrRow4TdCell1 == null)
			{
				
				// The row field must already be assigned, which
				// InitializeLotInfoLotInfoTableRow4Element does before calling this, so the cell's
				// parent is row 4.
				_fdsLotInfoTblLotInfoTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "fdsLotInfo_tblLotInfoTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow4,
				
				};
				// The collection is created before the label is added to it.
				_fdsLotInfoTblLotInfoTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This sets _lblLotContentTypeGen, or leaves the existing one in place, before the
				// Add below.
				InitializeLotContentTypeGenElement();
				_fdsLotInfoTblLotInfoTableTrRow4TdCell1.ChildElements.Add(_lblLotContentTypeGen);
				
			}
		}
		
		/// <summary>
		/// This follows the description label's pattern: a single wrapper for help text, title and
		/// text, with format values exported only for a format wrapper.
		/// </summary>
		public virtual void InitializeLotContentTypeGenElement()
		{
			if(_lblLotContentTypeGen == null)
			{
				var lblTitle = new StringValueWrapper("Lot Content Type");				
				_lblLotContentTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.LotEdit.lblLotContentTypeGen")
				{ 
					Controller = this,
					Id = "lblLotContentTypeGen",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow4TdCell1,
                HelpText = lblTitle,
                Title = lblTitle,
					Text = lblTitle
				};
				
				// Format values are serialized into data-sentencevalues as {Name, Value} pairs,
				// with empty strings where a wrapper has no value.
				if(_lblLotContentTypeGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
                    var singleValue = _lblLotContentTypeGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in singleValue.Values)
					{
						values.Add(new { Name = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
					}
					_lblLotContentTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		/// <summary>
		/// This Field cell holds the content type select.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow4Cell2Element()
		{
			if(_fdsLotInfoTblLotInfoTableTrRow4TdCell2 == null)
			{
				
				_fdsLotInfoTblLotInfoTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "fdsLotInfo_tblLotInfoTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsLotInfoTblLotInfoTableTrRow4,
				
				};
				_fdsLotInfoTblLotInfoTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The initializer runs before the Add, so _selLotContentTypeSelect refers to the
				// select that belongs in this cell.
				InitializeLotContentTypeSelectElement();
				_fdsLotInfoTblLotInfoTableTrRow4TdCell2.ChildElements.Add(_selLotContentTypeSelect);
				
			}
		}
	}
}
