/*
 * Builds, on first use, the view elements of one part of a search form: a tag list of selected
 * categories, an "Add" link that opens a category picker in a modal dialog, a red asterisk span, a
 * validation cell, and an entity row with its label and field cells. Each Initialize method stores
 * its element in a backing field and does nothing once that field is set, so each element is built
 * once per controller instance. Elements link to their container through ParentElement, which
 * reads a field such as _divCategoryDiv, _trRowCategory or _tblSearchFieldsTable at build time;
 * that container should be built first or the parent stays null. Row and cell initializers call
 * their children's initializers and then add the resulting fields in a fixed order.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System;
using System.Linq;
using System.Net.Http;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.Document.Backups;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControlState;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.EntityAccess;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLibBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.CustomEntities.KeyValue;
using Fenlalio.CommonLibrary.MvcBase.Contexts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.JQuery.Scheduler;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.CommonBusiness.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.Workflows.Controllers;
using AlneDex.CommonBusiness.Mvc.Workflows.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Workflows.Models;
using AlneDex.CommonBusiness.Mvc.Workflows.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Admin.Models.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels;
using AlneDex.CommonBusiness.Mvc.CommonModels.Generated;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Archive.Contracts.DataContracts.Procedures.Exceptions;
using AlneDex.Marketplace.Mvc.RequestFormGenerator.Controllers;
using AlneDex.Archive.Backend.Abstract.Procedures.MetaModel;
using AlneDex.Marketplace.Procurement.Contracts.DataContracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Backend.Abstract.Procedures.Quantity;
using AlneDex.Archive.Backend.Abstract.Procedures.Exceptions;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.CommonBusiness.Mvc.App.Controllers;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Mvc.Marketplace.Security;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.App;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts.App;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.Mvc.Admin.Models;
using AlneDex.CommonBusiness.Mvc.App.Models.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models;
using AlneDex.CommonBusiness.Mvc.Google.Models;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.Newsletter;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.Newsletter.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.QueryService;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.QueryService.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.TimelineService;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.TimelineService.Generated;
using AlneDex.CommonBusiness.Mvc.CommonModels.Admin.Models.Generated.Base;
using Fenlalio.CommonLibrary.JQuery.Scheduler.Models;
using Fenlalio.CommonLibrary.JQuery.Components.Aside.Generated;
using Fenlalio.CommonLibrary.JQuery.Components;
using Fenlalio.CommonLibrary.JQuery.Components.Modal.Thickbox;
using Fenlalio.CommonLibrary.JQuery.Components.Generated.Ajax;
using Fenlalio.CommonLibrary.JQuery.Components.PagerApi;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Backend.Abstract.Procedures.State;
using AlneDex.BusinessItemLibrary.MVC.BusinessItems.Configuration;
using Fenlalio.Mvc.MaterializeController.Alerts;
using AlneDex.Mvc.Marketplace.Filtering.Filters;
using Fenlalio.CommonLibrary.MvcLibraryBase;
using Fenlalio.CommonLibrary.MvcLib.Text;
using Fenlalio.CommonLibrary.MvcLib.DataSourceManager.Reporting;
using Fenlalio.CommonLibrary.MvcLib.DataProvider;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Reporting.Elements;
using System.Resources;
using AlneDex.CommonBusiness.Mvc.CommonModels;
using Fenlalio.CommonLibrary.MvcLib.FilterExpressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Generated, do not modify.
	/// This file defines the <see cref="SupplierAnnualPurchasingPlanManagementControllerGenerated"/> identified by
	/// <see cref="SupplierAnnualPurchasingPlanManagementController"/> that inherits from the <see cref="BusinessLineControllerBase"/>.
	/// </summary>
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated: BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		public virtual void InitializeCategoryTagElement()
		{
			// Lazy guard: later calls leave the tag untouched, so values read eagerly during
			// construction, such as Model.SelectedCategoryList, are fixed at first build, while
			// lambdas like ValueNode are evaluated whenever they are invoked.
			if (_tagCategoryTag == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper emptyText = new StringValueWrapper("");
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				// The item creator maps each CategoryRefDataModel in Model.SelectedCategoryList to
				// one tag item whose Span and Value are both the category Description, and gives
				// every item the area, controller name, action "DeleteCategoryTag", context URL
				// and model key, so each item addresses that action on this controller for the
				// current model.
				_tagCategoryTag = new MVCViewTag("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tagCategoryTag")
				{
					Controller = this,
					Id = "tagCategoryTag",
					ValueNode = () => Model.SelectedCategoryDelete,
					ParentElement = _divCategoryDiv,
					HelpText = emptyText,
					Title = emptyText,
					ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(Model.SelectedCategoryList, new MVCViewTagItemValueNodeCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(item => new MVCViewTagItem(null)
						{
							Span = item.Value.Description,
							Value = item.Value.Description,
							AreaName = new StringValueWrapper(AreaName), 
							Controller = new StringValueWrapper(ControllerName),
							Action = new StringValueWrapper("DeleteCategoryTag"),
							ContextUrl = CurrentContextUrl,
							ModelKey = new StringValueWrapper(ModelKey.Value)
						})),
				};
				
				
				
				// The node id is set only when the SelectedCategoryDelete node exists and is
				// enabled; a null or disabled node gets no identifier here.
				if (Model.SelectedCategoryDelete != null && Model.SelectedCategoryDelete.IsEnabled)
				{
					// The identifier is created from the value node and then named to match the
					// element Id "tagCategoryTag", linking the model node to this tag.
					MVCViewElementNodeIdentifier tagCategoryTagIdentifier = 
						new MVCViewElementNodeIdentifier(Model.SelectedCategoryDelete);
						
					tagCategoryTagIdentifier.Name = "tagCategoryTag";
					
					Model.SelectedCategoryDelete.NodeId = tagCategoryTagIdentifier;
				}
			}
		}
		
		public virtual void InitializeCategoryLinkAddElement()
		{
			if (_lnkCategoryLinkAdd == null)
			{
				// One "Add" wrapper serves as help text, title and visible text of the link.
				StringValueWrapper textValue = new StringValueWrapper("Add");
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				_lnkCategoryLinkAdd = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lnkCategoryLinkAdd")
				{
					Controller = this,
					Id = "lnkCategoryLinkAdd",
					CssClass = "FenlalioBlueButton ActionLink",
					ParentElement = _divCategoryDiv,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Applies only when Text is a StringFormatValueWrapper: each format token becomes
				// an object with an empty prefix and its value, or an empty string when the token
				// has no value. For example, tokens "A" and one without a value serialize to a
				// list like [{prefix:"",value:"A"},{prefix:"",value:""}] in the
				// data-sentencevalues attribute.
				if (_lnkCategoryLinkAdd.Text is StringFormatValueWrapper)
				{
					List<object> sentenceTokensList = new List<object>();
					StringFormatValueWrapper wrapper = _lnkCategoryLinkAdd.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceToken in wrapper.Values)
					{
						sentenceTokensList.Add(new
						{
							prefix = string.Empty, 
							value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty
						});
					}
					_lnkCategoryLinkAdd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTokensList);
				}


				// Clicking the link opens the Index action of CategoryTreeView in the Categories
				// area inside the modal "CategoryCodesModal", 747 wide, with a title and an iframe
				// scroll bar. EscClose is false while ModalClose is true. The four arguments are
				// passed as strings: categTypeCode from Model.DefaultCategorizationSystem,
				// categSelectionRule "1", extraCallBackArgument "UNSPSC" and hasMultiSelection
				// "False". CallBackUrl is built from the same model key and AREA_NAME and targets
				// OnCategorySelected on SupplierAnnualPurchasingPlanManagement, so the picker's
				// result returns to this controller's model instance.
				_lnkCategoryLinkAdd.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "CategoryCodesModal",
						
					DialogWidth = 747,
						
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
						
					AreaName = "Categories",
					ControllerName = "CategoryTreeView",
					ActionName = "Index",
					
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "categTypeCode",
						Value = Model.DefaultCategorizationSystem
					}, new MVCViewArgument()
					{
						Name = "categSelectionRule",
						Value = new StringValueWrapper("1")
					}, new MVCViewArgument()
					{
						Name = "extraCallBackArgument",
						Value = new StringValueWrapper("UNSPSC")
					}, new MVCViewArgument()
					{
						Name = "hasMultiSelection",
						Value = new StringValueWrapper("False")
					}),
					
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupplierAnnualPurchasingPlanManagement", "OnCategorySelected")
				});
				
				// Runs last, after the trigger is attached, passing the link with the
				// "Controller.Action" key that matches the modal's target.
				GetServiceActionConfiguration(new string[]{"CategoryTreeView.Index"}, _lnkCategoryLinkAdd);
			}
		}

		
		public virtual void InitializespanRedCategoriesElement()
		{
			if (_spnspanRedCategories == null)
			{
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				_spnspanRedCategories = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnspanRedCategories",
					CssClass = "RedText",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// IsVisible is a delegate, so it is evaluated on each read: the asterisk
						// shows only while SelectedSearchFor equals Search. SelectedSearchFor must
						// not be null when the delegate runs, or reading .Value throws.
						return Model.SelectedSearchFor.Value == SupplierSearchForDataContract.Search;
					}),
					ParentElement = _divCategoryDiv
				};

				// Text is assigned after the initializer; the leading space separates the asterisk
				// from the preceding label text.
				_spnspanRedCategories.Text = new StringValueWrapper(" *");
				// Same token serialization as for the link: it runs only if Text is a
				// StringFormatValueWrapper, and produces one {prefix, value} entry per token.
				if (_spnspanRedCategories.Text is StringFormatValueWrapper)
				{
					List<object> sentenceTokensList = new List<object>();
					StringFormatValueWrapper wrapper = _spnspanRedCategories.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceToken in wrapper.Values)
					{
						sentenceTokensList.Add(new
						{
							prefix = string.Empty, 
							value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty
						});
					}
					_spnspanRedCategories.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTokensList);
				}
				
				
			}
		}
		
		public virtual void InitializeRowCategoryCell3Element()
		{
			if (_tdRowCategoryCell3 == null)
			{
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				// Third cell of the category row, styled "Validation", created with no children
				// here.
				_tdRowCategoryCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowCategoryCell3",
					CssClass = "Validation",
					ParentElement = _trRowCategory
				};
				
				
			}
		}
		
		public virtual void InitializeRowEntityElement()
		{
			if (_trRowEntity == null)
			{
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				// The row's parent is _tblSearchFieldsTable as it stands at this moment.
				_trRowEntity = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowEntity",
					ParentElement = _tblSearchFieldsTable
				};

				// _trRowEntity is assigned before the cell initializers run, so each cell's
				// ParentElement picks up this row. Cells are added in the order 1, 2, 3, which is
				// their column order. If a cell field was already built elsewhere, its initializer
				// returns early and the existing instance is added.
				_trRowEntity.Cells = new MVCViewTableCellCollection();
				InitializeRowEntityCell1Element();
				_trRowEntity.Cells.Add(_tdRowEntityCell1);
				
				InitializeRowEntityCell2Element();
				_trRowEntity.Cells.Add(_tdRowEntityCell2);
				
				InitializeRowEntityCell3Element();
				_trRowEntity.Cells.Add(_tdRowEntityCell3);
				
				
			}
		}
		
		public virtual void InitializeRowEntityCell1Element()
		{
			if (_tdRowEntityCell1 == null)
			{
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				// ChildElements starts as an empty collection so the label can be added after it
				// is built.
				_tdRowEntityCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowEntityCell1",
					CssClass = "Label",
					ParentElement = _trRowEntity,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					{
					}
				};

				// The label is built after _tdRowEntityCell1 is assigned so that its ParentElement
				// refers to this cell and not null.
				InitializeEntityLabelElement();
				_tdRowEntityCell1.ChildElements.Add(_lblEntityLabel);
				
				
			}
		}
		
		public virtual void InitializeEntityLabelElement()
		{
			if (_lblEntityLabel == null)
			{
				// "Entity" is shared as the label's help text, title and visible text.
				StringValueWrapper labelText = new StringValueWrapper("Entity");
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				_lblEntityLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblEntityLabel")
				{
					Controller = this,
					Id = "lblEntityLabel",
					ParentElement = _tdRowEntityCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText
				};

				// Adds the token list as data-sentencevalues only when the label text is a
				// StringFormatValueWrapper, mapping missing token values to empty strings.
				if (_lblEntityLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceTokensList = new List<object>();
					StringFormatValueWrapper wrapper = _lblEntityLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceToken in wrapper.Values)
					{
						sentenceTokensList.Add(new
						{
							prefix = string.Empty, 
							value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty
						});
					}
					_lblEntityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTokensList);
				}

				
			}
		}
		
		public virtual void InitializeRowEntityCell2Element()
		{
			if (_tdRowEntityCell2 == null)
			{
				SupplierAnnualPurchasingPlanManagementControllerGenerated currentController = 
					this;
				
				// Middle "Field" cell of the entity row, between the "Label" cell and the third
				// cell, starting with an empty child collection.
				_tdRowEntityCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowEntityCell2",
					CssClass = "Field",
					ParentElement = _trRowEntity,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					{
					}
				};

				// The entity box is initialized and then added as this cell's child, after the
				// cell field is set so the box can reference it.
				InitializeEntityBoxElement();
				_tdRowEntityCell2.ChildElements.Add(_txtEntityBox);		
			}
		}
	}
}
