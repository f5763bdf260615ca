/*
 * Builds part of a management page's view element tree on demand, down to the search text box.
 * Each Initialize method runs only while its backing field is null. It creates the element with
 * this controller and its parent element's field, then calls the child initializers and adds the
 * finished children in a fixed order. The shared state is the protected element fields and
 * `this.Model`, which supplies the bindings, visibility and redirect targets. A parent must be
 * assigned before its children are built, because each child copies the parent's field into
 * `ParentElement`.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Comparer;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Database.Criterias;
using Fenlalio.CommonLibrary.Database.Enums;
using Fenlalio.CommonLibrary.Database.Interfaces;
using Fenlalio.CommonLibrary.Database.SQLQueries;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.ServiceProvider;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Assets;
using Fenlalio.CommonLibrary.MvcLib.ConstantsAndDefinitions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataIntegration;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ServiceHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands.ManagementTemplates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Scanners;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Scanners.WLRenderWidget;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Scanners.WLUpdateWidget;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Workflows.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Workflows.Services;
using Fenlalio.CommonLibrary.MvcLib.Workflows.Widgets;
using Fenlalio.CommonLibrary.Validator;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Model.LazyLoad;
using Fenlalio.CommonLibrary.PropertyAudit;
using Fenlalio.CommonLibrary.ViewModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Model;
using Fenlalio.Receiver.Model.LazyLoad;
using Fenlalio.Receiver.Model.Aggregations;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Model.ComplexTypes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.BusinessLogic;
using Fenlalio.CommonLibrary.DataAccessLayer;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.CertificateValidator.Client;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Persistence;
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated 
{
	/// <summary>
	/// Generated Controller for AlneDex.Mvc.Community.Categories.Controllers.CategoriesGroupsManagementController
	/// </summary>
	public abstract partial class CategoriesGroupsManagementControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel>
	{
		#region Protected Fields
		#region View Elements
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		


		#endregion

		#endregion

		/// <summary>
		/// Builds the back link in the top row's toolbar. It sets up text, CSS class and click
		/// behaviour once, and later calls return without changes.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The null guard keeps repeat calls from adding a second OnClick trigger to the same
			// link.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both show the same
				// value.
				var loc = new StringValueWrapper(@"Back");
				// ParentElement is read from the toolbar field at this moment; if the toolbar's
				// initializer has not run yet, the link gets a null parent.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.nullBrowser")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = loc,
					Title = loc,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<String>>()
						{
							new StringValueWrapper(@"Back")
						}
					},
					OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false),
				};
				// Runs only when Text is a StringFormatValueWrapper. In that case each format
				// parameter is exposed to the page as JSON in the data-sentencevalues attribute.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper){
					var sentenceData =  new List<object>();
					var stringFormatParams = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach(var param in stringFormatParams.Values) 
					{
						// Every entry gets an empty key, and a parameter without a value becomes
						// an empty string. For example, parameters "Books" and one without a value
						// give [{key:"",value:"Books"},{key:"",value:""}].
						sentenceData.Add(new {key = string.Empty, value = (param.HasValue ? param.Value : string.Empty)});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}
				// The redirect target is chosen once, when the link is built. The Referer lambda
				// still reads PreviousContextUrl at click time, so a later change to the URL is
				// followed. A later switch to null is not followed, because the trigger type is
				// already fixed.
				if(this.Model.PreviousContextUrl != null)
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
								new MVCViewElementRedirectToRefererTrigger()
								{
									Controller = this,
									Referer = () => this.Model.PreviousContextUrl
								});
				}
				else
				{
					// Used when no previous context URL was known at build time.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
		
		/// <summary>
		/// Builds the middle row of the main table, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable,
				};
				// The cell collection must exist before Add, because the row is constructed
				// without one.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// Runs after the row field is assigned, so the cell can take the row as its
				// ParentElement; the Add below depends on this call having set the cell field.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// Creates the middle cell and places the form table inside it, using the same assign,
		/// build child, then add order.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle,
				};
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Builds the form table. The order of the Add calls below fixes the child order: widget
		/// row, separator, title row, search text, grid row, separator.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
				};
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
		/// Builds the form row that carries the search widget cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the single cell, with CSS class SingleTD, that hosts the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
		/// Builds the search widget and wires its simple and advanced fields, buttons and links.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				var loc = new StringValueWrapper(@"");
				// IsVisible is a delegate, so CustomSearchMode is read each time visibility is
				// evaluated; the widget is hidden while that flag is true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible=new DelegateValueWrapper<System.Boolean?>(() => !this.Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = loc,
					Title = loc,
				};
				// Each field and button is built before the widget assignments below, which read
				// their fields. Each initializer returns early when its field already exists, so
				// elements built elsewhere are reused instead of replaced.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty Title wrapper set in the initializer, while HelpText keeps
				// the empty wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title=new StringValueWrapper(@"Search for Categories Group");
				// The simple search uses txtAllWords2Search and the Go button. The advanced search
				// has its own all-words box in the top section and the name field in the bottom
				// section.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField=_txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton=_btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink=_lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink=_lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton=_btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle=new StringValueWrapper(@"And also have these fields:");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle=new StringValueWrapper(@"Find items that have...");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Builds the simple search box, bound to SearchCriteria.AllWords2Search and limited to 80
		/// characters.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{
				var loc = new StringValueWrapper(@"");
				// ValueNode is a lambda that reaches the model node when invoked, whereas Value
				// takes the node at construction time.
				_txtAllWords2Search = new MVCViewTextBox("Community.Categories.CategoriesGroupsManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
					HelpText = loc,
					Title = loc,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
};
				// The identifier wraps the model node and is then stored back on that node as
				// NodeId, so the model node and the text box are linked through one identifier
				// named txtAllWords2Search.
				var _txtAllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				_txtAllWords2SearchNodeIdentifier.Name="txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId=_txtAllWords2SearchNodeIdentifier;
				_txtAllWords2SearchNodeIdentifier.Label=new StringValueWrapper(@"...all these words");
				// The label uses the identifier's Label wrapper instance, so the label and the
				// identifier share the "...all these words" text.
				var _txtAllWords2SearchLabel = new MVCViewLabel("Community.Categories.CategoriesGroupsManagement.txtAllWords2Search")
				{
					Id="AllWords2SearchLabel",
					Controller = this,
					Text = _txtAllWords2SearchNodeIdentifier.Label
				};
				_txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
				// Stored in ViewData under the text box's name.
				this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the box fires a trigger aimed at the id GetId returns for
				// btnGoButton.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
	}
}
