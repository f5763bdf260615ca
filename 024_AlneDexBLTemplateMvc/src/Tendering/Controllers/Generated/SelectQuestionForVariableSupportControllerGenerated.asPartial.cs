/*
 * Builds the view elements for a grid of questions that can be picked for the variable being
 * edited, plus one table row of that variable's settings. Each of the four grid methods makes one
 * element per row, with an Id ending in the row index, and binds it to a value node. It copies any
 * format values into a data-sentencevalues attribute and tags the bound node with an identifier
 * named like the element. InitializeRowMathFunctionElement builds its row once, shows it only for
 * mathematical value assignment, and fills its two cells in order.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	using System;
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
	{
		
		#region Methods
		
		#region InitializeGridQuestionsSelectColSelectElement
		
		/// <summary>
		/// Builds the radio button for one grid row, bound to the edited variable's QuestionPIMId,
		/// with the row's PimId as its value. For row 3 the Id is
		/// "grdGridQuestions_tdSelectCol_rdbSelect_3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton InitializeGridQuestionsSelectColSelectElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode item, int rowIdxGridQuestions)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(null);
			
			element.Controller = this;
			element.Id = string.Format(@"grdGridQuestions_tdSelectCol_rdbSelect_{0}", rowIdxGridQuestions);
			// The format string has no placeholder, so the row index is ignored and every row gets
			// the name "SelectQuestion". The browser then treats all rows as one radio group, so
			// only one question can be chosen.
			element.Name = string.Format(@"SelectQuestion", rowIdxGridQuestions);
			// A lambda, so the variable's node is looked up each time ValueNode is read, not when
			// the element is built.
			element.ValueNode = () => (Model.VariableInEdition).Value.QuestionPIMId;
			element.ParentElement = selectColColumn;
			element.Value = (IValueWrapper<string>)(item.Value.PimId);

			if (element.Text is StringFormatValueWrapper) 
			{
				 
				var wrappers = new System.Collections.Generic.List<object>();
					
				var formatter = element.Text as StringFormatValueWrapper;
					
				foreach (IValueWrapper<string> value in formatter.Values)
				{
					// Each format value becomes a pair with an empty Key. A value that has none is
					// sent as an empty string, so the list keeps one entry per format value and
					// stays in the same order.
					wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty  });
				}
					
	            element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
							
			// The identifier is attached only when a variable is in edition and its QuestionPIMId
			// node exists and is enabled.
			if (Model.VariableInEdition.HasValue && Model.VariableInEdition.Value.QuestionPIMId != null && Model.VariableInEdition.Value.QuestionPIMId.IsEnabled)
			{
				var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.VariableInEdition.Value.QuestionPIMId);
				nodeIdentifier.Name = string.Format(@"grdGridQuestions_tdSelectCol_rdbSelect_{0}", rowIdxGridQuestions);	
				// Every row binds to the same model node, so each call replaces NodeId. After the
				// grid is built, it holds the name of the last row.
				Model.VariableInEdition.Value.QuestionPIMId.NodeId = nodeIdentifier;
			}
			
			return element;
		}
	
		#endregion // InitializeGridQuestionsSelectColSelectElement
		
		#region InitializeContentCol1P2GenContentElement
		
		/// <summary>
		/// Builds the span that shows a row's question content, with an Id such as
		/// "tdContentCol1P2Gen_spnContent_0" for the first row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeContentCol1P2GenContentElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement contentColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode item, int rowIdxGridQuestions)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			
			element.Controller = this;
			element.Id = string.Format(@"tdContentCol1P2Gen_spnContent_{0}", rowIdxGridQuestions);
			element.ValueNode = () => (item.Value.Content);
			element.ParentElement = contentColColumn;

			// Text is the content wrapper only when both the row and its content have a value.
			// Otherwise it is null, and the format check below is skipped.
			element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Content.HasValue ? item.Value.Content : null);

			if (element.Text is StringFormatValueWrapper) 
			{
				 
				var wrappers = new System.Collections.Generic.List<object>();
					
				var formatter = element.Text as StringFormatValueWrapper;
					
				foreach (IValueWrapper<string> value in formatter.Values)
				{
					wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty  });
				}
					
	            element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
							
			// The identifier's Name is the same string as the element Id, which ties this row's
			// Content node to this span.
			if (item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
			{
				var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Content);
				nodeIdentifier.Name = string.Format(@"tdContentCol1P2Gen_spnContent_{0}", rowIdxGridQuestions);	
				item.Value.Content.NodeId = nodeIdentifier;
			}
			
			return element;
		}
	
		#endregion // InitializeContentCol1P2GenContentElement
		
		#region InitializeTypeCol1P2GenQuestionTypeElement
		
		/// <summary>
		/// Builds the span that shows a row's question type. Its text comes from a resource key,
		/// not from the raw value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTypeCol1P2GenQuestionTypeElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode item, int rowIdxGridQuestions)
		{
			// AddIfNew registers the type's screen code once, however many rows are built.
			base.IncludedScreenCodes.AddIfNew(@"Marketplace.TenderingSupport.BusinessItemPimType");
			// The key is "Marketplace.TenderingSupport.BusinessItemPimType." followed by the
			// ToString text of the row's question type value.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.TenderingSupport.BusinessItemPimType." + ((item.Value.QuestionType).Value).ToString());
			
			element.Controller = this;
			element.Id = string.Format(@"tdTypeCol1P2Gen_spnQuestionType_{0}", rowIdxGridQuestions);
			element.ValueNode = () => (item.Value.QuestionType);
			element.ParentElement = typeColColumn;

			// Text is set only when the row and its QuestionType have values. It is null
			// otherwise.
			element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.QuestionType.HasValue ? item.Value.QuestionType : null);

			if (element.Text is StringFormatValueWrapper) 
			{
				 
				var wrappers = new System.Collections.Generic.List<object>();
					
				var formatter = element.Text as StringFormatValueWrapper;
					
				foreach (IValueWrapper<string> value in formatter.Values)
				{
					wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty  });
				}
					
	            element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
							
			// Tags the row's QuestionType node with the element's Id so the node can be traced
			// back to this span.
			if (item.HasValue && item.Value.QuestionType != null && item.Value.QuestionType.IsEnabled)
			{
				var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.QuestionType);
				nodeIdentifier.Name = string.Format(@"tdTypeCol1P2Gen_spnQuestionType_{0}", rowIdxGridQuestions);	
				item.Value.QuestionType.NodeId = nodeIdentifier;
			}
			
			return element;
		}
	
		#endregion // InitializeTypeCol1P2GenQuestionTypeElement
		
		#region InitializeQuestionLotElement
		
		/// <summary>
		/// Builds the span for a row's lot identifier, with an Id such as "spnQuestionLot_2" for
		/// row 2. Unlike the other columns, the Id has no column prefix.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeQuestionLotElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode item, int rowIdxGridQuestions)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			
			element.Controller = this;
			element.Id = string.Format(@"spnQuestionLot_{0}", rowIdxGridQuestions);
			element.ValueNode = () => (item.Value.LotIdentifier);
			element.ParentElement = lotColColumn;

			// The LotIdentifier wrapper becomes the text only when it has a value. This leaves
			// empty lots with null text.
			element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.LotIdentifier.HasValue ? item.Value.LotIdentifier : null);

			if (element.Text is StringFormatValueWrapper) 
			{
				 
				var wrappers = new System.Collections.Generic.List<object>();
					
				var formatter = element.Text as StringFormatValueWrapper;
					
				foreach (IValueWrapper<string> value in formatter.Values)
				{
					wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty  });
				}
					
	            element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
            }
							
			if (item.HasValue && item.Value.LotIdentifier != null && item.Value.LotIdentifier.IsEnabled)
			{
				var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LotIdentifier);
				nodeIdentifier.Name = string.Format(@"spnQuestionLot_{0}", rowIdxGridQuestions);	
				item.Value.LotIdentifier.NodeId = nodeIdentifier;
			}
			
			return element;
		}
	
		#endregion // InitializeQuestionLotElement
		
		#region InitializeRowMathFunctionElement
		
		/// <summary>
		/// The null check makes this lazy. Repeated calls keep the first row and its cells instead
		/// of building them again.
		/// </summary>
		public virtual void InitializeRowMathFunctionElement()
		{
			if (_trRowMathFunction == null)
			{
				SelectQuestionForVariableSupportControllerGenerated ctrl = this;
		
				_trRowMathFunction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_trRowMathFunction.Controller = this;
				_trRowMathFunction.Id = "trRowMathFunction";
				// A DelegateValueWrapper, so visibility is worked out again each time it is read.
				// It is true only while the edited variable's ValueAssignment equals
				// MathmaticalAssignment. object.Equals compares the values even when they are
				// boxed.
				_trRowMathFunction.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals((this.Model.VariableInEdition).Value.ValueAssignment.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.MathmaticalAssignment));
				// The row hangs under the settings table element held in
				// _fdsVariableSettingsTblTableSettings.
				_trRowMathFunction.ParentElement = _fdsVariableSettingsTblTableSettings;
			
				ctrl._trRowMathFunction = _trRowMathFunction;
				
				// The collection must exist before the cell initializers run, since each cell is
				// added to it right after.
				_trRowMathFunction.Cells = new MVCViewTableCellCollection();
				
				// Each cell field is read straight after its initializer runs, so every initialize
				// call must come before its matching Add. This keeps cell 1 ahead of cell 2.
				InitializeRowMathFunctionCell1Element();
				this._trRowMathFunction.Cells.Add(_trRowMathFunctionTdCell1);
				InitializeRowMathFunctionCell2Element();
				this._trRowMathFunction.Cells.Add(_trRowMathFunctionTdCell2);
			}
		}
	
		#endregion // InitializeRowMathFunctionElement
		
		#endregion // Methods
	}
}

#pragma warning restore 1591
