/*
 * Builds, on demand, one part of the procedure edit page's view element tree: an auction settings
 * table with a row for limits on how much values may change, a percent numeric box bound to the
 * auction's MaximumPercentage node, a label showing the model's MaxProcedureValue, and an info row
 * shown only when ProcessWillAllowAuction is true. Each Initialize method creates its element only
 * while the backing field is null, sets Controller and ParentElement, and passes the element with
 * a string key to AddViewElementInstance. A cell initializer assigns its own field before calling
 * the child initializer and then adds the child, so the child's ParentElement picks up the
 * finished cell. Values are read from base.Model, either once at build time or through delegates
 * that are evaluated later.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Request;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// These protected fields are the state shared by the initializers: each stays null until
		/// its initializer runs, and a parent's field must be set before a child is built if the
		/// child is to get a non-null ParentElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAuctionSettingsTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trValuesChangeLimitsMaxRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeLimitsMaxLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMaximumDifferencesForEachSubmi1Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeLimitsMaxFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxValuesChangeLimitsMaxField;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValuesChangeDefaultLimitsMaxLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllowInfoRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowInfoRowTdAllowInfoLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllowInfoLabel;
		/// <summary>
		/// Creates the label for the limits row. The same tooltip wrapper instance serves as
		/// HelpText, Title and Text, so all three show one string.
		/// </summary>
		public virtual void InitializeMaximumDifferencesForEachSubmi1GenElement()
		{
			if(_lblMaximumDifferencesForEachSubmi1Gen == null)
			{
				StringValueWrapper toolTipValue0 = new StringValueWrapper(@"Maximum differences for each submisson of auction during each one auction round");
				// ParentElement reads _tdValuesChangeLimitsMaxLabelCell when this line runs, so
				// the label gets a parent only if that cell was created first.
				this._lblMaximumDifferencesForEachSubmi1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMaximumDifferencesForEachSubmi1Gen") {Controller = this,
Id = "lblMaximumDifferencesForEachSubmi1Gen",
CssClass = "Label",
ParentElement = _tdValuesChangeLimitsMaxLabelCell, HelpText = toolTipValue0, Title = toolTipValue0, Text = toolTipValue0};
				// When Text is a format wrapper, each of its values becomes a {Color, Value}
				// object, with an empty string for any value that has none. The list is serialized
				// into the data-sentencevalues HTML attribute.
				if(_lblMaximumDifferencesForEachSubmi1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<Object> sentenceValuesData0 = new List<object>();
					StringFormatValueWrapper suffixData0 = _lblMaximumDifferencesForEachSubmi1Gen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> suffixData0Value in suffixData0.Values)
					{
						sentenceValuesData0.Add(new {Color = string.Empty, Value = suffixData0Value.HasValue ? suffixData0Value.Value : string.Empty});
					}
					_lblMaximumDifferencesForEachSubmi1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData0);
				}
				this.AddViewElementInstance("MaximumDifferencesForEachSubmi1Gen", _lblMaximumDifferencesForEachSubmi1Gen);
			}
		}
		
		/// <summary>
		/// Creates the field cell in the limits row and puts the numeric box inside it.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxFieldCellElement()
		{
			if(this._tdValuesChangeLimitsMaxFieldCell == null)
			{
				this._tdValuesChangeLimitsMaxFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
										Controller = this, Id = "tdValuesChangeLimitsMaxFieldCell",
										ParentElement = _trValuesChangeLimitsMaxRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
				// Runs after the cell field is assigned so that the box's ParentElement points at
				// this cell rather than at null.
				InitializeValuesChangeLimitsMaxFieldElement();
				this._tdValuesChangeLimitsMaxFieldCell.ChildElements.Add(this._nbxValuesChangeLimitsMaxField);
				this.AddViewElementInstance("ValuesChangeLimitsMaxFieldCell", _tdValuesChangeLimitsMaxFieldCell);
				
			}
		}
		
		/// <summary>
		/// Creates the percent-masked numeric box. It is bound to the auction model's
		/// MaximumPercentage node and copies that node's bounds and enabled state.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxFieldElement()
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipValue0;
			if(this._nbxValuesChangeLimitsMaxField == null)
			{
				toolTipValue0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// ValueNode is a delegate, so the node is looked up again whenever it is invoked.
				// Value, set below, is a snapshot taken at build time.
				this._nbxValuesChangeLimitsMaxField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxValuesChangeLimitsMaxField") {Controller = this,
					Id = "nbxValuesChangeLimitsMaxField", Name = "nbxValuesChangeLimitsMaxField", ValueNode = () =>  ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage, ParentElement = this._tdValuesChangeLimitsMaxFieldCell, HelpText = toolTipValue0, Title = toolTipValue0
				};
				_nbxValuesChangeLimitsMaxField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percent;
				_nbxValuesChangeLimitsMaxField.Value = ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage;
				// A bound is copied only when the node exists and the bound both exists and has a
				// value. Otherwise MinValue or MaxValue on the box keeps its default.
				if(((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage != null && ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MinValue != null && ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MinValue.HasValue)
				{
					_nbxValuesChangeLimitsMaxField.MinValue = ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MinValue;
				}
				if(((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage != null && ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MaxValue != null && ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MaxValue.HasValue)
				{
					_nbxValuesChangeLimitsMaxField.MaxValue = ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.MaxValue;
				}
				// Negative percentages are turned off no matter what bounds the model node has.
				_nbxValuesChangeLimitsMaxField.AllowNegativeValues = new BooleanValueWrapper(false);
				// Only an enabled node on an auction that has a value is tagged. The identifier's
				// Name matches the box's Name, "nbxValuesChangeLimitsMaxField", which ties the
				// model node to this input.
				if ((base.Model.Auction).HasValue && !object.ReferenceEquals( ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage, null ) && ((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage);
					nodeId.Name = "nbxValuesChangeLimitsMaxField";
					((AuctionModelGenerated)(base.Model.Auction).Value).MaximumPercentage.NodeId = nodeId;
				}
				this.AddViewElementInstance("ValuesChangeLimitsMaxField", _nbxValuesChangeLimitsMaxField);
			}
		}
		
		/// <summary>
		/// Creates the cell that holds the label for the default maximum, in the same limits row as
		/// the field cell.
		/// </summary>
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellElement()
		{
			if(this._tdValuesChangeDefaultLimitsMaxLabelCell == null)
			{
				this._tdValuesChangeDefaultLimitsMaxLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
										Controller = this, Id = "tdValuesChangeDefaultLimitsMaxLabelCell",
										ParentElement = _trValuesChangeLimitsMaxRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
				// The cell field is already assigned here, so the label created by this call gets
				// this cell as its ParentElement.
				InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement();
				this._tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements.Add(this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel);
				this.AddViewElementInstance("ValuesChangeDefaultLimitsMaxLabelCell", _tdValuesChangeDefaultLimitsMaxLabelCell);
				
			}
		}
		
		/// <summary>
		/// Creates the label showing MaxProcedureValue inside a fixed "&lt;= ({0} %)" format
		/// string.
		/// </summary>
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement()
		{
			if(this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel == null)
			{
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() {Controller = this,
					Id = "tdValuesChangeDefaultLimitsMaxLabelCell_lblValuesChangeDefaultLimitsMaxLabel", CssClass = "Label", ParentElement = this._tdValuesChangeDefaultLimitsMaxLabelCell
				};
				// The format wrapper keeps the model value node itself in Values, cast to a string
				// wrapper, so the shown text follows later changes to that node.
				_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper(@"<= ({0} %)"),
					Values = new CustomList<IValueWrapper<System.String>>((IValueWrapper<System.String>) base.Model.MaxProcedureValue)
				};
				// Text was just assigned a StringFormatValueWrapper, so this branch always runs.
				// It builds a single {Color, Value} entry from MaxProcedureValue, for example
				// Value "20" when the node holds 20, or an empty string when it has no value.
				if(_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<Object> sentenceValuesData0 = new List<object> {
new {Color = string.Empty, Value = (base.Model.MaxProcedureValue.HasValue) ? (base.Model.MaxProcedureValue.Value.ToString()) : (string.Empty)}
};
					_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData0);
				}
				this.AddViewElementInstance("ValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabel", _tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel);
			}
		}
		
		/// <summary>
		/// Creates the info row, which depends on ProcessWillAllowAuction for its visibility, and
		/// its single label cell.
		/// </summary>
		public virtual void InitializeAllowInfoRowElement()
		{
			if(this._trAllowInfoRow == null)
			{
				this._trAllowInfoRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
										Controller = this, Id = "trAllowInfoRow",
										IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>  {System.Boolean? localVisibilityResult = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode)base.Model.ProcessWillAllowAuction).Value; return new System.Boolean?(localVisibilityResult.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode)base.Model.ProcessWillAllowAuction).Value.Value); }),
										ParentElement = _tblAuctionSettingsTable};
				// Cells must exist before the Add below. The row field is assigned before the cell
				// initializer runs, so the cell's ParentElement is this row.
				this._trAllowInfoRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAllowInfoRowAllowInfoLabelCellElement();
				this._trAllowInfoRow.Cells.Add(this._trAllowInfoRowTdAllowInfoLabelCell);
				this.AddViewElementInstance("AllowInfoRow", _trAllowInfoRow);
				
			}
		}
		
		/// <summary>
		/// Creates the label-styled cell of the info row and fills it with the info label.
		/// </summary>
		public virtual void InitializeAllowInfoRowAllowInfoLabelCellElement()
		{
			if(this._trAllowInfoRowTdAllowInfoLabelCell == null)
			{
				this._trAllowInfoRowTdAllowInfoLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
										Controller = this, Id = "trAllowInfoRow_tdAllowInfoLabelCell",
										CssClass = "Label", ParentElement = this._trAllowInfoRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
				// Whatever _lblAllowInfoLabel holds after this call is added as the cell's only
				// child. This call must therefore leave the field set for the cell to have
				// content.
				InitializeAllowInfoLabelElement();
				this._trAllowInfoRowTdAllowInfoLabelCell.ChildElements.Add(this._lblAllowInfoLabel);
				this.AddViewElementInstance("AllowInfoRowAllowInfoLabelCell", _trAllowInfoRowTdAllowInfoLabelCell);
				
			}
		}
		
	}
}
