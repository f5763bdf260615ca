/*
 * Builds, once per controller instance, the view elements for two rows of a content table: row 11
 * holds a label cell, a text-box cell for a multi-language label and an empty validation cell, and
 * row 2 holds a label cell and a text-area cell for a textual definition. Each Initialize method
 * creates its element only while its backing field is null, sets Controller and ParentElement, and
 * then runs its children's initializers and adds them. A parent's field is therefore assigned
 * before any child reads it. The text box takes its value from the model and, when the model's
 * label object is enabled, attaches a node identifier to that object.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller EditEvaluationSystemVariableSupportControllerGenerated
	/// </summary>
	public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
	{
		
		/// <summary>
		/// Gera o elemento Div _fdsMainRegionP2GenTblContentTrRow11TdCell1 (fdsMainRegionP2Gen_tblContent_trRow11_tdCell1)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow11Cell1Element()
		{
			// The null check makes repeated calls no-ops, so the cell is never rebuilt and the
			// label is never added to it twice.
			if ((this._fdsMainRegionP2GenTblContentTrRow11TdCell1 == null))
			{
				// ParentElement copies whatever the row 11 field holds at this moment, which is
				// null if the row has not been created yet.
				this._fdsMainRegionP2GenTblContentTrRow11TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow11_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow11,
				};
				// The child collection is created after the cell field is assigned, so the label
				// initializer below finds this cell and uses it as its ParentElement.
				this._fdsMainRegionP2GenTblContentTrRow11TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMultiLanguageLabelLabelElement();
				this._fdsMainRegionP2GenTblContentTrRow11TdCell1.ChildElements.Add(this._lblMultiLanguageLabelLabel);
			}
		}
		
		/// <summary>
		/// Gera o elemento Span _lblMultiLanguageLabelLabel (lblMultiLanguageLabelLabel)
		/// </summary>
		public virtual void InitializeMultiLanguageLabelLabelElement()
		{
			if ((this._lblMultiLanguageLabelLabel == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceValWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Variable Label");
				// The constructor argument is the sentence code, and AssociatedElementId points
				// the label at the text box whose Id is "txtMultiLanguageLabel".
				this._lblMultiLanguageLabelLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblMultiLanguageLabelLabel")
				{
					Controller = this,
						Id = "lblMultiLanguageLabelLabel",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow11TdCell1,
						HelpText = sentenceValWrapper1,
						Title = sentenceValWrapper1,
						Text = sentenceValWrapper1,
						AssociatedElementId = "txtMultiLanguageLabel",
				};
				// The data-sentencevalues attribute is built only when the label text is a format
				// wrapper. Any other wrapper type skips this block.
				if ((this._lblMultiLanguageLabelLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> _lblMultiLanguageLabelLabelSentenceParams = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblMultiLanguageLabelLabelStringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblMultiLanguageLabelLabel.Text));
					// Each format value becomes one entry with an empty FunctionName. For example,
					// values "A" and one without a value give two entries, with FunctionValue "A"
					// and "".
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _formatSentenceValue in _lblMultiLanguageLabelLabelStringFormat.Values)
					{
						_lblMultiLanguageLabelLabelSentenceParams.Add(new
						{
							FunctionName = string.Empty,
							FunctionValue = ((_formatSentenceValue.HasValue ? _formatSentenceValue.Value : string.Empty))
						});
					}
					// The whole list is serialized once, after the loop, into a single HTML
					// attribute on the label.
					this._lblMultiLanguageLabelLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblMultiLanguageLabelLabelSentenceParams);
				}
			}
		}
		
		/// <summary>
		/// Gera o elemento Div _fdsMainRegionP2GenTblContentTrRow11TdCell2 (fdsMainRegionP2Gen_tblContent_trRow11_tdCell2)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow11Cell2Element()
		{
			// This Field-class cell is built the same way as cell 1, but its only child is the
			// text box.
			if ((this._fdsMainRegionP2GenTblContentTrRow11TdCell2 == null))
			{
				this._fdsMainRegionP2GenTblContentTrRow11TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow11_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow11,
				};
				this._fdsMainRegionP2GenTblContentTrRow11TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMultiLanguageLabelElement();
				this._fdsMainRegionP2GenTblContentTrRow11TdCell2.ChildElements.Add(this._txtMultiLanguageLabel);
			}
		}
		
		/// <summary>
		/// Gera o elemento TextBox _txtMultiLanguageLabel (txtMultiLanguageLabel)
		/// </summary>
		public virtual void InitializeMultiLanguageLabelElement()
		{
			// Checking if the element is already initialized
			if ((this._txtMultiLanguageLabel == null))
			{
				// This empty-string wrapper serves only as help text and title; the text box's
				// Value is built separately below.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceValWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a delegate, so it reads the model each time it is invoked. Value is
				// computed once here: it is the culture text from GetValueFromCulture(true) when a
				// variable is in edition and its label is non-null, and "" otherwise. MaxLength
				// caps input at 100 characters.
				this._txtMultiLanguageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtMultiLanguageLabel")
				{
					Controller = this,
						Id = "txtMultiLanguageLabel",
						Name = "txtMultiLanguageLabel",
						ValueNode = () => 
						{
							return this.Model.VariableInEdition.Value.MultiLanguageLabel;
						}
						,
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow11TdCell2,
						HelpText = sentenceValWrapper2,
						Title = sentenceValWrapper2,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.VariableInEdition.HasValue && !(object.ReferenceEquals(this.Model.VariableInEdition.Value.MultiLanguageLabel, null))) ? this.Model.VariableInEdition.Value.MultiLanguageLabel.GetValueFromCulture(true) : string.Empty)),
						MaxLength = 100,
				};
				// AssociatedLabel takes the label field as it is now, which is null if
				// InitializeMultiLanguageLabelLabelElement has not run before this method.
				this._txtMultiLanguageLabel.AssociatedLabel = this._lblMultiLanguageLabelLabel;
				// The checks run in order and short-circuit, so MultiLanguageLabel is only
				// dereferenced when a variable is present and the label is non-null. A disabled
				// label gets no node identifier.
				if ((this.Model.VariableInEdition.HasValue && (!(object.ReferenceEquals(this.Model.VariableInEdition.Value.MultiLanguageLabel, null)) && this.Model.VariableInEdition.Value.MultiLanguageLabel.IsEnabled)))
				{
					// The identifier wraps the model's own label object. Its Name matches the text
					// box's Name, and its Label and SentenceCode repeat the label element's text
					// and sentence code.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtMultiLanguageLabelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.VariableInEdition.Value.MultiLanguageLabel);
					_txtMultiLanguageLabelNodeId.Name = "txtMultiLanguageLabel";
					_txtMultiLanguageLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Variable Label");
					_txtMultiLanguageLabelNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblMultiLanguageLabelLabel");
					// This writes onto the model's label object, so later readers of NodeId see
					// it. Because of the null guard, it happens only on the first initialization.
					this.Model.VariableInEdition.Value.MultiLanguageLabel.NodeId = _txtMultiLanguageLabelNodeId;
				}
			}
		}
		
		/// <summary>
		/// Gera o elemento Div _fdsMainRegionP2GenTblContentTrRow11TdCell3 (fdsMainRegionP2Gen_tblContent_trRow11_tdCell3)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow11Cell3Element()
		{
			// The validation cell gets no child collection and no children; only the cell itself
			// is created.
			if ((this._fdsMainRegionP2GenTblContentTrRow11TdCell3 == null))
			{
				this._fdsMainRegionP2GenTblContentTrRow11TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow11_tdCell3",
						CssClass = "Validation",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow11,
				};
			}
		}
		
		/// <summary>
		/// Gera o elemento Row _fdsMainRegionP2GenTblContentTrRow2 (fdsMainRegionP2Gen_tblContent_trRow2)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow2Element()
		{
			// Guarded like the cells, so the row and its cells are built only once.
			if ((this._fdsMainRegionP2GenTblContentTrRow2 == null))
			{
				this._fdsMainRegionP2GenTblContentTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow2",
						ParentElement = this._fdsMainRegionP2GenTblContent,
				};
				// The Cells collection must exist before the cell initializers run, because each
				// cell is added right after it is built.
				_fdsMainRegionP2GenTblContentTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are appended in order 1, 2, 3. The label cell is built first, so the label
				// exists before the text-area cell is created.
				this.InitializeMainRegionP2GenContentRow2Cell1Element();
				this._fdsMainRegionP2GenTblContentTrRow2.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow2TdCell1);
				this.InitializeMainRegionP2GenContentRow2Cell2Element();
				this._fdsMainRegionP2GenTblContentTrRow2.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow2TdCell2);
				this.InitializeMainRegionP2GenContentRow2Cell3Element();
				this._fdsMainRegionP2GenTblContentTrRow2.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow2TdCell3);
			}
		}
		
		/// <summary>
		/// Gera o elemento Div _fdsMainRegionP2GenTblContentTrRow2TdCell1 (fdsMainRegionP2Gen_tblContent_trRow2_tdCell1)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow2Cell1Element()
		{
			// This Label-class cell of row 2 mirrors row 11's cell 1, but it holds the textual
			// definition label.
			if ((this._fdsMainRegionP2GenTblContentTrRow2TdCell1 == null))
			{
				this._fdsMainRegionP2GenTblContentTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow2_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow2,
				};
				this._fdsMainRegionP2GenTblContentTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already assigned, so the label's ParentElement resolves to
				// this cell.
				this.InitializeTextualDefinitionLabelElement();
				this._fdsMainRegionP2GenTblContentTrRow2TdCell1.ChildElements.Add(this._lblTextualDefinitionLabel);
			}
		}
		
		/// <summary>
		/// Gera o elemento Span _lblTextualDefinitionLabel (lblTextualDefinitionLabel)
		/// </summary>
		public virtual void InitializeTextualDefinitionLabelElement()
		{
			if ((this._lblTextualDefinitionLabel == null))
			{
				// One wrapper supplies help text, title and text, all showing "Textual
				// Definition".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceValWrapper3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Textual Definition");
				// AssociatedElementId ties this label to the text area whose Id is
				// "txaTextualDefinition".
				this._lblTextualDefinitionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblTextualDefinitionLabel")
				{
					Controller = this,
						Id = "lblTextualDefinitionLabel",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow2TdCell1,
						HelpText = sentenceValWrapper3,
						Title = sentenceValWrapper3,
						Text = sentenceValWrapper3,
						AssociatedElementId = "txaTextualDefinition",
				};
				// As in row 11, only a format-wrapper text produces the data-sentencevalues
				// attribute.
				if ((this._lblTextualDefinitionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> _lblTextualDefinitionLabelSentenceParams = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblTextualDefinitionLabelStringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblTextualDefinitionLabel.Text));
					// Each format value adds one entry, and a value with HasValue false
					// contributes "" as its FunctionValue.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _formatSentenceValue in _lblTextualDefinitionLabelStringFormat.Values)
					{
						_lblTextualDefinitionLabelSentenceParams.Add(new
						{
							FunctionName = string.Empty,
							FunctionValue = ((_formatSentenceValue.HasValue ? _formatSentenceValue.Value : string.Empty))
						});
					}
					// The collected entries are serialized once into the label's attribute.
					this._lblTextualDefinitionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblTextualDefinitionLabelSentenceParams);
				}
			}
		}
		
		/// <summary>
		/// Gera o elemento Div _fdsMainRegionP2GenTblContentTrRow2TdCell2 (fdsMainRegionP2Gen_tblContent_trRow2_tdCell2)
		/// </summary>
		public virtual void InitializeMainRegionP2GenContentRow2Cell2Element()
		{
			// This Field-class cell holds the textual definition text area.
			if ((this._fdsMainRegionP2GenTblContentTrRow2TdCell2 == null))
			{
				this._fdsMainRegionP2GenTblContentTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
						Id = "fdsMainRegionP2Gen_tblContent_trRow2_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsMainRegionP2GenTblContentTrRow2,
				};
				this._fdsMainRegionP2GenTblContentTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The initializer runs before the Add, so the text area field is set when it is
				// appended, unless that initializer leaves the field null.
				this.InitializeTextualDefinitionElement();
				this._fdsMainRegionP2GenTblContentTrRow2TdCell2.ChildElements.Add(this._txaTextualDefinition);
			}
		}
	}
}
#pragma warning restore 1591
