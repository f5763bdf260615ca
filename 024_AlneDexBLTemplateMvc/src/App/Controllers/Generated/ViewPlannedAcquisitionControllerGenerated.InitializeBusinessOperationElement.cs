/*
 * Builds, on demand, part of the view-element tree for the planned-acquisition view: a span for
 * the business operation name and its "-" fallback, the third cell of row 11, and row 12 with a
 * "Location: " label cell and a cell holding a location tag list. Every Initialize method here
 * creates its element only while the backing field is null, attaches it to this controller, and
 * sets its Id and ParentElement. Container methods call the child initializers and then add the
 * children in order. Text elements turn format parameters into a data-sentencevalues attribute,
 * and enabled model nodes get a NodeId naming their element.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using Models;
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Expression;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filter;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Selenium;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	
	public abstract partial class ViewPlannedAcquisitionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<Models.ViewPlannedAcquisitionModel>
	{
		/// <summary>
		/// The null check makes later calls do nothing, so the span and its delegates are built
		/// once per controller instance.
		/// </summary>
		public virtual void InitializeBusinessOperationElement()
		{
			#pragma warning disable 0219
			List<object> sentenceValues = null;
			StringFormatValueWrapper sentenceFormat = null;
			#pragma warning restore 0219
			if ((this._spnBusinessOperation == null))
			{
				this._spnBusinessOperation = new MVCViewSpan(null);
				this._spnBusinessOperation.Controller = this;
				this._spnBusinessOperation.Id = "spnBusinessOperation";
				// ValueNode is a delegate, so Model.BusinessOperationName is read each time it is
				// evaluated rather than at initialization.
				this._spnBusinessOperation.ValueNode = (() => 
				{
					return this.Model.BusinessOperationName;
				});
				// The visibility condition is the exact opposite of the one on
				// spnBusinessOperationNull, which shares this parent cell, so at most one of the
				// two is visible for a given value.
				this._spnBusinessOperation.IsVisible = (new DelegateValueWrapper<System.Nullable<bool>>(() => 
				{
					return (this.Model.BusinessOperationName.Value != null);
				}));
				// The row 11 cell field must already be assigned by its own initializer; otherwise
				// null is stored here as the parent.
				this._spnBusinessOperation.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2;
				// Unlike ValueNode, Text is fixed now: it is the model node itself when it has a
				// value, and null otherwise.
				this._spnBusinessOperation.Text = (this.Model.BusinessOperationName.HasValue ? this.Model.BusinessOperationName : null);
				// Each format parameter becomes an entry with an empty FormatType, and a parameter
				// without a value becomes an empty string. For example, parameters "X" and an
				// unset one give [{FormatType:"", ParamValue:"X"}, {FormatType:"",
				// ParamValue:""}].
				if ((this._spnBusinessOperation.Text is StringFormatValueWrapper))
				{
					sentenceValues = new List<object>();
					sentenceFormat = (this._spnBusinessOperation.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> paramValue in sentenceFormat.Values)
					{
						sentenceValues.Add(new {
							FormatType = string.Empty,
							ParamValue = (paramValue.HasValue ? paramValue.Value : string.Empty)
						});
					}
					// The entry list is serialized through JsonHelper.SerializeToHtmlAttribute and
					// stored under the element's attributes for the rendered markup.
					this._spnBusinessOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The reference check keeps IsEnabled from being read on a null node. A disabled
				// node gets no NodeId, so it is not linked to this span.
				if ((object.ReferenceEquals(this.Model.BusinessOperationName, null) == false))
				{
					if ((this.Model.BusinessOperationName.IsEnabled == true))
					{
						// The identifier wraps the model node and carries the element's Id as its
						// Name, which ties the node to "spnBusinessOperation".
						MVCViewElementNodeIdentifier businessOperationNodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName);
						businessOperationNodeId.Name = "spnBusinessOperation";
						this.Model.BusinessOperationName.NodeId = businessOperationNodeId;
					}
				}
			}
		}
		
		/// <summary>
		/// Builds the placeholder span shown when the business operation name has no value.
		/// </summary>
		public virtual void InitializeBusinessOperationNullElement()
		{
			#pragma warning disable 0219
			List<object> sentenceValues = null;
			StringFormatValueWrapper sentenceFormat = null;
			#pragma warning restore 0219
			if ((this._spnBusinessOperationNull == null))
			{
				// One wrapper instance holding "-" is shared by HelpText, Title and Text.
				StringValueWrapper defaultHelpText = new StringValueWrapper("-");
				this._spnBusinessOperationNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnBusinessOperationNull");
				this._spnBusinessOperationNull.Controller = this;
				this._spnBusinessOperationNull.Id = "spnBusinessOperationNull";
				this._spnBusinessOperationNull.IsVisible = (new DelegateValueWrapper<System.Nullable<bool>>(() => 
				{
					return (this.Model.BusinessOperationName.Value == null);
				}));
				this._spnBusinessOperationNull.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2;
				this._spnBusinessOperationNull.HelpText = defaultHelpText;
				this._spnBusinessOperationNull.Title = defaultHelpText;
				this._spnBusinessOperationNull.Text = defaultHelpText;
				// This applies the same parameter serialization as
				// InitializeBusinessOperationElement, here to this span's text.
				if ((this._spnBusinessOperationNull.Text is StringFormatValueWrapper))
				{
					sentenceValues = new List<object>();
					sentenceFormat = (this._spnBusinessOperationNull.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> paramValue in sentenceFormat.Values)
					{
						sentenceValues.Add(new {
							FormatType = string.Empty,
							ParamValue = (paramValue.HasValue ? paramValue.Value : string.Empty)
						});
					}
					this._spnBusinessOperationNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// This cell has no children. It only carries the "Validation" CSS class under row 11.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell3Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 == null))
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 = new MVCViewTableCell(null);
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.Controller = this;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell3";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.CssClass = "Validation";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11;
			}
		}
		
		/// <summary>
		/// The row field is assigned before the cell initializers run because each cell takes this
		/// row as its ParentElement. The order of the Add calls sets the column order of cells 1, 2
		/// and 3.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 == null))
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 = new MVCViewTableRow(null);
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Controller = this;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells = new MVCViewTableCellCollection();
				// Each initializer must run before its Add; otherwise the still-null cell field
				// would be added to Cells.
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell1Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell2Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3);
			}
		}
		
		/// <summary>
		/// The label column of row 12 holds a single child, the location label.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell1Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 == null))
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 = new MVCViewTableCell(null);
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.Controller = this;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell1";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.CssClass = "Label";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label's ParentElement reads this cell's field, so the cell must be assigned,
				// as it is above, before this call.
				this.InitializeLocationLabelElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1.ChildElements.Add(this._lblLocationLabel);
			}
		}
		
		/// <summary>
		/// The static "Location: " text is used as the label's help text, title and text.
		/// </summary>
		public virtual void InitializeLocationLabelElement()
		{
			#pragma warning disable 0219
			List<object> sentenceValues = null;
			StringFormatValueWrapper sentenceFormat = null;
			#pragma warning restore 0219
			if ((this._lblLocationLabel == null))
			{
				StringValueWrapper defaultHelpText = new StringValueWrapper("Location: ");
				this._lblLocationLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblLocationLabel");
				this._lblLocationLabel.Controller = this;
				this._lblLocationLabel.Id = "lblLocationLabel";
				this._lblLocationLabel.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1;
				this._lblLocationLabel.HelpText = defaultHelpText;
				this._lblLocationLabel.Title = defaultHelpText;
				this._lblLocationLabel.Text = defaultHelpText;
				if ((this._lblLocationLabel.Text is StringFormatValueWrapper))
				{
					sentenceValues = new List<object>();
					sentenceFormat = (this._lblLocationLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> paramValue in sentenceFormat.Values)
					{
						sentenceValues.Add(new {
							FormatType = string.Empty,
							ParamValue = (paramValue.HasValue ? paramValue.Value : string.Empty)
						});
					}
					this._lblLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// The field column of row 12 adds the location tag first and the location placeholder
		/// second, which fixes their order in ChildElements.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell2Element()
		{
			if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 == null))
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 = new MVCViewTableCell(null);
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.Controller = this;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell2";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.CssClass = "Field HideRemoveButton";
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12;
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeLocationTagElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ChildElements.Add(this._tagLocationTag);
				// The placeholder is initialized and added after the tag, so it comes second among
				// this cell's children.
				this.InitializeLocationNullElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2.ChildElements.Add(this._spnLocationNull);
			}
		}
		
		/// <summary>
		/// Builds the tag list that shows one removable item per entry of
		/// Model.AcquisitionLocationList.
		/// </summary>
		public virtual void InitializeLocationTagElement()
		{
			if ((this._tagLocationTag == null))
			{
				// The help text and title are empty and no Text is assigned; the visible content
				// comes from the items.
				StringValueWrapper defaultHelpText = new StringValueWrapper("");
				this._tagLocationTag = new MVCViewTag("BusinessLine.App.ViewPlannedAcquisition.tagLocationTag");
				this._tagLocationTag.Controller = this;
				this._tagLocationTag.Id = "tagLocationTag";
				// The bound node is SelectedLocationDelete, not the location list.
				this._tagLocationTag.ValueNode = (() => 
				{
					return this.Model.SelectedLocationDelete;
				});
				// Visibility checks the list's HasValue each time it is evaluated.
				this._tagLocationTag.IsVisible = (new DelegateValueWrapper<System.Nullable<bool>>(() => 
				{
					return (this.Model.AcquisitionLocationList.HasValue == true);
				}));
				this._tagLocationTag.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2;
				this._tagLocationTag.HelpText = defaultHelpText;
				this._tagLocationTag.Title = defaultHelpText;
				// The list node reference is read once here and handed to the collection creator.
				// The visibility delegate above, by contrast, reads Model.AcquisitionLocationList
				// again on each evaluation.
				LocationRefDataModelValueNodeCollectionValueNode locationList = this.Model.AcquisitionLocationList;
				// Each location item uses its Description as both the displayed span and the
				// value. It points at the "DeleteLocationTag" action of this area and controller,
				// with the current context URL and model key, so removing a tag is routed back to
				// this controller.
				Func<LocationRefDataModelValueNode, MVCViewTagItem> createLocationItem = (LocationRefDataModelValueNode item) => 
				{
					return new MVCViewTagItem(null) {
						Span = (item.Value.Description),
						Value = (item.Value.Description),
						AreaName = (new StringValueWrapper(AreaName)),
						Controller = (new StringValueWrapper(ControllerName)),
						Action = (new StringValueWrapper("DeleteLocationTag")),
						ContextUrl = (this.CurrentContextUrl),
						ModelKey = (new StringValueWrapper(ModelKey.Value))
					};
				};
				// The per-item factory is wrapped first, then combined with the list into the
				// collection creator that produces all items.
				MVCViewTagItemValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel> locationItemCreator = new MVCViewTagItemValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(createLocationItem);
				this._tagLocationTag.ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(locationList, locationItemCreator);
				// SelectedLocationDelete is linked to "tagLocationTag" the same way the business
				// operation node is, and only when it is non-null and enabled.
				if ((object.ReferenceEquals(this.Model.SelectedLocationDelete, null) == false))
				{
					if ((this.Model.SelectedLocationDelete.IsEnabled == true))
					{
						MVCViewElementNodeIdentifier locationTagNodeId = new MVCViewElementNodeIdentifier(this.Model.SelectedLocationDelete);
						locationTagNodeId.Name = "tagLocationTag";
						this.Model.SelectedLocationDelete.NodeId = locationTagNodeId;
					}
				}
			}
		}
	}
}
#pragma warning restore 1591
