 /*
  * Builds, on first request, a tree of view elements for the first row of a general-info table: a
  * label cell with fixed text and a field cell that holds a nested table with a category tag list
  * and a link row. Each Initialize method returns at once if its backing field is already set.
  * Otherwise it creates the element with this controller, an Id and a ParentElement taken from the
  * parent's field, then assigns the field. It then runs the child initializers in order, adds each
  * child to its collection and registers itself by name through AddViewElementInstance. Children
  * read the parent's field, so the parent field must be assigned before any child initializer
  * runs.
  */
 #pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{

	/// <summary>
	/// Depicts the generated mvc controller <example>AddNeedController</example> that presents UI and allows interaction from web browser.
	/// </summary>
	public abstract partial class AddNeedSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		#region Methods: View elements initialization

		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0

		/// <summary>
		/// Initializes the visual element NeedsGeneralInfoFieldSetGeneralTableRow0 of type MVCViewTableRow.
		/// </summary>
		/// <remarks>Accessor via <code>_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0</code></remarks>
		public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Element()
		{
			// The null check makes the method idempotent: a second call keeps the existing row,
			// does not rebuild its cells and does not register it again.
			if (object.ReferenceEquals(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0, null))
			{
				// ParentElement is read from the table field at this moment, so the table field
				// must already be assigned for the row to be linked to it; otherwise the row keeps
				// a null parent.
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow0",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
					{
							// The delegate runs each time visibility is evaluated, not here, so it
							// follows the current model; CurrentAnnualPurchasingPlanN.Value and
							// its Categories must be non-null by then.
							return this.Model.CurrentAnnualPurchasingPlanN.Value.Categories.IsVisible;
						}),
					ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTable
				};
				// The cell collection is created before any cell initializer runs, and the three
				// Add calls that follow fix the cell order as 1, 2, 3.
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned here, so the new cell gets this row as
				// ParentElement; a cell initialized earlier by another caller keeps the parent it
				// had then, possibly null, because its own null check skips rebuilding.
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell1Element();
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1);
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell2Element();
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2);
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell3Element();
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3);
				// The row is registered only after all three cells, so each cell and its
				// descendants are registered before the row itself.
				this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow0", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell1

		/// <summary>
		/// Initializes the visual element NeedsGeneralInfoFieldSetGeneralTableRow0Cell1 of type MVCViewTableCell.
		/// </summary>
		/// <remarks>Accessor via <code>_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1</code></remarks>
		public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell1Element()
		{
			if (object.ReferenceEquals(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1, null))
			{
				// The label cell takes 35% of the row width and uses the Label CSS class; the
				// field cell below takes 50% and uses Field.
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell1",
					CssClass = "Label",
					Width = new System.Web.UI.WebControls.Unit("35.0%"),
					ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0
				};
				// The child collection must exist before the label is added; the label initializer
				// reads this cell's field for its parent, which is set on the line above.
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCategoryLabelElement();
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements.Add(_lblCategoryLabel);
				this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow0Cell1", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell1/CategoryLabel

		/// <summary>
		/// Initializes the visual element CategoryLabel of type MVCViewLabel.
		/// </summary>
		/// <remarks>Accessor via <code>_lblCategoryLabel</code></remarks>
		public virtual void InitializeCategoryLabelElement()
		{
			// On a repeat call the label and its sentence-values attribute are left as they were.
			if (object.ReferenceEquals(this._lblCategoryLabel, null))
			{
				// One wrapper instance is shared by HelpText, Title and Text below, so all three
				// show the same string.
				var _lblCategoryLabel_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UNSPSC Possible Codes:");
				this._lblCategoryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddNeed.lblCategoryLabel")
				{
					Controller = this,
					Id = "lblCategoryLabel",
					ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1

					#region Attribute: LabelElement - KnowledgeBase: e4d8de80-1af9-40ed-aa71-db087826e774, ViewElement type in Reference Data consists HelpText attribute => set label HelpText via ref. data element HelpText

					,
					HelpText = _lblCategoryLabel_Text,
					Title = _lblCategoryLabel_Text
					#endregion

					#region Attribute: Label - KnowledgeBase: a580c36b-6e7b-4a20-9f16-be3af87a4307, ViewElement type in Reference Data consists Label attribute => set label Text via ref. data element Label
					,
					Text = _lblCategoryLabel_Text
					#endregion

				};
				#region AttributeProcessing: SentenceValues

				// The as-cast yields null unless Text is a StringFormatValueWrapper, and in that
				// case the label gets no data-sentencevalues attribute.
				var _lblCategoryLabel_sentenceValues = _lblCategoryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				if (_lblCategoryLabel_sentenceValues != null)
				{
					var _lblCategoryLabel_sentenceValuesData = new System.Collections.Generic.List<object>();

					// Each format value becomes one entry with an empty sentence; a value without
					// HasValue becomes an empty string. For example, values "a" and a missing one
					// give two entries, with values "a" and "".
					foreach (var value in _lblCategoryLabel_sentenceValues.Values)
					{
						_lblCategoryLabel_sentenceValuesData.Add(new
						{
							sentence = string.Empty,
							values = value.HasValue ? value.Value : string.Empty
						});
					}					
					// The list is serialized for use inside an HTML attribute and stored under
					// data-sentencevalues on the label.
					this._lblCategoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblCategoryLabel_sentenceValuesData);
				}

				#endregion

				// The label is registered under the name CategoryLabel, which differs from its Id
				// lblCategoryLabel.
				this.AddViewElementInstance("CategoryLabel", _lblCategoryLabel);
			}
		}

		#endregion

		#endregion

		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2

		/// <summary>
		/// Initializes the visual element NeedsGeneralInfoFieldSetGeneralTableRow0Cell2 of type MVCViewTableCell.
		/// </summary>
		/// <remarks>Accessor via <code>_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2</code></remarks>
		public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell2Element()
		{
			// On a repeat call the field cell and its nested tag table are reused as they are.
			if (object.ReferenceEquals(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2, null))
			{
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell2",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("50.0%"),
					ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0
				};
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The tag table is built after this cell's field is set, so the table's
				// ParentElement points at this cell.
				InitializeTblCategoryTagElement();
				this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements.Add(_tblTblCategoryTag);
				this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow0Cell2", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag

		/// <summary>
		/// Initializes the visual element TblCategoryTag of type MVCViewTable.
		/// </summary>
		/// <remarks>Accessor via <code>_tblTblCategoryTag</code></remarks>
		public virtual void InitializeTblCategoryTagElement()
		{
			// On a repeat call the nested table keeps its existing two rows.
			if (object.ReferenceEquals(this._tblTblCategoryTag, null))
			{
				this._tblTblCategoryTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "tblTblCategoryTag",
					CssClass = "Form",
					ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2
				};
				// The rows are added in a fixed order, with the tag row first and the link row
				// second, and each row initializer reads this table's field for its parent.
				this._tblTblCategoryTag.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializetrCategoryTagElement();
				this._tblTblCategoryTag.ChildElements.Add(_trtrCategoryTag);
				InitializetrCategoryLinkElement();
				this._tblTblCategoryTag.ChildElements.Add(_trtrCategoryLink);
				this.AddViewElementInstance("TblCategoryTag", _tblTblCategoryTag);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag/trCategoryTag

		/// <summary>
		/// Initializes the visual element trCategoryTag of type MVCViewTableRow.
		/// </summary>
		/// <remarks>Accessor via <code>_trtrCategoryTag</code></remarks>
		public virtual void InitializetrCategoryTagElement()
		{
			if (object.ReferenceEquals(this._trtrCategoryTag, null))
			{
				// The tag row's parent is the nested table, not the outer general table, so the
				// tag list sits one table level deeper.
				this._trtrCategoryTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trtrCategoryTag",
					ParentElement = this._tblTblCategoryTag
				};
				// This row holds a single cell, created and added next.
				this._trtrCategoryTag.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializetdCategoryTagElement();
				this._trtrCategoryTag.Cells.Add(_tdtdCategoryTag);
				this.AddViewElementInstance("trCategoryTag", _trtrCategoryTag);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag/trCategoryTag/tdCategoryTag

		/// <summary>
		/// Initializes the visual element tdCategoryTag of type MVCViewTableCell.
		/// </summary>
		/// <remarks>Accessor via <code>_tdtdCategoryTag</code></remarks>
		public virtual void InitializetdCategoryTagElement()
		{
			if (object.ReferenceEquals(this._tdtdCategoryTag, null))
			{
				// The cell's parent is the tag row assigned just before this initializer runs.
				this._tdtdCategoryTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdtdCategoryTag",
					ParentElement = this._trtrCategoryTag
				};
				// This cell holds only the tag element, added after its initializer sets
				// _tagCategoryTag.
				this._tdtdCategoryTag.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCategoryTagElement();
				this._tdtdCategoryTag.ChildElements.Add(_tagCategoryTag);
				this.AddViewElementInstance("tdCategoryTag", _tdtdCategoryTag);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag/trCategoryTag/tdCategoryTag/CategoryTag

		/// <summary>
		/// Initializes the visual element CategoryTag of type MVCViewTag.
		/// </summary>
		/// <remarks>Accessor via <code>_tagCategoryTag</code></remarks>
		public virtual void InitializeCategoryTagElement()
		{
			// On a repeat call the tag keeps its item creator and the NodeId it assigned earlier.
			if (object.ReferenceEquals(this._tagCategoryTag, null))
			{
				// One wrapper instance is shared by HelpText and Title.
				var _tagCategoryTag_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._tagCategoryTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag("BusinessLine.App.AddNeed.tagCategoryTag")
				{
					Controller = this,
					Id = "tagCategoryTag",					
					#region ValueNode Name: tagCategoryTag

					ValueNode = () => {
						// The delegate returns the model's SelectedCategoryDelete each time it is
						// called, so the tag binds to whatever node the model holds then.
						return this.Model.SelectedCategoryDelete;
					},
 
					#endregion

					ParentElement = this._tdtdCategoryTag
					#region Attribute: Menu - KnowledgeBase: cbb81abc-4cb8-43a9-9dd7-68c66c1727a3, ViewElement type in Reference Data consists HelpText attribute => set label HelpText via ref. data element HelpText

					,
					HelpText = _tagCategoryTag_HelpText,
					Title = _tagCategoryTag_HelpText
					#endregion

					#region DataSource
					,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode,Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(this.Model.AcquisitionCategoryList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode,Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(item => 
					{
						// The creator lambda turns each item into a tag item that shows the
						// category Description and carries its Code as the value. Each item also
						// carries this controller's area, name, context URL and model key, with
						// the action DeleteCategoryTag. The list itself is read once, when the tag
						// is built, while ModelKey.Value is read each time an item is created.
						return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem()
						{
							Span = item.Value.Description,
							Value = item.Value.Code,
							AreaName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AreaName),
							Controller = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ControllerName),
							Action = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DeleteCategoryTag"),
							ContextUrl = this.CurrentContextUrl,
							ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ModelKey.Value)
						};
					}))
					#endregion

				};
				// NodeId is assigned only when SelectedCategoryDelete exists and is enabled;
				// otherwise the node keeps whatever NodeId it already had.
				if (this.Model.SelectedCategoryDelete != null && this.Model.SelectedCategoryDelete.IsEnabled)
				{
					// The identifier is built from the model node and named tagCategoryTag,
					// matching the tag's Id, so the node is tied to this element.
					var _tagCategoryTag_location = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedCategoryDelete);
					_tagCategoryTag_location.Name = "tagCategoryTag";
					this.Model.SelectedCategoryDelete.NodeId = _tagCategoryTag_location;
				}				
				// The tag is registered under CategoryTag, which differs from its Id
				// tagCategoryTag.
				this.AddViewElementInstance("CategoryTag", _tagCategoryTag);
			}
		}
		#endregion

		#endregion

		#endregion

		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag/trCategoryLink

		/// <summary>
		/// Initializes the visual element trCategoryLink of type MVCViewTableRow.
		/// </summary>
		/// <remarks>Accessor via <code>_trtrCategoryLink</code></remarks>
		public virtual void InitializetrCategoryLinkElement()
		{
			// On a repeat call the link row keeps its existing cell.
			if (object.ReferenceEquals(this._trtrCategoryLink, null))
			{
				// Like the tag row, this row's parent is the nested table, so it renders below the
				// tag row inside the same table.
				this._trtrCategoryLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trtrCategoryLink",
					ParentElement = this._tblTblCategoryTag
				};
				// This row holds a single cell, created and added next.
				this._trtrCategoryLink.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializetdCategoryLinkElement();
				this._trtrCategoryLink.Cells.Add(_tdtdCategoryLink);
				this.AddViewElementInstance("trCategoryLink", _trtrCategoryLink);
			}
		}
		#region Methods: Methods: View elements initialization - AddNeed/fdsNeedsGeneralInfoFieldSet/NeedsGeneralInfoFieldSetGeneralTableRow0/NeedsGeneralInfoFieldSetGeneralTableRow0Cell2/TblCategoryTag/trCategoryLink/tdCategoryLink

		/// <summary>
		/// Initializes the visual element tdCategoryLink of type MVCViewTableCell.
		/// </summary>
		/// <remarks>Accessor via <code>_tdtdCategoryLink</code></remarks>
		public virtual void InitializetdCategoryLinkElement()
		{
			if (object.ReferenceEquals(this._tdtdCategoryLink, null))
			{
				// The link cell uses the HideNumericBox CSS class and has no width set, unlike the
				// outer cells.
				this._tdtdCategoryLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdtdCategoryLink",
					CssClass = "HideNumericBox",
					ParentElement = this._trtrCategoryLink
				};
				// This cell holds two children in order, first the codes link and then the hidden
				// element.
				this._tdtdCategoryLink.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer sets its field before the Add that follows it, so the
				// collection gets the built instance and not null.
				InitializeCategoryCodesLinkElement();
				this._tdtdCategoryLink.ChildElements.Add(_lnkCategoryCodesLink);
				InitializeHiddenCategoryElement();
				this._tdtdCategoryLink.ChildElements.Add(_hdnHiddenCategory);
				// The link cell is registered after both of its children.
				this.AddViewElementInstance("tdCategoryLink", _tdtdCategoryLink);
			}
		}
		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
	}
}

#pragma warning restore 1591
