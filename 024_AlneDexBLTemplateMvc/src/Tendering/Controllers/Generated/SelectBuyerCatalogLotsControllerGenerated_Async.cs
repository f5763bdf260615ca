/*
 * Serves the screen where a buyer picks lots from a buyer catalog. It builds the cancel and
 * confirm buttons of the single-lot panel and wires their clicks to Ajax calls on this controller.
 * It also exposes two GET actions, Select and ViewBuyerCatalogAvailableLots, which share one
 * pipeline. Each action stores its arguments in fields, creates and seeds the model, checks
 * credits and the before-action meta step, runs its Internal body, then records credit use on
 * success. The element fields form a cache: the initializers fill them only while they are null,
 * and CleanElements empties them so the next initialization builds them again.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Translation.Common;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Display;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.Condition;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using  AlneDex.Mvc.Marketplace.Tendering.Models;
using  AlneDex.Mvc.Community.Infrastructural.Models.Request;
using  AlneDex.Mvc.Community.BaseModels.CategoryTreeModels.ConcreteTypeModels;
using AlneDex.BLTemplate.Mvc.Extensions;

namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
{
	
	
		/// <summary>
		/// Begining Section Description: This is the button for cancel closings
		/// </summary>
		/// <returns> </returns>
		public virtual void InitializeSingleLotCancelAndCloseGenElement()
		{
			// The button is built once per controller instance, only while its field is null.
			// Later calls leave the existing button and its click triggers untouched until
			// CleanElements resets the field.
			if(_btnSingleLotCancelAndCloseGen == null)
			{
			// One wrapper serves as help text, title and text, so all three show the same string.
			var lblSingleLotCancelAndCloseGen = new StringValueWrapper("Cancel and close");

						    // The parent is the buttons cell of the single-lot table. If that
						    // cell's field is still null at this point, ParentElement is simply
						    // set to null.
						    _btnSingleLotCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalogLots.btnSingleLotCancelAndCloseGen")
						   {
						       Controller = this,
						       Id = "btnSingleLotCancelAndCloseGen",
						       ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell,
						       HelpText = lblSingleLotCancelAndCloseGen,
						       Title = lblSingleLotCancelAndCloseGen,
						       Text = lblSingleLotCancelAndCloseGen
						   };
			
						   // Only a format wrapper gets its values exported. Each value becomes an
						   // entry with an empty ID, and an unset value becomes an empty string.
						   // For example, values "A" and an unset one give two entries, Value "A"
						   // and Value "". The list is stored in the data-sentencevalues
						   // attribute.
						   if (_btnSingleLotCancelAndCloseGen.Text is StringFormatValueWrapper)
						   {
						       List<object> textSentenceValues = new List<object>();
						       StringFormatValueWrapper formatString = ((StringFormatValueWrapper)_btnSingleLotCancelAndCloseGen.Text);
						       foreach (IValueWrapper<string> sentenceValue in formatString.Values)
						       {
						          textSentenceValues.Add(new 
						          {
						               ID = string.Empty,
						               Value = (sentenceValue.HasValue) ? sentenceValue.Value : string.Empty
						           });
						       }
						
						       _btnSingleLotCancelAndCloseGen.Attributes["data-sentencevalues"] = textSentenceValues.SerializeToHtmlAttribute<List<object>>();
						   }
			
			
			   				   				  										  // A click sends an Ajax GET to this controller's
			   				   				  										  // Cancel action in AREA_NAME and blocks the form
			   				   				  										  // while it runs. No arguments are sent.
			   				   				  										  _btnSingleLotCancelAndCloseGen.OnClick.Add
					(
						new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "SelectBuyerCatalogLots",
							ActionName = "Cancel",
												   										  										UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get
						}
					);
					
				    								    // This runs after the trigger is added and passes
				    								    // the key "SelectBuyerCatalogLots.Cancel", which
				    								    // names the same action the trigger calls.
				    								    GetServiceActionConfiguration(new string[]{"SelectBuyerCatalogLots.Cancel"}, _btnSingleLotCancelAndCloseGen);
			            }
		}
		/// <summary>
		/// Begining Section Description: Confirms the selected lot
		/// </summary>
		/// <returns> </returns>
		public virtual void InitializeConfirmSingleLotGenElement()
		{
			// Built the same lazy, once-only way as the cancel button, in the same parent cell.
			if(_btnConfirmSingleLotGen == null)
			{
			var lblConfirmSingleLotGen = new StringValueWrapper("Confirm");

						    _btnConfirmSingleLotGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalogLots.btnConfirmSingleLotGen")
						   {
						       Controller = this,
						       Id = "btnConfirmSingleLotGen",
						       ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell,
						       HelpText = lblConfirmSingleLotGen,
						       Title = lblConfirmSingleLotGen,
						       Text = lblConfirmSingleLotGen
						   };
			
						   if (_btnConfirmSingleLotGen.Text is StringFormatValueWrapper)
						   {
						       List<object> textSentenceValues = new List<object>();
						       StringFormatValueWrapper formatString = ((StringFormatValueWrapper)_btnConfirmSingleLotGen.Text);
						       foreach (IValueWrapper<string> sentenceValue in formatString.Values)
						       {
						          textSentenceValues.Add(new 
						          {
						               ID = string.Empty,
						               Value = (sentenceValue.HasValue) ? sentenceValue.Value : string.Empty
						           });
						       }
						
						       _btnConfirmSingleLotGen.Attributes["data-sentencevalues"] = textSentenceValues.SerializeToHtmlAttribute<List<object>>();
						   }
			
			
			   				   				  										  // A click sends an Ajax POST to
			   				   				  										  // AddSingleLotBuyerCatalog with two arguments. The
			   				   				  										  // first is the current single selection of the
			   				   				  										  // available-lots grid, found by its generated id.
			   				   				  										  // The second is the grid as a form element. The grid
			   				   				  										  // is read through a lambda, so the field is read
			   				   				  										  // when the lambda runs, not when this trigger is
			   				   				  										  // built.
			   				   				  										  _btnConfirmSingleLotGen.OnClick.Add
					(
						new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "SelectBuyerCatalogLots",
							ActionName = "AddSingleLotBuyerCatalog",
												   										  										UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								  new MVCViewArgument { Name = "grdCatalogAvailableLotsGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCatalogAvailableLotsGrid"), MultiSelection = false}},
								  new MVCViewArgument { Name = "lots", Value = new MVCViewFormElementArgumentValue { Element = () => _grdCatalogAvailableLotsGrid}}
							})
						}
					);
					
				
			   				   				   				    								    // The configuration key is the same one as the
			   				   				   				    								    // action name in the trigger above.
			   				   				   				    								    GetServiceActionConfiguration(new string[]{"SelectBuyerCatalogLots.AddSingleLotBuyerCatalog"}, _btnConfirmSingleLotGen);
			            }
		}
		
		
			
			
		#region "Elements Initializers"
		
				/// <summary>
		/// Initializes all the elements of the controller.
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are set up first, then the main form.
			base.InitializeElements();
						InitializeMainFormElement();
			
						#region "Calling Custom Initialization Events"
			
			// The custom hook runs last, so it sees every element already built.
			this.OnAfterInitializeElements();
			
			#endregion
			
		}

		#endregion
		
		/// <summary>
		/// Sets the perspective placeholder values of all the elements of the controller.
		///  This method is used by the "InitializeModelAttributes" because it leverages the possibility that different behavior
		///  is aquired based on a perspective value.
		/// </summary>
		/// <param name="key">
		/// The key for the current element.
		/// </param>
		/// <param name="element">
		/// The element to be initialized.
		/// </param>
		/// <returns>
		/// The element text value.
		/// </returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Every case breaks without assigning anything. As a result, the method returns null
			// for all three perspectives and for any other value, and the key and element are
			// never read.
			IValueWrapper<string> perspectiveValue = null;
						switch (Model.CurrentPerspective)
			{
			  				
					   				         case SelectBuyerCatalogLotsPerspectiveEnum.Default:
																		break;

																	
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.AllLots:
																		break;

																	
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.SingleLot:
																		break;

																	
			}
			
						return perspectiveValue;
		}

		/// <summary>
		/// Sets the specific perspective help texts of all the elements of the controller.
		/// </summary>
		/// <param name="key">
		/// The key for the current element.
		/// </param>
		/// <returns>
		/// The element text value.
		/// </returns>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// As with the placeholder value, every branch leaves the result null.
			IValueWrapper<string> perspectiveValue = null;
						switch (Model.CurrentPerspective)
			{
			  				
					   				         case SelectBuyerCatalogLotsPerspectiveEnum.Default:
													break;

												
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.AllLots:
													break;

												
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.SingleLot:
													break;

												
			}
			
									return perspectiveValue;
		}

				/// <summary>
		/// Sets the specific perspective tool tips of all the elements of the controller.
		/// </summary>
		/// <param name="key">
		/// The key for the current element.
		/// </param>
		/// <returns>
		/// The element text value.
		/// </returns>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Every branch leaves the result null here too, whatever the key.
			IValueWrapper<string> perspectiveValue = null;
						switch (Model.CurrentPerspective)
			{
			  				
					   				         case SelectBuyerCatalogLotsPerspectiveEnum.Default:
													break;

												
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.AllLots:
													break;

												
                                        
                   				        	case SelectBuyerCatalogLotsPerspectiveEnum.SingleLot:
													break;

												
			}
			
									return perspectiveValue;
		}
		
		#region "Data Initialization"
		
				/// <summary>
		/// Cleans up all elements of the controller.
		/// </summary>
		protected virtual void CleanElements()
		{
						// Setting each cached element to null lets the null-guarded initializers
						// build it again on the next pass. An element left set would keep its old
						// instance.
						_frmMainForm = null;
			
						_tblRenderElement = null;
			
						_tblRenderElementTrRow1 = null;
			
						_tblRenderElementTrRow1TdValidationCell = null;
			
						_tblRenderElementTrRow1TdCell1 = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTable = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1 = null;
			
						_fdsSearchRegionP2Gen = null;
			
						_fdsSearchRegionP2GenTblSearchTable = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
			
						_lblSearchForGen = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
			
						_txtInputText = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
			
						_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
			
						_btnSearchGen = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1 = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
			
						_spnResultsGen = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1 = null;
			
						_fdsSelectedRegionP2Gen = null;
			
						_fdsSelectedRegionP2GenTblTableSelectedCatalog = null;
			
						_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1 = null;
			
						_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1 = null;
			
						_lblSelectedBuyerCatalogNameTitleGen = null;
			
						_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2 = null;
			
						_txaSelectedBuyerCatalogNameGen = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1 = null;
			
						_fdsCatalogLotsList = null;
			
						_fdsCatalogLotsListTblLotsContentTable = null;
			
						_fdsCatalogLotsListTblLotsContentTableTrRow1 = null;
			
						_fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow = null;
			
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell = null;
			
						_btnCancelAndCloseGen = null;
			
						_btnConfirmAllLotsGen = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTable = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1 = null;
			
						_fdsSelectRegionP2Gen = null;
			
						_fdsSelectRegionP2GenTblTableCatalog = null;
			
						_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow = null;
			
						_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1 = null;
			
						_lblBuyerCatalogNameTitleGen = null;
			
						_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2 = null;
			
						_txaBuyerCatalogName = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1 = null;
			
						_fdsCatalogAvailableLotsList = null;
			
						_fdsCatalogAvailableLotsListTblLotsAvailableContentTable = null;
			
						_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01 = null;
			
						_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01 = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow = null;
			
						_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell = null;
			
						// Both single-lot buttons are cleared here. Without this, their
						// initializers would skip rebuilding them and keep the old click triggers.
						_btnSingleLotCancelAndCloseGen = null;
			
						_btnConfirmSingleLotGen = null;
			
					}

				/// <summary>
		/// Set default values in the Model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			                                    // The start index is set to 1 only when no value is
			                                    // present, so a value bound earlier in the action is
			                                    // kept.
			                                    if(!Model.StartIndex.HasValue)
			                    {
			                        Model.StartIndex.Value = 1;
			                    }
			                                                                if(!Model.EndIndex.HasValue)
			                    {
			                        // The page size comes from the DefaultGridPageSize app
			                        // setting, so "20" gives an end index of 20. int.Parse throws
			                        // ArgumentNullException when the setting is missing and
			                        // FormatException when it is not a number.
			                        Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			                    }
			 
			            			                      
		}

				/// <summary>
		/// Sets the values for all the pre-defined model attributes that will be used to populate the grids and combos.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
    					// Each call replaces the catalog results with a new empty node, dropping
    					// anything held before. This is why the actions call it before binding
    					// arguments.
    					Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
		}

		#endregion
		
		#region "Form Event Handlers"
		
				/// <summary>
		/// Save the data from the form.
		/// </summary>
		/// <param name="frmData">
		/// The data form the HTML form.
		/// </param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
						
					
			
						
						
		}

				/// <summary>
		/// Responsible for updating the information from the element sources
		/// that depend on a constant set of values. E.g., the reference data element.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{

			
		}

		/// <summary>
		/// Responsible for updating the information from the element sources
		/// that depend on the extended attribute element. E.g., the extensible attribute combo.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{

		}

		#endregion
		
		#region "Actions"
		
				/// <summary>
		/// Creates the model instance for the 'SelectBuyerCatalogLots' controller.
		/// </summary>
		/// <returns>The model instance</returns>
		protected override SelectBuyerCatalogLotsModel CreateModel()
		{
            // Uses the stored init action and perspective fields. The actions below build their
            // model directly with an explicit init action instead.
            return new SelectBuyerCatalogLotsModel(_currentInitAction, _currentPerspective);
		}

						
		#region "Select Action"
		
				/// <summary>
		/// Helper/Redirection method for the Select action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(string categorySystemCode)
                       {
			// The argument is kept in a field because ProcessSelectBoundArguments takes no
			// parameters and reads it from there.
			_selectCategorySystemCode = categorySystemCode;
                                                 		// This empty result is what an Ajax request gets
                                                 		// back when the credit check or the before-action
                                                 		// step fails.
                                                 		ActionResult result = new EmptyResult();
			
						#region "Creating a new model instance."
						
			
                                                // When model storage is disabled, no model is
                                                // created here, and the steps that seed it are
                                                // skipped as well.
                                                if(this.ModelStorageEnabled)
            {
				this.BeforeModelInstanciation();
                // A missing perspective is cast from 0, so the model gets the enum member with
                // value 0. A given perspective is passed through by its integer value.
                Model = new SelectBuyerCatalogLotsModel(SelectBuyerCatalogLotsInitActionEnum.Select, (SelectBuyerCatalogLotsPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 0));
				this.AfterModelInstanciation();
				
				// The order matters. Attributes are reset first, then the bound arguments are
				// copied in, then defaults fill only what is still unset, and finally the context
				// URL is updated.
				InitializeModelAttributes();
				
              	ProcessSelectBoundArguments();
				SetModelDefaultValues();
				
				
				this.UpdateCurrentContextUrl();
			}
			
						#endregion
			
									// This credit check uses a key without the screen code prefix.
									// The credit recording below adds that prefix.
									if (!HasCreditsToPerformAction("SelectBuyerCatalogLots.Select"))
			{
				AddCreditsInsufficientMessage();

				// A full-page request gets the view with its elements built and the credit message
				// attached. An Ajax request falls through and gets the empty result.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			else
			{
				// When the before-action meta step returns false, neither the Internal body nor
				// the after-action step runs.
				if (this.ExecuteBeforeActionMetaAction("Select"))
				{
					result = SelectInternal();
					this.ExecuteAfterActionMetaAction("Select");
					
					#region "Credit solving call."
						
						        				         
								// Credit use is recorded only when the action succeeded.
								if (IsActionSuccesful())
		        {
            		            // The credit key is the screen code followed by
            		            // ".SelectBuyerCatalogLots.Select". For a screen code of "X", the
            		            // key is "X.SelectBuyerCatalogLots.Select".
            		            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerCatalogLots.Select", "SelectBuyerCatalogLots", "BusinessLine");
		        }
		       
											
					#endregion
				}
				else
				{
					// The failure message is added to the model. Only full-page requests receive a
					// rendered view; Ajax requests get the empty result.
					AddExecuteBeforeActionFailedMessage("Select");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Responsible for the actual instructions of the 'Select' Action.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult SelectInternal()
		{
        	// The model is initialized first. If that starts a redirect, an empty result is
        	// returned and no elements are built.
        	InitModel();
			
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
            
			// Elements and view actions can be skipped through AvoidInitializingElements. In that
			// case the view is still returned with the model.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(ViewName, Model);   
		}
		
		/// <summary>
		/// Processes the arguments that need to be bound to the model.
		/// </summary>
		protected virtual void ProcessSelectBoundArguments()
		{
												// Copies the category system code kept by Select
												// into the model. A null argument is stored as it
												// is.
												Model.CategorySystemCode.Value = _selectCategorySystemCode;
									}
				
		/// <summary>
		/// Gets the hyperlink for the Select action.
		/// </summary>
		/// <returns>Hyperlink string</returns>
		protected virtual string GetSelectHyperLink()
		{
			StringBuilder actionUrl = new StringBuilder();
			actionUrl.Append("Tendering/SelectBuyerCatalogLots/Select");						
			// The perspective is written using its enum name, for example "?Perspective=AllLots".
			actionUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);	
			bool isFirstParameter = false;	
			
			if(Model.CategorySystemCode.HasValue)
			{
				// The flag is false at this point, so the separator is always '&'. This gives, for
				// example,
				// "Tendering/SelectBuyerCatalogLots/Select?Perspective=AllLots&CategorySystemCode="
				// followed by the formatted wrapper.
				actionUrl.Append(isFirstParameter ? '?' : '&');
				actionUrl.AppendFormat("CategorySystemCode={0}", Model.CategorySystemCode);
				isFirstParameter = false;
			}
			
			return actionUrl.ToString();
		}
		#endregion
				#region "ViewBuyerCatalogAvailableLots Action"
		
				/// <summary>
		/// Helper/Redirection method for the ViewBuyerCatalogAvailableLots action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ViewBuyerCatalogAvailableLots(long? requestId, long? buyerCatalogId, string buyerCatalogName)
                       {
			// All three arguments are kept in fields, because the bound-argument step for this
			// action takes no parameters.
			_viewBuyerCatalogAvailableLotsRequestId = requestId;
			_viewBuyerCatalogAvailableLotsBuyerCatalogId = buyerCatalogId;
			_viewBuyerCatalogAvailableLotsBuyerCatalogName = buyerCatalogName;
                                                 		ActionResult result = new EmptyResult();
			
						#region "Creating a new model instance."
						
			
                                                if(this.ModelStorageEnabled)
            {
				this.BeforeModelInstanciation();
                // The perspective falls back to the enum value 0 here too, the same way as in
                // Select.
                Model = new SelectBuyerCatalogLotsModel(SelectBuyerCatalogLotsInitActionEnum.ViewBuyerCatalogAvailableLots, (SelectBuyerCatalogLotsPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 0));
				this.AfterModelInstanciation();
				
				InitializeModelAttributes();
				
              	ProcessViewBuyerCatalogAvailableLotsBoundArguments();
				SetModelDefaultValues();
				
				
				this.UpdateCurrentContextUrl();
			}
			
						#endregion
			
									// This action is credit-checked under its own key, separate
									// from Select's.
									if (!HasCreditsToPerformAction("SelectBuyerCatalogLots.ViewBuyerCatalogAvailableLots"))
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			else
			{
				if (this.ExecuteBeforeActionMetaAction("ViewBuyerCatalogAvailableLots"))
				{
					result = ViewBuyerCatalogAvailableLotsInternal();
					this.ExecuteAfterActionMetaAction("ViewBuyerCatalogAvailableLots");
					
					#region "Credit solving call."
						
						        				         
								// On success the credit key is the screen code followed by
								// ".SelectBuyerCatalogLots.ViewBuyerCatalogAvailableLots".
								if (IsActionSuccesful())
		        {
            		            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerCatalogLots.ViewBuyerCatalogAvailableLots", "SelectBuyerCatalogLots", "BusinessLine");
		        }
		       
											
					#endregion
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ViewBuyerCatalogAvailableLots");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Responsible for the actual instructions of the 'ViewBuyerCatalogAvailableLots' Action.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult ViewBuyerCatalogAvailableLotsInternal()
		{
        	// This body follows the same steps as SelectInternal: initialize the model, stop on a
        	// redirect, optionally build the elements, then return the view.
        	InitModel();
			
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
            
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(ViewName, Model);   
		}
		
		#endregion
		#endregion
	}
}
