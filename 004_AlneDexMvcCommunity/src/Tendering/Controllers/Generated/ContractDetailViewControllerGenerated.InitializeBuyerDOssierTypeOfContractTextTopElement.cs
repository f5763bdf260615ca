/*
 * Builds, on demand, the read-only buyer dossier contract-type text box and the contract start and
 * end date rows of the generic contract information table on the contract detail view. Every
 * Initialize method creates its element only while its backing field is still null, so a repeated
 * call keeps the existing instance. Row and cell methods assign their own field first, then call
 * the child initializers and add the resulting child fields to their Cells or ChildElements
 * collection, so each child captures its already-assigned parent. Data-bound controls read
 * Model.ContractDetail.Value and, when the bound model node is enabled, receive a NodeId carrying
 * the element name.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	// Community.Tendering.ContractDetailView
	
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		/// <summary>
		/// Creates the disabled text box showing BuyerDossierTypeOfContract, limited to 50
		/// characters, inside cell 2 of the buyer dossier row.
		/// </summary>
		public virtual void InitializeBuyerDOssierTypeOfContractTextTopElement()
		{
			#pragma warning disable 162
			
			// The null check makes the method idempotent: once the field is set, later calls
			// change nothing.
			if (_txtBuyerDOssierTypeOfContractTextTop == null)
			{
				// One wrapper instance with an empty string is shared by HelpText and Title, so
				// both show the same empty text.
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				// Value is read once here, while ValueNode is a lambda that reads the model each
				// time it is invoked; ParentElement takes whatever the cell 2 field holds right
				// now, which is null if that cell has not been initialized yet.
				_txtBuyerDOssierTypeOfContractTextTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.ContractDetailView.txtBuyerDOssierTypeOfContractTextTop")
				{
					Controller = this,
					Id = "txtBuyerDOssierTypeOfContractTextTop",
					Name = "txtBuyerDOssierTypeOfContractTextTop",
					ValueNode = () => Model.ContractDetail.Value.BuyerDossierTypeOfContract,
					IsEnabled = false,
					ParentElement = _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2,
					HelpText = valueWrapper,
					Title = valueWrapper,
					Value = Model.ContractDetail.Value.BuyerDossierTypeOfContract,
					MaxLength = (50)
				};
				// The node id is attached only when ContractDetail has a value and the
				// contract-type node is present and enabled; a disabled or null node is left
				// without one.
				if (Model.ContractDetail.HasValue && (Model.ContractDetail.Value.BuyerDossierTypeOfContract != null && Model.ContractDetail.Value.BuyerDossierTypeOfContract.IsEnabled))
				{
					// The identifier wraps the model node and is named after the element's Name,
					// linking the model value to this text box.
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.BuyerDossierTypeOfContract);
					nodeId.Name = "txtBuyerDOssierTypeOfContractTextTop";
					Model.ContractDetail.Value.BuyerDossierTypeOfContract.NodeId = nodeId;
				}
				
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the empty Validation cell of the buyer dossier row; it gets no child elements.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell3Element()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell3 == null)
			{
				_tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trBuyerDOssierTypeOfContractRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow,
				};
				
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Builds the contract start date row and, through its child initializers, its label, field
		/// and validation cells.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStartDateRowElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractStartDateRow == null)
			{
				// IsVisible holds a delegate, so visibility is worked out whenever it is read: the
				// row is visible only while StartDate.HasValue is true at that moment, not at
				// creation time.
				_tblGenericContractInformationTableTrContractStartDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractStartDateRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new global::System.Nullable<global::System.Boolean> (Model.ContractDetail.Value.StartDate.HasValue)),
					ParentElement = _tblGenericContractInformationTable
				};
				// The row field is assigned before this point, so each cell created below gets the
				// row as its parent; each child initializer must run before its Add, because Add
				// passes the field that initializer sets.
				this._tblGenericContractInformationTableTrContractStartDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGenericContractInformationTableContractStartDateRowContractStartDateLabelCellElement();
				this._tblGenericContractInformationTableTrContractStartDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell);
				InitializeGenericContractInformationTableContractStartDateRowContractStartDateCellElement();
				this._tblGenericContractInformationTableTrContractStartDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell);
				InitializeGenericContractInformationTableContractStartDateRowValidationElement();
				this._tblGenericContractInformationTableTrContractStartDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractStartDateRowTdValidation);
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the Label cell of the start date row and puts the "Contract Start:" span in it.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStartDateRowContractStartDateLabelCellElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell == null)
			{
				_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractStartDateRow_tdContractStartDateLabelCell",
					CssClass = "Label",
					ParentElement = _tblGenericContractInformationTableTrContractStartDateRow,
				};
				_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The span is created after the cell field is assigned so that its ParentElement
				// points at this cell.
				InitializeContractStartElement();
				this._tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell.ChildElements.Add(this._spnContractStart);
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the span with the fixed text "Contract Start:", which also serves as its help
		/// text and title.
		/// </summary>
		public virtual void InitializeContractStartElement()
		{
			#pragma warning disable 162
			
			if (_spnContractStart == null)
			{
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Start:");
				
				_spnContractStart = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnContractStart")
				{
					Controller = this,
					Id = "spnContractStart",
					ParentElement = _tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell,
					HelpText = valueWrapper,
					Title = valueWrapper,
					Text = valueWrapper
				};
				// The branch runs only when Text is a StringFormatValueWrapper; it turns the
				// format values into a JSON list stored in the data-sentencevalues attribute.
				if (_spnContractStart.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
						var sentenceValues = new global::System.Collections.Generic.List<object>();
						var formatValue = (_spnContractStart.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var value in formatValue.Values)
						{
							// Each entry has an empty Key and a Label equal to the value, or an
							// empty string when the value has none; two values where the second is
							// empty give [{Key:"",Label:"a"},{Key:"",Label:""}].
							sentenceValues.Add(new { Key = string.Empty, Label = value.HasValue ? value.Value : string.Empty });
						}
						
						// The list is serialized through the helper meant for HTML attributes, so
						// the JSON can be placed inside the attribute value.
						_spnContractStart.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					
				
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the Field cell of the start date row and puts the start date box in it.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStartDateRowContractStartDateCellElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell == null)
			{
				_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractStartDateRow_tdContractStartDateCell",
					CssClass = "Field",
					ParentElement = _tblGenericContractInformationTableTrContractStartDateRow,
				};
				_tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContractStartDateElement();
				this._tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell.ChildElements.Add(this._dtmbContractStartDate);
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the disabled date-time box bound to StartDate, using the model's time zone code.
		/// </summary>
		public virtual void InitializeContractStartDateElement()
		{
			#pragma warning disable 162
			
			if (_dtmbContractStartDate == null)
			{
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				// As with the text box, Value is a snapshot taken now, while ValueNode reads
				// StartDate each time it is invoked.
				_dtmbContractStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbContractStartDate")
				{
					Controller = this,
					Id = "dtmbContractStartDate",
					Name = "dtmbContractStartDate",
					ValueNode = () => Model.ContractDetail.Value.StartDate,
					IsEnabled = false,
					ParentElement = _tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell,
					HelpText = valueWrapper,
					Title = valueWrapper,
					Value = Model.ContractDetail.Value.StartDate,
					TimeZoneCode = this.Model.TimeZoneCode,
				};
			// ValidateWorkingHours is computed once, from this box and the model key
			// "Model_ContractDetail_StartDate", and is then stored as a fixed boolean wrapper.
			_dtmbContractStartDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbContractStartDate, "Model_ContractDetail_StartDate"));
				if (Model.ContractDetail.HasValue && (Model.ContractDetail.Value.StartDate != null && Model.ContractDetail.Value.StartDate.IsEnabled))
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.StartDate);
					// Unlike the text box, the node id name is the element Id with the suffix
					// "_txt" added.
					nodeId.Name = "dtmbContractStartDate_txt";
					Model.ContractDetail.Value.StartDate.NodeId = nodeId;
				}
				
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the empty Validation cell of the start date row; it gets no child elements.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractStartDateRowValidationElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractStartDateRowTdValidation == null)
			{
				_tblGenericContractInformationTableTrContractStartDateRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractStartDateRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _tblGenericContractInformationTableTrContractStartDateRow,
				};
				
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Builds the contract end date row the same way as the start date row: row first, then
		/// label, field and validation cells in that order.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractEndDateRowElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractEndDateRow == null)
			{
				// The row is visible only while EndDate.HasValue is true when IsVisible is read.
				_tblGenericContractInformationTableTrContractEndDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractEndDateRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new global::System.Nullable<global::System.Boolean> (Model.ContractDetail.Value.EndDate.HasValue)),
					ParentElement = _tblGenericContractInformationTable
				};
				// The end date field cell and validation cell come from initializers called below
				// whose bodies are outside this file; the Add calls use whatever those fields then
				// hold.
				this._tblGenericContractInformationTableTrContractEndDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGenericContractInformationTableContractEndDateRowContractEndDateLabelCellElement();
				this._tblGenericContractInformationTableTrContractEndDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell);
				InitializeGenericContractInformationTableContractEndDateRowContractEndDateCellElement();
				this._tblGenericContractInformationTableTrContractEndDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell);
				InitializeGenericContractInformationTableContractEndDateRowValidationElement();
				this._tblGenericContractInformationTableTrContractEndDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractEndDateRowTdValidation);
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the Label cell of the end date row and puts the "Contract End:" span in it.
		/// </summary>
		public virtual void InitializeGenericContractInformationTableContractEndDateRowContractEndDateLabelCellElement()
		{
			#pragma warning disable 162
			
			if (_tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell == null)
			{
				_tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblGenericContractInformationTable_trContractEndDateRow_tdContractEndDateLabelCell",
					CssClass = "Label",
					ParentElement = _tblGenericContractInformationTableTrContractEndDateRow,
				};
				_tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContractEndElement();
				this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell.ChildElements.Add(this._spnContractEnd);
			}
			#pragma warning restore 162
		}
	
		/// <summary>
		/// Creates the span with the fixed text "Contract End:", shared by its help text and title.
		/// </summary>
		public virtual void InitializeContractEndElement()
		{
			#pragma warning disable 162
			
			if (_spnContractEnd == null)
			{
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract End:");
				
				_spnContractEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnContractEnd")
				{
					Controller = this,
					Id = "spnContractEnd",
					ParentElement = _tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell,
					HelpText = valueWrapper,
					Title = valueWrapper,
					Text = valueWrapper
				};
				// As for the start label, data-sentencevalues is set only when Text is a
				// StringFormatValueWrapper, with one entry per format value and an empty Label
				// when a value is missing.
				if (_spnContractEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
						var sentenceValues = new global::System.Collections.Generic.List<object>();
						var formatValue = (_spnContractEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var value in formatValue.Values)
						{
							sentenceValues.Add(new { Key = string.Empty, Label = value.HasValue ? value.Value : string.Empty });
						}
						
						_spnContractEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					
				
			}
			#pragma warning restore 162
		}
	}
}

#pragma warning restore 1591
