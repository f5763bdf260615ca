/*
 * Builds, once per controller instance, the view elements for the publicity amendment management
 * screen. These are four folder links (Last Modified, All, Active, Inactive), a pair of table
 * cells and the tools link box they hold. InitializeElements drives the setup and also resolves
 * the grid title for the current perspective. Each initializer fills its private field only while
 * that field is null, so repeated calls reuse the first instance. Every link reads
 * Model.CurrentPerspective and Model.InitAction when it is built, so Model must be assigned before
 * any initializer runs. Each built link is published to ViewData under its own Id so views can
 * render it.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ActionParams;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Html;
	using Fenlalio.CommonLibrary.MvcLib.Ajax;
	using System.Web.UI.WebControls;
	
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		#region Initialize elements
		
		/// <summary>
		/// Creates the "Last Modified" folder link. A click sends an Ajax GET to
		/// PublicityAmendmentManagement/Folder with folderName "LastModified" and blocks the form
		/// while the request runs.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// Lazy guard: once the field is set, a later call does nothing. The link keeps the
			// triggers and attributes it got the first time.
			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// A single wrapper instance is shared as help text, title and visible text, so all
				// three always show the same sentence.
				StringValueWrapper commonStringValueWrapper = new StringValueWrapper("Last Modified");
				this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
					
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = commonStringValueWrapper,
					Title = commonStringValueWrapper,
					Text = commonStringValueWrapper	};
            
				// This branch runs only when the text wrapper is a StringFormatValueWrapper. It
				// then copies the sentence parameters into an HTML data attribute for client-side
				// formatting.
				if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> attributesContainer = new List<object>();
					var valueWrapperObj = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var sentenceParameterValuesValueWrapper in valueWrapperObj.Values)
					{
						// Each parameter becomes a pair with an empty Key, and a parameter without
						// a value becomes an empty string. For example, parameters (5, none)
						// serialize as two entries with Values 5 and "".
						attributesContainer.Add(new
						{
							Key = string.Empty,
							Value = sentenceParameterValuesValueWrapper.HasValue ? sentenceParameterValuesValueWrapper.Value : string.Empty
						});
					}
			
					// The list goes through JsonHelper.SerializeToHtmlAttribute so the JSON can
					// sit inside an attribute value. It is stored under "data-sentencevalues",
					// which overwrites any earlier value for that key.
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesContainer);
				}
				
				// The trigger is appended to the link's existing OnClick collection rather than
				// replacing it. Any triggers already on the link stay in place and keep their
				// order.
				var onClickTriggerCollection = _lnkLastModifiedPerspectiveBoxLink.OnClick;
				{
		//CallAction
					MVCViewElementCallActionTrigger lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger = new MVCViewElementCallActionTrigger();
					// AREA_NAME together with the controller and action names below form the route
					// the click calls.
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.AreaName = AREA_NAME;
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ControllerName = "PublicityAmendmentManagement";
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ActionName = "Folder";
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.UseAjax = true;
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.BlockForm = true;
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Method = HttpVerbs.Get;
					// The argument values are turned into strings now, not when the link is
					// clicked. If Model.CurrentPerspective changes after this point, the link
					// still sends the value it had here.
					lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{ 
							// Enum ToString yields the member name, for example "Active" for
							// PublicityAmendmentManagementPerspectiveEnum.Active.
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "folderName", 
							Value = new StringValueWrapper("LastModified")
						}
					});
					
					onClickTriggerCollection.Add(lnkLastModifiedPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger);
				}
				
				// The ViewData key equals the link's Id, which lets a view fetch the element by
				// the same name it renders.
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

				// Runs only after the link is fully built and stored. It passes the link and the
				// single service action key for its folder.
				GetServiceActionConfiguration(
					new List<string>
					{
						"PublicityAmendmentManagement.Folder.LastModified"
					},
					_lnkLastModifiedPerspectiveBoxLink
					);
			}
		}
		
		/// <summary>
		/// Same construction as the Last Modified link, but for the "All" folder. It uses
		/// folderName "All" and the action key "PublicityAmendmentManagement.Folder.All".
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if (_lnkAllPerspectiveBoxLink == null)
			{
				StringValueWrapper commonStringValueWrapper = new StringValueWrapper("All");
				this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
					
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = commonStringValueWrapper,
					Title = commonStringValueWrapper,
					Text = commonStringValueWrapper	};
            
				// Runs only when the shared text wrapper is a StringFormatValueWrapper. Missing
				// parameter values are sent as empty strings.
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> attributesContainer = new List<object>();
					var valueWrapperObj = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var sentenceParameterValuesValueWrapper in valueWrapperObj.Values)
					{
						attributesContainer.Add(new
						{
							Key = string.Empty,
							Value = sentenceParameterValuesValueWrapper.HasValue ? sentenceParameterValuesValueWrapper.Value : string.Empty
						});
					}
			
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesContainer);
				}
				
				var onClickTriggerCollection = _lnkAllPerspectiveBoxLink.OnClick;
				{
		//CallAction
					MVCViewElementCallActionTrigger lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger = new MVCViewElementCallActionTrigger();
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.AreaName = AREA_NAME;
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ControllerName = "PublicityAmendmentManagement";
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ActionName = "Folder";
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.UseAjax = true;
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.BlockForm = true;
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Method = HttpVerbs.Get;
					// The perspective and initAction values are taken from Model at build time.
					// Only folderName differs between the four folder links.
					lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "folderName", 
							Value = new StringValueWrapper("All")
						}
					});
					
					onClickTriggerCollection.Add(lnkAllPerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger);
				}
				
				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

				// Called last, once the link has its triggers and is stored in ViewData.
				GetServiceActionConfiguration(
					new List<string>
					{
						"PublicityAmendmentManagement.Folder.All"
					},
					_lnkAllPerspectiveBoxLink
					);
			}
		}
		
		/// <summary>
		/// Builds the "Active" folder link. A click calls Folder with folderName "Active" over an
		/// Ajax GET that blocks the form.
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if (_lnkActivePerspectiveBoxLink == null)
			{
				StringValueWrapper commonStringValueWrapper = new StringValueWrapper("Active");
				this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.lnkActivePerspectiveBoxLink")
				{
					Controller = this,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
					
					Id = "lnkActivePerspectiveBoxLink",
					HelpText = commonStringValueWrapper,
					Title = commonStringValueWrapper,
					Text = commonStringValueWrapper	};
            
				// Sentence parameters, if any, go into the data-sentencevalues attribute with
				// empty keys.
				if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> attributesContainer = new List<object>();
					var valueWrapperObj = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var sentenceParameterValuesValueWrapper in valueWrapperObj.Values)
					{
						attributesContainer.Add(new
						{
							Key = string.Empty,
							Value = sentenceParameterValuesValueWrapper.HasValue ? sentenceParameterValuesValueWrapper.Value : string.Empty
						});
					}
			
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesContainer);
				}
				
				var onClickTriggerCollection = _lnkActivePerspectiveBoxLink.OnClick;
				{
		//CallAction
					MVCViewElementCallActionTrigger lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger = new MVCViewElementCallActionTrigger();
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.AreaName = AREA_NAME;
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ControllerName = "PublicityAmendmentManagement";
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ActionName = "Folder";
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.UseAjax = true;
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.BlockForm = true;
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Method = HttpVerbs.Get;
					// As in the other folder links, the perspective and initAction strings are
					// fixed at this point.
					lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "folderName", 
							Value = new StringValueWrapper("Active")
						}
					});
					
					onClickTriggerCollection.Add(lnkActivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger);
				}
				
				ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;

				// Registers the link with the action key
				// "PublicityAmendmentManagement.Folder.Active".
				GetServiceActionConfiguration(
					new List<string>
					{
						"PublicityAmendmentManagement.Folder.Active"
					},
					_lnkActivePerspectiveBoxLink
					);
			}
		}
		
		/// <summary>
		/// Builds the "Inactive" folder link. A click calls Folder with folderName "Inactive" over
		/// an Ajax GET that blocks the form.
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			if (_lnkInactivePerspectiveBoxLink == null)
			{
				StringValueWrapper commonStringValueWrapper = new StringValueWrapper("Inactive");
				this._lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.lnkInactivePerspectiveBoxLink")
				{
					Controller = this,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
					
					Id = "lnkInactivePerspectiveBoxLink",
					HelpText = commonStringValueWrapper,
					Title = commonStringValueWrapper,
					Text = commonStringValueWrapper	};
            
				// Sentence parameters, if any, go into the data-sentencevalues attribute with
				// empty keys.
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> attributesContainer = new List<object>();
					var valueWrapperObj = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var sentenceParameterValuesValueWrapper in valueWrapperObj.Values)
					{
						attributesContainer.Add(new
						{
							Key = string.Empty,
							Value = sentenceParameterValuesValueWrapper.HasValue ? sentenceParameterValuesValueWrapper.Value : string.Empty
						});
					}
			
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesContainer);
				}
				
				var onClickTriggerCollection = _lnkInactivePerspectiveBoxLink.OnClick;
				{
		//CallAction
					MVCViewElementCallActionTrigger lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger = new MVCViewElementCallActionTrigger();
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.AreaName = AREA_NAME;
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ControllerName = "PublicityAmendmentManagement";
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.ActionName = "Folder";
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.UseAjax = true;
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.BlockForm = true;
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Method = HttpVerbs.Get;
					// The perspective and initAction strings are captured now, and folderName is
					// fixed to "Inactive".
					lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{ 
							Name = "folderName", 
							Value = new StringValueWrapper("Inactive")
						}
					});
					
					onClickTriggerCollection.Add(lnkInactivePerspectiveBoxLinkOnClickCallPublicityAmendmentManagementControllerFolderTrigger);
				}
				
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;

				// Registers the link with the action key
				// "PublicityAmendmentManagement.Folder.Inactive".
				GetServiceActionConfiguration(
					new List<string>
					{
						"PublicityAmendmentManagement.Folder.Inactive"
					},
					_lnkInactivePerspectiveBoxLink
					);
			}
		}

		/// <summary>
		/// Creates an empty spacer cell that takes 2% of the boxes row width.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// ParentElement takes whatever the row field holds at this moment. The row
				// therefore has to be initialized first, or the cell ends up with a null parent.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
				{
					Controller = this,
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%")
				};
			}
		}

		/// <summary>
		/// Creates the tools cell at 32% of the boxes row width and puts the tools link box inside
		/// it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				// The cell field must be assigned before the child initializer runs, because the
				// child reads this field as its ParentElement.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
				{
					Controller = this,
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%")
				};
		
				// The collection is created here, before the child is added. Without it the Add
				// call below would have no collection to add to.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Fills the child field when it is still null. Without this call, Add would
				// receive a null element.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				
				// The tools box is the cell's only child.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);

			}
		}

		/// <summary>
		/// Builds the link box widget that lives in the tools cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// Starts help text and title as an empty sentence. Only the title is replaced
				// afterwards.
				StringValueWrapper commonStringValueWrapper = new StringValueWrapper("");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					HelpText = commonStringValueWrapper,
					Title = commonStringValueWrapper,

				};

				// Replaces only the title, so the help text keeps the shared empty wrapper.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}
		
		/// <summary>
		/// Runs the base setup first and then the main form, so that the elements the later steps
		/// use already exist.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			this.InitializeMainFormElement();

			// Only a set value changes the search widget. When DisplayAdvancedParams is null,
			// ShowAdvancedSearch keeps whatever value it already had.
			if (this.Model.DisplayAdvancedParams.Value != null)
			{
    		// Reads the search widget field directly. InitializeMainFormElement above must
    		// therefore have produced a non-null widget, or this line throws. The condition maps
    		// true to true and false to false.
    		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value == true ? true : false;
			}


		// Grid state and extra folders are applied once the elements exist.
		// OnAfterInitializeElements runs last, so a hook override sees the finished element tree.
		this.SetGridState();		
		this.AddExtraFolders();
		this.OnAfterInitializeElements();
	}
			
		//resolver
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null for any key other than "GridTitle" and for the Default perspective. It
			// also stays null for any perspective value not listed below, so callers must handle a
			// null result.
			IValueWrapper<string> result = null;
	
			// For example, with perspective Inactive and key "GridTitle", the result is "INACTIVE"
			// and the element's sentence code is set to the Inactive_GridTitle code.
			switch (this.Model.CurrentPerspective)
			{
				case PublicityAmendmentManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("LAST MODIFIED");
				
						// A null element is allowed. The title is still returned, but no sentence
						// code is set on any element.
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagement.LastModified_GridTitle");
						}
					}
			  break;
				case PublicityAmendmentManagementPerspectiveEnum.All:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ALL");
				
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagement.All_GridTitle");
						}
					}
			  break;
				case PublicityAmendmentManagementPerspectiveEnum.Active:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ACTIVE");
				
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagement.Active_GridTitle");
						}
					}
			  break;
				case PublicityAmendmentManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("INACTIVE");
				
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagement.Inactive_GridTitle");
						}
					}
			  break;
				// Default matches no key, so it returns null.
				case PublicityAmendmentManagementPerspectiveEnum.Default:
			  break;
			}
			// A new wrapper is created on every call, so callers never share the result.
			return result;
		}
		
		#endregion
	}
}
