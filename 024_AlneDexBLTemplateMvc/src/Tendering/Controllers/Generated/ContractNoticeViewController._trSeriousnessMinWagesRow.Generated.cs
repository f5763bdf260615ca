/*
 * Builds, on demand, the view elements of one table row that shows a disabled numeric box for the
 * current notice's SeriousnessMinWages value: an empty leading cell, a label cell, a field cell
 * and a trailing cell. Each Initialize method creates its element only while its field is still
 * null, so repeated calls return early and keep the first instance. Every cell copies the
 * _trSeriousnessMinWagesRow reference as its parent at creation time, so that field has to be set
 * before these methods run. The label cell and field cell methods call the label and numeric box
 * initializers themselves and add the results to their own child collections, so callers only need
 * the cell methods. The numeric box reads its value, limits and node identifier from
 * Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
	using Fenlalio.CommonLibrary.Services.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Parent row shared by the four cells. It is only read in this part of the class and is
		/// never assigned here.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSeriousnessMinWagesRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessMinWagesRowTdEmptyCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessMinWagesLabelCell;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSeriousnessMinWagesLabel;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessMinWagesFieldCell;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxSeriousnessMinWagesField;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessMinWagesRowTdCell3;
			
		/// <summary>
		/// Creates the first cell of the row. It gets the "Label" CSS class and no child elements.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRowEmptyCell1Element()
		{
			if (this._trSeriousnessMinWagesRowTdEmptyCell1 == null)
			{
				this._trSeriousnessMinWagesRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._trSeriousnessMinWagesRowTdEmptyCell1.Controller = this;
				this._trSeriousnessMinWagesRowTdEmptyCell1.Id = "trSeriousnessMinWagesRow_tdEmptyCell1";
				this._trSeriousnessMinWagesRowTdEmptyCell1.CssClass = "Label";
				this._trSeriousnessMinWagesRowTdEmptyCell1.ParentElement = this._trSeriousnessMinWagesRow;
			}
		}
		
		/// <summary>
		/// Creates the label cell, which spans three columns, and fills it with the label element.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesLabelCellElement()
		{
			if (this._tdSeriousnessMinWagesLabelCell == null)
			{
				this._tdSeriousnessMinWagesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdSeriousnessMinWagesLabelCell.Controller = this;
				this._tdSeriousnessMinWagesLabelCell.Id = "tdSeriousnessMinWagesLabelCell";
				this._tdSeriousnessMinWagesLabelCell.ParentElement = this._trSeriousnessMinWagesRow;
				this._tdSeriousnessMinWagesLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				this._tdSeriousnessMinWagesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Must run before the Add below, because until then _lblSeriousnessMinWagesLabel
				// may still be null and a null child would be added.
				InitializeSeriousnessMinWagesLabelElement();
				_tdSeriousnessMinWagesLabelCell.ChildElements.Add(this._lblSeriousnessMinWagesLabel);
				this._tdSeriousnessMinWagesLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeSeriousnessMinWagesLabelElement()
		{
			if (this._lblSeriousnessMinWagesLabel == null)
			{
				// One wrapper instance is shared by the label's HelpText, Title and Text, so all
				// three show the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper SeriousnessMinWagesLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of minimum wages");
				this._lblSeriousnessMinWagesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSeriousnessMinWagesLabel");
				this._lblSeriousnessMinWagesLabel.Controller = this;
				this._lblSeriousnessMinWagesLabel.Id = "lblSeriousnessMinWagesLabel";
				this._lblSeriousnessMinWagesLabel.ParentElement = this._tdSeriousnessMinWagesLabelCell;
				this._lblSeriousnessMinWagesLabel.HelpText = SeriousnessMinWagesLabelText;
				this._lblSeriousnessMinWagesLabel.Title = SeriousnessMinWagesLabelText;
				this._lblSeriousnessMinWagesLabel.Text = SeriousnessMinWagesLabelText;
				// Runs only when Text holds a StringFormatValueWrapper. It then writes each format
				// value into the data-sentencevalues attribute as JSON.
				if (this._lblSeriousnessMinWagesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper format = this._lblSeriousnessMinWagesLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in format.Values)
					{
						// Each entry has an empty Name, and values without HasValue become empty
						// strings. For example, format values "5" and an unset value give
						// [{Name:"",Value:"5"},{Name:"",Value:""}].
						sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
					}
					this._lblSeriousnessMinWagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the field cell and places the numeric box in it, initializing the box first so
		/// the added child is not null.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesFieldCellElement()
		{
			if (this._tdSeriousnessMinWagesFieldCell == null)
			{
				this._tdSeriousnessMinWagesFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdSeriousnessMinWagesFieldCell.Controller = this;
				this._tdSeriousnessMinWagesFieldCell.Id = "tdSeriousnessMinWagesFieldCell";
				this._tdSeriousnessMinWagesFieldCell.ParentElement = this._trSeriousnessMinWagesRow;
				this._tdSeriousnessMinWagesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSeriousnessMinWagesFieldElement();
				_tdSeriousnessMinWagesFieldCell.ChildElements.Add(this._nbxSeriousnessMinWagesField);
			}
		}
		
		public virtual void InitializeSeriousnessMinWagesFieldElement()
		{
			if (this._nbxSeriousnessMinWagesField == null)
			{
				// Empty text is used for both the box's help text and its title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper SeriousnessMinWagesFieldText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._nbxSeriousnessMinWagesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxSeriousnessMinWagesField");
				this._nbxSeriousnessMinWagesField.Controller = this;
				this._nbxSeriousnessMinWagesField.Id = "nbxSeriousnessMinWagesField";
				this._nbxSeriousnessMinWagesField.Name = "nbxSeriousnessMinWagesField";
				// ValueNode is a lambda, so it looks up SeriousnessMinWages again each time it is
				// invoked. The Value assignment further down reads it only once, at
				// initialization.
				this._nbxSeriousnessMinWagesField.ValueNode = () => { return this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages; };
				this._nbxSeriousnessMinWagesField.CssClass = "WidthPixel150 AlignRight";
				// The box is created disabled, so the figure is shown rather than edited here.
				this._nbxSeriousnessMinWagesField.IsEnabled = false;
				this._nbxSeriousnessMinWagesField.ParentElement = this._tdSeriousnessMinWagesFieldCell;
				this._nbxSeriousnessMinWagesField.HelpText = SeriousnessMinWagesFieldText;
				this._nbxSeriousnessMinWagesField.Title = SeriousnessMinWagesFieldText;
				this._nbxSeriousnessMinWagesField.MaskType = NumberDataMask.None;
				this._nbxSeriousnessMinWagesField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages;
				// The model's MinValue is copied only when the wrapper exists and has a value.
				// Otherwise the box's MinValue is left as it was.
				if ((((this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue != null)) && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue.HasValue))
				{
					this._nbxSeriousnessMinWagesField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue;
				}
				// The model's MaxValue is used when it is present. Otherwise the box is capped at
				// 9999999999, so an unset maximum gives a limit of 9,999,999,999.
				if ((((this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue != null)) && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue.HasValue))
				{
					this._nbxSeriousnessMinWagesField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue;
				}
				else
				{
					this._nbxSeriousnessMinWagesField.MaxValue = new LongValueWrapper(9999999999L);
				}
				// Negative input is refused whatever the model's limits say.
				this._nbxSeriousnessMinWagesField.AllowNegativeValues = new BooleanValueWrapper(false);
				// The model value gets a node identifier named "nbxSeriousnessMinWagesField" only
				// when the notice and financial settings hold values and SeriousnessMinWages
				// exists and is enabled. Otherwise its NodeId is left untouched.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages);
					nodeId.Name = "nbxSeriousnessMinWagesField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the last cell of the row. It gets the "Validation" CSS class and no child
		/// elements.
		/// </summary>
		public virtual void InitializeSeriousnessMinWagesRowCell3Element()
		{
			if (this._trSeriousnessMinWagesRowTdCell3 == null)
			{
				this._trSeriousnessMinWagesRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._trSeriousnessMinWagesRowTdCell3.Controller = this;
				this._trSeriousnessMinWagesRowTdCell3.Id = "trSeriousnessMinWagesRow_tdCell3";
				this._trSeriousnessMinWagesRowTdCell3.CssClass = "Validation";
				this._trSeriousnessMinWagesRowTdCell3.ParentElement = this._trSeriousnessMinWagesRow;
			}
		}
	}
}
