/*
 * Builds part of an edit page's view-element tree on demand: a span that shows the current sheet's
 * unique identifier, a validation cell, and a reference row whose three cells hold a label, a text
 * box and nothing. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, registers it with AddViewElementInstance and keeps
 * it in the field, so a second call changes nothing. Container methods store their field before
 * calling child initializers, so each child reads its parent from that field. For the identifier
 * and reference model nodes, each method also sets a node identifier named after the element's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
	{
		#region Element Initialization
		
				#region Element Initialization Section

		/// <summary>
		/// Create <see cref="MVCViewSpan" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier" -> "_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2" -> "_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier"
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell2UniqueIdentifierElement()
		{
			// The null check makes this method run once. ParentElement is read from the Cell2
			// field at this moment, so if that field is still null the span gets no parent.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier",
					ValueNode = () => this.Model.CurrentSheet.Value.UniqueIdentifier,
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2, //_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 //
				};

				                     // Text gets the identifier node only when the sheet is
				                     // present and the node HasValue; otherwise it is null and the
				                     // type test below fails.
				                     elem.Text = this.Model.CurrentSheet.HasValue && this.Model.CurrentSheet.Value.UniqueIdentifier.HasValue ? this.Model.CurrentSheet.Value.UniqueIdentifier : null;
				// For a format wrapper, each of its Values becomes an entry with an empty key and
				// the value, or an empty string when missing. For example, two values where only
				// the first is set give [{"", v1}, {"", ""}], serialized into the
				// data-sentencevalues attribute.
				if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
					var sentenceValues = new System.Collections.Generic.List<object>();
					var stringFormatValue = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValue.Values)
						sentenceValues.Add(new { DataContextKey = "", DataContextValue = value.HasValue ? value.Value : string.Empty });
					elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // The node id is replaced only when the sheet exists, the node is not null and it
                // is enabled; otherwise the model node keeps whatever id it had.
                if (this.Model.CurrentSheet.HasValue && this.Model.CurrentSheet.Value.UniqueIdentifier != null && this.Model.CurrentSheet.Value.UniqueIdentifier.IsEnabled) //First, checking if node in model
                {
                    var modelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSheet.Value.UniqueIdentifier); //Create node id used to configure it
                    modelNodeId.Name = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier";
                    this.Model.CurrentSheet.Value.UniqueIdentifier.NodeId = modelNodeId; //Override node id with a MVCViewElementNodeIdentifier that allows override of the value.
                }

				// The registration key is the element's short name, which differs from the HTML Id
				// set above.
				this.AddViewElementInstance("Header1P2GenHeaderTableRowUniqueIdentifierCell2UniqueIdentifier", elem);

				// Leaf elements store their field after registering, because nothing below them
				// needs it as a parent.
				this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier = elem;
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTableCell" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier" -> "_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3"
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell3Element()
		{
			// A leaf cell with the "Validation" class and no child collection, created once and
			// registered under its short name.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3 == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier, //_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier //
				};


				this.AddViewElementInstance("Header1P2GenHeaderTableRowUniqueIdentifierCell3", elem);

				this._fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3 = elem;
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTableRow" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> Elements: [ "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1", "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2", "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3" ]
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowReferenceElement()
		{
			// Builds the reference row once, together with its three cells, each of which also
			// guards itself against being built twice.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowReference == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowReference",
					ParentElement = this._fdsHeader1P2GenTblHeaderTable, //_fdsHeader1P2GenTblHeaderTable //
				};

				// The cell collection must exist before the Add calls below.
				elem.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// Stored before the cells are built so each cell's ParentElement, read from this
				// field, points at this row.
				this._fdsHeader1P2GenTblHeaderTableTrRowReference = elem;

				// Cells are added in column order. Cell1 comes before Cell2, so the label exists
				// when the text box links to it as AssociatedLabel.
				this.InitializeHeader1P2GenHeaderTableRowReferenceCell1Element();
				elem.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1);

				this.InitializeHeader1P2GenHeaderTableRowReferenceCell2Element();
				elem.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2);

				this.InitializeHeader1P2GenHeaderTableRowReferenceCell3Element();
				elem.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3);

				// The row is registered only after all its cells, so the cells are registered
				// first.
				this.AddViewElementInstance("Header1P2GenHeaderTableRowReference", elem);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTableCell" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1" -> Elements: [ "_lblEvaluationReferenceGen" ]
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowReferenceCell1Element()
		{
			// A label cell that holds the reference label as its only child.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowReference_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowReference, //_fdsHeader1P2GenTblHeaderTableTrRowReference //
				};

				// The child collection must exist before the label is added to it.
				elem.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// Stored first so the label's ParentElement refers to this cell.
				this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 = elem;

				this.InitializeEvaluationReferenceGenElement();
				elem.ChildElements.Add(this._lblEvaluationReferenceGen);

				this.AddViewElementInstance("Header1P2GenHeaderTableRowReferenceCell1", elem);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewLabel" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1" -> "_lblEvaluationReferenceGen"
		/// </summary>
		public virtual void InitializeEvaluationReferenceGenElement()
		{
			if (this._lblEvaluationReferenceGen == null)
			{
				// One wrapper instance is shared by Text, HelpText and Title, so all three show
				// the same string.
				var sharedValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Reference");

				// The constructor argument is the sentence code, which is also copied onto the
				// text box's model node below.
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationReferenceGen")
				{
					Controller = this,
					Id = "lblEvaluationReferenceGen",
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1, //_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 //
					Text = sharedValue1,
					AssociatedElementId = "txtReference",
					HelpText = sharedValue1,
					Title = sharedValue1,
				};

				// Same sentence-value handling as for the span: it applies only if Text is a
				// format wrapper.
				if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var stringFormatValue = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValue.Values)
						sentenceValues.Add(new { DataContextKey = "", DataContextValue = value.HasValue ? value.Value : string.Empty });
					elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				this.AddViewElementInstance("EvaluationReferenceGen", elem);

				this._lblEvaluationReferenceGen = elem;
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTableCell" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2" -> Elements: [ "_txtReference" ]
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowReferenceCell2Element()
		{
			// A field cell that holds the reference text box as its only child.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowReference_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowReference, //_fdsHeader1P2GenTblHeaderTableTrRowReference //
				};

				// The child collection must exist before the text box is added.
				elem.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// Stored first so the text box's ParentElement refers to this cell.
				this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 = elem;

				this.InitializeReferenceElement();
				elem.ChildElements.Add(this._txtReference);

				this.AddViewElementInstance("Header1P2GenHeaderTableRowReferenceCell2", elem);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTextBox" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2" -> "_txtReference"
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
			if (this._txtReference == null)
			{
				#region Shared Object And Variable Initialization Section

				// One empty-string wrapper is shared by HelpText and Title.
				var sharedValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				#endregion

				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetEdit.txtReference")
				{
					Controller = this,
					Id = "txtReference",
					Name = "txtReference",
					ValueNode = () => this.Model.CurrentSheet.Value.Reference,
					IsEnabled=((this.Model.CurrentSheet.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetBaseStateDataContract.Submitted)&&(this.Model.CurrentPerspective!=AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet)),
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2, //_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 //
					HelpText = sharedValue1,
					Title = sharedValue1,
					Value = this.Model.CurrentSheet.Value.Reference,
					MaxLength = 200,
				};

				// The field is set before the label link and the node id setup, so later code can
				// find the element through it.
				this._txtReference = elem;

                // This is set only if the label was already built, which the reference row method
                // ensures by building Cell1 before Cell2.
                elem.AssociatedLabel = this._lblEvaluationReferenceGen;

				// Same guard as for the identifier span: the sheet must exist and the Reference
				// node must be non-null and enabled.
				if (this.Model.CurrentSheet.HasValue && this.Model.CurrentSheet.Value.Reference != null && this.Model.CurrentSheet.Value.Reference.IsEnabled) //First, checking if node in model
				{
				    var modelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSheet.Value.Reference); //Create node id used to configure it
					modelNodeId.Name = "txtReference";
					// The node gets the same label text and sentence code as the label element, so
					// it carries the field's caption.
					modelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Reference");
					modelNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationReferenceGen");
				    this.Model.CurrentSheet.Value.Reference.NodeId = modelNodeId; //Override node id with a MVCViewElementNodeIdentifier that allows override of the value.
                }

				// Registered under "Reference", while its HTML Id and Name are "txtReference".
				this.AddViewElementInstance("Reference", elem);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewTableCell" /> instance. "Header1P2Gen" -> "_fdsHeader1P2GenTblHeaderTable" -> "_fdsHeader1P2GenTblHeaderTableTrRowReference" -> "_fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3"
		/// </summary>
		public virtual void InitializeHeader1P2GenHeaderTableRowReferenceCell3Element()
		{
			// The third cell of the reference row, with the "Validation" class and no children,
			// built once.
			if (this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3 == null)
			{
				var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeader1P2Gen_tblHeaderTable_trRowReference_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRowReference, //_fdsHeader1P2GenTblHeaderTableTrRowReference //
				};


				this.AddViewElementInstance("Header1P2GenHeaderTableRowReferenceCell3", elem);

				// Stored after registration, as for the other leaf elements.
				this._fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3 = elem;
			}
		}

				#endregion // Element Initialization Section

		#endregion // Element Initialization

	}
}
