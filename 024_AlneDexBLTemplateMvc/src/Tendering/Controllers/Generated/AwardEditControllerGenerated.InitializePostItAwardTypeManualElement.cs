namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// This class contains all the view elements for particular aspx. 
    /// Here View Elements are initialzed with name, label field, controller instance, etc. This class also has virtual methods
    /// to configure each view element. Each of these virtual method is called from overloaded method InitializeViewElements with
    /// required dependency parameter.
    /// Developer isnt allowed to modify this class. GenerationType="Partial" and Strategy="OverWrite" attributes enforces this check.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
		/// <summary>
		/// This method initilizes the PostItAwardTypeManual view element, recursively going the process with its child (if any).
		/// Any elements which are DataBindElement cannot be initialized in this method.
		/// </summary>
		public virtual void InitializePostItAwardTypeManualElement()
		{
			// Guard so repeated calls keep the existing span. Only the first call builds and
			// registers it.
			if(_spnPostItAwardTypeManual == null)
			{ 
			    // One wrapper instance backs HelpText, Title and Text, so the tooltip and the
			    // shown text always carry the same "Manual" string.
			    StringValueWrapper helptextVariable = new StringValueWrapper("Manual");
                _spnPostItAwardTypeManual = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPostItAwardTypeManual")
				{
					Controller = this,
					Id = "spnPostItAwardTypeManual",
					CssClass = @"Grey_2 EllipsisFullMessage  ",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value, false) && !this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.HasValue),
					ParentElement = _divPostItContainerDivPostItAwardTypeContainer,
					HelpText = helptextVariable,
					Title = helptextVariable,
					Text = helptextVariable,
				};

				//OnInit data bind triggers.

				if(_spnPostItAwardTypeManual.Text is StringFormatValueWrapper)
				{
					// Reached only when Text is a StringFormatValueWrapper. Text here is a plain
					// StringValueWrapper, so as set above this block is skipped.
					List<object> _stringFormatArgumentsCollection = new List<object>();
					StringFormatValueWrapper _stringFormatWithMultipleValues = (_spnPostItAwardTypeManual.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> _valueInStringFormat in _stringFormatWithMultipleValues.Values)	
					{
						// A value without HasValue is written as an empty string, so each slot in
						// the attribute gets a string rather than a missing entry.
						_stringFormatArgumentsCollection.Add(new
						{
							Format = string.Empty,
							ValueWrapper = _valueInStringFormat.HasValue ? _valueInStringFormat.Value : string.Empty
						});
					}
					
					// The collected values go into one data-sentencevalues attribute, serialized
					// with JsonHelper for use inside an HTML attribute.
					_spnPostItAwardTypeManual.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatArgumentsCollection);
				}

				// Registering under this key publishes the span. The null check above means a
				// second call keeps the first instance and does not register it again.
				AddViewElementInstance("PostItAwardTypeManual", _spnPostItAwardTypeManual);
			}

		}

		/// <summary>
		/// This method initilizes the PostItAwardTypeComparativeMap view element, recursively going the process with its child (if any).
		/// Any elements which are DataBindElement cannot be initialized in this method.
		/// </summary>
		public virtual void InitializePostItAwardTypeComparativeMapElement()
		{
			// Built once. Later calls leave the existing link and its click trigger as they are,
			// so the trigger is not added twice.
			if(_lnkPostItAwardTypeComparativeMap == null)
			{ 
			    StringValueWrapper helptextVariable = new StringValueWrapper("Comparative Map");
                // The link shows only when the award came from a comparative map and the analysis
                // identifier has a value. The manual span and the evaluation link both require
                // CreatedFromComparativeMap to be false, so this link never shows together with
                // either of them.
                _lnkPostItAwardTypeComparativeMap = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkPostItAwardTypeComparativeMap")
				{
					Controller = this,
					Id = "lnkPostItAwardTypeComparativeMap",
					CssClass = @"Grey_2 EllipsisFullMessage ",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value, true) && this.Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier != null && this.Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier.HasValue),
					Alt = new StringValueWrapper("Comparative Map"),
					ParentElement = _divPostItContainerDivPostItAwardTypeContainer,
					HelpText = helptextVariable,
					Title = helptextVariable,
					Text = helptextVariable,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => true),
				};

				//OnInit data bind triggers.

				if(_lnkPostItAwardTypeComparativeMap.Text is StringFormatValueWrapper)
				{
					List<object> _stringFormatArgumentsCollection = new List<object>();
					StringFormatValueWrapper _stringFormatWithMultipleValues = (_lnkPostItAwardTypeComparativeMap.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> _valueInStringFormat in _stringFormatWithMultipleValues.Values)	
					{
						_stringFormatArgumentsCollection.Add(new
						{
							Format = string.Empty,
							ValueWrapper = _valueInStringFormat.HasValue ? _valueInStringFormat.Value : string.Empty
						});
					}
					
					_lnkPostItAwardTypeComparativeMap.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatArgumentsCollection);
				}
				
				// An explicit title attribute is added besides Title, with the same "Comparative
				// Map" text.
				_lnkPostItAwardTypeComparativeMap.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Comparative Map");

				// This trigger reads ComparativeAnalysisUniqueIdentifier when the element is
				// built, not when it is clicked. If the model changes later, the link keeps the
				// old identifier.
				_lnkPostItAwardTypeComparativeMap.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName =  "ComparativeAnalysisEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection
					{	
						new MVCViewArgument
						{
							// The argument name must match the parameter name of the Update action
							// on ComparativeAnalysisEdit.
							Name = "docUniqueIdentifier",
							Value = this.Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier
						},
					}
				});

				//Add service action configurations.
				GetServiceActionConfiguration(new List<string> { "ComparativeAnalysisEdit.Update" }, _lnkPostItAwardTypeComparativeMap);

				// Registered only after the trigger and the service action configuration are
				// attached, so the stored instance is complete.
				AddViewElementInstance("PostItAwardTypeComparativeMap", _lnkPostItAwardTypeComparativeMap);
			}

		}

		/// <summary>
		/// This method initilizes the PostItAwardTypeEvaluation view element, recursively going the process with its child (if any).
		/// Any elements which are DataBindElement cannot be initialized in this method.
		/// </summary>
		public virtual void InitializePostItAwardTypeEvaluationElement()
		{
			// Built once per controller instance, like the other post-it elements.
			if(_lnkPostItAwardTypeEvaluation == null)
			{ 
			    StringValueWrapper helptextVariable = new StringValueWrapper("Evaluation");
                // Shown for an award that is not from a comparative map and has an evaluation
                // sheet identifier. The manual span is shown when that identifier is absent, so at
                // most one of the two shows.
                _lnkPostItAwardTypeEvaluation = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkPostItAwardTypeEvaluation")
				{
					Controller = this,
					Id = "lnkPostItAwardTypeEvaluation",
					CssClass = @"Grey_2 EllipsisFullMessage ",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value, false) && this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier != null && this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.HasValue),
					Alt = new StringValueWrapper("Evaluation"),
					ParentElement = _divPostItContainerDivPostItAwardTypeContainer,
					HelpText = helptextVariable,
					Title = helptextVariable,
					Text = helptextVariable,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => true),
				};

				//OnInit data bind triggers.

				if(_lnkPostItAwardTypeEvaluation.Text is StringFormatValueWrapper)
				{
					List<object> _stringFormatArgumentsCollection = new List<object>();
					StringFormatValueWrapper _stringFormatWithMultipleValues = (_lnkPostItAwardTypeEvaluation.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> _valueInStringFormat in _stringFormatWithMultipleValues.Values)	
					{
						_stringFormatArgumentsCollection.Add(new
						{
							Format = string.Empty,
							ValueWrapper = _valueInStringFormat.HasValue ? _valueInStringFormat.Value : string.Empty
						});
					}
					
					_lnkPostItAwardTypeEvaluation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatArgumentsCollection);
				}
				
				// Same text as Title, written again as a raw title attribute.
				_lnkPostItAwardTypeEvaluation.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Evaluation");

				// Besides the sheet identifier, the current URL and page name are passed as
				// prevCtxUrl and prevCtxLbl, so the evaluation sheet view receives the page it was
				// opened from.
				_lnkPostItAwardTypeEvaluation.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName =  "EvaluationSheetEdit",
					ActionName = "View",
					Arguments = new MVCViewArgumentCollection
					{	
						new MVCViewArgument
						{
							// The value is read when the element is built, like the comparative
							// map link.
							Name = "docUniqueIdentifier",
							Value = this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier
						},
						new MVCViewArgument
						{
							Name = "prevCtxUrl",
							Value = this.Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = this.Model.CurrentPageName
						},
					}
				});

				//Add service action configurations.
				GetServiceActionConfiguration(new List<string> { "EvaluationSheetEdit.View" }, _lnkPostItAwardTypeEvaluation);

				AddViewElementInstance("PostItAwardTypeEvaluation", _lnkPostItAwardTypeEvaluation);
			}

		}

		/// <summary>
		/// This method initilizes the PostItPublicOperationLabel view element, recursively going the process with its child (if any).
		/// Any elements which are DataBindElement cannot be initialized in this method.
		/// </summary>
		public virtual void InitializePostItPublicOperationLabelElement()
		{
			// Built once, under the same null guard as the other post-it elements.
			if(_lblPostItPublicOperationLabel == null)
			{ 
			    // The "BO: " prefix keeps its trailing space. It is the caption placed before the
			    // business operation name span, and both sit under _divPostItContainer.
			    StringValueWrapper helptextVariable = new StringValueWrapper("BO: ");
                _lblPostItPublicOperationLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblPostItPublicOperationLabel")
				{
					Controller = this,
					Id = "lblPostItPublicOperationLabel",
					CssClass = @"Grey_2 Bold",
					ParentElement = _divPostItContainer,
					HelpText = helptextVariable,
					Title = helptextVariable,
					Text = helptextVariable,
				};

				//OnInit data bind triggers.

				if(_lblPostItPublicOperationLabel.Text is StringFormatValueWrapper)
				{
					List<object> _stringFormatArgumentsCollection = new List<object>();
					StringFormatValueWrapper _stringFormatWithMultipleValues = (_lblPostItPublicOperationLabel.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> _valueInStringFormat in _stringFormatWithMultipleValues.Values)	
					{
						_stringFormatArgumentsCollection.Add(new
						{
							Format = string.Empty,
							ValueWrapper = _valueInStringFormat.HasValue ? _valueInStringFormat.Value : string.Empty
						});
					}
					
					_lblPostItPublicOperationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatArgumentsCollection);
				}

				AddViewElementInstance("PostItPublicOperationLabel", _lblPostItPublicOperationLabel);
			}

		}

		/// <summary>
		/// This method initilizes the PostItPublicOperation view element, recursively going the process with its child (if any).
		/// Any elements which are DataBindElement cannot be initialized in this method.
		/// </summary>
		public virtual void InitializePostItPublicOperationElement()
		{
			// Built once, so later calls do not re-read BusinessOperationName.
			if(_spnPostItPublicOperation == null)
			{ 
                // No resource key is passed, unlike the other elements. The text comes from the
                // model below.
                _spnPostItPublicOperation = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnPostItPublicOperation",
					CssClass = @"Grey_2 ",
					ParentElement = _divPostItContainer,
				};

				//OnInit data bind triggers.
				
                _spnPostItPublicOperation.Text = this.Model.BusinessOperationName.HasValue ? this.Model.BusinessOperationName : null;

				// Text is the model's wrapper or null. For null the "is" test is false, so no
				// attribute is written.
				if(_spnPostItPublicOperation.Text is StringFormatValueWrapper)
				{
					List<object> _stringFormatArgumentsCollection = new List<object>();
					StringFormatValueWrapper _stringFormatWithMultipleValues = (_spnPostItPublicOperation.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> _valueInStringFormat in _stringFormatWithMultipleValues.Values)	
					{
						_stringFormatArgumentsCollection.Add(new
						{
							Format = string.Empty,
							ValueWrapper = _valueInStringFormat.HasValue ? _valueInStringFormat.Value : string.Empty
						});
					}
					
					_spnPostItPublicOperation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatArgumentsCollection);
				}

				// When BusinessOperationName has no value, the span is still registered, with null
				// Text.
				AddViewElementInstance("PostItPublicOperation", _spnPostItPublicOperation);
			}

		}

    }
}
