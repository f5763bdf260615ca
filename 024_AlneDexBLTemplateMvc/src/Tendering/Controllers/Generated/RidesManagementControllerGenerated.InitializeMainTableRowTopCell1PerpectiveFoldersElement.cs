/*
 * Builds, on demand, part of the page's element tree: the folder toolbar in the main table's
 * top-row cell, with a back link on its left and a close button on its right, then the middle row,
 * its cell, a form table and the form's widget row. Each method creates its element only while its
 * field is still null, sets the id, the controller and the parent, then calls its children's
 * initializers and adds them in a fixed order, so a repeated call changes nothing. The parent
 * fields for the top-row cell and the main table are read but never assigned by these methods, so
 * they must be set before their children are built or ParentElement stays null.
 */
#pragma warning disable 108, 162, 219, 472, 612, 693

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
	{

#region PerpectiveFolders


		/// <summary>
		/// Creates the perspective-folder toolbar once, fills its two folders and its left and
		/// right element collections, and only then passes the finished widget to
		/// OnPageToolBarInitialize.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs each time the
				// widget reads it. SelectedFolderName is read from the model once, here, and is
				// null when the model has no selected folder. The translation function ignores the
				// folder name and wraps the label unchanged, so "Last Modified" is shown as
				// written.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					//Set the parent reference					
					ParentElement  = _tblMainTableTrRowTopTdCell1,
					
										DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => { return GetPerpectiveFoldersSelectedItem(); },

					
					DefaultSelectedFolderName = "LastModified",

					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,

					
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				//Add the folders
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
						{   							
							FolderCode = "Folder", 
							Name = "LastModified", 
							Label = "Last Modified",
							SentenceCode = "BusinessLine.Tendering.RidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
						});
				// Folders are added in order, LastModified then All; the first folder's Name
				// matches DefaultSelectedFolderName set above.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
						{   							
							FolderCode = "Folder", 
							Name = "All", 
							Label = "All",
							SentenceCode = "BusinessLine.Tendering.RidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
						});

				// The back link's initializer must run before the Add, because the Add reads the
				// field that the initializer assigns; reversing them would add a null entry.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

				// The script hides the back link when the browser history holds a single entry,
				// which means there is no page to go back to. The selector must match the Id given
				// to the link in its initializer.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
						{
							Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
						});

				// Same pattern as the left side: new collection, build the close button, then add
				// it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// Runs only on the first creation, after every folder and side element is
				// attached, so the hook sees the complete toolbar.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);							
			}
		}

				
		/// <summary>
		/// Builds the toolbar's close button once. Its label, help text and title all share one
		/// "Close" wrapper, and a click calls the client-side CloseModalSupportView method.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper labelFor_BtnClosePopUp = new StringValueWrapper("Close");
		
				// IsVisible is a delegate, so it is checked at render time: the button shows when
				// the model says the view is displayed as a popup, or, failing that, when
				// IsSupportController is true.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					//Set the visibility rule
					
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),

					//Set the parent reference
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					
					HelpText = labelFor_BtnClosePopUp,
					Title = labelFor_BtnClosePopUp,
				    Text = labelFor_BtnClosePopUp
				};

		
				
				//If it is a format value wrapper
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) 
				{

					// This block runs only when the button text is a format wrapper. It turns each
					// format value into an object with an empty context and the value's text.
					List<object> parameters = new List<object>();

					StringFormatValueWrapper wireValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> item in wireValue.Values) 
					{
						// A value without content becomes an empty string. For example, values "3"
						// and an empty one give [{context:"", houseText:"3"}, {context:"",
						// houseText:""}].
						var parsedParameter = item.HasValue ? item.Value : string.Empty;

						
						parameters.Add(new { context = string.Empty, houseText = parsedParameter });
					}
					
					//Add the variable
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				
				
								//Add onClick behaviors
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()				
				{					
					MethodName = "CloseModalSupportView"				
								});

			}

		}

				
		/// <summary>
		/// Builds the back link once. Its click target is fixed at this point, depending on whether
		/// the model holds a previous context URL.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper labelFor_LnkBack = new StringValueWrapper("Back");
		
				// The visible text is a builder wrapper holding a single "Back" value, kept
				// separate from the wrapper used for help text and title. OpenInNewWindow is a
				// delegate that always returns false.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RidesManagement.nullBrowser")
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					
					CssClass = "LinkBack",

					//Set the parent reference
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					
					HelpText = labelFor_LnkBack,
					Title = labelFor_LnkBack,
				    Text = new StringBuilderValueWrapper() {  Values = 	new CustomList<IValueWrapper<string>>() {	new StringValueWrapper("Back") 			}}
					,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
				};

		
				
				//If it is a format value wrapper
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) 
				{

					// Same handling as for the close button: each format value becomes an entry
					// with an empty context and its text, or an empty string when absent,
					// serialized into data-sentencevalues.
					List<object> parameters = new List<object>();

					StringFormatValueWrapper wireValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> item in wireValue.Values) 
					{
						var parsedParameter = item.HasValue ? item.Value : string.Empty;

						
						parameters.Add(new { context = string.Empty, houseText = parsedParameter });
					}
					
					//Add the variable
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				
				
								//Add onClick behaviors
				if(Model.PreviousContextUrl != null)
				{
				     // The Referer delegate reads Model.PreviousContextUrl again when the trigger
				     // uses it. The null test that chose this branch ran only once, at
				     // initialization.
				     _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => { return Model.PreviousContextUrl; }});
				}
				else
				{
				     // With no previous context URL, a click falls back to the all-options
				     // redirect trigger.
				     _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
				


			}

		}

#endregion
		
		
		/// <summary>
		/// Creates the main table's middle row under _tblMainTable, which must already be
		/// initialized.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowMiddle",
					//Set the parent reference
					ParentElement  = _tblMainTable
					
				};

				
												
				// The cell collection is created before the cell's initializer is called, and the
				// cell is added only after that initializer has assigned its field.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);

			}

		}
				
		/// <summary>
		/// Creates the single cell of the middle row, parented to the row built above.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowMiddle_tdCell1",
					//Set the parent reference
					ParentElement  = _tblMainTableTrRowMiddle
					
				};

				
												
				// The cell's only child is the form table, built first and then added.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);

			}

		}

				
		/// <summary>
		/// Creates the form table with CSS class "Form" inside the middle-row cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					//Set the parent reference
					ParentElement  = _tblMainTableTrRowMiddleTdCell1,
					CssClass = "Form"
					
				};


				
														
				// Six rows are built and added in this order: widget row, first separator, title
				// row, search-friendly text, grid row, second separator. Each initializer must run
				// before its Add so that the field is no longer null.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

			}

		}

		/// <summary>
		/// Creates the form's widget row with a single cell, following the same build-then-add
		/// order as the other rows.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{

							
			//Only initialize the element if it is null
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					//Set the element ID
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					//Set the parent reference
					ParentElement  = _tblMainTableTrRowMiddleTdCell1TblForm
					
				};

				
												
				// The cell initializer runs before the Add, because the Add reads the field that
				// the initializer assigns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

			}

		}
	}
}
