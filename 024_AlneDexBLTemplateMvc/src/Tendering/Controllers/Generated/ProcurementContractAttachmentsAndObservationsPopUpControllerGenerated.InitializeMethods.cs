/*
 * Builds part of a pop-up's comments table on demand as a tree of view elements: rows, their
 * caption and value cells, and the labels inside those cells. Each Initialize method creates its
 * element only while the backing field is still null, so repeat calls leave the tree unchanged. A
 * method first assigns its own field, then calls the initializers for its children and adds them.
 * Children copy their parent field when they are created, so a parent must be assigned before its
 * children are built. Value labels take their text from Model.CurrentProcurementContract and link
 * its model node back to the label; caption labels use fixed text.
 */
#region Imports

using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataValidation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using DC = AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Svc = AlneDex.BLTemplate.Services.Contracts;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<ProcurementContractAttachmentsAndObservationsPopUpModel>
	{
		#region Initialize Methods

		/// <summary>
		/// The cell's ParentElement is whatever _trRowOwnerInfo holds at this moment, so if that
		/// row has not been built yet the parent stays null.
		/// </summary>
		public virtual void InitializeCommentOwnerValueCellGenElement()
		{
			if(_tdCommentOwnerValueCellGen == null)
			{
				this._tdCommentOwnerValueCellGen = new MVCViewTableCell() { Controller=this, Id="tdCommentOwnerValueCellGen", CssClass="Field", ParentElement=this._trRowOwnerInfo };
				this._tdCommentOwnerValueCellGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created before the Add on the next line because Add receives the
				// field. Its ParentElement reads _tdCommentOwnerValueCellGen, which has already
				// been assigned above.
				InitializeCommentOwnerValuelblGenElement();
				this._tdCommentOwnerValueCellGen.ChildElements.Add(this._lblCommentOwnerValuelblGen);
			}
		}
		
		public virtual void InitializeCommentOwnerValuelblGenElement() 
		{
			if(_lblCommentOwnerValuelblGen == null)
			{
				
				// ValueNode is a lambda, so it reads the contract when it is invoked rather than
				// now. It dereferences .Value without checking HasValue.
				this._lblCommentOwnerValuelblGen = new MVCViewLabel() 
					{ 
						Controller=this, Id="lblCommentOwnerValuelblGen", CssClass="VortalSpan", ParentElement=this._tdCommentOwnerValueCellGen,
						ValueNode=() => Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName
					} ;
				
				// Text is the owner display-name wrapper only when both the contract and the name
				// have values. Otherwise it is null, so a label built with no contract loaded has
				// no text.
				_lblCommentOwnerValuelblGen.Text = (IValueWrapper<string>)(Model.CurrentProcurementContract.HasValue && Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName.HasValue ? Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName : null);
				
				// For a format wrapper, each format value becomes a pair with an empty key, and an
				// absent value becomes an empty string. For example, values "A" and none give
				// [{key:"",value:"A"},{key:"",value:""}], which is stored in the
				// data-sentencevalues attribute.
				if(_lblCommentOwnerValuelblGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatWrapper=_lblCommentOwnerValuelblGen.Text as StringFormatValueWrapper;
					
					foreach(var item in stringFormatWrapper.Values)
					{
						list.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_lblCommentOwnerValuelblGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}

				// The node identifier is set only when the name node exists and is enabled. That
				// identifier, named after this label's Id, links the model node to the label.
				// Disabled or absent nodes are left untouched.
				if(Model.CurrentProcurementContract.HasValue 
					&&  Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName != null
					&&  Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName);
					nodeIdentifier.Name = "lblCommentOwnerValuelblGen";
					Model.CurrentProcurementContract.Value.InternalCommentsOwnerDispalyName.NodeId = nodeIdentifier;
				}
				
			}
		}
		
		/// <summary>
		/// The date row holds the caption cell first and the value cell second, in the order they
		/// are added.
		/// </summary>
		public virtual void InitializeCommentDateRowGenElement()
		{
			if(_trCommentDateRowGen == null)
			{
				// The row is assigned before its cells are built so that each cell's ParentElement
				// points to this row.
				this._trCommentDateRowGen = new MVCViewTableRow() { Controller=this, Id="trCommentDateRowGen", ParentElement=this._tblTableCommentsGen };
				 _trCommentDateRowGen.Cells = new MVCViewTableCellCollection();
				InitializeCommentDateCellElement();
				_trCommentDateRowGen.Cells.Add(_tdCommentDateCell);
				InitializeCommentDateValueCellElement();
				_trCommentDateRowGen.Cells.Add(_tdCommentDateValueCell);
			}
		}
		
		public virtual void InitializeCommentDateCellElement()
		{
			if(_tdCommentDateCell == null)
			{
				this._tdCommentDateCell = new MVCViewTableCell() { Controller=this, Id="tdCommentDateCell", CssClass="Label", ParentElement=this._trCommentDateRowGen };
				this._tdCommentDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommentDatelblGenElement();
				this._tdCommentDateCell.ChildElements.Add(this._lblCommentDatelblGen);
			}
		}
		
		public virtual void InitializeCommentDatelblGenElement()
		{
			if(_lblCommentDatelblGen == null)
			{
				// One wrapper instance supplies HelpText, Title and Text, so all three show the
				// same fixed caption.
				var tempExrssValueWrapper38 = new StringValueWrapper("Added On:");
				this._lblCommentDatelblGen = new MVCViewLabel("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lblCommentDatelblGen") 
					{ 
						Controller=this, Id="lblCommentDatelblGen", CssClass="VortalSpan", ParentElement=this._tdCommentDateCell 
						, HelpText = tempExrssValueWrapper38, Title = tempExrssValueWrapper38, Text = tempExrssValueWrapper38
					} ;
					// This is the same sentence-values step as the owner label, and it runs only
					// if the fixed caption wrapper is a StringFormatValueWrapper.
					if(_lblCommentDatelblGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatWrapper=_lblCommentDatelblGen.Text as StringFormatValueWrapper;
					
					foreach(var item in stringFormatWrapper.Values)
					{
						list.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_lblCommentDatelblGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			}
		}
		
		public virtual void InitializeCommentDateValueCellElement()
		{
			if(_tdCommentDateValueCell == null)
			{
				// This is the Field-styled counterpart of the Label-styled caption cell, and its
				// ParentElement is the date row assigned earlier.
				this._tdCommentDateValueCell = new MVCViewTableCell() { Controller=this, Id="tdCommentDateValueCell", CssClass="Field", ParentElement=this._trCommentDateRowGen };
				this._tdCommentDateValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommentDatelblValueGenElement();
				this._tdCommentDateValueCell.ChildElements.Add(this._lblCommentDatelblValueGen);
			}
		}
		
		public virtual void InitializeCommentDatelblValueGenElement() 
		{
			if(_lblCommentDatelblValueGen == null)
			{
				
				// This mirrors the owner value label but is bound to InternalCommentDate.
				this._lblCommentDatelblValueGen = new MVCViewLabel() 
					{ 
						Controller=this, Id="lblCommentDatelblValueGen", CssClass="VortalSpan", ParentElement=this._tdCommentDateValueCell,
						ValueNode=() => Model.CurrentProcurementContract.Value.InternalCommentDate
					} ;
				
				// The date node is cast to IValueWrapper<string> for display. When the contract or
				// the date has no value, Text is null.
				_lblCommentDatelblValueGen.Text = (IValueWrapper<string>)(Model.CurrentProcurementContract.HasValue && Model.CurrentProcurementContract.Value.InternalCommentDate.HasValue ? Model.CurrentProcurementContract.Value.InternalCommentDate : null);
				
				if(_lblCommentDatelblValueGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatWrapper=_lblCommentDatelblValueGen.Text as StringFormatValueWrapper;
					
					foreach(var item in stringFormatWrapper.Values)
					{
						list.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_lblCommentDatelblValueGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}

				// The identifier named after this label is attached only to an enabled, non-null
				// date node.
				if(Model.CurrentProcurementContract.HasValue 
					&&  Model.CurrentProcurementContract.Value.InternalCommentDate != null
					&&  Model.CurrentProcurementContract.Value.InternalCommentDate.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentProcurementContract.Value.InternalCommentDate);
					nodeIdentifier.Name = "lblCommentDatelblValueGen";
					Model.CurrentProcurementContract.Value.InternalCommentDate.NodeId = nodeIdentifier;
				}
				
			}
		}
		
		/// <summary>
		/// The comment row follows the date-row pattern: it is parented to the comments table and
		/// gets a caption cell and then a value cell.
		/// </summary>
		public virtual void InitializeCommentRowGenElement()
		{
			if(_trCommentRowGen == null)
			{
				// The row is assigned first because both cell initializers read _trCommentRowGen
				// as their parent.
				this._trCommentRowGen = new MVCViewTableRow() { Controller=this, Id="trCommentRowGen", ParentElement=this._tblTableCommentsGen };
				 _trCommentRowGen.Cells = new MVCViewTableCellCollection();
				InitializeCommentCellElement();
				_trCommentRowGen.Cells.Add(_tdCommentCell);
				InitializeCommentValueCellElement();
				_trCommentRowGen.Cells.Add(_tdCommentValueCell);
			}
		}
		
		public virtual void InitializeCommentCellElement()
		{
			if(_tdCommentCell == null)
			{
				// ParentElement is read from _trCommentRowGen at this point, so calling this
				// method before the row exists leaves the cell without a parent.
				this._tdCommentCell = new MVCViewTableCell() { Controller=this, Id="tdCommentCell", CssClass="Label", ParentElement=this._trCommentRowGen };
				this._tdCommentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The caption label is built here and becomes the only child of this Label-styled
				// cell.
				InitializeCommentlblGenElement();
				this._tdCommentCell.ChildElements.Add(this._lblCommentlblGen);
			}
		}
		#endregion
	}
}
