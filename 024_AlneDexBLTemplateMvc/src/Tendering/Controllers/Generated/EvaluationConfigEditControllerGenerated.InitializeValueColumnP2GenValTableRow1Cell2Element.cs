/*
 * Builds view elements for one row of a variables grid on the evaluation configuration edit
 * screen: a table cell holding a read-only currency text box, and two links that open the same
 * modal dialog in update or view mode. Each builder takes a parent element, the row's variable
 * node and the row index. The row index goes into element ids and names so that rows stay
 * distinct. Visibility is set through delegates over the captured variable node, which test its
 * data type, its value assignment and whether its Id is enabled, so the Edit and View links are
 * never visible at the same time. The cell builder calls the currency builder and attaches the
 * result as its only child.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVCBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// Builds cell 2 of row 1 in the row's value table; for row index 3 the id becomes
		/// tdValueColumnP2Gen_tblValTable_3_trRow1_tdCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeValueColumnP2GenValTableRow1Cell2Element(MVCViewElement parent, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
            var element = new MVCViewTableCell(null)
            {
	            Controller = this,
	            
	            Id = $"tdValueColumnP2Gen_tblValTable_{ rowIdxVariablesGrid }_trRow1_tdCell2",
	            
	            CssClass = $"NoBorder EvaluationCurrencyTd",
	            
	            IsVisible = new DelegateValueWrapper<bool?>
	            (
		            () => 
		            { 
		               // The cell is shown only when the data type casts from 1 and the value
		               // assignment casts from 0, so it is hidden for every other combination.
		               return 
		                   ( ( ( item.Value.DataType.Value == (VariableDataTypeDataContract)(1) ) && ( item.Value.ValueAssignment.Value == (ValueAssignmentTypeDataContract)(0) ) ) );
		            }
	            ),
	            
	            ParentElement = parent
            };
            
            // The child collection must exist before children are added; the currency box receives
            // this cell as its parent.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var elCurrencyDisplayP3Gen = InitializeCurrencyDisplayP3GenElement(element, item, rowIdxVariablesGrid);
            element.ChildElements.Add(elCurrencyDisplayP3Gen);

			return element;
		}
		
		/// <summary>
		/// Builds a disabled text box that shows the model's current currency, named and identified
		/// per row, for example txtCurrencyDisplayP3Gen_0 for the first row.
		/// </summary>
		public virtual MVCViewTextBox InitializeCurrencyDisplayP3GenElement(MVCViewElement parent, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
            // One empty wrapper is shared by HelpText and Title.
            var noTtl = new StringValueWrapper(string.Empty);
			// Value is computed once here, not through a delegate: it holds the cached reference
			// description for the currency code when CurrentCurrency has a value and its Code is
			// non-null and HasValue, and an empty string otherwise, whereas ValueNode reads the
			// Code node without those checks.
			var element = new MVCViewTextBox ("BusinessLine.Tendering.EvaluationConfigEdit.txtCurrencyDisplayP3Gen@")
	        {
		        Controller = this,
		        Id = $"txtCurrencyDisplayP3Gen_{ rowIdxVariablesGrid }",
		        
		        Name = $"txtCurrencyDisplayP3Gen_{ rowIdxVariablesGrid }",
		        
		        ValueNode = () => { return Model.CurrentCurrency.Value.Code; },
		        
		        IsEnabled = false,

                ParentElement = parent,
                
                HelpText = noTtl,
                Title = noTtl,
                
                Value = new StringValueWrapper( Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty ),

                MaxLength = 100,
            };

            // When the currency code node is enabled, it gets a node identifier carrying this
            // row's text box name; because the node belongs to the model rather than the row, each
            // call replaces NodeId, so the row built last is the one that stays.
            if(Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.IsEnabled)
			{
				var navigationIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
				navigationIdentifier.Name = $"txtCurrencyDisplayP3Gen_{ rowIdxVariablesGrid }";
				Model.CurrentCurrency.Value.Code.NodeId = navigationIdentifier;
			}

			return element;
		}
		    
		/// <summary>
		/// Builds the Edit link, shown when the value assignment is not the one cast from 0 and the
		/// variable's Id node is enabled; clicking it opens the question-selection modal on the
		/// Update action.
		/// </summary>
		public virtual MVCViewLink InitializeChangeQuestionSettingsP3GenElement(MVCViewElement editColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
            // The same "Edit" wrapper serves as text, title and help text.
            var noTtl = new StringValueWrapper("Edit");
			var element = new MVCViewLink ("BusinessLine.Tendering.EvaluationConfigEdit.lnkChangeQuestionSettingsP3Gen@")
	        {
		        Controller = this,
                Id = $"lnkChangeQuestionSettingsP3Gen_{ rowIdxVariablesGrid }",
                    
                IsVisible = new DelegateValueWrapper<bool?>
                (
	                () => 
	                { 
	                    return 
	                        (
	                            ( item.Value.ValueAssignment.Value != (ValueAssignmentTypeDataContract)(0) ) && ( item.Value.Id.IsEnabled ==  true )
	                        );
	                }
                ),

                ParentElement = editColumnColumn,
                
                HelpText = noTtl,
                Title = noTtl,
                
                Text = noTtl,
                
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
			};
			
			// When Text is a format wrapper, each format value becomes an entry with an empty N
			// and its text in T, with an empty string for a value that has none, and the list is
			// serialized into the data-sentencevalues attribute.
			if(element.Text is StringFormatValueWrapper)
			{
				var data = new List<object>();
				
				var formatValues = element.Text as StringFormatValueWrapper;
				foreach(var formatValue in formatValues.Values)
				{
					data.Add(new {N = string.Empty, T = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }

            #pragma warning disable 612 // Type or member is obsolete
			// Warning 612 is suppressed because the trigger type is obsolete; the dialog shows a
			// title and an inner scrollbar, can be closed by the modal close but not by Escape,
			// and routes to SelectQuestionForVariableSupport in this controller's area.
			element.OnClick.Add
            (
            	new MVCViewElementOpenNewModalSupportViewTrigger()
                {
		        	ModalDialogId = "SelectQuestionForVariableModal",
		        	ScrollBar = false,
		        	EscClose = false,
		        	ModalClose = true,
		        	ShowTitle = true,
		        	IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectQuestionForVariableSupport",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection
		            (
			            new[]
			            {
				            new MVCViewArgument()
				            {
					            // The argument value is the Id node itself, which the trigger
					            // carries to the support action as variableId.
					            Name = "variableId",
					            Value = item.Value.Id
				            }
			            }
		            )
		         }
            );
            #pragma warning restore 612 // Type or member is obsolete

            return element;
		}
		    
		/// <summary>
		/// Builds the View link, which mirrors the Edit link but is shown only when the Id node is
		/// not enabled, so each qualifying row shows exactly one of the two links.
		/// </summary>
		public virtual MVCViewLink InitializeViewQuestionSettingsP3GenElement(MVCViewElement editColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
		{
            // The same "View" wrapper serves as text, title and help text.
            var noTtl = new StringValueWrapper("View");
			var element = new MVCViewLink ("BusinessLine.Tendering.EvaluationConfigEdit.lnkViewQuestionSettingsP3Gen@")
	        {
		        Controller = this,
                Id = $"lnkViewQuestionSettingsP3Gen_{ rowIdxVariablesGrid }",
                    
                IsVisible = new DelegateValueWrapper<bool?>
                (
	                () => 
	                { 
	                    return 
	                        (
	                            ( item.Value.ValueAssignment.Value != (ValueAssignmentTypeDataContract)(0) ) && ( item.Value.Id.IsEnabled ==  false )
	                        );
	                }
                ),

                ParentElement = editColumnColumn,
                
                HelpText = noTtl,
                Title = noTtl,
                
                Text = noTtl,
                
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
			};
			
			// This is the same format-value serialization as on the Edit link, stored under the
			// same attribute.
			if(element.Text is StringFormatValueWrapper)
			{
				var data = new List<object>();
				
				var formatValues = element.Text as StringFormatValueWrapper;
				foreach(var formatValue in formatValues.Values)
				{
					data.Add(new {N = string.Empty, T = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }

            #pragma warning disable 612 // Type or member is obsolete
			// Opens the same dialog id with the same options; only ActionName differs, so the
			// support controller decides between read-only and editable behaviour.
			element.OnClick.Add
            (
            	new MVCViewElementOpenNewModalSupportViewTrigger()
                {
		        	ModalDialogId = "SelectQuestionForVariableModal",
		        	ScrollBar = false,
		        	EscClose = false,
		        	ModalClose = true,
		        	ShowTitle = true,
		        	IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectQuestionForVariableSupport",
                    ActionName = "View",
                    Arguments = new MVCViewArgumentCollection
		            (
			            new[]
			            {
				            new MVCViewArgument()
				            {
					            // The variable is passed as variableId, the same as for the Edit
					            // link, so both actions receive the same argument.
					            Name = "variableId",
					            Value = item.Value.Id
				            }
			            }
		            )
		         }
            );
            #pragma warning restore 612 // Type or member is obsolete

            // Returns the link with its trigger attached; the caller places it under the edit
            // column element it passed in.
            return element;
		}
	}
}
