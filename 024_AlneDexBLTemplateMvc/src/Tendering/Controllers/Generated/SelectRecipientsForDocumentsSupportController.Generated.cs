#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller SelectRecipientsForDocumentsSupportController
	/// </summary>
	public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
	
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element()
		{
			// The null check makes the call idempotent: the row is built once per controller
			// instance, and later calls do nothing, so its cells are never added twice.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 == null)
			{
				// ParentElement takes the search widget's field as it is at this moment; if that
				// field has not been assigned yet, the row keeps a null parent.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
				};
			// The Cells collection is created only inside the null branch, so an existing row
			// keeps the cells it already has.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Each cell initializer runs before its Add, so the field passed to Add is already
				// assigned. The order of the Adds fixes the cell order: label, then field, then
				// validation.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3);
			}
		}
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 == null)
			{
				// ParentElement reads the row field, which the row initializer assigns before it
				// calls this method; called on its own first, the cell would get a null parent.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4
				};
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The span initializer assigns _spnDUNS2Gen, which is added right after, so the
				// cell's only child is the DUNS label.
				this.InitializeDUNS2GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements.Add(_spnDUNS2Gen);
			}
		}
		
		/// <summary>
		/// Constructs 'spnDUNS2Gen' element
		/// </summary>
		public virtual void InitializeDUNS2GenElement()
		{
			if (_spnDUNS2Gen == null)
			{
				// One wrapper object is shared by HelpText, Title and Text, so all three show the
				// same literal text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DUNS");
				this._spnDUNS2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectRecipientsForDocuments.spnDUNS2Gen")
				{
					Controller = this,
					Id = "spnDUNS2Gen",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1,
					HelpText = vw,
					Title = vw,
					Text = vw
				};
			// This branch runs only when Text is a StringFormatValueWrapper. It collects each of
			// the wrapper's values and passes them to the page as an HTML attribute.
			if (_spnDUNS2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> labelValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper val = _spnDUNS2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in val.Values)
					{
						// An absent value becomes an empty string rather than null. For example,
						// values "A" and one without a value give
						// [{Tag:"",Value:"A"},{Tag:"",Value:""}].
						labelValues.Add(new
						{
							Tag = string.Empty,
							Value = (item.HasValue ? item.Value : string.Empty)
						});
					}
					// SerializeToHtmlAttribute turns the list into text for the
					// data-sentencevalues attribute; any value already in that attribute is
					// replaced.
					_spnDUNS2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(labelValues);
				}
			}
		}
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element()
		{
			// The field cell follows the same pattern as the label cell, using the "Field" CSS
			// class, and its single child is the DUNS text box.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4
				};
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The text box must be initialized before the Add, or a null _txtDUNS3Gen would be
				// added to ChildElements.
				this.InitializeDUNS3GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements.Add(_txtDUNS3Gen);
			}
		}
		
		/// <summary>
		/// Constructs 'txtDUNS3Gen' element
		/// </summary>
		public virtual void InitializeDUNS3GenElement()
		{
			if (_txtDUNS3Gen == null)
			{
				// The empty wrapper serves only as HelpText and Title; the box's content comes
				// from the model below.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda, so it reads the DUNS node again each time it is invoked.
				// Value, by contrast, takes the node that exists when the box is built.
				this._txtDUNS3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SelectRecipientsForDocuments.txtDUNS3Gen")
				{
					Controller = this,
					Id = "txtDUNS3Gen",
					Name = "txtDUNS3Gen",
					ValueNode = () => this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS,
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2,
					HelpText = vw,
					Title = vw,
					Value = this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS
				};
			// A node id is attached only when the criteria have a value, the DUNS node is not null
			// and the node is enabled; otherwise the node is left without one. ReferenceEquals
			// tests for null without using any overloaded == operator.
			if ((this.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && !object.ReferenceEquals(this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS, null) && this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.IsEnabled))
				{
					// The identifier wraps the DUNS node and is given the same name as the box's
					// Id and Name. Assigning it to NodeId then links the model node back to this
					// box.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _id_0d9a29b7a2644f79949cc32d493aadcf = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS);
				_id_0d9a29b7a2644f79949cc32d493aadcf.Name = "txtDUNS3Gen";
					this.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.NodeId = _id_0d9a29b7a2644f79949cc32d493aadcf;
				}
			}
		}
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element()
		{
			// The validation cell gets only the "Validation" CSS class; no child collection is
			// created here, so ChildElements keeps whatever the cell type sets by default.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4
				};
			}
		}
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element()
		{
			// Row 5 follows the same pattern as row 4: the same lazy null check, the same parent
			// and the same order of label, field and validation cells.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
				};
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// As in row 4, each initializer must run before its Add. Otherwise a cell field
				// that is still null would be added to Cells.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3);
			}
		}
		
		/// <summary>
		/// Constructs 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1' element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element()
		{
			// Label cell of row 5, parented to the row field that the row initializer has already
			// assigned.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5
				};
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The Country span becomes the only child of this label cell.
				this.InitializeCountry1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements.Add(_spnCountry1Gen);
			}
		}
		
		/// <summary>
		/// Constructs 'spnCountry1Gen' element
		/// </summary>
		public virtual void InitializeCountry1GenElement()
		{
			if (_spnCountry1Gen == null)
			{
				// As with the DUNS label, one wrapper supplies the same literal for HelpText,
				// Title and Text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
				this._spnCountry1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectRecipientsForDocuments.spnCountry1Gen")
				{
					Controller = this,
					Id = "spnCountry1Gen",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1,
					HelpText = vw,
					Title = vw,
					Text = vw
				};
			// Only a StringFormatValueWrapper Text leads to the data-sentencevalues attribute
			// being written.
			if (_spnCountry1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> labelValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper val = _spnCountry1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in val.Values)
					{
						// Each entry pairs an empty Tag with the wrapper's value, using an empty
						// string when the value is absent.
						labelValues.Add(new
						{
							Tag = string.Empty,
							Value = (item.HasValue ? item.Value : string.Empty)
						});
					}
					// The serialized list is stored in the span's data-sentencevalues attribute,
					// replacing any earlier value under that key.
					_spnCountry1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(labelValues);
				}
			}
		}
	}
}
#pragma warning restore 1591
