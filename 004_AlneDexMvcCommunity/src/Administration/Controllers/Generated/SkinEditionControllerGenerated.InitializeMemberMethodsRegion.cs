/*
 * Builds, on first call only, part of the skin edition page's view element tree: the first row's
 * close and back toolbar items, the second row's nested table down to a steps placeholder, the
 * third row's toolbar placeholder with its left and right items, and that toolbar's save button.
 * Each method checks its backing field for null, so later calls do nothing and the first instance
 * is kept. A parent method assigns its own field, creates its child collection, calls the child
 * initializer and then adds the child field, so each child's ParentElement points at the parent
 * already stored. Visibility and redirect targets are delegates over Model, read when used rather
 * than when built.
 */
using AlneDex.Mvc.Community.Core;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popover;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated
        :
       CommunityControllerBase<SkinEditionModel>
	{
    

		#region Initialize Member Methods Region 

		/// <summary>
		/// Render Element tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp
		/// </summary>
		///
		public virtual void InitializeMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// Because of this null check, repeated calls leave the existing button, and its single
			// click trigger, unchanged.
			if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				// One wrapper object serves as help text, title and text, so all three always show
				// the same string.
				var sharedHelpText = new StringValueWrapper("Close");

			    // The visibility lambda runs each time IsVisible is read, so the button shows or
			    // hides with the current Model: it is visible when DisplayViewAsPopup holds true
			    // or when IsSupportController is true.
			    var tmpElement  =  new MVCViewButton("Community.Administration.SkinEdition.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") 
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = 
					 new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController )  ,
				    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
				    HelpText = sharedHelpText,
				    Title = sharedHelpText,
				    Text = sharedHelpText
				 
			    };

				// The field is assigned before the steps below, because they reach the button
				// through the field.
				_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = tmpElement;

				// This branch runs only when Text is a StringFormatValueWrapper: each wrapped
				// value becomes a pair with an empty Key, a value without HasValue becomes an
				// empty string, and the list is serialized into the data-sentencevalues attribute.
				if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatText = _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			// A click calls the client-side JavaScript method CloseModalSupportView and does not
			// post back to the server.
			_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {  MethodName =  "CloseModalSupportView" });


   
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack
		/// </summary>
		///
		public virtual void InitializeMainTableRow1Cell1ToolBarBackElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				var sharedHelpText = new StringValueWrapper("Back");

				// Unlike the close button, the help text and title are set after construction, and
				// Text gets its own wrapper below.
				var tmpElement  =   new MVCViewLink("Community.Administration.SkinEdition.nullBrowser")
			    {
                    Controller = this,
				    Id ="tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
				    CssClass = "LinkBack",
					
				    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar
					
					 
				}; 
				
				tmpElement.HelpText = sharedHelpText;
				tmpElement.Title = sharedHelpText;
            
				// Text is a StringBuilderValueWrapper holding one value, "Back", so it is a
				// separate object from the shared help text and title wrapper.
				tmpElement.Text = new StringBuilderValueWrapper
				                      {
				                          Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper("Back") }
				                      };
				// The delegate always yields false, so the link never opens a new window.
				tmpElement.OpenInNewWindow = new DelegateValueWrapper<bool>( () => false );
				
				_tblMainTableTrRow1TdCell1TbToolBarLnkBack = tmpElement;

				// This uses the same sentence-values step as the close button; it runs only if the
				// builder wrapper is a StringFormatValueWrapper.
				if (_tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatText = _tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// On click the trigger redirects to Model.PreviousContextUrl, read at click time;
				// FallBackAction names the SkinManagement controller's Index action in AREA_NAME
				// as the target if there is no referer to use.
				var onParameterClient0 = new MVCViewElementRedirectToRefererTrigger() 
				{
					Controller = this,
				    Referer = () =>  Model.PreviousContextUrl , 
					FallBackAction = new MVCViewElementRedirectToActionTrigger
		               {
		                     Controller = this,
		                     AreaName = AREA_NAME,
		                     ControllerName = "SkinManagement",
		                     ActionName = "Index"
		               }
				};
				_tblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(onParameterClient0);
				// The action key passed here, "SkinManagement.Index", matches the fallback
				// redirect target.
				GetServiceActionConfiguration(new [] {"SkinManagement.Index"}, _tblMainTableTrRow1TdCell1TbToolBarLnkBack);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow2
		/// </summary>
		///
		public virtual void InitializeMainTableRow2Element()
		{
			if (_tblMainTableTrRow2 == null)
			{
			    // The row field is set before the cell is initialized, so the cell's ParentElement
			    // refers to this row. If the cell field already existed, its parent was fixed when
			    // it was created.
			    _tblMainTableTrRow2 = new MVCViewTableRow()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow2",
				    ParentElement = _tblMainTable
					
			    };
				// Cells must exist before the Add below, or that call would fail on a null
				// collection.
				_tblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
			    InitializeMainTableRow2Cell1Element();
				_tblMainTableTrRow2.Cells.Add(_tblMainTableTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow2_tdCell1
		/// </summary>
		///
		public virtual void InitializeMainTableRow2Cell1Element()
		{
			if (_tblMainTableTrRow2TdCell1 == null)
			{
			    // This cell follows the same order as the row: assign the field, create
			    // ChildElements, build the nested table, then add it.
			    _tblMainTableTrRow2TdCell1 = new MVCViewTableCell()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow2_tdCell1",
				    ParentElement = _tblMainTableTrRow2
					
					
			    };
				_tblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow2Cell1ContentElement();
				
				_tblMainTableTrRow2TdCell1.ChildElements.Add(_tblMainTableTrRow2TdCell1TblContent);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow2_tdCell1_tblContent
		/// </summary>
		///
		public virtual void InitializeMainTableRow2Cell1ContentElement()
		{
			if (_tblMainTableTrRow2TdCell1TblContent == null)
			{
			    // The inner table carries the "Form" CSS class and holds a single row, trMain.
			    _tblMainTableTrRow2TdCell1TblContent = new MVCViewTable()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow2_tdCell1_tblContent",
				    CssClass = "Form",
				    ParentElement = _tblMainTableTrRow2TdCell1
					
					
			    };
				_tblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow2Cell1ContentMainElement();
				
				_tblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_tblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow2_tdCell1_tblContent_trMain
		/// </summary>
		///
		public virtual void InitializeMainTableRow2Cell1ContentMainElement()
		{
			if (_tblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
			    // This inner row contains one cell, and that cell hosts the steps placeholder.
			    _tblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow2_tdCell1_tblContent_trMain",
				    ParentElement = _tblMainTableTrRow2TdCell1TblContent
					
			    };
				_tblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
			    InitializeMainTableRow2Cell1ContentMainCell1Element();
				_tblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1
		/// </summary>
		///
		public virtual void InitializeMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
			    _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
				    ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMain
					
					
			    };
				_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStepPlaceElement();
				
				_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_stphStepPlace);
			}
		}

		/// <summary>
		/// Render Element stphStepPlace
		/// </summary>
		///
		public virtual void InitializeStepPlaceElement()
		{
			if (_stphStepPlace == null)
			{
				// The steps placeholder is the deepest element built by this chain, nested as row
				// 2, its cell, the content table, trMain and its cell.
				_stphStepPlace = new MVCViewStepsPlaceHolder()
				{
                    Controller = this,
				    Id = "stphStepPlace",
				    ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1
				};


				// The placeholder is tied to its step manager by the Id string "StepManager", not
				// by an object reference.
				_stphStepPlace.AssociatedStepManagerId = "StepManager";
				// If the step manager already exists, it gets this placeholder as its PostElement.
				// If it has not been created yet, nothing is linked here.
				if (_stpmStepManager != null)
				{
					_stpmStepManager.PostElement = _stphStepPlace;
				}

			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow3
		/// </summary>
		///
		public virtual void InitializeMainTableRow3Element()
		{
			if (_tblMainTableTrRow3 == null)
			{
			    _tblMainTableTrRow3 = new MVCViewTableRow()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow3",
				    ParentElement = _tblMainTable
					
			    };
				_tblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
			    InitializeMainTableRow3Cell1Element();
				_tblMainTableTrRow3.Cells.Add(_tblMainTableTrRow3TdCell1);
			}
		}

		/// <summary>
		/// Render Element tblMainTable_trRow3_tdCell1
		/// </summary>
		///
		public virtual void InitializeMainTableRow3Cell1Element()
		{
			if (_tblMainTableTrRow3TdCell1 == null)
			{
			    _tblMainTableTrRow3TdCell1 = new MVCViewTableCell()
			    {
                    Controller = this,
				    Id = "tblMainTable_trRow3_tdCell1",
				    ParentElement = _tblMainTableTrRow3
					
					
			    };
				_tblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
				
				_tblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Render Element tbToolBarPlaceHolder
		/// </summary>
		///
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				// The toolbar widget is created with an empty string and typed by ToolBarEnum.
				_tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
                    Controller = this,
				    Id = "tbToolBarPlaceHolder",
				    CssClass = "ToolBarPlaceHolder",
				    ParentElement = _tblMainTableTrRow3TdCell1
				};

				// This reads the row-1 toolbar directly, so that toolbar must be initialized
				// before this method runs, or a NullReferenceException is thrown. DefaultSelected
				// and Selected take the values it holds at this moment.
				_tbToolBarPlaceHolder.DefaultSelected = _tblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
				_tbToolBarPlaceHolder.Selected = _tblMainTableTrRow1TdCell1TbToolBar.Selected;




				_tbToolBarPlaceHolder.ReleaseName = "Community";
				// The translation function ignores folderName and wraps folderLabel unchanged, so
				// labels appear exactly as given.
				_tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);



				// LeftElements gets only the back link; each initializer runs before its Add so
				// the field is non-null when added.
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderBackElement();
				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);






				// Right-side items are added in this order: save, edit, previous step, the
				// DorviFen button, then close, and the collection keeps that order.
				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderPreSaveSkinElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreSaveSkin);
				InitializeToolBarPlaceHolderEditSkinElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditSkin);
				InitializeToolBarPlaceHolderPreviousStepButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
				InitializeToolBarPlaceHolderDorviFenButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
				InitializeToolBarPlaceHolderClosePopUpElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);





				// The hook runs only after both sides are filled, so it receives the fully
				// populated toolbar.
				OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Render Element tbToolBarPlaceHolder_btnPreSaveSkin
		/// </summary>
		///
		public virtual void InitializeToolBarPlaceHolderPreSaveSkinElement()
		{
			if (_tbToolBarPlaceHolderBtnPreSaveSkin == null)
			{
			    var sharedHelpText = new StringValueWrapper("Save");

			    // Equals here is the static object.Equals, comparing the boxed perspective with
			    // the View value. The button is visible in every perspective except View. No Title
			    // is set, unlike the close button.
			    var tmpElement  =  new MVCViewButton("Community.Administration.SkinEdition.btnPreSaveSkin") 
			    {
                    Controller = this,
				    Id = "tbToolBarPlaceHolder_btnPreSaveSkin",
				    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = 
					 new DelegateValueWrapper<bool?>(() => ! Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) )  ,
				    ParentElement = _tbToolBarPlaceHolder,
				    HelpText = sharedHelpText,
				    Text = sharedHelpText
				 
			    };

				_tbToolBarPlaceHolderBtnPreSaveSkin = tmpElement;

				if (_tbToolBarPlaceHolderBtnPreSaveSkin.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatText = _tbToolBarPlaceHolderBtnPreSaveSkin.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnPreSaveSkin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			// A click posts to this controller's PreSaveSkin action in its own area by Ajax,
			// blocking the form while the request runs. BypassFormSubmit is false, so the form is
			// not bypassed.
			_tbToolBarPlaceHolderBtnPreSaveSkin.OnClick.Add(new MVCViewElementPostBackTrigger
			{ 
				 AreaName = AreaName,
                 ControllerName = ControllerName,
                 																 BypassFormSubmit = false,
									
							 ActionName="PreSaveSkin",
							 UseAjax = true, BlockForm =true
				
			});


			// The action key "SkinEdition.PreSaveSkin" matches the postback target configured
			// above.
			GetServiceActionConfiguration(new [] {"SkinEdition.PreSaveSkin"}, _tbToolBarPlaceHolderBtnPreSaveSkin);

			}
		}

		#endregion
	}

}
