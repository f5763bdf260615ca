/*
 * Builds part of the page for a bulk activate, deactivate or delete screen for video tutorials,
 * and keeps the page in step with the model's current perspective. InitializeElements runs the
 * base setup and then the main form. It applies the advanced-search flag and the grid state, and
 * then shows only the button pair that matches Model.CurrentPerspective. The Cancel link is
 * created lazily into a cached field, and CleanElements clears that cache so the next
 * initialization builds fresh elements. The placeholder methods pick a title, grid title, help
 * text or tooltip by perspective and key. SetModelDefaultValues and InitializeModelAttributes fill
 * in model values that are still missing and create empty containers for search criteria, custom
 * query data and the selection.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Configuration;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Images;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;




using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;

using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts;



using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Models;



namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		
		
    	/// <summary>
    	/// Creates the Cancel link in the bottom button bar only when its cached field is null, so
    	/// repeated calls within one lifetime reuse the same instance and its single click trigger.
    	/// After CleanElements sets the field back to null, the next call builds a new link and
    	/// attaches a new trigger.
    	/// </summary>
    	public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// The null check is the only guard against building a second link and adding a
			// duplicate OnClick trigger, so the code that attaches the trigger and the service
			// configuration must stay inside this block.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// The constructor argument is the sentence code for the link, while Text holds the
				// literal "Cancel". ParentElement ties the link to the bottom buttons div, so that
				// div's field is read here at construction time.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = 
					new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.nullCancel")
					{
					    Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", 
						CssClass = "LinkBack", 
						ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = 
						new StringValueWrapper("Cancel"),
						OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() 
						{ 
              				// The delegate is called when the value is read rather than now, and
              				// it always yields false, so the link opens in the same window.
              				return false;                 
            			})

					
					};

				// This runs only when Text holds a StringFormatValueWrapper. Its format values are
				// then exported to the client as a JSON attribute, next to the link's own text.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper) 
				{
					// Holds one anonymous object per format value, in the same order as
					// text.Values.
					var stringValues = new List<object>();
					// The `as` cast cannot return null here, because the `is` test just above has
					// already passed.
					var text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;

					// If Values is empty, the list stays empty and an empty JSON array is still
					// written to the attribute.
					foreach (var textVal in text.Values)
					{
						// Each entry pairs an empty SentenceCode with the value. A value that has
						// no content becomes an empty string instead of null, so every entry
						// serializes with both properties present.
						stringValues.Add(new 
						{
							SentenceCode = string.Empty,
							Value = textVal.HasValue ? textVal.Value : string.Empty
						});
					}
					
					// JsonHelper.SerializeToHtmlAttribute formats the list for use inside an HTML
					// attribute. Assigning to the key replaces any earlier data-sentencevalues
					// value on this link.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				} 

			            
				// When the link is clicked, the trigger redirects to the referer given by the
				// lambda. Because it is a lambda, Model.PreviousContextUrl is read when the
				// trigger runs, not when the link is built. FallBackAction is set to a redirect to
				// the Index action of the VideoTutorialManagement controller in this controller's
				// area.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(
					new MVCViewElementRedirectToRefererTrigger() 
						{ 
							Controller = this, 
							Referer = () => Model.PreviousContextUrl,
							FallBackAction = 
								new MVCViewElementRedirectToActionTrigger(){ 
                                                        Controller = this, 
                                                        AreaName = AREA_NAME, 
                                                        ControllerName = "VideoTutorialManagement", 
                                                        ActionName  = "Index"
                                                }
						}
				);

				// Passes the link together with the "VideoTutorialManagement.Index" key, which
				// names the same controller and action as the fallback redirect above.
				GetServiceActionConfiguration(new string[] { "VideoTutorialManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		
		/// <summary>
		/// Order matters here. The base elements come first, then the main form, then the values
		/// that depend on the model: the advanced-search flag, the grid state and button
		/// visibility. The OnAfterInitializeElements hook runs last, so an override sees the
		/// finished settings.
		/// </summary>
		public override void InitializeElements()
		{ 
		    // The base class sets up its elements before any element of this page is touched.
		    base.InitializeElements();
 
            #region [---- InitializeMainFormElement ----]
			 
			// Runs before any of the element fields below are read. The search widget and the
			// buttons whose properties are set next are only accessed after this call.
			InitializeMainFormElement();

			#endregion
			
            #region [---- _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch ----]
            // DisplayAdvancedParams.Value is itself nullable, which is why it is tested against
            // null before .Value is read. When it is null, ShowAdvancedSearch keeps whatever value
            // it already had. SetModelDefaultValues sets this flag to false if it was missing.
            if (Model.DisplayAdvancedParams.Value != null) 
			{
            	// For example, if the model carries true, the widget opens with its advanced
            	// search fields shown.
            	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}

			#endregion

			// Grid state is applied after the search widget is configured and before button
			// visibility is set.
			SetGridState();

            #region [---- _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible ----]
			 
			// Each perspective has two buttons, one in the bottom button bar and one in the top
			// perspective area. Both get the same comparison, so they are always shown or hidden
			// together.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate);

			#endregion
			
			#region [---- _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible ----]
			 
			// Same test as the bottom Activate button. For example, with CurrentPerspective set to
			// Activate, these two are visible and the four Deactivate and Delete buttons are
			// hidden.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate);

			#endregion


            #region [---- _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible ----]
			 
			// The visibility value is fixed from the perspective at this moment. A later change to
			// CurrentPerspective has no effect unless InitializeElements runs again.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate);

			#endregion
			
			#region [---- _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible ----]
			 
			// Visible under the Deactivate perspective only, matching its bottom counterpart.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate);

			#endregion


            #region [---- _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible ----]
			 
			// Visible under the Delete perspective only. If the perspective is none of Activate,
			// Deactivate or Delete, all six buttons are hidden.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete);

			#endregion
			
			#region [---- _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible ----]
			 
			// Top-area Delete button, paired with the bottom one above.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = 
				new BooleanValueWrapper(Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete);

			#endregion



			// Called after every visibility value has been assigned.
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns the display text for the placeholder named by key under the current perspective.
		/// Only "Title" and "GridTitle" are recognized, and the comparison is exact and
		/// case-sensitive. Any other key, or a perspective outside the three cases, returns null
		/// and leaves element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
            // Stays null unless a perspective case and a known key both match.
            IValueWrapper<string> value = null;
		
			// For example, with Deactivate and "GridTitle", the result is "VIDEOTUTORIALS
			// AVAILABLE FOR DEACTIVATION" and the element gets the sentence code ending in
			// Deactivate_GridTitle.
			switch (Model.CurrentPerspective)
			{
				case VideoTutorialManagementBulkActionPerspectiveEnum.Activate:
				
					// The literal text is returned, and the matching sentence code is attached to
					// element, so both are always set together.
					if (key == "Title")
					{
                         value = new StringValueWrapper("Activate VideoTutorials");
                         // The element is optional. When it is null, only the text is returned and
                         // no sentence code is set.
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Activate_Title");
                         }
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("VIDEOTUTORIALS AVAILABLE FOR ACTIVATION");
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Activate_GridTitle");
                         }
					}

					
					
                // Without this break the Activate case could not end, so the compiler requires it.
                break;
                
				// Same shape as Activate: the same two keys, with text and sentence codes for
				// deactivation.
				case VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("Deactivate VideoTutorials");
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Deactivate_Title");
                         }
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("VIDEOTUTORIALS AVAILABLE FOR DEACTIVATION");
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Deactivate_GridTitle");
                         }
					}

					
					
                break;
                
				// Same shape again, with the Delete text and the Delete_Title or Delete_GridTitle
				// sentence codes.
				case VideoTutorialManagementBulkActionPerspectiveEnum.Delete:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("Delete VideoTutorials");
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Delete_Title");
                         }
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("VIDEOTUTORIALS THAT CAN BE DELETED");
                         if (element != null)
                         {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialManagementBulkAction.Delete_GridTitle");
                         }
					}

					
					
                break;
                
			}

			// The result is null when nothing matched, so callers must handle a null wrapper.
			return value;
		}

		/// <summary>
		/// Uses the same perspective and key matching as InitializePerspectivePlaceholderValue, but
		/// sets no sentence code. For any recognized key under the three perspectives it returns a
		/// wrapper around an empty string, and null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
            // Stays null for unknown keys or perspectives.
            IValueWrapper<string> value = null;
		
			// Each branch builds a new wrapper, so separate calls never share an instance.
			switch (Model.CurrentPerspective)
			{
				case VideoTutorialManagementBulkActionPerspectiveEnum.Activate:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
				case VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
				case VideoTutorialManagementBulkActionPerspectiveEnum.Delete:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
			}

			return value;
		}

		/// <summary>
		/// Mirrors the help-text method exactly: an empty-string wrapper for "Title" and
		/// "GridTitle" under the three perspectives, and null for anything else.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
            IValueWrapper<string> value = null;
		
			switch (Model.CurrentPerspective)
			{
				case VideoTutorialManagementBulkActionPerspectiveEnum.Activate:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
				case VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
				case VideoTutorialManagementBulkActionPerspectiveEnum.Delete:
				
					if (key == "Title")
					{
                         value = new StringValueWrapper("");
					}
					else if(key == "GridTitle")
					{
                         value = new StringValueWrapper("");
					}

					
					
                break;
                
			}

			return value;
		}

		
		/// <summary>
		/// Sets the cached element fields back to null, from the outer form down through tables,
		/// rows, cells, search fields and buttons. Each lazy initializer that tests its field for
		/// null then builds a new element. The model is not touched.
		/// </summary>
		protected virtual void CleanElements()
		{
			///
            /// Empty basic view controls
            /// 
            _frmMainForm = null;
    
            #region frmMainForm tblMainTable
                // Clearing a parent does not clear its children. Each descendant field is set to
                // null on its own below, so a field left off this list would survive and be
                // reused.
                _tblMainTable = null;
                
                #region frmMainForm tblMainTableTrRowtop
                    // Top row: the perspective area and its Activate, Deactivate, Delete,
                    // close-popup and back controls.
                    _tblMainTableTrRowTop = null;
                    
                    #region frmMainForm tblMainTableTrRowtopTdcell1
                        _tblMainTableTrRowTopTdCell1 = null;
                        #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFolders
                            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
                        #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFolders/tblMainTableTrRowtopTdcell1TbPerpectiveFolders
                            #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFoldersBtnTopActivate
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
                            #endregion 
                            
                            
                            #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFoldersBtnTopDeactivate
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
                            #endregion 
                            
                            
                            #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFoldersBtnTopDelete
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
                            #endregion 
                            
                            
                            
                            #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFoldersBtnClosePopUp
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
                            #endregion 
                            
                            #region frmMainForm tblMainTableTrRowtopTdcell1TbPerpectiveFoldersLnkBack
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
                            #endregion 
                            
		            	#endregion 
		            	    
		            #endregion 
		                
		        #endregion 
		        
                #endregion
		        
                #region frmMainForm tblMainTableTrRowmiddle
                    // Middle row: page title, search widget and its inputs, titles, friendly
                    // search text, grid row and separators.
                    _tblMainTableTrRowMiddle = null;
                    
                    #region frmMainForm tblMainTableTrRowmiddleTdcell1
                        _tblMainTableTrRowMiddleTdCell1 = null;
                        #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm
                            _tblMainTableTrRowMiddleTdCell1TblForm = null;
                        #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trPageTitleRow
                                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trPageTitleRow/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trPageTitleRow/tdCell1/spnPageTitle
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
                                    #endregion
                                #endregion
                            #endregion
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget
                                    // The search widget is cleared along with each of its input
                                    // and button fields listed below. InitializeElements
                                    // dereferences this field after InitializeMainFormElement, so
                                    // that call must set it again before it is used.
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
                                    
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/txtAllWords2Search
                                        _txtAllWords2Search = null;
                                    #endregion 

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/txtAllWords2SearchAdvanced
                                        _txtAllWords2SearchAdvanced = null;
                                    #endregion 

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/txtPageId
                                        _txtPageId = null;
                                    #endregion 

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/txtMessage
                                        _txtMessage = null;
                                    #endregion 

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/selState
                                        _selState = null;
                                    #endregion 

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/txtLanguage
                                        _txtLanguage = null;
                                    #endregion 
                                    
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/btnGoButton
                                        _btnGoButton = null;                        
                                    #endregion

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/btnSearchButton
                                        _btnSearchButton = null;                        
                                    #endregion 
                                                                         

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/lnkCollapseFields
                                        _lnkCollapseFields = null;
                                    #endregion 


                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrWidgetRow/tdCell1/srchSearchWidget/lnkAdvancedSearch
                                        _lnkAdvancedSearch = null;
                                    #endregion 

                                #endregion 
                     			#endregion 
                                #endregion 
                            #endregion 
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrFormSeparator1
                                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trFormSeparator/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
                                #endregion
                            #endregion
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow
                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1/spnAdvancedSearchTitle
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
                                        #endregion

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1/spnQuickSearchTitle
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
                                        #endregion

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1/spnFilteringOver
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
                                        #endregion

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1/spnGridTitle
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
                                        #endregion

                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrTitleRow/tdCell1/spnGridTitleEnd
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
                                        #endregion
                                #endregion
                            #endregion
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrSearchFriendlyText
                                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
                                        #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable
                                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1
                                                 _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
                                                 #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdSearchFriendlyText
                                                     _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
                                                     #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdSearchFriendlyText/spnSearchResultText
                                                         _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
                                                     #endregion
                                                 #endregion
                                                 #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdButtons
                                                     _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
                                                     #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdButtons/lnkResetSearch
                                                         _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
                                                     #endregion
                                                     #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdButtons/lnkSaveSearch
                                                         _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
                                                     #endregion
                                                 #endregion
                                            #endregion
                                        #endregion
                                    #endregion
                                #endregion
                            #endregion
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrGridRow
                                // Grid row and its paging-style link. The grid control itself is
                                // not among the fields cleared here.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trGridRow/tdCell1
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trGridRow/tdCell1/lnkLinkChangePagingStyle
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
                                    #endregion
                                #endregion
                            #endregion
                            #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/TrFormSeparator2
                                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdcell1TblForm/tblMainTableTrRowmiddleTdcell1TblForm/trFormSeparator2/tdCell1
                                     _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
                                #endregion
                            #endregion
                            #endregion
		            	#endregion 
		            	    
		            #endregion 
		            #region frmMainForm tblMainTableTrRowBottom
                    // Bottom row: the button bar whose buttons get their visibility set in
                    // InitializeElements.
                    _tblMainTableTrRowBottom = null;
                    #region frmMainForm tblMainTableTrRowmiddleTdCell1
                                _tblMainTableTrRowBottomTdCell1 = null;
                                #region frmMainForm tblMainTableTrRowmiddleTdCell1/tbDivBottomButtonsDiv
                                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
                                    #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDiv
                                        #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDivBtnTopActivate
                                            // This field and its Deactivate and Delete siblings
                                            // are dereferenced in InitializeElements, so they must
                                            // be recreated before that code runs again.
                                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
                                        #endregion
                                        
                                        #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDivBtnTopDeactivate
                                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
                                        #endregion
                                        
                                        #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDivBtnTopDelete
                                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
                                        #endregion
                                        
                                        #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDivBtnClosePopUp
                                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
                                        #endregion

                                        #region frmMainForm tblMainTableTrRowmiddleTdCell1TbDivBottomButtonsDiv/tbDivBottomButtonsDivLnkBack
                                            // Clearing this field makes the next call to the
                                            // Cancel link initializer build a new link with a
                                            // single new click trigger.
                                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
                                        #endregion
                                    #endregion
                                #endregion
                            #endregion
                     #endregion
     			#endregion 
            #endregion
                         
		}
	
      	/// <summary>
      	/// Fills in each model value only when it has no value yet, so values already set by the
      	/// request are kept. Defaults: custom search, search executed and advanced params are
      	/// false; paging style and page number are 0; the start index is 1; the end index comes
      	/// from configuration.
      	/// </summary>
      	protected override void SetModelDefaultValues()
        {
			// A false value already present counts as a value and is left as it is. Only a missing
			// value is replaced.
			if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;       
            }
			// Paging style 0 is the default when none was supplied.
			if(!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;       
            }
			if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;       
            }
			if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;       
            }
			// StartIndex starts at 1 while PageNumber starts at 0, so the two are counted from
			// different bases.
			if(!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;       
            }
			// Only computed when missing, so configuration is read only in that case.
			if(!Model.EndIndex.HasValue)
            {
                // For example, with DefaultGridPageSize set to "20", EndIndex becomes 20 while
                // StartIndex stays 1. If the setting is missing or not an integer, int.Parse
                // throws and the defaults set after this line are not applied.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);       
            }
			if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;       
            }
			// Reads SearchCriteria.Value without a null check, so SearchCriteria must already hold
			// an object, as InitializeModelAttributes provides. Otherwise this line throws a
			// NullReferenceException.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order is a fixed enum value given as an integer cast. The cast
                // succeeds even if no enum member has that number.
                Model.SearchCriteria.Value.OrderParam.Value = ((AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract)9);
            }
        }
		/// <summary>
		/// Replaces the search criteria, the two custom query trees and the selection tree with
		/// new, empty instances, discarding any values they held.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each call creates a new criteria object, so any OrderParam set earlier is lost and
			// the default in SetModelDefaultValues applies again.
			Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialSearchQueryParametersModel();
		
			// The root node is created first, and InitializeChildNodes is called on it straight
			// after.
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			// Called right after the root is assigned, so the tree's child nodes are set up before
			// other code uses it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
		
			// Same two steps for the column tree: create the root, then call InitializeChildNodes
			// on it.
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		
			// Selection tree built from Int64 value nodes, created and then initialized in the
			// same two steps as the query trees.
			Model.VideoTutorialsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.VideoTutorialsSelected.Value.InitializeChildNodes();
        }		
	}
}
