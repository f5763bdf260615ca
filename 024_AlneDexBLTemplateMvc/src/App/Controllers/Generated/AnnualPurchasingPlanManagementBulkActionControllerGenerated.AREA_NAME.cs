/*
 * Abstract MVC controller base that builds the view elements of the bulk-action page for annual
 * purchasing plans. The two Initialize...Element methods create their element only while its field
 * is null and keep it for later calls; the span builder makes a new element on every call. The
 * button opens a popup for picking a business operation, and the popup calls back to this
 * controller's OnOperationSelected action. The numeric box reads and writes BudgetGlobalValueFrom
 * on the model's search criteria, and is also stored in ViewData. These methods need Model to be
 * set, and its SearchCriteria value must be an AnnualPurchasingPlanSearchQueryParametersModel, or
 * the casts throw.
 */
#pragma warning disable 1591
#pragma warning disable 1572
#pragma warning disable 1573

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Collections.Generic;
	using AlneDex.BLTemplate.Mvc.App.Controllers;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Mvc.Marketplace.App.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Hidden;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections;
	using AlneDex.BusinessItemLibrary.MVC;
	public abstract class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		#region Class constants
		/// <summary>
		/// Used both as the AreaName override and as the area of the popup callback URL, so both
		/// always name the same area.
		/// </summary>
		private const string AREA_NAME = "App";
		#endregion Class constants
		
        #region Field Declarations

		/// <summary>
		/// Not assigned in these methods; the button takes whatever this field holds when the
		/// button is built as its parent, which may be null.
		/// </summary>
		protected MVCViewLookup _lkpBusinessOperationId;
 
		protected MVCViewButton _btnBusinessOperationIdButton; 
        protected MvcViewNumericBox _nbxBudgetGlobalValueFrom;
      
		#endregion Field Declarations
		
		#region Override Properties
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		/// <summary>
		/// The callback URL repeats this name as a literal, so renaming the controller means
		/// changing both places.
		/// </summary>
		public override string ControllerName
		{
			get { return "AnnualPurchasingPlanManagementBulkAction"; }
		}

		#endregion Override Properties
		
		#region Field Initialization
		
		
		
        public virtual void InitializeBusinessOperationIdButtonElement()
        {
			// The null check makes repeat calls do nothing, so the button, its OnClick trigger and
			// its attributes are set up only once per controller instance.
			if (_btnBusinessOperationIdButton == null)
			{
				_btnBusinessOperationIdButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnBusinessOperationIdButton",
					ParentElement = _lkpBusinessOperationId
				};
				
				#region SentenceValues
				// When the text is a format wrapper, each of its values becomes a Key/Value entry
				// with an empty key, and any value that is missing becomes an empty string. For
				// example, values "A" and a missing one give two entries, "A" and "".
				if (_btnBusinessOperationIdButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnBusinessOperationIdButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnBusinessOperationIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				#endregion SentenceValues
				
				#region OnClick
				((CustomList<MVCViewElementTrigger>)_btnBusinessOperationIdButton.OnClick).Add(
					new MVCViewElementOpenPopupViewTrigger()
					{
						AreaName = "Tendering",
						ControllerName = "SelectBusinessOperation",
						ActionName = "Index",
						ShowScrollBars = true,
						PopupResizable = true,
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagementBulkAction", "OnOperationSelected")
					}
				)
				;
				#endregion OnClick
				
				 #region DefaultProperties
		
				#endregion DefaultProperties
				// The key "SelectBusinessOperation.Index" names the popup target as controller and
				// action, matching the trigger above.
				GetServiceActionConfiguration(new string[] { "SelectBusinessOperation.Index" }, _btnBusinessOperationIdButton);
			}
		}
		
        /// <summary>
        /// Builds one span per autocomplete row; the row index makes the Id unique, so row 3 gives
        /// "..._spnItemOperationName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
			MVCViewSpan returnElement = new MVCViewSpan(null) {
				Controller = this,
                Id = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1),
                ValueNode = () => { return (item.Value as KeyValuePairModel).Value; },
				ParentElement = parent
			}; 
					// The text is null when the row has no item or the pair has no value. A row
					// item that is not a KeyValuePairModel gives null from the as-cast and then a
					// NullReferenceException.
					returnElement.Text = (item.HasValue && (item.Value as KeyValuePairModel).Value.HasValue) ? (item.Value as KeyValuePairModel).Value : null;
			#region SentenceeValues
			if (returnElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormat = returnElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
				{
					sentenceValues.Add(new
					{
						Key = string.Empty,
						Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
            #endregion SentenceValues
			// A node identifier is attached only to enabled values, with the same name as the
			// span's Id, which links the value node back to this span.
			if(item.HasValue && (object)(item.Value as KeyValuePairModel).Value != null && (item.Value as KeyValuePairModel).Value.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as KeyValuePairModel).Value);
				nodeIdentifier.Name = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
				(item.Value as KeyValuePairModel).Value.NodeId = nodeIdentifier;
			}
			return returnElement;
        }

		public virtual void InitializeBudgetGlobalValueFromElement()
        {
            if (_nbxBudgetGlobalValueFrom == null)
            {
				 // One empty wrapper is used as both HelpText and Title, so the two always stay
				 // equal.
				 StringValueWrapper nbxToolTip= new StringValueWrapper(@"");
                _nbxBudgetGlobalValueFrom = new MvcViewNumericBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nbxBudgetGlobalValueFrom")
                {
                    Controller = this,
                    Id = "nbxBudgetGlobalValueFrom",
                    Name = "nbxBudgetGlobalValueFrom",
                    ValueNode = () => { return ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom; },
					HelpText = nbxToolTip,
					Title = nbxToolTip
                };
                // The currency mask affects only how the number is shown and entered; the bound
                // value is set just below.
                _nbxBudgetGlobalValueFrom.MaskType = NumberDataMask.Currency;
                _nbxBudgetGlobalValueFrom.Value = ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom;
                // The min and max bounds are copied only when the bound node and that bound are
                // present, so the box otherwise keeps its defaults.
                if (((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom != null && ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MinValue != null && ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MinValue.HasValue)
                {
                    _nbxBudgetGlobalValueFrom.MinValue = ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MinValue;
                }
                if (((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom != null && ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MaxValue != null && ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MaxValue.HasValue)
                {
                    _nbxBudgetGlobalValueFrom.MaxValue = ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.MaxValue;
                }
                MVCViewElementNodeIdentifier nodeIdentifier=null;
			    // Unlike the bound checks above, this step needs BudgetGlobalValueFrom to be
			    // non-null; a null node throws NullReferenceException when NodeId is assigned.
			    nodeIdentifier = new MVCViewElementNodeIdentifier(((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom);
				nodeIdentifier.Name = "nbxBudgetGlobalValueFrom";
                ((AnnualPurchasingPlanSearchQueryParametersModel)Model.SearchCriteria.Value).BudgetGlobalValueFrom.NodeId = nodeIdentifier;
                // The label element reuses this wrapper, so the node identifier and the visible
                // label show the same text.
                nodeIdentifier.Label = new StringValueWrapper("Minimum total budget");
                MVCViewLabel labelNbxBudgetGlobalValueFrom = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nbxBudgetGlobalValueFrom") { 
                    Id = "BudgetGlobalValueFromLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _nbxBudgetGlobalValueFrom.AssociatedLabel = labelNbxBudgetGlobalValueFrom;
				// The ViewData key equals the element's Id and Name, which lets a view get the
				// element by that string.
				ViewData["nbxBudgetGlobalValueFrom"] = _nbxBudgetGlobalValueFrom;
            }
        }
		#endregion Field Initialization
		
    }
}
