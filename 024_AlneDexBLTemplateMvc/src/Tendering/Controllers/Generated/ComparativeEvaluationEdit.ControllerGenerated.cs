/*
 * Lazily builds the view-element tree for the Analysis step of the comparative evaluation edit
 * page. InitializeAnalysisElement is the root: it creates the step, then calls the table
 * initializer, which calls one initializer per row, which call their cell initializers, which call
 * the initializers of the controls inside them. Each initializer only acts while its backing field
 * is null, so repeated calls reuse the existing element. Each one creates the element with this
 * controller, a fixed Id and its parent field, attaches its children and then registers itself by
 * name with AddViewElementInstance. Parents are assigned before their children are built, so each
 * child's ParentElement is already set when it is created.
 */
#pragma warning disable


#region Class ComparativeEvaluationEditControllerGenerated

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller which manages actions for Comparative evaluation.
	/// </summary>
	public abstract partial class ComparativeEvaluationEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
	{
		
		#region Partial Methods
		
		#region Step Analysis
		
		/// <summary>
		/// Builds the Analysis step once, and calls the step manager, the model's step list and
		/// resource configuration. The step-place field and _stpmStepManager must already be
		/// initialized; otherwise the step gets a null parent and AddStep cannot be reached.
		/// </summary>
		public virtual void InitializeAnalysisElement()
		{
			if (_stpAnalysis == null)
			{
				#region Create analysis
				// A single empty wrapper instance serves as both HelpText and Title.
				var emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// Step Analysis
				this._stpAnalysis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.ComparativeEvaluationEdit.stpAnalysis")
				{
					Controller = this,
					Id = "stpAnalysis",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					IsLocked = false,
				Printable = true,
				};
				// Clicking the step posts back over Ajax to StepManagerGoToStep with "stpAnalysis"
				// as the argument. The form data is submitted and the form is not blocked while
				// the call runs.
				_stpAnalysis.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpAnalysis"),
				});

				// IsLocked is initialized to false just above, so on a first call the whole table
				// subtree is built and attached as the step's child.
				if (!_stpAnalysis.IsLocked) // Do not initialize elements if the element is locked.
				{
					InitializeAnalysisAnalysisElement();
					_stpAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysis);
				}
				
				// The label uses the same resource key as the step but has its own Id, with the
				// fixed text "Analysis".
				_stpAnalysis.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.stpAnalysis")
				{
					Id = "AnalysisLabel",
					Controller = this,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Analysis"),
				};
				
				// The step is added to the step manager only after its children and label are in
				// place, so it is registered fully built.
				_stpmStepManager.AddStep(_stpAnalysis);

				if (!_stpAnalysis.IsLocked)
				{
					// Clears the nodes of the step's RealStep, which is done only for an unlocked
					// step and only after AddStep.
					_stpAnalysis.RealStep.ClearNodes();
				}

				// Applies the service action configuration for the step's go-to-step action. It
				// must run before the check below, which reads the DisableByResource and
				// InvisibleByResource flags.
				GetServiceActionConfiguration(new[] 
				{
					"ComparativeEvaluationEdit.StepManagerGoToStep.Analysis"
				},
				_stpAnalysis);
				// The comparison with true treats a null flag as false. When either flag is true,
				// the model's step with Id "stpAnalysis" is marked StepOver; this lookup depends
				// on that Id matching the Id given to the step above.
				if (_stpAnalysis.DisableByResource == true || _stpAnalysis.InvisibleByResource == true)
					Model.StepManager.GetStepById("stpAnalysis").StepOver = true;
