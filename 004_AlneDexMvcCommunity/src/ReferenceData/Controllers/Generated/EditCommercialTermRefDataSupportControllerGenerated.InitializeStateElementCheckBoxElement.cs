#pragma warning disable 1591

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{

	/// <summary>
	/// Represents the Support Controller for performing server side processing of the view EditCommercialTermRefData, which is meant to replace the AJAX server calls
	/// that are triggered in the view
	/// </summary>
	public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{

		/// <summary>
		/// The initialization code for the StateElementCheckBox element
		/// </summary>
		public virtual void InitializeStateElementCheckBoxElement()
		{
			// One empty wrapper is shared by HelpText and Title, so the checkbox shows no help or
			// tooltip text of its own.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndDescriptionWrapper;

			// Builds the checkbox only once per controller instance; later calls keep the existing
			// element and leave the model node untouched.
			if (_chkStateElementCheckBox == null)
			{
				helpAndDescriptionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				_chkStateElementCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkStateElementCheckBox")
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "chkStateElementCheckBox",
					Name = "chkStateElementCheckBox",
					ValueNode = () => Model.CommercialTermRefDataItemBeingEdited.Value.IsActive,
					IsEnabled = false,
					ParentElement = _trRow2StateTdCellStateCheck,
					HelpText = helpAndDescriptionWrapper,
					Title = helpAndDescriptionWrapper,
				};

				// Takes whatever _lblStateElementLabel holds right now, so the label must be
				// initialized before this method runs for the link to exist.
				_chkStateElementCheckBox.AssociatedLabel = _lblStateElementLabel;

				// The node identifier is attached only when an item is being edited and its
				// IsActive node exists and is enabled; otherwise IsActive keeps no NodeId, while
				// ValueNode still reads it lazily at render time.
				if (Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.IsActive != null && Model.CommercialTermRefDataItemBeingEdited.Value.IsActive.IsEnabled)
				{
					var chkStateElementCheckBoxeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.IsActive);
					chkStateElementCheckBoxeNodeIdentifier.Name = "chkStateElementCheckBox";
					// Label and SentenceCode give the node the readable name "Active" and the
					// sentence code of the state label, so messages about this field can name it.
					chkStateElementCheckBoxeNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active");
					chkStateElementCheckBoxeNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblStateElementLabel");
				    Model.CommercialTermRefDataItemBeingEdited.Value.IsActive.NodeId = chkStateElementCheckBoxeNodeIdentifier;
				}
			}

		}

		/// <summary>
		/// The initialization code for the MainContainerTableRow1Cell1MainTableRow1 element
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1Element()
		{
			// Null guard keeps the row and its single cell from being created or added twice when
			// initialization is called again.
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable,
				};

				//Initialize the collection object, Cells
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell must be initialized before it is added, otherwise Add would receive a
				// null field.
				InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation);
			}
		}

		/// <summary>
		/// The initialization code for the MainContainerTableRow1Cell1MainTableRow1CellElementInformation element
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCellElementInformation",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
				};

				//Initialize the collection object, ChildElements
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The field set must exist before it is added to the cell's children; the same
				// build-then-add order holds for every parent below.
				InitializeElementInformationGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements.Add(_fdsElementInformationGen);
			}
		}

		/// <summary>
		/// The initialization code for the ElementInformationGen element
		/// </summary>
		public virtual void InitializeElementInformationGenElement()
		{
			if (_fdsElementInformationGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndDescriptionWrapper;

				// One wrapper serves as help text, tooltip and legend, so the three always show
				// the same "Translation Details" text.
				helpAndDescriptionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Translation Details");

				_fdsElementInformationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.ReferenceData.EditCommercialTermRefData.fdsElementInformationGen")
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "fdsElementInformationGen",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation,
					HelpText = helpAndDescriptionWrapper,
					Title = helpAndDescriptionWrapper,
					Legend = helpAndDescriptionWrapper,
					SentenceCode = "Community.ReferenceData.EditCommercialTermRefData.fdsElementInformationGen.ScreenElementHelpText",
				};

				//Initialize the collection object, ChildElements
				_fdsElementInformationGen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeElementInformationGenHeaderTableElement();
				_fdsElementInformationGen.ChildElements.Add(_fdsElementInformationGenTblHeaderTable);
			}
		}

		/// <summary>
		/// The initialization code for the ElementInformationGenHeaderTable element
		/// </summary>
		public virtual void InitializeElementInformationGenHeaderTableElement()
		{
			if (_fdsElementInformationGenTblHeaderTable == null)
			{
				_fdsElementInformationGenTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "fdsElementInformationGen_tblHeaderTable",
					CssClass = "Form",
					ParentElement = _fdsElementInformationGen,
				};

				//Initialize the collection object, ChildElements
				_fdsElementInformationGenTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Child order sets render order: the language selector row first, then the
				// description row, then the HTML code row.
				InitializeElementInformationGenHeaderTableMutliLanguageRowElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow);
				InitializeRowDescriptionElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowDescription);
				InitializeRowHtmlCodeElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowHtmlCode);
			}
		}

		/// <summary>
		/// The initialization code for the ElementInformationGenHeaderTableMutliLanguageRow element
		/// </summary>
		public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowElement()
		{
			if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow == null)
			{
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow",
					ParentElement = _fdsElementInformationGenTblHeaderTable,
				};

				//Initialize the collection object, Cells
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement();
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell);
			}
		}

		/// <summary>
		/// The initialization code for the ElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCell element
		/// </summary>
		public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement()
		{
			// The cell spans two columns so the language selector stretches across the label and
			// value columns of the rows below it.
			if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell == null)
			{
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell",
					ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
				};

				//Initialize the collection object, ChildElements
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMultiLanguageElementsContainerElement();
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}

		/// <summary>
		/// The initialization code for the MultiLanguageElementsContainer element
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (_divMultiLanguageElementsContainer == null)
			{
				_divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "divMultiLanguageElementsContainer",
					CssClass = "MultiLanguageSelector",
					ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell,
				};

				//Initialize the collection object, ChildElements
				_divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The prompt span is added before the select so the text renders to its left
				// inside the container.
				InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}

		/// <summary>
		/// The initialization code for the MultiLanguageChangeSpan element
		/// </summary>
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (_spnMultiLanguageChangeSpan == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndDescriptionWrapper;

				helpAndDescriptionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select editing language: ");

				_spnMultiLanguageChangeSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.ReferenceData.EditCommercialTermRefData.spnMultiLanguageChangeSpan")
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "spnMultiLanguageChangeSpan",
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = helpAndDescriptionWrapper,
					Title = helpAndDescriptionWrapper,
					Text = helpAndDescriptionWrapper,
				};

				// Runs only when the span text is a format wrapper; with the plain wrapper set
				// above the branch is skipped and no data attribute is written.
				if (_spnMultiLanguageChangeSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var container = new System.Collections.Generic.List<object>();
					var value = _spnMultiLanguageChangeSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each format value becomes an entry with an empty Sentence and the value as
					// Id, or an empty Id when the value is missing, keeping one entry per
					// placeholder in order.
					foreach (var item in value.Values)
						container.Add(new { Sentence = string.Empty, Id = item.HasValue ? item.Value : string.Empty });

					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(container);
				}
			}
		}

		/// <summary>
		/// The initialization code for the MultiLanguageSelect element
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
			// Null guard means the change trigger, node identifier and label are attached only
			// once; a second call adds no duplicate OnChange trigger.
			if (_selMultiLanguageSelect == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndDescriptionWrapper;

				helpAndDescriptionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				_selMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.ReferenceData.EditCommercialTermRefData.selMultiLanguageSelect")
				{
					//Required for all elements in order to support Controller calls when performing callbacks (post-backs and AJAX requests)
					Controller = this,
					Id = "selMultiLanguageSelect",
					Name = "selMultiLanguageSelect",
					ValueNode = () => Model.MultiLanguageSelected,
					Width = new System.Web.UI.WebControls.Unit("100"),
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = helpAndDescriptionWrapper,
					Title = helpAndDescriptionWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown,
					AddDefaultOption = false,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.MultiLanguages, (itemMultiLanguageSelect) => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) }; }),
				};

				// Changing the language posts the whole form through AJAX to MultiLanguageChange,
				// so edits already typed travel with the request, and the form stays blocked until
				// the response arrives.
				_selMultiLanguageSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "MultiLanguageChange",
					UseAjax = true,
					BlockForm = true
				});

				// Ties the select to the model's MultiLanguageSelected node so values and messages
				// for that node map back to this element by name.
				var selMultiLanguageSelectNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
				selMultiLanguageSelectNodeIdentifier.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = selMultiLanguageSelectNodeIdentifier;
				// Set after the identifier is stored on the model, which still works because the
				// model holds the same identifier object.
				selMultiLanguageSelectNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Data Language");

				// The label reuses the identifier's Label wrapper, so it always shows the same
				// "Data Language" text.
				var lblMultiLanguageSelectLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = selMultiLanguageSelectNodeIdentifier.Label };
				_selMultiLanguageSelect.AssociatedLabel = lblMultiLanguageSelectLabel;
				// The action key must match the trigger's ActionName "MultiLanguageChange" on this
				// support controller for the service configuration to apply to the select.
				GetServiceActionConfiguration(new[] { "EditCommercialTermRefDataSupport.MultiLanguageChange" }, _selMultiLanguageSelect);
			}
		}
	}
}

#pragma warning restore 1591
