/*
 * Builds, on demand, the nested view-element tree for the edit page's form container. The tree is
 * a table with three rows; the first row holds a sub-menu table whose single cell holds a toolbar,
 * with a back link on the left and create, update, edit and close-popup buttons on the right. Each
 * initializer creates its element only while its backing field is null and sets ParentElement from
 * the parent's field as it stands at that moment. It then calls each child's initializer and adds
 * the child's field to its own collection. Calling the top initializer therefore builds the whole
 * subtree once, parents before children, and later calls change nothing.
 */
#pragma warning disable 649, 1591, 0169

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	#region Imports

		using System;
		using System.Threading.Tasks;
		using System.Collections.Generic;
		using Fenlalio.CommonLibrary.Log.Extensions;
		using Fenlalio.CommonLibrary.Metrics.Extensions;
		using Fenlalio.CommonLibrary.Gateways;
		using Fenlalio.CommonLibrary.Common;
		using Fenlalio.CommonLibrary.Common.Proxies;
		using Fenlalio.CommonLibrary.IL;
		using System.Web.UI.WebControls;
		using Fenlalio.CommonLibrary.Collections.Generic;
		using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
		using AlneDex.CommonBusiness.Mvc.Extensions;
		using Newtonsoft.Json;
		using AlneDex.CommonBusiness.Services.Contracts.Models;
		using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Dtos;
		using Fenlalio.CommonLibrary.Common.IO;
		using Fenlalio.CommonLibrary.Executables;
		using Task = System.Threading.Tasks.Task;
		using AlneDex.ProcurementProcedureDocuments.MetaModel;
		using AlneDex.ProcurementProcedureDocuments.ReferenceData;
		using AlneDex.ProcurementProcedureDocuments.ReferenceData.CustomCatalogFactories;
		using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.MetaModelInformation;
		using AlneDex.CommonBusiness.Mvc.Models;
		using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ViewModels;
		using Fenlalio.CommonLibrary.Helpers;
		using AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureSynopsis;
		using Fenlalio.CommonLibrary.Web;
		using Fenlalio.CommonLibrary.Mvc;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common;
		using AlneDex.CommonBusiness.Mvc;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
		using Fenlalio.CommonLibrary.Configuration;
		using AlneDex.ProcurementProcedureProfile.Engine;
		using AlneDex.ProcurementProcedureProfile.Engine.Models.ViewModels;
		using Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
		using Models = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
		using Widgets = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
		using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	#endregion

	public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<Models.ProcedureTypeValidationCatalogEditModel>
	{
		#region Element initializer methods

		/// <summary>
		/// Entry point for the container subtree. Its ParentElement is read from _frmMainForm when
		/// this runs, so that field should already be initialized or the table gets a null parent.
		/// </summary>
		public virtual void InitializeTableContainerElement()
		{
			if (this._tblTableContainer == null)
			{
				this._tblTableContainer = new MVCViewTable()
				{
					Controller = this, 
					Id = @"tblTableContainer", 
					CssClass = @"FormContainer", 
					ParentElement = _frmMainForm
				};
				// The collection must exist before the child rows are added. Its order follows the
				// call order below: row 1, row 2, row 3.
				_tblTableContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs before its Add so the child field is non-null when
				// added. The child reads _tblTableContainer, assigned just above, as its
				// ParentElement.
				InitializeTableContainerRow1Element();
				this._tblTableContainer.ChildElements.Add(this._tblTableContainerTrRow1);
				InitializeTableContainerRow2Element();
				this._tblTableContainer.ChildElements.Add(this._tblTableContainerTrRow2);
				InitializeTableContainerRow3Element();
				this._tblTableContainer.ChildElements.Add(this._tblTableContainerTrRow3);
			}
		}
		
		public virtual void InitializeTableContainerRow1Element()
		{
			if (this._tblTableContainerTrRow1 == null)
			{
				this._tblTableContainerTrRow1 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1", 
					ParentElement = this._tblTableContainer
				};
				// Rows keep their children in a Cells table-cell collection rather than in
				// ChildElements as tables and cells do.
				_tblTableContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeTableContainerRow1Cell1Element();
				this._tblTableContainerTrRow1.Cells.Add(this._tblTableContainerTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeTableContainerRow1Cell1Element()
		{
			if (this._tblTableContainerTrRow1TdCell1 == null)
			{
				this._tblTableContainerTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1_tdCell1", 
					ParentElement = this._tblTableContainerTrRow1
				};
				_tblTableContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerRow1Cell1SubMenuElement();
				this._tblTableContainerTrRow1TdCell1.ChildElements.Add(this._tblTableContainerTrRow1TdCell1TblSubMenu);
			}
		}
		
		public virtual void InitializeTableContainerRow1Cell1SubMenuElement()
		{
			if (this._tblTableContainerTrRow1TdCell1TblSubMenu == null)
			{
				// The sub-menu table spans the full width of the cell that holds it.
				this._tblTableContainerTrRow1TdCell1TblSubMenu = new MVCViewTable()
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1_tdCell1_tblSubMenu", 
					Width = new Unit("100%"), 
					ParentElement = this._tblTableContainerTrRow1TdCell1
				};
				_tblTableContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerRow1Cell1SubMenuRow1Element();
				this._tblTableContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1);
			}
		}
		
		public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Element()
		{
			if (this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
			{
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1", 
					ParentElement = this._tblTableContainerTrRow1TdCell1TblSubMenu
				};
				_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
				// This sub-menu row gets exactly one cell, the one carrying the toolbar.
				InitializeTableContainerRow1Cell1SubMenuRow1Cell3Element();
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
			}
		}
		
		public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3Element()
		{
			if (this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)
			{
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3", 
					CssClass = @"PageMainButtons", 
					ParentElement = this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1
				};
				_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarElement();
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar);
			}
		}
		
		public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarElement()
		{
			if (this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar == null)
			{
				// Selected is a delegate, so GetToolBarSelectedItem is called whenever the toolbar
				// reads it, not once here; DefaultSelected is fixed to CreateButton.
				// TranslatedTextFunction ignores folderName and returns folderLabel unchanged.
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar = new Widgets.MVCViewToolBarWidget<ToolBarEnum>(@"")
				{
					Controller = this, 
					Id = @"tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar", 
					ParentElement = this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3, 
					DefaultSelected = ToolBarEnum.CreateButton, 
					Selected = new Func<ToolBarEnum?>(() => GetToolBarSelectedItem()), 
					ReleaseName = @"BusinessLine",
					TranslatedTextFunction = new Func<System.String,System.String,Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>((folderName, folderLabel) =>
					{
						// The label is wrapped exactly as given, so no translation lookup happens
						// in this function.
						return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
					})
				};
				_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarBackElement();
				// The literal script added after the back link hides it when browser history has a
				// single entry, meaning there is no page to go back to. The script finds the link
				// by its full Id, so renaming that Id without updating the script breaks the
				// hiding.
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.LeftElements.Add(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack);
				/* Element Name : Literal_of_the_DisableBackButton */
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
						{
							Content = @"<script> if(history.length == 1) $('#tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_lnkBack').hide(); </script>"
						});
				// Right-side order is create, update, edit, then close-popup, matching the Add
				// calls below.
				_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeCreateButtonElement();
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(this._btnCreateButton);
				InitializeUpdateButtonElement();
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(this._btnUpdateButton);
				
				InitializeEditElement();

				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(this._btnEdit);
				InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarClosePopUpElement();
				this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp);
				// The hook runs after every left and right element has been added, so it sees the
				// finished toolbar. Because of the null guard it runs only when the toolbar is
				// first created.
				OnPageToolBarInitialize(this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar);
			}
		}
		
		public virtual void InitializeCreateButtonElement()
		{
			// This wrapper is created on every call, even when the button already exists. One
			// instance is shared by HelpText, Title and Text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_38 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create");
			if (this._btnCreateButton == null)
			{
				// IsVisible wraps a delegate that is evaluated when read. The button therefore
				// shows only while Model.CurrentPerspective equals CreateCatalog at that time, not
				// at initialization.
				this._btnCreateButton = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnCreateButton")
				{
					Controller = this, 
					Id = @"btnCreateButton", 
					CssClass = @"btn btn-secondary btn-sm", 
					ParentElement = this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar, 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
					
					Equals(Model.CurrentPerspective, Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog)), 
					HelpText = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_38, 
					Title = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_38, 
					Text = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_38
				};
				
				// This branch runs only when Text is a StringFormatValueWrapper. For each of its
				// values it builds an object with an empty type and the value, using an empty
				// string where the value is missing. It then writes the list as JSON into the
				// data-sentencevalues attribute.
				if (this._btnCreateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				
					var textWrapper = (this._btnCreateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					
					var lResult = new List<Object>();
					
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> lValue in textWrapper.Values)
					{
						// Example: values "A" and one with no value give
						// [{type:"",value:"A"},{type:"",value:""}], since HasValue false falls
						// back to string.Empty.
						Object lSentenceValue = new {
							type = string.Empty, 
							value = lValue.HasValue ? lValue.Value : string.Empty, 
						};
						lResult.Add(lSentenceValue);
					}
					this._btnCreateButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lResult);
				}
				
				// A click posts back to the Save action of this controller's area and controller
				// by Ajax, with BypassFormSubmit false so the form is submitted and BlockForm set.
				this._btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName, 
					ControllerName = ControllerName, 
					BypassFormSubmit = false
					, ActionName = @"Save"
					,
					UseAjax = true, 
					BlockForm = true
				});
				// Passes the Save action key together with the button to
				// GetServiceActionConfiguration, after the click trigger is already attached.
				GetServiceActionConfiguration(new String[]{ @"ProcedureTypeValidationCatalogEdit.Save" }, this._btnCreateButton);
			}
		}
		
		/// <summary>
		/// Mirrors the create button, differing in label, Id, resource key and the perspective that
		/// makes it visible.
		/// </summary>
		public virtual void InitializeUpdateButtonElement()
		{
			// Like the create label, this wrapper is rebuilt on every call and shared by HelpText,
			// Title and Text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_39 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Update");
			if (this._btnUpdateButton == null)
			{
				// Visible only while Model.CurrentPerspective equals UpdateCatalog. Since the two
				// buttons test different perspective values, at most one of them shows at a time.
				this._btnUpdateButton = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnUpdateButton")
				{
					Controller = this, 
					Id = @"btnUpdateButton", 
					CssClass = @"btn btn-secondary btn-sm", 
					ParentElement = this._tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar, 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
					
					Equals(Model.CurrentPerspective, Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog)), 
					HelpText = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_39, 
					Title = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_39, 
					Text = FenlalioCommonLibrary_MvcLib_Expressions_StringValueWrapper_39
				};
				
				// Same sentence-values handling as the create button, applied only when Text is a
				// StringFormatValueWrapper.
				if (this._btnUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				
					var textWrapper = (this._btnUpdateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					
					var lResult = new List<Object>();
					
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> lValue in textWrapper.Values)
					{
						Object lSentenceValue = new {
							type = string.Empty, 
							value = lValue.HasValue ? lValue.Value : string.Empty, 
						};
						lResult.Add(lSentenceValue);
					}
					this._btnUpdateButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lResult);
				}
				
				// Posts to the same Save action as the create button with the same Ajax,
				// form-submit and blocking settings.
				this._btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName, 
					ControllerName = ControllerName, 
					BypassFormSubmit = false
					, ActionName = @"Save"
					,
					UseAjax = true, 
					BlockForm = true
				});
				// Uses the same action key as the create button, so both buttons are configured
				// against one Save action and only the visible perspective tells them apart.
				GetServiceActionConfiguration(new String[]{ @"ProcedureTypeValidationCatalogEdit.Save" }, this._btnUpdateButton);
			}
		}
		#endregion
	}
}
