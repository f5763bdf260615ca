/*
 * Lazily builds part of a view-element tree for an auction-details field set: the procedure-type
 * span, the validation cell beside it, and a one-row table holding a label, a yes/no radio group
 * created with IsEnabled false, and a validation cell. Each Initialize method creates its element
 * only while the backing field is null, then sets Controller, Id, CSS class and ParentElement.
 * Container methods create their child collection, call the child's initializer and then add the
 * field that call just set. Because ParentElement copies the parent field at construction, a
 * parent must be initialized before its children. Field elements also read the model immediately,
 * setting their text or items and tagging enabled model nodes with a NodeId.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		public virtual void InitializeProcedureType_FieldElement()
		{
			// The null guard makes repeated calls harmless: once created, the span and its links
			// to the model are never rebuilt, even if the model changes afterwards.
			if (this._spnProcedureType_Field == null)
			{
			    _spnProcedureType_Field = 
				new MVCViewSpan((string)null)
				{
					Controller = this,
					Id = "spnProcedureType_Field",
					ValueNode = () =>  Model.CurrentNotice.Value.RequestType,
					CssClass = "Field Width60 AlignLeft",
					ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2,
				};
				// Text is the RequestType node itself only when both the notice and RequestType
				// have values; otherwise it is null, so a missing notice yields a span with no
				// text rather than an exception.
				_spnProcedureType_Field.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestType.HasValue ? Model.CurrentNotice.Value.RequestType : null;
				// The `is` test is false for null and for other wrapper types, so only format
				// wrappers get the sentence-values attribute.
				if (this._spnProcedureType_Field.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapperValue = this._spnProcedureType_Field.Text as StringFormatValueWrapper;
					foreach (var singleValueWrapper in wrapperValue.Values)
					{
						// Each format value becomes an object with an empty id and its value, or
						// an empty string when the value is missing; for example, values [A,
						// missing] give [{id:"",value:A},{id:"",value:""}].
						sentenceValues.Add(new { id=string.Empty, value=singleValueWrapper.HasValue ? singleValueWrapper.Value : string.Empty });
					}
					// The list is serialized to JSON and stored in the data-sentencevalues
					// attribute of the span.
					this._spnProcedureType_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				// NodeId is set only for a present, enabled RequestType. Its Name matches the
				// span's Id, so the model node can be traced back to this element. Disabled or
				// null nodes keep whatever NodeId they already had.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestType != null && Model.CurrentNotice.Value.RequestType.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RequestType);
					nodeId.Name = "spnProcedureType_Field";
					Model.CurrentNotice.Value.RequestType.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// This is a leaf cell with no children, so it needs only its parent row to have been
		/// created first.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell3Element()
		{
			if (this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3 == null)
			{
			    _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1,
				};
			}
		}
		public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerElement()
		{
			if (this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container == null)
			{
			    _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container",
					CssClass = "Form",
					ParentElement = _fdsAuctionDetailsFieldSet,
				};
				
				// The table field is assigned before the row initializer runs, so the row's
				// ParentElement points at this table. The collection exists before Add is called.
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Element();
				// The Add must come after the initializer call because it reads the field that
				// call sets. In the reverse order, null would be added.
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1);
			}
		}
		public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Element()
		{
			if (this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1 == null)
			{
			    _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1",
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container,
				};
				
				// Cells are created and added one at a time in the order label, field, validation.
				// Each add follows its initializer for the same reason as the table's child row.
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3);
			}
		}
		public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1Element()
		{
			if (this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1 == null)
			{
			    _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1,
				};
				// The label is created after this cell is assigned, so its ParentElement refers to
				// this cell rather than null.
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAllowAutomaticExtraTime_LabelElement();
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.ChildElements.Add(_lblAllowAutomaticExtraTime_Label);
			}
		}
		public virtual void InitializeAllowAutomaticExtraTime_LabelElement()
		{
			if (this._lblAllowAutomaticExtraTime_Label == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same text.
				var textWrapper = new StringValueWrapper("Allow automatic extra time");
			    _lblAllowAutomaticExtraTime_Label = 
				new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowAutomaticExtraTime_Label")
				{
					Controller = this,
					Id = "lblAllowAutomaticExtraTime_Label",
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1,
					HelpText = textWrapper,
					Title = textWrapper,
				};
				
				_lblAllowAutomaticExtraTime_Label.Text = textWrapper;
						
				// This is the same sentence-values step as for the span. It runs only if the Text
				// just assigned is a format wrapper.
				if (this._lblAllowAutomaticExtraTime_Label.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapperValue = this._lblAllowAutomaticExtraTime_Label.Text as StringFormatValueWrapper;
					foreach (var singleValueWrapper in wrapperValue.Values)
					{
						sentenceValues.Add(new { id=string.Empty, value=singleValueWrapper.HasValue ? singleValueWrapper.Value : string.Empty });
					}
					this._lblAllowAutomaticExtraTime_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2Element()
		{
			if (this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2 == null)
			{
			    _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1,
				};
				// The radio group is created after this cell is assigned, so its ParentElement
				// points at this cell.
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAllowAutomaticExtraTime_FieldElement();
				_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.ChildElements.Add(_rdbgAllowAutomaticExtraTime_Field);
			}
		}
		public virtual void InitializeAllowAutomaticExtraTime_FieldElement()
		{
			if (this._rdbgAllowAutomaticExtraTime_Field == null)
			{
				// A single wrapper serves as both HelpText and Title of the group.
				var txtNoWrapper = new StringValueWrapper("");
			    _rdbgAllowAutomaticExtraTime_Field = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAllowAutomaticExtraTime_FieldFalseText")
				{
					Controller = this,
					Id = "rdbgAllowAutomaticExtraTime_Field",
					Name = "rdbgAllowAutomaticExtraTime_Field",
					ValueNode = () =>  Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime,
					CssClass = "DisplayInline",
					IsEnabled = false,
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2,
					HelpText = txtNoWrapper,
					Title = txtNoWrapper,
				};
				// The Yes/No items are built from AllowAutomaticAuctionExtraTime read through
				// CurrentEAuctionRequest.Value when the request has a value; otherwise null is
				// passed. The ValueNode lambda above is only evaluated later, but this line reads
				// the model during initialization.
				this._rdbgAllowAutomaticExtraTime_Field.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgAllowAutomaticExtraTime_Field, Model.CurrentEAuctionRequest.HasValue ? Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime : null, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgAllowAutomaticExtraTime_FieldTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgAllowAutomaticExtraTime_FieldFalseText");
				
				// The NodeId is set only when the request has a value and
				// AllowAutomaticAuctionExtraTime is present and enabled. Its Name equals the
				// group's Id and Name.
				if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime != null && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime);
					nodeId.Name = "rdbgAllowAutomaticExtraTime_Field";
					Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// This is a leaf validation cell. It is initialized last by the row method, after the
		/// field cell, which matches its position in the Cells collection.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell3Element()
		{
			if (this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3 == null)
			{
			    _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1,
				};
			}
		}
	}
}
