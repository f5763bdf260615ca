/*
 * Builds and serves a modal form that lists budgets for deletion. The form holds an empty-results
 * notice, a multi-select grid with one row per budget, and Cancel and Delete buttons.
 * InitializeElements builds the tree once per controller instance. Each Initialize method builds
 * its element only while its field is null, attaches its children and links them through
 * ParentElement. The finished form is published in ViewData for the view to render. The Edit,
 * Delete and Close actions share one gate sequence: a null model closes the modal, then come a
 * credit check, a before-action meta action, the overridable internal step, an after-action meta
 * action and credit accounting on success. Delete first copies the posted grid selection into
 * Model.SelectedIds, so the re-rendered rows come back checked.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Services.Types;



using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    /// <summary>
	/// Behaviour of DeleteBudgetsSupport generated
	/// Made to be overriden in DeleteBudgetsSupportControllerExtended in DeleteBudgetsSupportControllerExtended.cs file.
	/// </summary>	
	public abstract class DeleteBudgetsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetBudgetsModel>
	{  
		#region Constants
			
		/// <summary>
		/// The name for the Area this controller refers
		/// </summary>	
		private const string AREA_NAME = "Tendering";	
			
		/// <summary>
		/// The Controller's name
		/// </summary>	
		private const string CONTROLLER_NAME = "DeleteBudgetsSupport";	
			
		/// <summary>
		/// The Controller's \ View's name
		/// </summary>	
		private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetBudgets/DeleteBudgetsSupportView.aspx";	
			
		#endregion
		#region Fields
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm
		/// </summary>
		protected MVCViewForm _frmSupportMainForm;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsNoResultsDiv
		/// </summary>
		protected MVCViewDiv _divDeleteBudgetsNoResultsDiv;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsNoResultsDiv.DeleteBudgetsNoResultsSpan
		/// </summary>
		protected MVCViewSpan _spnDeleteBudgetsNoResultsSpan;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid
		/// </summary>
		protected MVCViewGrid _grdDeleteMyBudgetsGrid;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsBottomSeparator
		/// </summary>
		protected MVCViewDiv _divDeleteBudgetsBottomSeparator;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm
		/// </summary>
		protected MVCViewDiv _frmSupportMainFormDivButtons;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm.CancelButton
		/// </summary>
		protected MVCViewButton _btnCancelButton;
		
		/// <summary>
		/// DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm.DeleteButton
		/// </summary>
		protected MVCViewButton _btnDeleteButton;
		
		#endregion
		#region Properties
		#region ReleaseName
		
		/// <summary>
		/// Gets the releaseName
		/// </summary>
		/// <value>The releaseName</value>
		public override string ReleaseName
		{
			get 
			{ 
				// The same "BusinessLine" literal is also passed to
				// CreditManagementHelper.CreditViewAction in every action. Changing this property
				// does not change those calls.
				return "BusinessLine"; 
			}
		}
		#endregion
		#region AreaName
		
		/// <summary>
		/// Gets the areaName
		/// </summary>
		/// <value>The areaName</value>
		public override string AreaName
		{
			get 
			{ 
				// AREA_NAME is also used as the target area of the Cancel and Delete button
				// triggers, so those buttons follow any change made here.
				return AREA_NAME; 
			}
		}
		#endregion
		#region ControllerName
		
		/// <summary>
		/// Gets the controllerName
		/// </summary>
		/// <value>The controllerName</value>
		public override string ControllerName
		{
			get 
			{ 
				// CONTROLLER_NAME also feeds the button triggers and the credit accounting calls,
				// so it must stay equal to the routed controller name for the AJAX calls to reach
				// Close and Delete.
				return CONTROLLER_NAME; 
			}
		}
		#endregion
		#region ViewName
		
		/// <summary>
		/// Gets the viewName
		/// </summary>
		/// <value>The viewName</value>
		public override string ViewName
		{
			get 
			{ 
				// Every action renders through View(ViewName, Model), so this full virtual path is
				// what gets rendered, not a view found by naming convention.
				return VIEW_NAME; 
			}
		}
		#endregion
		#region ScreenCode
		
		/// <summary>
		/// Gets the screenCode
		/// </summary>
		/// <value>The screenCode</value>
		public override string ScreenCode
		{
			get 
			{ 
				// The credit keys in the actions are built from this value. For example, Edit
				// records "BusinessLine.Tendering.DeleteBudgets" + ".DeleteBudgetsSupport.Edit",
				// which gives "BusinessLine.Tendering.DeleteBudgets.DeleteBudgetsSupport.Edit".
				return "BusinessLine.Tendering.DeleteBudgets"; 
			}
		}
		#endregion
		#endregion
		#region Methods
		#region override BreadCrumbAvailabledScreenCodes()

		/// <summary>
		/// BreadCrumbAvailabledScreenCodes
		/// </summary>
		/// <returns>The available screen codes</returns>
		private List<string> availableScreenCodes;
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and kept in the field. Later calls on the same
			// instance return the same list object, so a caller that changes it affects what later
			// callers see.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				// This is the only screen code added, so the result always holds exactly one
				// entry.
				availableScreenCodes.Add("BusinessLine.Tendering.WidgetBudgets");
			}

			return availableScreenCodes;
		}
		#endregion
		#region InitializeSupportMainFormElement()
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm
		/// </summary>
		public virtual void InitializeSupportMainFormElement()
		{
			// The null guard makes this idempotent. InitializeElements can run more than once per
			// request, for example after a failed gate, and the existing tree is kept rather than
			// rebuilt.
			if(_frmSupportMainForm == null)
			{
				// The form is assigned to its field before any child initializer runs, because
				// each child sets ParentElement = _frmSupportMainForm and would otherwise receive
				// null.
				_frmSupportMainForm = new MVCViewForm(){Controller = this, Id = "frmSupportMainForm"};
				
				_frmSupportMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child initializer must run before its Add call, since Add takes the field
				// the initializer fills. The order of the Add calls fixes the render order:
				// notice, grid, separator, buttons.
				InitializeDeleteBudgetsNoResultsDivElement();
				_frmSupportMainForm.ChildElements.Add(_divDeleteBudgetsNoResultsDiv);
				
				InitializeDeleteMyBudgetsGridElement();
				_frmSupportMainForm.ChildElements.Add(_grdDeleteMyBudgetsGrid);
				
				InitializeDeleteBudgetsBottomSeparatorElement();
				_frmSupportMainForm.ChildElements.Add(_divDeleteBudgetsBottomSeparator);
				
				InitializeSupportMainFormButtonsElement();
				_frmSupportMainForm.ChildElements.Add(_frmSupportMainFormDivButtons);
				
				// The view reads the form from ViewData under this key, so the key must match what
				// the view looks up.
				ViewData["frmSupportMainForm"] = _frmSupportMainForm;
			}
		}
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsNoResultsDiv
		/// </summary>
		public virtual void InitializeDeleteBudgetsNoResultsDivElement()
		{
			if(_divDeleteBudgetsNoResultsDiv == null)
			{
				_divDeleteBudgetsNoResultsDiv = new MVCViewDiv()
				{
					Controller = this , 
					Id = "divDeleteBudgetsNoResultsDiv" , 
					CssClass = "WorkspaceDetailGridNoResults" , 
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The delegate is evaluated each time visibility is read, so it reflects
						// the model at render time. The notice shows only when the list node has a
						// value with zero children. If the node has no value, the notice, the grid
						// and the Delete button are all hidden.
						return Model.BudgetListDelete.HasValue && (Model.BudgetListDelete.Value.ChildNodesCount == 0); 
					}) , 
					ParentElement  = _frmSupportMainForm
				};
				
				_divDeleteBudgetsNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The span is built after the div is assigned, because the span's ParentElement
				// reads _divDeleteBudgetsNoResultsDiv.
				InitializeDeleteBudgetsNoResultsSpanElement();
				_divDeleteBudgetsNoResultsDiv.ChildElements.Add(_spnDeleteBudgetsNoResultsSpan);
			
			}
		}
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsNoResultsDiv.DeleteBudgetsNoResultsSpan
		/// </summary>
		public virtual void InitializeDeleteBudgetsNoResultsSpanElement()
		{
			if(_spnDeleteBudgetsNoResultsSpan == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same literal.
				var sentence = new StringValueWrapper("There are no budgets available for deletion at the moment.");
				
				_spnDeleteBudgetsNoResultsSpan = new MVCViewSpan("BusinessLine.Tendering.DeleteBudgets.spnDeleteBudgetsNoResultsSpan")
					{
						Controller = this , 
						Id = "spnDeleteBudgetsNoResultsSpan" , 
						ParentElement  = _divDeleteBudgetsNoResultsDiv ,
						HelpText = sentence ,
						Title = sentence ,
						Text = sentence
					};
					
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty key k and value v, and a missing value becomes
				// an empty string. For example, values [x, missing] serialize to
				// [{k:"",v:x},{k:"",v:""}] in the data-sentencevalues attribute.
				if(_spnDeleteBudgetsNoResultsSpan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceI = _spnDeleteBudgetsNoResultsSpan.Text as StringFormatValueWrapper;
                    foreach(var v in sentenceI.Values)
                    {
                        values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                    }

                    _spnDeleteBudgetsNoResultsSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
			}
		}
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid
		/// </summary>
		public virtual void InitializeDeleteMyBudgetsGridElement()
		{
			if(_grdDeleteMyBudgetsGrid == null)
			{
				// The grid gets an empty wrapper for its help text and title.
				var sentence = new StringValueWrapper(""); 
				
				_grdDeleteMyBudgetsGrid = new MVCViewGrid("BusinessLine.Tendering.DeleteBudgets.grdDeleteMyBudgetsGrid")
					{
						Controller = this , 
						Id = "grdDeleteMyBudgetsGrid" , 
						ValueNode =   () => Model.BudgetListDelete, 
						CssClass = "GridContainer_2 MarginTop10" , 
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// This is the exact opposite of the notice's condition whenever the
							// node has a value. With a value present, exactly one of the grid and
							// the notice is visible.
							return Model.BudgetListDelete.HasValue && Model.BudgetListDelete.Value.ChildNodesCount > 0;
						}) , 
						ParentElement  = _frmSupportMainForm ,
						HelpText = sentence ,
						Title = sentence ,
						TableCssClass = "FenlalioGrid_2" , 
						IsSelectable = true , 
						IsMultiSelection = true
					};

					// Headers are added in display order. Each row cell points back to a header
					// through HeaderId, so renaming a header Id also requires updating the
					// matching HeaderId in the row creator below.
					var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
								{
									Id = "grdDeleteMyBudgetsGrid_thCheck",
									Text = new StringValueWrapper(string.Empty),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("5%")
								};
								
								// The header checkbox has HasSelectAll set. Its Name
								// "grdDeleteMyBudgetsGrid" differs from the shared row checkbox
								// Name "grdDeleteMyBudgetsGrid_chkCheck".
								checkHeaderColumn.CheckBox = new MVCViewCheckBox()
								{
									Id = "grdDeleteMyBudgetsGrid_chkCheck",
									IsVisible = new BooleanValueWrapper(true),
									Name = "grdDeleteMyBudgetsGrid" , 
									IsChecked = false , 
									InsideColumnHeader = true,
									HasSelectAll = true
								};
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(checkHeaderColumn);
								var tdBudgetRefColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteBudgets.tdBudgetRefCol@")
								{
									Id = "grdDeleteMyBudgetsGrid_thBudgetRefCol",
									Text = new StringValueWrapper("Ref"),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("20%")
								};
								
								
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(tdBudgetRefColCol);
								var tdBudgetDescriptionColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteBudgets.tdBudgetDescriptionCol@")
								{
									Id = "grdDeleteMyBudgetsGrid_thBudgetDescriptionCol",
									Text = new StringValueWrapper("Description"),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("20%")
								};
								
								
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(tdBudgetDescriptionColCol);
								var tdBudgetCreatedColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteBudgets.tdBudgetCreatedCol@")
								{
									Id = "grdDeleteMyBudgetsGrid_thBudgetCreatedCol",
									Text = new StringValueWrapper("Created"),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("20%")
								};
								
								
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(tdBudgetCreatedColCol);
								var tdBudgetStatusColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteBudgets.tdBudgetStatusCol@")
								{
									Id = "grdDeleteMyBudgetsGrid_thBudgetStatusCol",
									Text = new StringValueWrapper("Status"),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("20%")
								};
								
								
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(tdBudgetStatusColCol);
								var tdBudgetBudgetValueColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteBudgets.tdBudgetBudgetValueCol@")
								{
									Id = "grdDeleteMyBudgetsGrid_thBudgetBudgetValueCol",
									Text = new StringValueWrapper("Budget"),
									DisplayOrderBy = false, 
									Width = new System.Web.UI.WebControls.Unit("20%")
								};
								
								
								
								_grdDeleteMyBudgetsGrid.HeaderColumns.Add(tdBudgetBudgetValueColCol);
					
					// The callback receives the row index and the item node and returns one
					// finished row. The collection rows creator assigned further down invokes it
					// for each item. Cells are added in the same order as the header columns.
					MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode> grdDeleteMyBudgetsGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode>((rowIdxDeleteMyBudgetsGrid, item) => 
				{
					// Rows share the grid's IsVisible wrapper instance, so they are shown or
					// hidden together with the grid.
					var row = new MVCViewGridRow(_grdDeleteMyBudgetsGrid , rowIdxDeleteMyBudgetsGrid)
					{
						Controller = this , 
						IsVisible = _grdDeleteMyBudgetsGrid.IsVisible
					};
					
					
					#region checkColumn
					
					var checkColumn = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGrid_tdCheck",
						HeaderId = "grdDeleteMyBudgetsGrid_thCheck" , 
						CssClass = "GridSelectionCell"
					}; 
					 
					row.Columns.Add(checkColumn);
						
						#region Checker
						
						
						// The row index keeps each checkbox Id unique, for example
						// "grdDeleteMyBudgetsGrid_chkCheck_3" for row 3. All row checkboxes share
						// one Name, so they form a single group.
						var checkControl = new MVCViewCheckBox()
						{
							Id = "grdDeleteMyBudgetsGrid_chkCheck_" + rowIdxDeleteMyBudgetsGrid,
							IsVisible = BooleanValueWrapper.TRUE,
							Name = "grdDeleteMyBudgetsGrid_chkCheck",
							HasSelectAll = true,
							IsChecked = Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value))
						};
						
						checkControl.Controller = this;
						checkColumn.Elements.Add(checkControl);
						
						// The hidden field carries the row's UniqueIdentifier node. Its Id is
						// indexed by row, for example
						// "grdDeleteMyBudgetsGrid_tdCheck_0_chkCheck_hdfRowValue" for row 0, and
						// its Name is shared by every row.
						var identifierChk = new MVCViewHidden()
						{
							Id = "grdDeleteMyBudgetsGrid_tdCheck_" + rowIdxDeleteMyBudgetsGrid + "_chkCheck_hdfRowValue",
							Name = "grdDeleteMyBudgetsGrid_hdfRowValue",
							Value = item.Value.UniqueIdentifier
						};
						
						identifierChk.Controller = this;
						checkColumn.Elements.Add(identifierChk);
						#endregion
					#endregion
					#region tdBudgetRefColCol
						
					// HeaderId binds this cell to the "Ref" header column built above.
					var tdBudgetRefColCol = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGridtd_thBudgetRefCol",
						HeaderId = "grdDeleteMyBudgetsGrid_thBudgetRefCol", 	
						Width = new System.Web.UI.WebControls.Unit("20%")
					};
					 
					row.Columns.Add(tdBudgetRefColCol);
					// Each cell element comes from a virtual builder that receives the cell, the
					// item and the row index. A derived class can replace one cell's content
					// without rewriting the whole row creator.
					var budgetRefColLinkElement = InitializeReplyAnalysisEditViewLinkElement(tdBudgetRefColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetRefColCol.Elements.Add(budgetRefColLinkElement);
					
					#endregion
					#region tdBudgetDescriptionColCol
						
					var tdBudgetDescriptionColCol = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGridtd_thBudgetDescriptionCol",
						HeaderId = "grdDeleteMyBudgetsGrid_thBudgetDescriptionCol", 	
						Width = new System.Web.UI.WebControls.Unit("20%")
					};
					 
					row.Columns.Add(tdBudgetDescriptionColCol);
					var budgetDescriptionColSpanElement = InitializeBudgetDescriptionSpanElement(tdBudgetDescriptionColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetDescriptionColCol.Elements.Add(budgetDescriptionColSpanElement);
					
					#endregion
					#region tdBudgetCreatedColCol
						
					var tdBudgetCreatedColCol = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGridtd_thBudgetCreatedCol",
						HeaderId = "grdDeleteMyBudgetsGrid_thBudgetCreatedCol", 	
						Width = new System.Web.UI.WebControls.Unit("20%")
					};
					 
					row.Columns.Add(tdBudgetCreatedColCol);
					// The Created cell holds both a date box and a "-" span. Their visibility
					// delegates test CreateDate.HasValue in opposite ways, so exactly one of the
					// two is visible.
					var budgetCreatedColDateElement = InitializeBudgetCreatedDateElement(tdBudgetCreatedColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetCreatedColCol.Elements.Add(budgetCreatedColDateElement);
					var budgetCreatedColSpanElement = InitializeBudgetCreatedDateNullableElement(tdBudgetCreatedColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetCreatedColCol.Elements.Add(budgetCreatedColSpanElement);
					
					#endregion
					#region tdBudgetStatusColCol
						
					var tdBudgetStatusColCol = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGridtd_thBudgetStatusCol",
						HeaderId = "grdDeleteMyBudgetsGrid_thBudgetStatusCol", 	
						Width = new System.Web.UI.WebControls.Unit("20%")
					};
					 
					row.Columns.Add(tdBudgetStatusColCol);
					var budgetStatusColSpanElement = InitializeBudgetStatusSpanElement(tdBudgetStatusColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetStatusColCol.Elements.Add(budgetStatusColSpanElement);
					
					#endregion
					#region tdBudgetBudgetValueColCol
						
					var tdBudgetBudgetValueColCol = new MVCViewGridColumn(row)
					{
						Id = "grdDeleteMyBudgetsGridtd_thBudgetBudgetValueCol",
						HeaderId = "grdDeleteMyBudgetsGrid_thBudgetBudgetValueCol", 	
						Width = new System.Web.UI.WebControls.Unit("20%")
					};
					 
					row.Columns.Add(tdBudgetBudgetValueColCol);
					var budgetBudgetValueColSpanElement = InitializeBudgetValueSpanElement(tdBudgetBudgetValueColCol, item, rowIdxDeleteMyBudgetsGrid);
					tdBudgetBudgetValueColCol.Elements.Add(budgetBudgetValueColSpanElement);
					
					#endregion
			
					return row;
				});
				
				
				// Unlike the grid's ValueNode lambda, the rows creator receives the
				// Model.BudgetListDelete node that exists at initialization. It pairs that node
				// with the per-row callback above.
				_grdDeleteMyBudgetsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode, BudgetSearchQueryResultSetModel>(Model.BudgetListDelete, grdDeleteMyBudgetsGridRowCreator);
				
				// A NodeId is assigned only when the node exists and is enabled. The identifier is
				// named "grdDeleteMyBudgetsGrid", the same as the grid's id.
				if(!ReferenceEquals(Model.BudgetListDelete, null) && Model.BudgetListDelete.IsEnabled)
				{	
					var identifier = new MVCViewElementNodeIdentifier(Model.BudgetListDelete);
					
					identifier.Name = "grdDeleteMyBudgetsGrid";
					
					Model.BudgetListDelete.NodeId = identifier;
				}
			}
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetRefCol.Reply Analysis Edit View
		/// </summary> 
		public virtual MVCViewLink InitializeReplyAnalysisEditViewLinkElement( MVCViewElement budgetRefColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			MVCViewLink replyAnalysisEditViewLinkElement;
			
			{
				{
					// The Id carries the row index, for example "lnkReplyAnalysisEditViewLink_2"
					// for row 2. The link text is the budget's UniqueIdentifier node, so the Ref
					// column shows that identifier.
					replyAnalysisEditViewLinkElement = new MVCViewLink()
					{
						Controller = this , 
						Id = string.Format("lnkReplyAnalysisEditViewLink_{0}" , rowIdxDeleteMyBudgetsGrid), 
						CssClass = "FenlalioBlueButton FontSize12" , 
						ParentElement  = budgetRefColColumn 
						,Text = item.Value.UniqueIdentifier 
						,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
					};
					
					// Same data-sentencevalues serialization as in the no-results span, applied
					// only when the link text is a StringFormatValueWrapper.
					if(replyAnalysisEditViewLinkElement.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var sentence = replyAnalysisEditViewLinkElement.Text as StringFormatValueWrapper;
                        foreach(var v in sentence.Values)
                        {
                            values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                        }

                        replyAnalysisEditViewLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
					

					#region Setting targetAction
					// Clicking redirects to the Edit action of OpportunityBudgetEdit in the
					// OpportunityBudget area. It passes this row's budget and dossier identifiers,
					// plus Model.CurrentUrl and Model.CurrentPageName under prevCtxUrl and
					// prevCtxLbl.
					replyAnalysisEditViewLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = "OpportunityBudget" , ControllerName = "OpportunityBudgetEdit" , ActionName = "Edit" , Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument(){Name = "budgetUniqueIdentifier", Value = item.Value.UniqueIdentifier}, 
						new MVCViewArgument(){Name = "opportunityDossierUniqueIdentifier", Value = item.Value.OpportunityDossierUniqueIdentifier}, 
						new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}
						})});
					#endregion
					
					// This runs after the trigger is attached. The key has the form
					// controller.action of the redirect target.
					GetServiceActionConfiguration(new List<string>{"OpportunityBudgetEdit.Edit"} , replyAnalysisEditViewLinkElement);
				}
			}
			
			return replyAnalysisEditViewLinkElement;		
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetDescriptionCol.Budget Description Span
		/// </summary> 
		public virtual MVCViewSpan InitializeBudgetDescriptionSpanElement( MVCViewElement budgetDescriptionColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			MVCViewSpan budgetDescriptionSpanElement;
			
			{
				{
					budgetDescriptionSpanElement = new MVCViewSpan()
					{
						Controller = this , 
						Id = string.Format("spnBudgetDescriptionSpan_{0}" , rowIdxDeleteMyBudgetsGrid), 
						ParentElement  = budgetDescriptionColColumn 
						,Text = item.Value.HasValue && item.Value.Name.HasValue ? item.Value.Name : null 
					};
					
					// Same data-sentencevalues serialization as in the no-results span.
					if(budgetDescriptionSpanElement.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var sentence = budgetDescriptionSpanElement.Text as StringFormatValueWrapper;
                        foreach(var v in sentence.Values)
                        {
                            values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                        }

                        budgetDescriptionSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
					
					
				}
			}
			
			return budgetDescriptionSpanElement;		
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetCreatedCol.Budget Created Date
		/// </summary> 
		public virtual MVCViewDateTimeBox InitializeBudgetCreatedDateElement( MVCViewElement budgetCreatedColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			// The date box gets an empty wrapper for its help text and title.
			var sentence = new StringValueWrapper(""); 
			MVCViewDateTimeBox budgetCreatedDateElement;
			
			{
				// ValueNode and Value both take the item's CreateDate. ValueNode is a lambda
				// re-read on evaluation, while Value is the node reference taken at build time.
				budgetCreatedDateElement =  new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteBudgets.dtmbBudgetCreatedDate@")
				{
					Controller = this , 
					Id = string.Format("dtmbBudgetCreatedDate_{0}" , rowIdxDeleteMyBudgetsGrid), 
					Name = string.Format("dtmbBudgetCreatedDate_{0}" , rowIdxDeleteMyBudgetsGrid),
					ValueNode =   () => item.Value.CreateDate, 
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The date box is visible only when a creation date exists. The "-" span
						// built in InitializeBudgetCreatedDateNullableElement covers the missing
						// case.
						return item.Value.CreateDate.HasValue; 
					}) , 
					IsEnabled = false , 
					ParentElement  = budgetCreatedColColumn 	
					,HelpText = sentence ,
					Title = sentence
					, Value = item.Value.CreateDate 
					, Pattern = MVCViewDateBox.DatePattern.DateAndTime
				};
				
				// ValidateWorkingHours is evaluated once here, with the key "item_CreateDate", and
				// its result is frozen into a BooleanValueWrapper.
				budgetCreatedDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(budgetCreatedDateElement, "item_CreateDate"));
				
				// The NodeId is set only when the item has a value and CreateDate exists and is
				// enabled. The name is indexed by row, for example "dtmbBudgetCreatedDate_txt_4"
				// for row 4.
				if(item.HasValue && !ReferenceEquals(item.Value.CreateDate, null) && item.Value.CreateDate.IsEnabled)
				{	
					var identifier = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
					
					identifier.Name = string.Format("dtmbBudgetCreatedDate_txt_{0}" , rowIdxDeleteMyBudgetsGrid);
					
					item.Value.CreateDate.NodeId = identifier;
				}
			}
			
			return budgetCreatedDateElement;		
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetCreatedCol.Span
		/// </summary> 
		public virtual MVCViewSpan InitializeBudgetCreatedDateNullableElement( MVCViewElement budgetCreatedColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			MVCViewSpan budgetCreatedDateNullableSpanElement;
			
			{
				{
					budgetCreatedDateNullableSpanElement = new MVCViewSpan()
					{
						Controller = this , 
						Id = string.Format("spnBudgetCreatedDateNullable_{0}" , rowIdxDeleteMyBudgetsGrid), 
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// This is the exact opposite of the date box's visibility, so the "-"
							// appears only for rows without a creation date.
							return !item.Value.CreateDate.HasValue; 
						}) , 
						ParentElement  = budgetCreatedColColumn 
						,Text = new StringValueWrapper("-") 
					};
					
					// Same data-sentencevalues serialization as in the no-results span.
					if(budgetCreatedDateNullableSpanElement.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var sentence = budgetCreatedDateNullableSpanElement.Text as StringFormatValueWrapper;
                        foreach(var v in sentence.Values)
                        {
                            values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                        }

                        budgetCreatedDateNullableSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
					
					
				}
			}
			
			return budgetCreatedDateNullableSpanElement;		
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetStatusCol.Budget Status Span
		/// </summary> 
		public virtual MVCViewSpan InitializeBudgetStatusSpanElement( MVCViewElement budgetStatusColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			
			// This method runs once per row, but AddIfNew registers the BudgetState screen code
			// only the first time.
			IncludedScreenCodes.AddIfNew("Marketplace.OpportunityBudget.BudgetState");
			// The span key is built from the row's base state. A state whose ToString gives S
			// yields "Marketplace.OpportunityBudget.BudgetState.S", so rows in different states
			// get different keys.
			var sentenceFormat = "Marketplace.OpportunityBudget.BudgetState." + item.Value.BaseState.Value.ToString();
			MVCViewSpan budgetStatusSpanElement;
			
			{
				budgetStatusSpanElement = new MVCViewSpan(sentenceFormat)
				{
					Controller = this , 
					Id = string.Format("spnBudgetStatusSpan_{0}" , rowIdxDeleteMyBudgetsGrid), 
					ParentElement  = budgetStatusColColumn 
					,Text = item.Value.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null 
				};
				
				// Same data-sentencevalues serialization as in the no-results span.
				if(budgetStatusSpanElement.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentence = budgetStatusSpanElement.Text as StringFormatValueWrapper;
                    foreach(var v in sentence.Values)
                    {
                        values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                    }

                    budgetStatusSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				
				
			}
			
			return budgetStatusSpanElement;		
		}
				
			///<summary>
		/// Initializes - DeleteBudgetsSupport.SupportMainForm.DeleteMyBudgetsGrid.td_thBudgetBudgetValueCol.Budget Value Span
		/// </summary> 
		public virtual MVCViewSpan InitializeBudgetValueSpanElement( MVCViewElement budgetBudgetValueColColumn
			, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNode item, int rowIdxDeleteMyBudgetsGrid)
		{
			// Text, help text and title all share this constant "-" wrapper, so every row's Budget
			// cell shows "-".
			var sentence = new StringValueWrapper("-"); 
			MVCViewSpan budgetValueSpanElement;
			
			{
				budgetValueSpanElement =  new MVCViewSpan("BusinessLine.Tendering.DeleteBudgets.spnBudgetValueSpan@")
				{
					Controller = this , 
					Id = string.Format("spnBudgetValueSpan_{0}" , rowIdxDeleteMyBudgetsGrid), 
					ParentElement  = budgetBudgetValueColColumn 
					,HelpText = sentence ,
					Title = sentence
					,Text = sentence
				};
				
				// Same data-sentencevalues serialization as in the no-results span.
				if(budgetValueSpanElement.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceI = budgetValueSpanElement.Text as StringFormatValueWrapper;
                    foreach(var value in sentenceI.Values)
                    {
                        values.Add(new { k = string.Empty, v = value.HasValue ? value.Value : string.Empty});
                    }

                    budgetValueSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				
			}
			
			return budgetValueSpanElement;		
		}
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.DeleteBudgetsBottomSeparator
		/// </summary>
		public virtual void InitializeDeleteBudgetsBottomSeparatorElement()
		{
			if(_divDeleteBudgetsBottomSeparator == null)
			{
				// The separator has no children and only sets the ModalSeparator class.
				_divDeleteBudgetsBottomSeparator = new MVCViewDiv(){Controller = this , Id = "divDeleteBudgetsBottomSeparator" , CssClass = "ModalSeparator" , ParentElement  = _frmSupportMainForm};
			
			}
		}
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm
		/// </summary>
		public virtual void InitializeSupportMainFormButtonsElement()
		{
			if(_frmSupportMainFormDivButtons == null)
			{
				// This container is the ParentElement of both buttons. Cancel is added before
				// Delete, which fixes their order on screen.
				_frmSupportMainFormDivButtons = new MVCViewDiv(){Controller = this , Id = "frmSupportMainForm_divButtons" , CssClass = "FenlalioButtonLine" , ParentElement  = _frmSupportMainForm};
				
				_frmSupportMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each button initializer runs before its Add call, because Add reads the field
				// that the initializer fills.
				InitializeCancelButtonElement();
				_frmSupportMainFormDivButtons.ChildElements.Add(_btnCancelButton);
				
				InitializeDeleteButtonElement();
				_frmSupportMainFormDivButtons.ChildElements.Add(_btnDeleteButton);
			
			}
		}
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm.CancelButton
		/// </summary>
		public virtual void InitializeCancelButtonElement()
		{
			if(_btnCancelButton == null)
			{
				var sentence = new StringValueWrapper("Cancel");
				
				_btnCancelButton = new MVCViewButton("BusinessLine.Tendering.DeleteBudgets.btnCancelButton")
					{
						Controller = this , 
						Id = "btnCancelButton" , 
						CssClass = "FenlalioBlueButton HeaderUnderline" , 
						ParentElement  = _frmSupportMainFormDivButtons ,
						HelpText = sentence ,
						Title = sentence ,
						Text = sentence
					};
					
				// Same data-sentencevalues serialization as in the no-results span.
				if(_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceI = _btnCancelButton.Text as StringFormatValueWrapper;
                    foreach(var v in sentenceI.Values)
                    {
                        values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                    }

                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

				#region Setting targetAction
				// Cancel calls this controller's Close action by AJAX GET, with BlockForm set for
				// the duration of the call.
				_btnCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME  , ControllerName = CONTROLLER_NAME , ActionName = "Close" , UseAjax = true , BlockForm = true , Method = HttpVerbs.Get});
				#endregion
					
					// The action key is controller.action, matching the Close action's credit
					// check name.
					GetServiceActionConfiguration(new List<string>{"DeleteBudgetsSupport.Close"} , _btnCancelButton);
			}
		}
		
		/// <summary>
		/// Initializes DeleteBudgetsSupport.SupportMainForm.FormButtonsWithDeleteConfirm.DeleteButton
		/// </summary>
		public virtual void InitializeDeleteButtonElement()
		{
			if(_btnDeleteButton == null)
			{
				var sentence = new StringValueWrapper("Delete");
				
				_btnDeleteButton = new MVCViewButton("BusinessLine.Tendering.DeleteBudgets.btnDeleteButton")
					{
						Controller = this , 
						Id = "btnDeleteButton" , 
						CssClass = "ModalDialogBlueButton" , 
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// The Delete button uses the grid's visibility condition, so it
							// appears only when there are rows to select.
							return Model.BudgetListDelete.HasValue && Model.BudgetListDelete.Value.ChildNodesCount > 0; 
						}) , 
						ParentElement  = _frmSupportMainFormDivButtons ,
						HelpText = sentence ,
						Title = sentence ,
						Text = sentence
					};
					
				// Same data-sentencevalues serialization as in the no-results span.
				if(_btnDeleteButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceI = _btnDeleteButton.Text as StringFormatValueWrapper;
                    foreach(var v in sentenceI.Values)
                    {
                        values.Add(new { k = string.Empty, v = v.HasValue ? v.Value : string.Empty});
                    }

                    _btnDeleteButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

				#region Setting targetAction
				// Delete is sent by AJAX POST. The selection goes under the name
				// grdDeleteMyBudgetsGridSelection, which MVC binds to the Delete action parameter
				// of the same name. GetId resolves the grid's id, and MultiSelection matches the
				// grid's setting.
				_btnDeleteButton.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME  , ControllerName = CONTROLLER_NAME , ActionName = "Delete" , UseAjax = true , BlockForm = true , Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument(){Name = "grdDeleteMyBudgetsGridSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("grdDeleteMyBudgetsGrid"), MultiSelection = true}}
						})});
				#endregion
					
					// The action key is controller.action, matching the Delete action's credit
					// check name.
					GetServiceActionConfiguration(new List<string>{"DeleteBudgetsSupport.Delete"} , _btnDeleteButton);
			}
		}
		#endregion
		#region Override InitializeElements()

		/// <summary>
		/// Initializes the view elements
		/// </summary>
		
		public override void InitializeElements()
		{
			// The base elements are built first, then this form's tree, then the
			// OnAfterInitializeElements hook. The hook therefore sees a fully built tree.
			base.InitializeElements();
			
			InitializeSupportMainFormElement();
			
			OnAfterInitializeElements();
		}
		#endregion
		#region CleanElements()
		
		/// <summary>
		/// Cleans the view elements
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clearing these fields lets the next InitializeElements call rebuild them, because
			// every initializer builds only while its field is null.
			_frmSupportMainForm = null;
			_divDeleteBudgetsNoResultsDiv = null;
			_spnDeleteBudgetsNoResultsSpan = null;
			_divDeleteBudgetsBottomSeparator = null;
			_frmSupportMainFormDivButtons = null;
			_btnCancelButton = null;
			_btnDeleteButton = null;
		}
		#endregion
		#region SetModelDefaultValues

		/// <summary>
		/// Sets the default values for the model properties
		/// </summary>
		
		protected override void SetModelDefaultValues()
		{
		}
		#endregion
		#region Controller InitializeModelAttributes()
		
		/// <summary>
		/// Controller Generated Model Initialization. 
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		#endregion
		#region FillModelWithformData()

		#region SupportMainForm part
		
		/// <summary>
		/// Fills DeleteBudgetsSupport model with the formData properties
		/// <param name="frmData">The formData</param>   
		/// </summary>		
		public virtual void FillModelWithSupportMainFormFormData(FormCollection frmData)
		{
		}
		
		private void SupportMainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void SupportMainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		#endregion
		#region Actions
		#region Edit
		
		/// <summary>Method for action Edit , mapped in [~/Areas/Tendering/Views/WidgetBudgets/DeleteBudgetsSupportView.aspx]</summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Edit()
		{
			// A null model closes the modal at once, before any credit or meta-action check.
			if(Model == null)
			{		
				return CloseModal();
			}
				
			ActionResult result = new EmptyResult();
			
			
			
			
			// The internal step runs only if credits allow it and the before-action meta action
			// returns true. The after-action meta action then runs, and credit is recorded only
			// when IsActionSuccesful reports success.
			if(HasCreditsToPerformAction("DeleteBudgetsSupport.Edit"))
			{
				if (ExecuteBeforeActionMetaAction("Edit"))
				{
					result = EditInternal();
                    
                    ExecuteAfterActionMetaAction("Edit");
                    
                    
                    			
					
					if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeleteBudgetsSupport.Edit", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                	// On a failed before-action, the message is added. A full request re-renders
                	// the view. An AJAX request gets the initial EmptyResult.
                	AddExecuteBeforeActionFailedMessage("Edit");
                	
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The same fallback as the failed meta action: a message, plus a rendered view
                // only for non-AJAX requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
			
            return result;
		}
		
		/// <summary>
		/// Internal Edit Action execution
		/// </summary>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult EditInternal()
		{
			// The element tree is built before the view actions, and the view is rendered last
			// with the current model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Delete
		
		/// <summary>Method for action Delete , mapped in [~/Areas/Tendering/Views/WidgetBudgets/DeleteBudgetsSupportView.aspx]</summary>
		///<param name='grdDeleteMyBudgetsGridSelection'> The selected grdDeleteMyBudgetsGrid rows </param>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Delete(string grdDeleteMyBudgetsGridSelection)
		{
			// The posted selection is parsed before the null-model check, and only when model
			// storage is enabled and a model exists. UpdateCurrentContextUrl runs after it.
			if (ModelStorageEnabled && Model != null)
			{
				ProcessDeleteSelectionArguments(grdDeleteMyBudgetsGridSelection);
				UpdateCurrentContextUrl();
			}
			
			if(Model == null)
			{		
				return CloseModal();
			}
				
			ActionResult result = new EmptyResult();
			
			
			
			
			// The gate sequence is the same as in Edit, using the credit and meta-action names for
			// Delete.
			if(HasCreditsToPerformAction("DeleteBudgetsSupport.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();
                    
                    ExecuteAfterActionMetaAction("Delete");
                    
                    
                    			
					
					if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeleteBudgetsSupport.Delete", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                	// Same failure handling as in Edit: a message, plus a rendered view only for
                	// non-AJAX requests.
                	AddExecuteBeforeActionFailedMessage("Delete");
                	
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
			
            return result;
		}
		
		/// <summary>
		/// Internal Delete Action execution
		/// </summary>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult DeleteInternal()
		{
			// The view is rendered again after the selection was stored in SelectedIds, so the
			// rows chosen by the user come back checked.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process the received delete selection arguments
		/// </summary>
		/// <param name="grdDeleteMyBudgetsGridSelection">Re-Arranged grdDeleteMyBudgetsGrid id values</param>
		protected virtual void ProcessDeleteSelectionArguments(string grdDeleteMyBudgetsGridSelection)
		{
			// Delete only calls this when a Model is present. A null SelectedIds node fails here
			// as well.
			Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdDeleteMyBudgetsGridSelection));
		}
		
		
		#endregion
		#region Close
		
		/// <summary>Method for action Close , mapped in [~/Areas/Tendering/Views/WidgetBudgets/DeleteBudgetsSupportView.aspx]</summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Close()
		{
			if(Model == null)
			{		
				return CloseModal();
			}
				
			ActionResult result = new EmptyResult();
			
			
			
			// The gate sequence is the same as in Edit, using the credit and meta-action names for
			// Close.
			if(HasCreditsToPerformAction("DeleteBudgetsSupport.Close"))
			{
				if (ExecuteBeforeActionMetaAction("Close"))
				{
					result = CloseInternal();
                    
                    ExecuteAfterActionMetaAction("Close");
                    
                    
                    			
					
					if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeleteBudgetsSupport.Close", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                	// Same failure handling as in Edit: a message, plus a rendered view only for
                	// non-AJAX requests.
                	AddExecuteBeforeActionFailedMessage("Close");
                	
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
			
            return result;
		}
		
		/// <summary>
		/// Internal Close Action execution
		/// </summary>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult CloseInternal()
		{
			// When the gates pass, Close ends by closing the modal instead of rendering the view.
			return CloseModal();
		}
		#endregion
		#region DeleteMyBudgetsGridOrderBy
		
		/// <summary>Method for action DeleteMyBudgetsGridOrderBy , mapped in [~/Areas/Tendering/Views/WidgetBudgets/DeleteBudgetsSupportView.aspx]</summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteMyBudgetsGridOrderBy(string columnId, string sort, string grdDeleteMyBudgetsGridSelection)
		{
			// The public action only forwards its arguments. Its behaviour lives in the virtual
			// internal method, which a derived class can override while the GET binding stays
			// here.
			return DeleteMyBudgetsGridOrderByInternal(columnId, sort, grdDeleteMyBudgetsGridSelection);
		}
		
		/// <summary>
		/// Internal DeleteMyBudgetsGridOrderBy Action execution
		/// </summary>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult DeleteMyBudgetsGridOrderByInternal(string columnId, string sort, string grdDeleteMyBudgetsGridSelection)
		{
			
			return new EmptyResult();
		}
		#endregion
		#endregion
		#endregion

		#region IsSupportController
			/// <summary>
			/// Gets a value indicating whether this controller is a 'Support' controller.
			/// </summary>
			/// <value>
			/// <c>true</c> if is this controller is a 'Support' controller; otherwise, <c>false</c>.
			/// </value>
			public override bool IsSupportController
			{
				get
				{
					// Always true, so the base class treats this controller as a support
					// controller.
					return true;
				}
			}
		#endregion
	}
}
