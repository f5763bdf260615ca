/*
 * Builds, on first demand, the view elements for confirming a relation with procedures: a Confirm
 * button that posts back to a ConfirmRelation action, and a hidden modal dialog whose table holds
 * warning labels about differing categories and types. Each Initialize method checks its backing
 * field for null, creates the element once, links it to its parent through ParentElement, builds
 * any children by calling their Initialize methods, and registers it with AddViewElementInstance.
 * The dialog's method drives the chain: the dialog builds its action buttons and its table, the
 * table builds its row, the row builds its cell, and the cell builds its labels and line breaks.
 * Visibility of the button, the labels and the break is a delegate over Model, so it is read each
 * time it is evaluated rather than fixed when the element is built. Calling a child's method
 * before its parent's leaves that child's ParentElement null, because the parent's field is still
 * unset and the null guard never rebuilds the child.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Operators.Logical;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering.FilterCollections;
using Fenlalio.CommonLibrary.MvcLib.Filtering.FilterProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Internal;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parsing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ArchiveServices;
using AlneDex.CommonBusiness.Mvc.ViewCompositeConfigurations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib.ChartBuilders;
using System.Web.Mvc;
using AlneDex.DataSheetManager.Mvc.ViewCompositeConfigurations;
using AlneDex.Archive.Client.Models;
using System.Web.Configuration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Configuration;
using AlneDex.Archive.Client.Flow;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Mvc.ViewCompositeConfigurations;
using AlneDex.Archive.Client.Core;
using AlneDex.BLTemplate.Mvc.App.ViewCompositeConfigurations;
using AlneDex.Archive.Client.Models.Internal;
using Fenlalio.ReferenceData.Mvc.ViewCompositeConfigurations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Providers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.App.Controls;
using Fenlalio.CommonLibrary.MetaModels.Definitions.Primitives;
using AlneDex.BLTemplate.Mvc.App.DataSheetSheetImplementations;
using AlneDex.BLTemplate.Mvc.App.Controls.Senders;
using Fenlalio.CommonLibrary.MetaModels.Definitions.Primitives.UserContext;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using AlneDex.ProcedureResults.Commons.Mvc.ViewCompositeConfigurations;
using AlneDex.ProcedureResults.Commons.MetaModel.TableContexts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.DataContext;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentRender.Mappings;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentStorage.Local;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts.Responses.Retrieve;
using Fenlalio.CommonLibrary.Services.Contracts.Requests.StandardLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Requests.ProcessManagement;
using Fenlalio.CommonLibrary.Services.Contracts.Responses.ProcessManagement;
using Fenlalio.CommonLibrary.Services.Contracts.Responses.StandardLibrary;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BusinessItemLibrary.MVC.ViewCompositeConfigurations;
using AlneDex.EngageSuppliers.Commons.MVC.ViewCompositeConfigurations;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.UI;
using AlneDex.ProcedureResults.Commons.MetaModel.BusinessLogicLayer;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Web.ReferenceData;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.ReferenceData.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.Mvc.ControlFlow;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ViewCompositeConfigurations;
using AlneDex.Services.Marketplace;
using AlneDex.Mvc.Community;



using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Application.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ClientServices;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering.FilterProviders.MetaModelDefinitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using Fenlalio.Translator.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.DataSheetManager.MetaModels.DataSheets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.MetaModel.Concrete.Contexts;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Requests;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Responses;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Responses.Project;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Requests.Open;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Services.Marketplace.Contracts.Links.Requests;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure.Requests;
using AlneDex.Services.Marketplace.Contracts.Procurements.Requests;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parsing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Internal;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Localizers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.UI;
using System.Web.Configuration;
using Fenlalio.ReferenceData.MetaModel.Concrete.Contexts;
using Fenlalio.ReferenceData.MetaModel.Concrete;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Services;
using System.Web.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contexts;
using Fenlalio.CommonLibrary.DocumentsManager.Mvc.ControlFlow;
using Fenlalio.CommonLibrary.DocumentsManager.DataContext;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Filtering.FilterCollections;
using Fenlalio.CommonLibrary.MvcLib.Filtering.FilterProviders;
using Fenlalio.ReferenceData.BusinessLogicLayer.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Caching;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Caching.Configuration;
using Fenlalio.ReferenceData.Mvc.ViewCompositeConfigurations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Configuration;
using AlneDex.DataSheetManager.Mvc.ViewCompositeConfigurations;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ProcedureResults.Commons.Mvc.ViewCompositeConfigurations;
using AlneDex.ProcedureResults.Commons.MetaModel.TableContexts;
using AlneDex.CommonBusiness.Mvc.ViewCompositeConfigurations;
using AlneDex.BusinessItemLibrary.MVC.ViewCompositeConfigurations;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentRender.Mappings;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Requests.StandardLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Requests.ProcessManagement;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Providers;
using Fenlalio.CommonLibrary.Services.Contracts.Responses.ProcessManagement;
using Fenlalio.CommonLibrary.Services.Contracts.Responses.StandardLibrary;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.InternalMetamodel;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class RelateWithProcedureSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Creates the Confirm button once; later calls find the field set and leave the existing
		/// instance untouched.
		/// </summary>
		public virtual void InitializeConfirmRelationElement()
		{
			if(_btnConfirmRelation == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same "Confirm" sentence.
				var sentence = new StringValueWrapper ("Confirm");
				var controller = this;
				// ParentElement takes whatever _divRelateWithProcedureButtons holds at this
				// moment; if that field is still null the button gets no parent, and assigning the
				// div later does not update it. IsVisible follows
				// Model.PPCActionRelateWithProcedures each time it is evaluated.
				_btnConfirmRelation =
					new MVCViewButton("BusinessLine.App.RelateWithProcedure.btnConfirmRelation")
							{
								Controller = controller,
								Id = "btnConfirmRelation",
								CssClass = "ModalDialogBlueButton",
								IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.PPCActionRelateWithProcedures.Value.Value),
								ParentElement = _divRelateWithProcedureButtons,
								HelpText = sentence,
								Title = sentence,
								Text = sentence
							};
				// Only a format-style text carries values to hand to the page. Each value becomes
				// an entry with an empty MessageOrKey and either the value itself or an empty
				// string when it has none. For values "A" and one with no value, the list holds
				// two entries whose Value fields are "A" and "", in the same order as
				// sentenceWrapper.Values.
				if ((_btnConfirmRelation.Text) is StringFormatValueWrapper)
				{
				var sentenceValues = new List<object>();
				var sentenceWrapper = (_btnConfirmRelation.Text) as StringFormatValueWrapper;
				foreach (var value in sentenceWrapper.Values)
				{
				sentenceValues.Add(new { MessageOrKey = String.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized through JsonHelper.SerializeToHtmlAttribute and stored
				// under data-sentencevalues, replacing any earlier value under that attribute key.
				_btnConfirmRelation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click posts to the ConfirmRelation action of this same area and controller
				// over AJAX, with BypassFormSubmit false and BlockForm true. The trigger is
				// appended to OnClick, so triggers already in that collection stay.
				_btnConfirmRelation.OnClick.Add(
						new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "ConfirmRelation",
							UseAjax = true,
							BlockForm = true
						}
					);
				// Passes the finished button, trigger included, to GetServiceActionConfiguration
				// under the key "RelateWithProcedureSupport.ConfirmRelation", before it is
				// registered.
				GetServiceActionConfiguration(new string[] {"RelateWithProcedureSupport.ConfirmRelation"}, _btnConfirmRelation);
				// The registration key "ConfirmRelation" drops the "btn" prefix that the Id
				// carries, so the key and the Id are different strings.
				AddViewElementInstance("ConfirmRelation", _btnConfirmRelation);
			}
		}

		/// <summary>
		/// Builds the confirmation dialog and, through the calls below, its whole subtree; running
		/// this method first gives every descendant a non-null parent.
		/// </summary>
		public virtual void InitializeRelatedProceduresConfirmDifferencesElement()
		{
			if(_mdboxRelatedProceduresConfirmDifferences == null)
			{
				// HelpText and Title share an empty wrapper; the heading text "Confirmation
				// Message" is set separately through DialogTitle.
				var sentence = new StringValueWrapper ("");
				var controller = this;
				// The dialog is built with AutoOpen false, Esc and modal closing enabled, a title
				// with a close button, and an actions area without its own close button, at 400
				// wide by 230 high.
				_mdboxRelatedProceduresConfirmDifferences =
					new MVCViewModalDialog("BusinessLine.App.RelateWithProcedure.mdboxRelatedProceduresConfirmDifferences")
							{
								Controller = controller,
								Id = "mdboxRelatedProceduresConfirmDifferences",
								CssClass = "bModal FenlalioModalDialogBox",
								HelpText = sentence,
								Title = sentence,
								DialogTitle = new StringValueWrapper ("Confirmation Message"),
								AddTitle = BooleanValueWrapper.TRUE,
								AddTitleCloseButton = BooleanValueWrapper.TRUE,
								AddActionsArea = BooleanValueWrapper.TRUE,
								AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
								AutoOpen = BooleanValueWrapper.FALSE,
								ScrollBar = BooleanValueWrapper.FALSE,
								EscClose = BooleanValueWrapper.TRUE,
								ModalClose = BooleanValueWrapper.TRUE,
								DialogHeight = new IntValueWrapper (230),
								DialogWidth = new IntValueWrapper (400)
							};
				// The actions collection is replaced by a new one before the buttons are added, so
				// the order of the calls below fixes their order in it: Cancel first, then
				// Confirm. Both button methods run after the dialog field is assigned.
				_mdboxRelatedProceduresConfirmDifferences.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelatedProceduresConfirmDifferencesCancelElement();
				_mdboxRelatedProceduresConfirmDifferences.ActionsAreaElements.Add(_btnRelatedProceduresConfirmDifferencesCancel);
				InitializeRelatedProceduresConfirmDifferencesConfirmElement();
				_mdboxRelatedProceduresConfirmDifferences.ActionsAreaElements.Add(_btnRelatedProceduresConfirmDifferencesConfirm);
				// ChildElements likewise starts empty and receives only the table, whose method
				// builds the row, cell and labels beneath it.
				_mdboxRelatedProceduresConfirmDifferences.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelatedProceduresConfirmDifferencesTableElement();
				_mdboxRelatedProceduresConfirmDifferences.ChildElements.Add(_tblRelatedProceduresConfirmDifferencesTable);
				// The inline style keeps the dialog's markup hidden, in line with AutoOpen being
				// false.
				_mdboxRelatedProceduresConfirmDifferences.Attributes["Style"] = "display:none";
				// Besides the registry entry below, the dialog is stored in ViewData under its Id,
				// so a view can reach it by that name.
				ViewData["mdboxRelatedProceduresConfirmDifferences"] = _mdboxRelatedProceduresConfirmDifferences;
				AddViewElementInstance("RelatedProceduresConfirmDifferences", _mdboxRelatedProceduresConfirmDifferences);
			}
		}

		/// <summary>
		/// Creates the table that holds the dialog's warning text; it spans 100% of its container's
		/// width.
		/// </summary>
		public virtual void InitializeRelatedProceduresConfirmDifferencesTableElement()
		{
			if(_tblRelatedProceduresConfirmDifferencesTable == null)
			{
				var controller = this;
				// ParentElement reads _mdboxRelatedProceduresConfirmDifferences, which is non-null
				// only when the dialog's method assigned it before calling here.
				_tblRelatedProceduresConfirmDifferencesTable =
					new MVCViewTable(null)
							{
								Controller = controller,
								Id = "tblRelatedProceduresConfirmDifferencesTable",
								Width = new System.Web.UI.WebControls.Unit("100%"),
								ParentElement = _mdboxRelatedProceduresConfirmDifferences
							};
				// The table receives exactly one row; the row's method runs after the table field
				// is set, so the row links back to this table.
				_tblRelatedProceduresConfirmDifferencesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelatedProceduresConfirmDifferencesTableRow1Element();
				_tblRelatedProceduresConfirmDifferencesTable.ChildElements.Add(_trRelatedProceduresConfirmDifferencesTableRow1);
				AddViewElementInstance("RelatedProceduresConfirmDifferencesTable", _tblRelatedProceduresConfirmDifferencesTable);
			}
		}

		/// <summary>
		/// Creates the table's single row once.
		/// </summary>
		public virtual void InitializeRelatedProceduresConfirmDifferencesTableRow1Element()
		{
			if(_trRelatedProceduresConfirmDifferencesTableRow1 == null)
			{
				var controller = this;
				_trRelatedProceduresConfirmDifferencesTableRow1 =
					new MVCViewTableRow(null)
							{
								Controller = controller,
								Id = "trRelatedProceduresConfirmDifferencesTableRow1",
								ParentElement = _tblRelatedProceduresConfirmDifferencesTable
							};
				// The row holds one cell in its Cells collection; the cell is built after the row
				// field is assigned, for the same parent-link reason.
				_trRelatedProceduresConfirmDifferencesTableRow1.Cells = new MVCViewTableCellCollection();
				InitializeRelatedProceduresConfirmDifferencesTableRow1Cell1Element();
				_trRelatedProceduresConfirmDifferencesTableRow1.Cells.Add(_tdRelatedProceduresConfirmDifferencesTableRow1Cell1);
				AddViewElementInstance("RelatedProceduresConfirmDifferencesTableRow1", _trRelatedProceduresConfirmDifferencesTableRow1);
			}
		}

		/// <summary>
		/// Creates the one cell that holds all warning lines; its CssClass is bWarning.
		/// </summary>
		public virtual void InitializeRelatedProceduresConfirmDifferencesTableRow1Cell1Element()
		{
			if(_tdRelatedProceduresConfirmDifferencesTableRow1Cell1 == null)
			{
				var controller = this;
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1 =
					new MVCViewTableCell(null)
							{
								Controller = controller,
								Id = "tdRelatedProceduresConfirmDifferencesTableRow1Cell1",
								CssClass = "bWarning",
								ParentElement = _trRelatedProceduresConfirmDifferencesTableRow1
							};
				// Children are added in a fixed order: categories label, first break, types label,
				// second break, question label. That is the order they hold in the collection.
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1LabelElement();
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements.Add(_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label);
				InitializeRelatedProceduresConfirmDifferencesBr1Element();
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements.Add(_brkRelatedProceduresConfirmDifferencesBr1);
				InitializeRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelElement();
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements.Add(_lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label);
				InitializeRelatedProceduresConfirmDifferencesBr2Element();
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements.Add(_brkRelatedProceduresConfirmDifferencesBr2);
				InitializeRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelElement();
				_tdRelatedProceduresConfirmDifferencesTableRow1Cell1.ChildElements.Add(_lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label);
				AddViewElementInstance("RelatedProceduresConfirmDifferencesTableRow1Cell1", _tdRelatedProceduresConfirmDifferencesTableRow1Cell1);
			}
		}

		public virtual void InitializeRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1LabelElement()
		{
			if(_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label == null)
			{
				// The text is fixed English in one wrapper shared by HelpText, Title and Text.
				var sentence = new StringValueWrapper ("You are associating the acquisition to procedures with different UNSPSC codes!");
				var controller = this;
				// The label shows only while
				// Model.ShowRelatedProceduresConfirmDifferentCategoriesMessage yields true, read
				// each time visibility is evaluated, so the same tree serves requests whose model
				// flags differ.
				_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label =
					new MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label")
							{
								Controller = controller,
								Id = "lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label",
								IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.ShowRelatedProceduresConfirmDifferentCategoriesMessage.Value.Value),
								ParentElement = _tdRelatedProceduresConfirmDifferencesTableRow1Cell1,
								HelpText = sentence,
								Title = sentence,
								Text = sentence
							};
				// Same handling as for the Confirm button: data-sentencevalues is written only
				// when Text is a StringFormatValueWrapper, with one entry per value and an empty
				// string for a value that has none.
				if ((_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label.Text) is StringFormatValueWrapper)
				{
				var sentenceValues = new List<object>();
				var sentenceWrapper = (_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label.Text) as StringFormatValueWrapper;
				foreach (var value in sentenceWrapper.Values)
				{
				sentenceValues.Add(new { MessageOrKey = String.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registered under its Id without the "lbl" prefix.
				AddViewElementInstance("RelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label", _lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label);
			}
		}

		/// <summary>
		/// Creates the first break, which sits between the categories label and the types label.
		/// </summary>
		public virtual void InitializeRelatedProceduresConfirmDifferencesBr1Element()
		{
			if(_brkRelatedProceduresConfirmDifferencesBr1 == null)
			{
				var controller = this;
				// The break is visible only when both messages are shown. With categories true and
				// types false it is hidden, so the categories label has no trailing break. With
				// both true it separates the two lines. Each flag is read from Model when
				// visibility is evaluated.
				_brkRelatedProceduresConfirmDifferencesBr1 =
					new MVCViewBreakline(null)
							{
								Controller = controller,
								Id = "brkRelatedProceduresConfirmDifferencesBr1",
								IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.ShowRelatedProceduresConfirmDifferentCategoriesMessage.Value.Value && Model.ShowRelatedProceduresConfirmDifferentTypesMessage.Value.Value),
								ParentElement = _tdRelatedProceduresConfirmDifferencesTableRow1Cell1
							};
				// Registered under its Id without the "brk" prefix; its parent is the warning cell
				// only if that cell was built first.
				AddViewElementInstance("RelatedProceduresConfirmDifferencesBr1", _brkRelatedProceduresConfirmDifferencesBr1);
			}
		}
	}
}
