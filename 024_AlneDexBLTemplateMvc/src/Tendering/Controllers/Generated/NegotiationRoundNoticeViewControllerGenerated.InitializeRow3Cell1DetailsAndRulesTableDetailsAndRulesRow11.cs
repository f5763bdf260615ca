/*
 * Lazily builds the view-element tree for rows 11 and 12 of the details-and-rules table in the
 * negotiation round notice form. Every method here first tests its backing field for null and
 * creates the element only when it is null. It then sets Controller, Id and ParentElement, and
 * container methods call their child initializers and add the results, so repeat calls create no
 * duplicates. Each row holds a cell styled "Label" followed by a cell styled "Field". Row 11 pairs
 * a question label with a disabled yes/no radio group bound to the current round notice, and row
 * 12 starts with a second question label. Both row methods take their ParentElement from the table
 * field, so the table element should be initialized before them.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Builds row 11. The row field is assigned before its cell initializers run because the
		/// cells copy it into their ParentElement. The cells are then added with cell 1 before cell
		/// 2, which fixes their column order.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Element()
		{
			// This guard makes the method idempotent: if the row already exists, nothing below
			// runs and its cells are never added a second time.
			if (((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11 == null)))
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.Controller = this;
				// The Id joins the names of every enclosing container, from the main form down to
				// this row, with underscores; the two literal halves are concatenated into one
				// string.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAnd" +
					"Rules_tblTableDetailsAndRules_trRow11";
				// If the table field has not been initialized yet, this stores null as the parent,
				// so the table initializer has to run first.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules;
				// A fresh empty collection is created here and only the two Add calls below fill
				// it, so a newly built row holds exactly two cells.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// This runs before the Add on the next line because that Add reads the field this
				// initializer fills. If the cell already existed, the initializer returns at once
				// and the existing cell is added.
				this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Cell1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1);
				this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Cell2Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2);
			}
		}
		
		/// <summary>
		/// Builds the label cell of row 11, whose only child is the evaluation-score question
		/// label.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Cell1Element()
		{
			if (((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1 == null)))
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.Controller = this;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAnd" +
					"Rules_tblTableDetailsAndRules_trRow11_tdCell1";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.CssClass = "Label";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11;
				// The cell field is already assigned at this point, so the label's ParentElement,
				// set inside the next call, refers to this cell rather than null.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This has to come before the Add on the next line, which reads the label field
				// that this call sets.
				this.InitializeEvaluationScoreBeforeNegotiatiGenElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1.ChildElements.Add(this._lblEvaluationScoreBeforeNegotiatiGen);
			}
		}
		
		/// <summary>
		/// Creates the label for the evaluation-score question. One wrapper instance supplies
		/// HelpText, Title and Text, so all three carry the same sentence.
		/// </summary>
		public virtual void InitializeEvaluationScoreBeforeNegotiatiGenElement()
		{
			if (((this._lblEvaluationScoreBeforeNegotiatiGen == null)))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper evaluationScoreBeforeNegotiatiGenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Score Before Negotiation Known?");
				this._lblEvaluationScoreBeforeNegotiatiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblEvaluationScoreBeforeNego" +
						"tiatiGen");
				this._lblEvaluationScoreBeforeNegotiatiGen.Controller = this;
				// Unlike the cells, the label gets a short Id without the container path.
				this._lblEvaluationScoreBeforeNegotiatiGen.Id = "lblEvaluationScoreBeforeNegotiatiGen";
				this._lblEvaluationScoreBeforeNegotiatiGen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1;
				this._lblEvaluationScoreBeforeNegotiatiGen.HelpText = evaluationScoreBeforeNegotiatiGenHelpText;
				this._lblEvaluationScoreBeforeNegotiatiGen.Title = evaluationScoreBeforeNegotiatiGenHelpText;
				this._lblEvaluationScoreBeforeNegotiatiGen.Text = evaluationScoreBeforeNegotiatiGenHelpText;
				// Text was just set to a StringValueWrapper, so this branch runs only when that
				// same object is also a StringFormatValueWrapper. In that case it turns the
				// format's values into a list for the data-sentencevalues HTML attribute.
				if ((this._lblEvaluationScoreBeforeNegotiatiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					// The list is filled in the order the wrapper's Values enumerate, so entry
					// positions follow the value positions.
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblEvaluationScoreBeforeNegotiatiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						// Each entry gets an empty Id and the value's text, or an empty string
						// when the wrapper has no value. For example, values "3" and one unset
						// value give two entries with Value "3" and Value "".
						sentenceValues.Add(new {
								Id = string.Empty, 
								Value = (value.HasValue ? value.Value : string.Empty)});
					}
					// Assigning by key replaces any earlier value stored under
					// data-sentencevalues.
					this._lblEvaluationScoreBeforeNegotiatiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds the field cell of row 11, which holds the radio group. It is styled "Field" to
		/// sit beside the "Label" cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Cell2Element()
		{
			if (((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2 == null)))
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.Controller = this;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAnd" +
					"Rules_tblTableDetailsAndRules_trRow11_tdCell2";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.CssClass = "Field";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This runs before the Add below, which reads the radio group field set by this
				// call.
				this.InitializeScoreBeforeNegotiationKnownP2GenElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2.ChildElements.Add(this._rdbgScoreBeforeNegotiationKnownP2Gen);
			}
		}
		
		/// <summary>
		/// Creates the yes/no radio group for whether the evaluation score before negotiation is
		/// known, bound to the current round notice in the model.
		/// </summary>
		public virtual void InitializeScoreBeforeNegotiationKnownP2GenElement()
		{
			if (((this._rdbgScoreBeforeNegotiationKnownP2Gen == null)))
			{
				// This wrapper is shared by HelpText and Title below, so both receive the same
				// instance.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper scoreBeforeNegotiationKnownP2GenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._rdbgScoreBeforeNegotiationKnownP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreBeforeNegot" +
						"iationKnownP2GenFalseText");
				this._rdbgScoreBeforeNegotiationKnownP2Gen.Controller = this;
				this._rdbgScoreBeforeNegotiationKnownP2Gen.Id = "rdbgScoreBeforeNegotiationKnownP2Gen";
				// Id and Name are the same string, and the node identifier below reuses it as its
				// Name, which ties the model node to this group.
				this._rdbgScoreBeforeNegotiationKnownP2Gen.Name = "rdbgScoreBeforeNegotiationKnownP2Gen";
				// The lambda is stored, not run, so CurrentRoundNotice.Value is read only when
				// ValueNode is later evaluated. By contrast, the ItemCreator argument below checks
				// HasValue before reading Value.
				this._rdbgScoreBeforeNegotiationKnownP2Gen.ValueNode = (() => this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown);
				// The group is set disabled unconditionally, whatever the model node's own
				// IsEnabled flag says.
				this._rdbgScoreBeforeNegotiationKnownP2Gen.IsEnabled = false;
				this._rdbgScoreBeforeNegotiationKnownP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2;
				this._rdbgScoreBeforeNegotiationKnownP2Gen.HelpText = scoreBeforeNegotiationKnownP2GenHelpText;
				this._rdbgScoreBeforeNegotiationKnownP2Gen.Title = scoreBeforeNegotiationKnownP2GenHelpText;
				// CurrentRoundNotice.Value is read here only when the notice has a value; otherwise
				// null is passed. The two StringValueWrapper texts "Yes" and "No" are paired in that
				// order with the TrueText and FalseText resource keys.
				this._rdbgScoreBeforeNegotiationKnownP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgScoreBeforeNegotiationKnownP2Gen, (this.Model.CurrentRoundNotice.HasValue ? this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown : null), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreBeforeNegotiationKnown" +
						"P2GenTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreBeforeNegotiationKnown" +
						"P2GenFalseText");
				// The short-circuit order matters. HasValue is tested before Value is read, and
				// the reference null test comes before IsEnabled is read, so a missing notice or
				// node skips the linking instead of throwing.
				if (((this.Model.CurrentRoundNotice.HasValue && (!object.ReferenceEquals(this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown, null) && this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown.IsEnabled))))
				{
					// The identifier is built from the model node itself and then stored back on
					// that node's NodeId with the group's name. When the condition fails, NodeId
					// is left as it was.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rdbgScoreBeforeNegotiationKnownP2GenNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown);
					rdbgScoreBeforeNegotiationKnownP2GenNodeIdentifier.Name = "rdbgScoreBeforeNegotiationKnownP2Gen";
					this.Model.CurrentRoundNotice.Value.ScoreBeforeNegotiationKnown.NodeId = rdbgScoreBeforeNegotiationKnownP2GenNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Builds row 12 the same way as row 11: the row field is assigned first, then each cell
		/// initializer runs and is followed by adding that cell, label cell before field cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Element()
		{
			if (((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12 == null)))
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.Controller = this;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAnd" +
					"Rules_tblTableDetailsAndRules_trRow12";
				// Row 12 takes the same table parent as row 11, so both rows are siblings under
				// the details-and-rules table.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// This runs before the first Add because that Add reads the cell field this
				// initializer sets.
				this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Cell1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1);
				this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Cell2Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2);
			}
		}
		
		/// <summary>
		/// Builds the label cell of row 12, whose only child is the ranking-position question
		/// label.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Cell1Element()
		{
			if (((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1 == null)))
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.Controller = this;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAnd" +
					"Rules_tblTableDetailsAndRules_trRow12_tdCell1";
				// "Label" here matches row 11's first cell, so both rows style their question
				// column the same way.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.CssClass = "Label";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This has to run before the Add on the next line, which reads the label field
				// that this call sets.
				this.InitializeRankingPositionDuringNegotiatiGenElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1.ChildElements.Add(this._lblRankingPositionDuringNegotiatiGen);
			}
		}
		
		/// <summary>
		/// Creates the label for the ranking-position question. Its steps mirror the
		/// evaluation-score label, with one wrapper instance shared by HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeRankingPositionDuringNegotiatiGenElement()
		{
			if (((this._lblRankingPositionDuringNegotiatiGen == null)))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper rankingPositionDuringNegotiatiGenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ranking Position During Negotiation Known?");
				this._lblRankingPositionDuringNegotiatiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRankingPositionDuringNegotiati" +
						"Gen");
				this._lblRankingPositionDuringNegotiatiGen.Controller = this;
				this._lblRankingPositionDuringNegotiatiGen.Id = "lblRankingPositionDuringNegotiatiGen";
				this._lblRankingPositionDuringNegotiatiGen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1;
				this._lblRankingPositionDuringNegotiatiGen.HelpText = rankingPositionDuringNegotiatiGenHelpText;
				this._lblRankingPositionDuringNegotiatiGen.Title = rankingPositionDuringNegotiatiGenHelpText;
				this._lblRankingPositionDuringNegotiatiGen.Text = rankingPositionDuringNegotiatiGenHelpText;
				// This is the same conversion as for the evaluation-score label. It runs only if
				// Text is a StringFormatValueWrapper and maps each value to an entry with an empty
				// Id and either its text or an empty string.
				if ((this._lblRankingPositionDuringNegotiatiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblRankingPositionDuringNegotiatiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {
								Id = string.Empty, 
								Value = (value.HasValue ? value.Value : string.Empty)});
					}
					// The list is stored under data-sentencevalues, replacing any earlier value
					// for that key.
					this._lblRankingPositionDuringNegotiatiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
#pragma warning restore 1591
