/*
 * Builds part of the view element tree for the procedure edit page: the numeric box and trailing
 * label for the extra-time start period, that row's validation cell, and the extra-time interval
 * table with its first row and label cell. Each Initialize method creates its element only when
 * the backing field is still null, so repeated calls reuse one instance. Each then registers the
 * element by key through AddViewElementInstance. Container methods call their children's
 * Initialize methods and then add the resulting fields, so the tree is built from the top down.
 * ParentElement copies a parent field's current value, so a parent's Initialize must run before
 * its children's Initialize methods.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller: ProcedureEdit
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region ExtraTimeLastMinutesStartPeriod_Field

		/// <summary>
		/// Initializes ExtraTimeLastMinutesStartPeriod_Field [MvcViewNumericBox] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeExtraTimeLastMinutesStartPeriod_FieldElement()
		{
			// The null check makes this method idempotent, so the box is built, bound and
			// registered once per controller instance.
			if (_nbxExtraTimeLastMinutesStartPeriod_Field == null)
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				var help = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model node each time it is invoked rather
				// than once here.
				_nbxExtraTimeLastMinutesStartPeriod_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxExtraTimeLastMinutesStartPeriod_Field")
				{
					Controller = this,
					
					Id = "nbxExtraTimeLastMinutesStartPeriod_Field",
					Name = "nbxExtraTimeLastMinutesStartPeriod_Field",
					ValueNode = () => Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod,
					CssClass = "Width15 AlignRight",
					ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
					HelpText = help, Title = help
				};
				// Reads the label field as it is now, so
				// InitializeExtraTimeLastMinutesStartPeriod_LabelElement must already have run or
				// AssociatedLabel stays null.
				_nbxExtraTimeLastMinutesStartPeriod_Field.AssociatedLabel = _lblExtraTimeLastMinutesStartPeriod_Label;
				_nbxExtraTimeLastMinutesStartPeriod_Field.MaskType = default(Fenlalio.CommonLibrary.Common.NumberDataMask);
				// Unlike ValueNode, Value holds the node taken at this moment; replacing the node
				// in the model later does not update this property.
				_nbxExtraTimeLastMinutesStartPeriod_Field.Value = Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod;
				// The node's own minimum wins only when the node and its MinValue exist and
				// MinValue has a value; otherwise the floor is 0. For example, a node without
				// MinValue gives a range starting at 0.
				if (Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MinValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MinValue.HasValue) {_nbxExtraTimeLastMinutesStartPeriod_Field.MinValue =  Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MinValue;}else{_nbxExtraTimeLastMinutesStartPeriod_Field.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(0);}
				// Uses the same fallback rule for the ceiling, with 999 as the default, so a node
				// with neither bound accepts 0 through 999.
				if (Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MaxValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MaxValue.HasValue) {_nbxExtraTimeLastMinutesStartPeriod_Field.MaxValue =  Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MaxValue;}else{_nbxExtraTimeLastMinutesStartPeriod_Field.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(999);}
				// Only an enabled node gets a NodeId, which ties it to this box's name and to a
				// label built from the format string "Start Extra time in the Last{0}" with the
				// single value ":" and from the label's sentence code. Disabled or missing nodes
				// keep whatever NodeId they already had.
				if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.IsEnabled) { Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod) {Name = "nbxExtraTimeLastMinutesStartPeriod_Field",Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Extra time in the Last{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})},SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblExtraTimeLastMinutesStartPeriod_Label")};}
				// The key omits the "nbx" prefix used by Id and Name, so lookups through the
				// instance collection must use this shorter form.
				AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Field", _nbxExtraTimeLastMinutesStartPeriod_Field);
			}
		}

		#endregion

		#region ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label

		/// <summary>
		/// Initializes ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label [MVCViewLabel] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement()
		{
			// Idempotent for the same reason as the field above: later calls return without
			// rebuilding the label.
			if (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label == null)
			{
				// The one wrapper serves as the help text, the title and the visible text of the
				// label.
				var help = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minutes of the Auction");
				_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label")
				{
					Controller = this,
					
					Id = "lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label",
					CssClass = "Bold PaddingLeft10px",
					ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
					HelpText = help, Title = help,
					Text = help
				};
				// The sentence-values attribute is written only when Text is a format wrapper;
				// otherwise the label carries no data-sentencevalues attribute.
				if (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var localSentenceValues = new System.Collections.Generic.List<object>();
					var localsentenceWrapper = _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var localWrapper in localsentenceWrapper.Values)
					{
						// Each format argument becomes an object with an empty label and the
						// wrapped string. An argument without a value becomes an empty string, so
						// the list keeps one entry per placeholder in order.
						localSentenceValues.Add(new {label = "", value = localWrapper.HasValue ? localWrapper.Value : ""});
					}
					// The list is serialized by JsonHelper into a form meant for an HTML
					// attribute, so client code can read the sentence values from
					// data-sentencevalues.
					_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
				}
				AddViewElementInstance("ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label", _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label);
			}
		}

		#endregion

		#region ExtraTimeLastMinutesStartPeriod_ContainerCell3

		/// <summary>
		/// Initializes ExtraTimeLastMinutesStartPeriod_ContainerCell3 [MVCViewTableCell] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell3Element()
		{
			// The cell is created with no ChildElements collection, unlike the label cell below,
			// so it holds no children when built here.
			if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 == null)
			{
				// The "Validation" CSS class is the only styling this cell gets.
				_trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					
					Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell3",
					CssClass = "Validation",
					ParentElement = _trExtraTimeLastMinutesStartPeriod_Container,
					
				};
				AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_ContainerCell3", _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3);
			}
		
		}

		#endregion

		#region AuctionDetailsFieldSetExtraTimeInterval_Container

		/// <summary>
		/// Initializes AuctionDetailsFieldSetExtraTimeInterval_Container [MVCViewTable] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement()
		{
			// The table starts with an empty ChildElements collection, and only the first row is
			// added below.
			if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container == null)
			{
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					
					Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container",
					CssClass = "Form",
					ParentElement = _fdsAuctionDetailsFieldSet,
					
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				// The row must be initialized before the Add call; otherwise the field is still
				// null when it is added.
				InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Element();
				// The row's ParentElement was set from this table's field, which is already
				// assigned by this point, so the child points back to this table.
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1);
				AddViewElementInstance("AuctionDetailsFieldSetExtraTimeInterval_Container", _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container);
			}
		
		}

		#endregion

		#region AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1

		/// <summary>
		/// Initializes AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1 [MVCViewTableRow] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Element()
		{
			// The row reuses an existing instance if one is present, so its visibility rule and
			// cells are set only on first creation.
			if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1 == null)
			{
				// IsVisible is a delegate, so it is re-evaluated on every read. The row shows only
				// when ExtraTimeInterval is visible and AllowAutomaticAuctionExtraTime is true; a
				// null flag hides it, as does false.
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					
					Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.IsVisible && (Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value == true)),
					ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container,
					
				};
				// The Cells collection must exist before the three Add calls that follow.
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in the order 1, 2, 3, which fixes their left-to-right position
				// in the row.
				InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3);
				// Registration follows the cell setup, so the stored row already holds all three
				// cells.
				AddViewElementInstance("AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1", _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1);
			}
		
		}

		#endregion

		#region AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1

		/// <summary>
		/// Initializes AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1 [MVCViewTableCell] element and adds it to element instances collection.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1Element()
		{
			// The label cell is built and registered once, just like the other elements in this
			// partial class.
			if (_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1 == null)
			{
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					
					Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1,
					
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				// Builds the label first so that the field added on the next line is not null. The
				// label's own ParentElement depends on this cell's field, which is already
				// assigned above.
				InitializeExtraTimeInterval_LabelElement();
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1.ChildElements.Add(_lblExtraTimeInterval_Label);
				AddViewElementInstance("AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1);
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
