/*
 * Builds, on demand, part of the header table for the comparative evaluation edit view: the name
 * text box, a validation cell in the third row, and the whole fourth row with its state caption,
 * state text and validation cell. Each Initialize method creates its element only while its
 * backing field is null, links it to a parent field that must already be set, and registers it
 * under a key with AddViewElementInstance. The row method assigns its own field before calling the
 * cell methods, and each cell method does the same before building its child, so parent links
 * resolve down the tree. Values come from Model.CurrentEvaluation and Model.CurrentPerspective.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{
		
		
		/// <summary>
		/// ComparativeEvaluationEditControllerGenerated
		/// </summary>
		public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
		{

			#region Public Methods
			
			/// <summary>
			/// Creates the name text box once; later calls leave it unchanged. Its ParentElement is
			/// read from the third-row second-cell field at this moment, so that cell must be
			/// initialized first or the box gets no parent.
			/// </summary>
			public virtual void InitializeNameGenElement()
			{
				if (this._txtNameGen == null) {
					// One wrapper object serves as both help text and title, so the two show the
					// same text.
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					this._txtNameGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ComparativeEvaluationEdit.txtNameGen") {
						// ValueNode is a lambda, so the name node is read again whenever it is
						// invoked, while Value and IsEnabled are computed once here. The box is
						// disabled when the base state is Bounced or the perspective is
						// ViewComparativeEvaluation; for example, a Bounced evaluation in any
						// perspective gives IsEnabled false. Input is capped at 200 characters.
						Controller = this,
						Id = "txtNameGen",
						Name = "txtNameGen",
						ValueNode = () => { return Model.CurrentEvaluation.Value.Name; },
						IsEnabled = !Equals(Model.CurrentEvaluation.Value.BaseState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationBaseStateDataContract.Bounced) && !Equals(Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation),
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow3TdCell2,
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Value = Model.CurrentEvaluation.Value.Name,
						MaxLength = 200
					};
					// Only an enabled, non-null name node gets a node identifier named after the
					// text box id, tying the model node back to this element; a disabled or null
					// node gets none.
					if (Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.Name != null && Model.CurrentEvaluation.Value.Name.IsEnabled) {
						global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.Name);
						nodeIdentifier.Name = "txtNameGen";
						Model.CurrentEvaluation.Value.Name.NodeId = nodeIdentifier;
					}
					// Registration comes after the element and node link are complete, under the
					// key NameGen, which differs from the element Id.
					this.AddViewElementInstance("NameGen", this._txtNameGen);
				}
			}
			
			/// <summary>
			/// Builds the third row's validation cell, which has no child elements; its parent is
			/// whatever the third-row field holds at this time.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow3Cell3Element()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow3TdCell3 == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow3TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow3_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow3
					};
					this.AddViewElementInstance("Header1P2GenHeaderTableRow3Cell3", this._fdsHeader1P2GenTblHeaderTableTrRow3TdCell3);
				}
			}
			
			/// <summary>
			/// Builds the fourth row and its three cells in the order label, field, validation.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow4Element()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow4 == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
						// Unlike IsEnabled on the name box, visibility is wrapped in a delegate,
						// so the perspective check is deferred instead of fixed here; the row is
						// hidden only in the CreateComparativeEvaluation perspective.
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow4",
						IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
							return !Equals(Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
						}),
						ParentElement = _fdsHeader1P2GenTblHeaderTable
					};
					// The row field is already assigned when each cell method runs, because every
					// cell reads it as its ParentElement; the Add order sets the column order.
					this._fdsHeader1P2GenTblHeaderTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();				
					this.InitializeHeader1P2GenHeaderTableRow4Cell1Element();
					this._fdsHeader1P2GenTblHeaderTableTrRow4.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1);
					this.InitializeHeader1P2GenHeaderTableRow4Cell2Element();
					this._fdsHeader1P2GenTblHeaderTableTrRow4.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2);
					this.InitializeHeader1P2GenHeaderTableRow4Cell3Element();
					this._fdsHeader1P2GenTblHeaderTableTrRow4.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell3);
					this.AddViewElementInstance("Header1P2GenHeaderTableRow4", this._fdsHeader1P2GenTblHeaderTableTrRow4);
				}
			}
			
			/// <summary>
			/// Builds the label cell and puts the state caption inside it, assigning the cell field
			/// first so the caption can use it as parent.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow4Cell1Element()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1 == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow4_tdCell1",
						CssClass = "Label",
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow4
					};
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();				
					this.InitializeEvaluationStateGenElement();
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(this._lblEvaluationStateGen);
					this.AddViewElementInstance("Header1P2GenHeaderTableRow4Cell1", this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell1);
				}
			}
			
			/// <summary>
			/// Creates the caption label whose help text, title and text all share one wrapper
			/// holding the fixed string Evaluation State.
			/// </summary>
			public virtual void InitializeEvaluationStateGenElement()
			{
				if (this._lblEvaluationStateGen == null) {
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation State");
					this._lblEvaluationStateGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.lblEvaluationStateGen") {
						Controller = this,
						Id = "lblEvaluationStateGen",
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow4TdCell1,
						HelpText = helpTextValueWrapper,
						Title = helpTextValueWrapper,
						Text = helpTextValueWrapper
					};
					// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute:
					// each of its Values becomes an entry with an empty key and its value, or an
					// empty string when the value is missing. For Values holding A and one empty
					// wrapper, the list has two entries with values A and empty.
					if (_lblEvaluationStateGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						global::System.Collections.Generic.List<object> translationParams = new global::System.Collections.Generic.List<object>();
						global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lblEvaluationStateGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
						{
							translationParams.Add(new {key=string.Empty, value=item.HasValue ? item.Value : string.Empty});
						}
						_lblEvaluationStateGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationParams);
					}
					this.AddViewElementInstance("EvaluationStateGen", this._lblEvaluationStateGen);
				}
			}
			
			/// <summary>
			/// Builds the field cell and its state span child, setting the cell field before the
			/// span reads it as parent.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow4Cell2Element()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2 == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow4_tdCell2",
						CssClass = "Field",
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow4
					};
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();				
					this.InitializeHeader1P2GenHeaderTableRow4Cell2StateElement();
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState);
					this.AddViewElementInstance("Header1P2GenHeaderTableRow4Cell2", this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2);
				}
			}

			/// <summary>
			/// Creates the span that shows the evaluation's state label text.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow4Cell2StateElement()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow4_tdCell2_spnState",
						ValueNode = () => { return Model.CurrentEvaluation.Value.StateLabel; },
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow4TdCell2
					};
					// Text is the StateLabel node only when an evaluation exists and the label has
					// a value; otherwise it is null, which also skips the attribute step below
					// because null fails the type test.
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState.Text = Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.StateLabel.HasValue ? Model.CurrentEvaluation.Value.StateLabel : null;
					if (this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						global::System.Collections.Generic.List<object> translationParams = new global::System.Collections.Generic.List<object>();
						global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
						{
							translationParams.Add(new {key=string.Empty, value=item.HasValue ? item.Value : string.Empty});
						}
						this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationParams);
					}
					// As with the name box, only an enabled non-null state label node is linked
					// back to the span through a node identifier named after the span id.
					if (Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.StateLabel != null && Model.CurrentEvaluation.Value.StateLabel.IsEnabled) {
						global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.StateLabel);
						nodeIdentifier.Name = "fdsHeader1P2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
						Model.CurrentEvaluation.Value.StateLabel.NodeId = nodeIdentifier;
					}
					this.AddViewElementInstance("Header1P2GenHeaderTableRow4Cell2State", this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState);
				}
			}
			
			/// <summary>
			/// Builds the empty validation cell that closes the fourth row.
			/// </summary>
			public virtual void InitializeHeader1P2GenHeaderTableRow4Cell3Element()
			{
				if (this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell3 == null) {	
					this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "fdsHeader1P2Gen_tblHeaderTable_trRow4_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow4
					};
					this.AddViewElementInstance("Header1P2GenHeaderTableRow4Cell3", this._fdsHeader1P2GenTblHeaderTableTrRow4TdCell3);
				}
			}
			#endregion
		}
	}
}
#pragma warning restore 1591