#endregion Create analysis
				// Registration happens last, so the step is registered with all its children
				// attached.
				AddViewElementInstance("Analysis", _stpAnalysis);
			}
		}

		/// <summary>
		/// Builds the table that lays out the Analysis step. Its ChildElements is replaced with a
		/// new collection, and the rows are added in a fixed order: Row1, Row2, Separator1,
		/// TieBreaking, Separator11, Ranking, Separator2, Graph.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisElement()
		{
			if (_stpAnalysisTblAnalysis == null)
			{
				// Component Table Analysis
				this._stpAnalysisTblAnalysis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) 
				{
					Controller = this,
					Id = "stpAnalysis_tblAnalysis",
					CssClass = "Form",
					ParentElement = _stpAnalysis,
				};
				
				this._stpAnalysisTblAnalysis.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Each row initializer runs just before its field is added. Because these methods
				// are virtual, an override must still assign the field, or a null entry would be
				// added to the collection.
				InitializeAnalysisAnalysisRow1Element();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrRow1);
				InitializeAnalysisAnalysisRow2Element();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrRow2);
				InitializeAnalysisAnalysisSeparator1Element();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrSeparator1);
				InitializeAnalysisAnalysisRowTieBreakingElement();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrRowTieBreaking);
				InitializeAnalysisAnalysisSeparator11Element();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrSeparator11);
				InitializeAnalysisAnalysisRowRankingElement();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrRowRanking);
				InitializeAnalysisAnalysisSeparator2Element();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrSeparator2);
				InitializeAnalysisAnalysisGraphElement();
				this._stpAnalysisTblAnalysis.ChildElements.Add(this._stpAnalysisTblAnalysisTrGraph);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysis", _stpAnalysisTblAnalysis);
			}
		}

		/// <summary>
		/// Builds the first row with a fresh cell collection that holds exactly one cell, the one
		/// containing the evaluation tree.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisRow1Element()
		{
			if (_stpAnalysisTblAnalysisTrRow1 == null)
			{
				// Component RowRow1
				this._stpAnalysisTblAnalysisTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRow1", 
					ParentElement = _stpAnalysisTblAnalysis,
				};
				this._stpAnalysisTblAnalysisTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAnalysisAnalysisRow1Cell1Element();
				this._stpAnalysisTblAnalysisTrRow1.Cells.Add(this._stpAnalysisTblAnalysisTrRow1TdCell1);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisRow1", _stpAnalysisTblAnalysisTrRow1);
			}
		}

		/// <summary>
		/// Builds the cell of the first row. Its only child is the evaluation flat tree, so the
		/// tree is built from here, with this cell as its parent.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisRow1Cell1Element()
		{
			if (_stpAnalysisTblAnalysisTrRow1TdCell1 == null)
			{
				// Component CellCell1
				this._stpAnalysisTblAnalysisTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRow1_tdCell1", 
					ParentElement = _stpAnalysisTblAnalysisTrRow1,
				};
				
				this._stpAnalysisTblAnalysisTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeEvaluationTreeElement();
				this._stpAnalysisTblAnalysisTrRow1TdCell1.ChildElements.Add(this._fltEvaluationTree);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisRow1Cell1", _stpAnalysisTblAnalysisTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Creates the flat tree with no child collection of its own.
		/// </summary>
		public virtual void InitializeEvaluationTreeElement()
		{
			if (_fltEvaluationTree == null)
			{
				// Component Tree for Analysis
				this._fltEvaluationTree = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree(null)
				{
					Controller = this,
					Id = "fltEvaluationTree",
					ParentElement = _stpAnalysisTblAnalysisTrRow1TdCell1,
				};
                // The hook runs after the tree's Id and parent are set but before registration, so
                // whatever the hook configures is in place when the tree is registered.
                OnAfterEvaluationTreeElementHasInitialized(_fltEvaluationTree);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("EvaluationTree", _fltEvaluationTree);
			}
		}

		public virtual void InitializeAnalysisAnalysisRow2Element()
		{
			// IsVisible is a delegate wrapper, so the condition is evaluated against the current
			// model each time it is read, not once here. The row shows if the current evaluation
			// uses a previous evaluation, or if the perspective is not ViewComparativeEvaluation.
			// For example, in ViewComparativeEvaluation with UsesPreviousEvaluation false the row
			// is hidden, and in any other perspective it is shown.
			if (_stpAnalysisTblAnalysisTrRow2 == null)
			{
				// Component RowRow2
				this._stpAnalysisTblAnalysisTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRow2", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEvaluation.Value.UsesPreviousEvaluation.Value.Value || !object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation)), 
					ParentElement = _stpAnalysisTblAnalysis,
				};
				this._stpAnalysisTblAnalysisTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAnalysisAnalysisRow2Cell1Element();
				this._stpAnalysisTblAnalysisTrRow2.Cells.Add(this._stpAnalysisTblAnalysisTrRow2TdCell1);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisRow2", _stpAnalysisTblAnalysisTrRow2);
			}
		}

		/// <summary>
		/// Builds the right-aligned cell that holds only the RecalculateAll button.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisRow2Cell1Element()
		{
			if (_stpAnalysisTblAnalysisTrRow2TdCell1 == null)
			{
				// Component CellCell1
				this._stpAnalysisTblAnalysisTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRow2_tdCell1", 
					CssClass = "AlignRight", 
					ParentElement = _stpAnalysisTblAnalysisTrRow2,
				};
				
				this._stpAnalysisTblAnalysisTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeRecalculateAllButtonElement();
				this._stpAnalysisTblAnalysisTrRow2TdCell1.ChildElements.Add(this._btnRecalculateAllButton);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisRow2Cell1", _stpAnalysisTblAnalysisTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Builds the RecalculateAll button. One wrapper holding "RecalculateAll" is shared as its
		/// help text, title and text.
		/// </summary>
		public virtual void InitializeRecalculateAllButtonElement()
		{
			if (_btnRecalculateAllButton == null)
			{
				// Stantard Button ButtonRecalculateAll
				var buttonRecalculateAllButtonTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("RecalculateAll");
				this._btnRecalculateAllButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnRecalculateAllButton")
				{
					Controller = this,
					Id = "btnRecalculateAllButton",
					ParentElement = _stpAnalysisTblAnalysisTrRow2TdCell1,
					HelpText = buttonRecalculateAllButtonTitle,
					Title = buttonRecalculateAllButtonTitle,
					Text = buttonRecalculateAllButtonTitle,
				};
				// Only when Text is a StringFormatValueWrapper are its format values written to
				// the data-sentencevalues HTML attribute as JSON.
				if (_btnRecalculateAllButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var txtValue = _btnRecalculateAllButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var v in txtValue.Values)
					{
						// Each entry gets an empty Code, and the value, or an empty string when
						// the value is absent. For example, the values "a" and an absent value
						// give two entries with Values "a" and "".
						sentenceValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value: string.Empty });
					}
					_btnRecalculateAllButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Unlike the step trigger, this Ajax postback to RecalculateAll blocks the form
				// while it runs, so no further input arrives during recalculation.
				this._btnRecalculateAllButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "RecalculateAll",
					UseAjax = true,
					BlockForm = true,
				});

				// Applies the service action configuration for the RecalculateAll action to the
				// button, before the button is registered.
				GetServiceActionConfiguration(new[] 
				{
					"ComparativeEvaluationEdit.RecalculateAll"
				},
				_btnRecalculateAllButton);

				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("RecalculateAllButton", _btnRecalculateAllButton);
			}
		}

		/// <summary>
		/// Builds the first separator row, which holds a single cell with no controls.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisSeparator1Element()
		{
			if (_stpAnalysisTblAnalysisTrSeparator1 == null)
			{
				// Component Row Separator1
				this._stpAnalysisTblAnalysisTrSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{ 
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trSeparator1", 
					ParentElement = _stpAnalysisTblAnalysis,
				};
				this._stpAnalysisTblAnalysisTrSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAnalysisAnalysisSeparator1Cell1Element();
				this._stpAnalysisTblAnalysisTrSeparator1.Cells.Add(this._stpAnalysisTblAnalysisTrSeparator1TdCell1);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisSeparator1", _stpAnalysisTblAnalysisTrSeparator1);
			}
		}

		/// <summary>
		/// No ChildElements collection is assigned to this cell, unlike the cells that hold
		/// controls; it exists only as an empty cell in the separator row.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisSeparator1Cell1Element()
		{
			if (_stpAnalysisTblAnalysisTrSeparator1TdCell1 == null)
			{
				// Component Cell Cell1
				this._stpAnalysisTblAnalysisTrSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trSeparator1_tdCell1", 
					ParentElement = _stpAnalysisTblAnalysisTrSeparator1,
				};
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisSeparator1Cell1", _stpAnalysisTblAnalysisTrSeparator1TdCell1);
			}
		}

		/// <summary>
		/// Builds the tie-breaking row. Its cell collection holds one cell, created by the
		/// tie-breaking cell initializer and added right after that call.
		/// </summary>
		public virtual void InitializeAnalysisAnalysisRowTieBreakingElement()
		{
			if (_stpAnalysisTblAnalysisTrRowTieBreaking == null)
			{
				// Component RowTieBreaking
				this._stpAnalysisTblAnalysisTrRowTieBreaking = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "stpAnalysis_tblAnalysis_trRowTieBreaking", 
					ParentElement = _stpAnalysisTblAnalysis,
				};
				this._stpAnalysisTblAnalysisTrRowTieBreaking.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAnalysisAnalysisRowTieBreakingCell1Element();
				this._stpAnalysisTblAnalysisTrRowTieBreaking.Cells.Add(this._stpAnalysisTblAnalysisTrRowTieBreakingTdCell1);
				// Add the view element instance to the provisional Provider Dictionary in order to automatically serialise it in the Response Service.
				AddViewElementInstance("AnalysisAnalysisRowTieBreaking", _stpAnalysisTblAnalysisTrRowTieBreaking);
			}
		}

		#endregion Step Analysis
		#endregion Partial Methods
	}
}
#endregion Class ComparativeEvaluationEditControllerGenerated
