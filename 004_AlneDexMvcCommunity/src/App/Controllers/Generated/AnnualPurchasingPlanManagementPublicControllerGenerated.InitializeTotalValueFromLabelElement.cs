/*
 * Builds part of a search-fields table as a tree of view elements, creating each element only
 * once. It covers the "total value to" row, the cells and controls of the "total value from" row,
 * and the first cell of the "begin date from" row. Each Initialize method does nothing when its
 * backing field is already set. Otherwise it creates the element, sets Controller to this
 * controller and ParentElement to the current value of its container's field, and stores it.
 * Container methods then call each child's initializer before adding that child to Cells or
 * ChildElements. The currency boxes read and write the model's SelectedTotalValueFrom and
 * SelectedTotalValueTo nodes, and row visibility follows Model.SelectedSearchFor.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel>
	{
		/// <summary>
		/// Creates the caption label of the "total value from" row. Its parent is whatever
		/// _tdRowTotalValueFromCell1 holds at the moment this runs, so the cell field must be
		/// assigned before this method is called.
		/// </summary>
		public virtual void InitializeTotalValueFromLabelElement()
		{
			// The null guard makes repeated calls harmless. Once the label exists, a later call
			// neither rebuilds it nor changes its parent.
			if(_lblTotalValueFromLabel == null)
			{
				// Help text, title and text are three separate wrapper instances, even though they
				// hold the same string. Changing one later does not change the others.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value from");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value from");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value from");
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tempLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblTotalValueFromLabel");
				tempLabel.Controller = this;
				tempLabel.Id = "lblTotalValueFromLabel";
				tempLabel.ParentElement = _tdRowTotalValueFromCell1;
				tempLabel.HelpText = helpText;
				tempLabel.Title = title;
				tempLabel.Text = text;
				// The field is assigned before the format check below, so the label is stored even
				// if building the attribute throws.
				_lblTotalValueFromLabel = tempLabel;
				// The data-sentencevalues attribute is written only when Text is a format wrapper.
				// Each format value becomes an object with an empty td and its text, or an empty
				// string when the value has none. For example, values "A" and one unset value give
				// two entries, text "A" and text "".
				if(tempLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formatValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(tempLabel.Text);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValueItem in formatValueWrapper.Values)
					{
						formatValues.Add(new { td = string.Empty, text = formatValueItem.HasValue ? (string)formatValueItem.Value : string.Empty });
					}
					tempLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}
		/// <summary>
		/// Builds the field cell of the "total value from" row. The cell is stored in its field
		/// before the currency box is created, so the box's ParentElement points at this cell
		/// rather than at null.
		/// </summary>
		public virtual void InitializeRowTotalValueFromCell2Element()
		{
			if(_tdRowTotalValueFromCell2 == null)
			{
				_tdRowTotalValueFromCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowTotalValueFromCell2.Controller = this;
				_tdRowTotalValueFromCell2.Id = "tdRowTotalValueFromCell2";
				_tdRowTotalValueFromCell2.CssClass = "Field";
				_tdRowTotalValueFromCell2.ParentElement = _trRowTotalValueFrom;
				_tdRowTotalValueFromCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeTotalValueFromNumBoxElement();
				_tdRowTotalValueFromCell2.ChildElements.Add(_cbxTotalValueFromNumBox);
			}
		}
		/// <summary>
		/// Creates the currency input bound to Model.SelectedTotalValueFrom, copying its bounds and
		/// registering an identifier on the model node.
		/// </summary>
		public virtual void InitializeTotalValueFromNumBoxElement()
		{
			if(_cbxTotalValueFromNumBox == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// Title reuses the helpText instance, so the two always refer to the same wrapper.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = helpText;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox tempTextbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanManagementPublic.cbxTotalValueFromNumBox");
				tempTextbox.Controller = this;
				tempTextbox.Id = "cbxTotalValueFromNumBox";
				tempTextbox.Name = "cbxTotalValueFromNumBox";
				// ValueNode is a lambda, so it reads Model.SelectedTotalValueFrom each time it is
				// called. Value, set below, takes the node reference present at creation time.
				tempTextbox.ValueNode = () => Model.SelectedTotalValueFrom;
				tempTextbox.CssClass = "AlignRight Width190";
				tempTextbox.ParentElement = _tdRowTotalValueFromCell2;
				tempTextbox.HelpText = helpText;
				tempTextbox.Title = title;
				_cbxTotalValueFromNumBox = tempTextbox;
				_cbxTotalValueFromNumBox.Value = Model.SelectedTotalValueFrom;
				// A bound is copied only when the node exists and the bound has a value. When
				// MinValue is unset, the box keeps whatever minimum it already had, and the same
				// holds for MaxValue on the next check.
				if(Model.SelectedTotalValueFrom != null && Model.SelectedTotalValueFrom.MinValue != null && Model.SelectedTotalValueFrom.MinValue.HasValue)
					_cbxTotalValueFromNumBox.MinValue = Model.SelectedTotalValueFrom.MinValue;
				if(Model.SelectedTotalValueFrom != null && Model.SelectedTotalValueFrom.MaxValue != null && Model.SelectedTotalValueFrom.MaxValue.HasValue)
					_cbxTotalValueFromNumBox.MaxValue = Model.SelectedTotalValueFrom.MaxValue;
				// Only an enabled node gets a node identifier. Its name matches the box's Id and
				// Name, which links the model node to this control. A disabled or null node keeps
				// its existing NodeId.
				if (!object.ReferenceEquals(Model.SelectedTotalValueFrom, null) && Model.SelectedTotalValueFrom.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedTotalValueFrom);
					nodeId.Name = "cbxTotalValueFromNumBox";
					Model.SelectedTotalValueFrom.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// The validation cell of the row gets no child elements here, only its CSS class and
		/// parent link.
		/// </summary>
		public virtual void InitializeRowTotalValueFromCell3Element()
		{
			if(_tdRowTotalValueFromCell3 == null)
			{
				_tdRowTotalValueFromCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowTotalValueFromCell3.Controller = this;
				_tdRowTotalValueFromCell3.Id = "tdRowTotalValueFromCell3";
				_tdRowTotalValueFromCell3.CssClass = "Validation";
				_tdRowTotalValueFromCell3.ParentElement = _trRowTotalValueFrom;
			}
		}
		/// <summary>
		/// Builds the "total value to" row and its three cells, in the order label, field,
		/// validation.
		/// </summary>
		public virtual void InitializeRowTotalValueToElement()
		{
			if(_trRowTotalValueTo == null)
			{
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tempRow.Controller = this;
				tempRow.Id = "trRowTotalValueTo";
				// Visibility is a delegate, so it is re-evaluated against the model each time it
				// is read rather than fixed at build time. object.Equals returns false for a null
				// Value instead of throwing, so the row is visible only when the selection equals
				// SuppliersForUsersBuyerCompany.
				tempRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				   { return object.Equals(Model.SelectedSearchFor.Value, global::AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.SuppliersForUsersBuyerCompany); });
				tempRow.ParentElement = _tblSearchFieldsTable;
				// The row field is set before the cell initializers run, because each cell copies
				// _trRowTotalValueTo as its ParentElement when it is created.
				_trRowTotalValueTo = tempRow;
				// Cells are added in call order, which sets their order in the row: label, field,
				// validation.
				_trRowTotalValueTo.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeRowTotalValueToCell1Element();
				_trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell1);
				InitializeRowTotalValueToCell2Element();
				_trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell2);
				InitializeRowTotalValueToCell3Element();
				_trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell3);
			}
		}
		/// <summary>
		/// Label cell of the "total value to" row. The cell is stored before its label is created,
		/// so the label's ParentElement refers to this cell.
		/// </summary>
		public virtual void InitializeRowTotalValueToCell1Element()
		{
			if(_tdRowTotalValueToCell1 == null)
			{
				_tdRowTotalValueToCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowTotalValueToCell1.Controller = this;
				_tdRowTotalValueToCell1.Id = "tdRowTotalValueToCell1";
				_tdRowTotalValueToCell1.CssClass = "Label";
				_tdRowTotalValueToCell1.ParentElement = _trRowTotalValueTo;
				_tdRowTotalValueToCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeTotalValueToLabelElement();
				_tdRowTotalValueToCell1.ChildElements.Add(_lblTotalValueToLabel);
			}
		}
		/// <summary>
		/// Same construction as the "total value from" label, with the text "Total value to" and
		/// the identifiers of the "to" row.
		/// </summary>
		public virtual void InitializeTotalValueToLabelElement()
		{
			if(_lblTotalValueToLabel == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value to");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value to");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Total value to");
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tempLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblTotalValueToLabel");
				tempLabel.Controller = this;
				tempLabel.Id = "lblTotalValueToLabel";
				tempLabel.ParentElement = _tdRowTotalValueToCell1;
				tempLabel.HelpText = helpText;
				tempLabel.Title = title;
				tempLabel.Text = text;
				_lblTotalValueToLabel = tempLabel;
				// Serializes format values into data-sentencevalues only when the text is a format
				// wrapper. Unset values contribute an empty text entry.
				if(tempLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formatValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(tempLabel.Text);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValueItem in formatValueWrapper.Values)
					{
						formatValues.Add(new { td = string.Empty, text = formatValueItem.HasValue ? (string)formatValueItem.Value : string.Empty });
					}
					tempLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}
		/// <summary>
		/// Field cell of the "total value to" row. It is assigned to its field first so that the
		/// currency box created next gets a non-null parent.
		/// </summary>
		public virtual void InitializeRowTotalValueToCell2Element()
		{
			if(_tdRowTotalValueToCell2 == null)
			{
				_tdRowTotalValueToCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowTotalValueToCell2.Controller = this;
				_tdRowTotalValueToCell2.Id = "tdRowTotalValueToCell2";
				_tdRowTotalValueToCell2.CssClass = "Field";
				_tdRowTotalValueToCell2.ParentElement = _trRowTotalValueTo;
				_tdRowTotalValueToCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeTotalValueToNumBoxElement();
				_tdRowTotalValueToCell2.ChildElements.Add(_cbxTotalValueToNumBox);
			}
		}
		/// <summary>
		/// Currency input bound to Model.SelectedTotalValueTo, mirroring the "from" box, including
		/// the shared helpText and title instance.
		/// </summary>
		public virtual void InitializeTotalValueToNumBoxElement()
		{
			if(_cbxTotalValueToNumBox == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = helpText;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox tempTextbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanManagementPublic.cbxTotalValueToNumBox");
				tempTextbox.Controller = this;
				tempTextbox.Id = "cbxTotalValueToNumBox";
				tempTextbox.Name = "cbxTotalValueToNumBox";
				// A lazy read of the model node, as opposed to Value below, which holds the
				// reference current at creation.
				tempTextbox.ValueNode = () => Model.SelectedTotalValueTo;
				tempTextbox.CssClass = "AlignRight Width190";
				tempTextbox.ParentElement = _tdRowTotalValueToCell2;
				tempTextbox.HelpText = helpText;
				tempTextbox.Title = title;
				_cbxTotalValueToNumBox = tempTextbox;
				_cbxTotalValueToNumBox.Value = Model.SelectedTotalValueTo;
				// Min and max are copied independently. A node with only MaxValue set changes only
				// the box's maximum.
				if(Model.SelectedTotalValueTo != null && Model.SelectedTotalValueTo.MinValue != null && Model.SelectedTotalValueTo.MinValue.HasValue)
					_cbxTotalValueToNumBox.MinValue = Model.SelectedTotalValueTo.MinValue;
				if(Model.SelectedTotalValueTo != null && Model.SelectedTotalValueTo.MaxValue != null && Model.SelectedTotalValueTo.MaxValue.HasValue)
					_cbxTotalValueToNumBox.MaxValue = Model.SelectedTotalValueTo.MaxValue;
				// Registers the node identifier only for an enabled, non-null node, using the
				// box's name.
				if (!object.ReferenceEquals(Model.SelectedTotalValueTo, null) && Model.SelectedTotalValueTo.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedTotalValueTo);
					nodeId.Name = "cbxTotalValueToNumBox";
					Model.SelectedTotalValueTo.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Validation cell of the "total value to" row, created with no children.
		/// </summary>
		public virtual void InitializeRowTotalValueToCell3Element()
		{
			if(_tdRowTotalValueToCell3 == null)
			{
				_tdRowTotalValueToCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowTotalValueToCell3.Controller = this;
				_tdRowTotalValueToCell3.Id = "tdRowTotalValueToCell3";
				_tdRowTotalValueToCell3.CssClass = "Validation";
				_tdRowTotalValueToCell3.ParentElement = _trRowTotalValueTo;
			}
		}
		/// <summary>
		/// Row for the "begin date from" criterion. It uses the same visibility rule as the total
		/// value rows, so all of them show and hide together when the search-for selection changes.
		/// </summary>
		public virtual void InitializeRowBeginDateFromElement()
		{
			if(_trRowBeginDateFrom == null)
			{
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tempRow.Controller = this;
				tempRow.Id = "trRowBeginDateFrom";
				tempRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				   { return object.Equals(Model.SelectedSearchFor.Value, global::AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.SuppliersForUsersBuyerCompany); });
				tempRow.ParentElement = _tblSearchFieldsTable;
				// Assigned before the cell initializers so that each cell records this row as its
				// parent.
				_trRowBeginDateFrom = tempRow;
				_trRowBeginDateFrom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeRowBeginDateFromCell1Element();
				_trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell1);
				InitializeRowBeginDateFromCell2Element();
				_trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell2);
				InitializeRowBeginDateFromCell3Element();
				_trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell3);
			}
		}
		/// <summary>
		/// Label cell of the "begin date from" row. It adds _lblBeginDateFromLabel after that
		/// label's initializer has run, which leaves the field null only if the initializer does
		/// not set it.
		/// </summary>
		public virtual void InitializeRowBeginDateFromCell1Element()
		{
			if(_tdRowBeginDateFromCell1 == null)
			{
				_tdRowBeginDateFromCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdRowBeginDateFromCell1.Controller = this;
				_tdRowBeginDateFromCell1.Id = "tdRowBeginDateFromCell1";
				_tdRowBeginDateFromCell1.CssClass = "Label";
				_tdRowBeginDateFromCell1.ParentElement = _trRowBeginDateFrom;
				_tdRowBeginDateFromCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeBeginDateFromLabelElement();
				_tdRowBeginDateFromCell1.ChildElements.Add(_lblBeginDateFromLabel);
			}
		}
	}
}
