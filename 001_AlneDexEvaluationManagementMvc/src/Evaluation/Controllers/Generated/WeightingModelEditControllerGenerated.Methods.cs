/*
 * Builds, on first use, the toolbar of the weighting model edit view and the second row of its
 * main form table, keeping each element in a field so it is created only once. Each Initialize
 * method checks its field for null, creates the element with its parent read from an already set
 * field, then calls the initializers of its children and adds them in order. The toolbar puts a
 * Back button on the left and Create, Update and Close buttons on the right. Create and Update
 * post to the Save action through Ajax and are shown according to the model's perspective. Parents
 * must be initialized before children, because ParentElement copies whatever the parent field
 * holds at that moment.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.MvcLib;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Fields;
using Fenlalio.CommonLibrary.Fields.Templates;
using Fenlalio.CommonLibrary.Helpers.ActionOutput;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.UtilityServices;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.SystemAccess;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Returns.Json;
using Fenlalio.CommonLibrary.MvcLib.ResourceFiles.JS;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Search;
using AlneDex.Services.Community.Contracts.Entity;
using AlneDex.Services.Community.Contracts.Entity.GenericModule;
using AlneDex.Services.Community.Contracts.Entity.Base;
using AlneDex.Services.Community.Contracts.Entity.DashBoard;
using AlneDex.Services.Community.Contracts.Entity.Document;
using AlneDex.Services.Community.Contracts.Entity.DocumentArchiveFolder;
using AlneDex.Services.Community.Contracts.Entity.Event;
using AlneDex.Services.Community.Contracts.Entity.File;
using AlneDex.Services.Community.Contracts.Entity.Folder;
using AlneDex.Services.Community.Contracts.Entity.Form;
using AlneDex.Services.Community.Contracts.Entity.Forum;
using AlneDex.Services.Community.Contracts.Entity.ForumAnswer;
using AlneDex.Services.Community.Contracts.Entity.ForumQuestion;
using AlneDex.Services.Community.Contracts.Entity.Group;
using AlneDex.Services.Community.Contracts.Entity.GroupPage;
using AlneDex.Services.Community.Contracts.Entity.Link;
using AlneDex.Services.Community.Contracts.Entity.Links;
using AlneDex.Services.Community.Contracts.Entity.MenuItem;
using AlneDex.Services.Community.Contracts.Entity.Profile;
using AlneDex.Services.Community.Contracts.Entity.Menu;
using AlneDex.Services.Community.Contracts.Entity.News;
using AlneDex.Services.Community.Contracts.Entity.Portlet;
using AlneDex.Services.Community.Contracts.Entity.Role;
using AlneDex.Services.Community.Contracts.Entity.Source;
using AlneDex.Services.Community.Contracts.Entity.Style;
using AlneDex.Services.Community.Contracts.Entity.Type;
using AlneDex.Services.Community.Contracts.Entity.User;
using AlneDex.Services.Community.Contracts.Entity.Widget;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.Passages;
using AlneDex.Services.Community.Contracts.Passages.ProfilePassages;
using AlneDex.Services.Community.Contracts.Passages.RolePassages;
using AlneDex.Services.Community.Contracts.Passages.SourcePassages;
using AlneDex.Services.Community.Contracts.Passages.StylePassages;
using AlneDex.Services.Community.Contracts.Passages.TypePassages;
using AlneDex.Services.Community.Contracts.Passages.UserPassages;
using AlneDex.Services.Community.Contracts.Passages.WidgetPassages;
using AlneDex.Services.Community.Contracts.ReferenceDataEntities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entity;
using AlneDex.Services.Marketplace.Contracts.Entity.App;
using AlneDex.Services.Marketplace.Contracts.Entity.Architecture;
using AlneDex.Services.Marketplace.Contracts.Entity.Category;
using AlneDex.Services.Marketplace.Contracts.Entity.Developer;
using AlneDex.Services.Marketplace.Contracts.Entity.Subcategory;
using AlneDex.Services.Marketplace.Contracts.Passages;
using AlneDex.Services.Marketplace.Contracts.Passages.AppPassages;
using AlneDex.Services.Marketplace.Contracts.Passages.ArchitecturePassages;
using AlneDex.Services.Marketplace.Contracts.Passages.CategoryPassages;
using AlneDex.Services.Marketplace.Contracts.Passages.DeveloperPassages;
using AlneDex.Services.Marketplace.Contracts.Passages.SubcategoryPassages;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Entity;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.GenericModule;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.Base;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.Attachment;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.Competency;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.CriterionWeightCustomized;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationCriterion;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationModel;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.EvaluationProcess;
using AlneDex.EvaluationManagement.Services.Contracts.Entity.WeightingModel;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.AttachmentPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.CompetencyPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.CriterionWeightCustomizedPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationCriterionPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationModelPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.EvaluationProcessPassages;
using AlneDex.EvaluationManagement.Services.Contracts.Passages.WeightingModelPassages;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Services.Contracts.Entity;
using Fenlalio.BI.Services.Contracts.Entity.Base;
using Fenlalio.BI.Services.Contracts.Entity.Chart;
using Fenlalio.BI.Services.Contracts.Entity.ChartType;
using Fenlalio.BI.Services.Contracts.Entity.DataCube;
using Fenlalio.BI.Services.Contracts.Entity.DataCubeType;
using Fenlalio.BI.Services.Contracts.Entity.DicRelationshipType;
using Fenlalio.BI.Services.Contracts.Entity.Report;
using Fenlalio.BI.Services.Contracts.Entity.ReportTab;
using Fenlalio.BI.Services.Contracts.Entity.ReportTabInstance;
using Fenlalio.BI.Services.Contracts.Passages;
using Fenlalio.BI.Services.Contracts.Passages.ChartPassages;
using Fenlalio.BI.Services.Contracts.Passages.ChartTypePassages;
using Fenlalio.BI.Services.Contracts.Passages.DataCubePassages;
using Fenlalio.BI.Services.Contracts.Passages.DataCubeTypePassages;
using Fenlalio.BI.Services.Contracts.Passages.DicRelationshipTypePassages;
using Fenlalio.BI.Services.Contracts.Passages.ReportPassages;
using Fenlalio.BI.Services.Contracts.Passages.ReportTabInstancePassages;
using Fenlalio.BI.Services.Contracts.Passages.ReportTabPassages;
using Fenlalio.CommonLibrary.MvcLib.Returns;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<WeightingModelEditModel>
	{
		#region Methods

		/// <summary>
		/// Initializes the ToolBar element.
		/// </summary>
		public virtual void InitializeToolBarElement()
		{
			// The null guard makes repeated calls do nothing, so the buttons are added and
			// OnPageToolBarInitialize runs at most once per controller instance.
			if (_tbToolBar == null)
			{
				// Selected is a delegate, so GetToolBarSelectedItem is evaluated whenever the
				// widget asks for it, not here; DefaultSelected gives Update as the fallback item.
				// TranslatedTextFunction ignores folderName and returns folderLabel unchanged, so
				// toolbar folder labels are not translated through this function. ParentElement is
				// read from _frmMainFormTblContainerTrRow1TdCell1 now, so that cell has to exist
				// before this method runs or the toolbar keeps a null parent.
				this._tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = @"tbToolBar",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
					Selected = () => GetToolBarSelectedItem(),
					DefaultSelected = ToolBarEnum.Update,
					ReleaseName = "EvaluationManagement",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// _tbToolBar is assigned before any button initializer is called, so each button's
				// ParentElement = _tbToolBar picks up the new toolbar instead of null.
				this._tbToolBar.LeftElements = new MVCViewElementCollection();
				this.InitializeToolBarBackElement();
				this._tbToolBar.LeftElements.Add(this._tbToolBarBtnBack);
				// The inline script hides the Back button when the browser history holds only one
				// entry, for example a page opened directly in a fresh tab, where going back has
				// nowhere to go. The selector '#tbToolBar_btnBack' must match the Id given in
				// InitializeToolBarBackElement; renaming either one breaks the hiding.
				this._tbToolBar.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tbToolBar_btnBack').hide(); </script>" });
				// The right-hand collection receives Create, Update and Close in that order; each
				// initializer runs right before its Add so the field being added is already
				// filled.
				this._tbToolBar.RightElements = new MVCViewElementCollection();
				this.InitializeCreateButtonElement();
				this._tbToolBar.RightElements.Add(this._btnCreateButton);
				this.InitializeUpdateElement();
				this._tbToolBar.RightElements.Add(this._btnUpdate);
				this.InitializeToolBarClosePopUpElement();
				this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
				// The page hook is called last, after both collections are filled, so an override
				// sees the complete toolbar and can change or remove any button.
				this.OnPageToolBarInitialize(this._tbToolBar);
			}
		}

		/// <summary>
		/// Initializes the CreateButton element.
		/// </summary>
		public virtual void InitializeCreateButtonElement()
		{
			// If the button already exists it is reused as is, including its trigger and
			// configuration, so calling this twice does not add a second OnClick trigger.
			if (_btnCreateButton == null)
			{
				// One wrapper instance serves as help text, title and text, so all three always
				// show the same string.
				var btnCreateButtonText = new StringValueWrapper("Create");
				this._btnCreateButton = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnCreateButton")
				{
					Controller = this,
					Id = @"btnCreateButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.CreateWeightingModel)),
					ParentElement = _tbToolBar,
					HelpText = btnCreateButtonText,
					Title = btnCreateButtonText,
					Text = btnCreateButtonText
				};
				// Only when the text is a format wrapper are its argument values copied into a
				// data-sentencevalues attribute. Each value gets an empty FieldName and an unset
				// value becomes an empty string; values "3" and unset give
				// [{FieldName:"",Value:"3"},{FieldName:"",Value:""}].
				if (_btnCreateButton.Text is StringFormatValueWrapper)
				{
					List<Object> btnCreateButtonMultiLanguageValues = new List<Object>();
					StringFormatValueWrapper btnCreateButtonStringFormat = _btnCreateButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in btnCreateButtonStringFormat.Values)
					{
						btnCreateButtonMultiLanguageValues.Add(new { FieldName = "", Value = item.HasValue ? item.Value : String.Empty });
					}
					_btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCreateButtonMultiLanguageValues);
				}
				// A click posts to Save on this same area and controller through Ajax.
				// BypassFormSubmit = false sends the form fields with it, and BlockForm blocks the
				// form while the request runs.
				this._btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Save",
					UseAjax = true,
					BlockForm = true
				});
				// The button is handed to the base class together with the service action key
				// "WeightingModelEdit.Save", the same key the Update button uses.
				base.GetServiceActionConfiguration(new string[] { "WeightingModelEdit.Save" }, this._btnCreateButton);
			}
		}

		/// <summary>
		/// Initializes the Update element.
		/// </summary>
		public virtual void InitializeUpdateElement()
		{
			if (_btnUpdate == null)
			{
				// Apart from its text, key and id, this button is built the same way as Create:
				// the same Save trigger and service action key. Only its visibility rule differs,
				// so the Save action receives posts from both perspectives.
				var btnUpdateText = new StringValueWrapper("Update");
				this._btnUpdate = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnUpdate")
				{
					Controller = this,
					Id = @"btnUpdate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.UpdateWeightingModel)),
					ParentElement = _tbToolBar,
					HelpText = btnUpdateText,
					Title = btnUpdateText,
					Text = btnUpdateText
				};
				// Same serialization of format wrapper values into data-sentencevalues as for the
				// Create button; a plain text leaves the attribute unset.
				if (_btnUpdate.Text is StringFormatValueWrapper)
				{
					List<Object> btnUpdateMultiLanguageValues = new List<Object>();
					StringFormatValueWrapper btnUpdateStringFormat = _btnUpdate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in btnUpdateStringFormat.Values)
					{
						btnUpdateMultiLanguageValues.Add(new { FieldName = "", Value = item.HasValue ? item.Value : String.Empty });
					}
					_btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnUpdateMultiLanguageValues);
				}
				// Same Ajax post to Save as the Create button, sending the form and blocking it
				// during the request.
				this._btnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Save",
					UseAjax = true,
					BlockForm = true
				});
				base.GetServiceActionConfiguration(new string[] { "WeightingModelEdit.Save" }, this._btnUpdate);
			}
		}

		/// <summary>
		/// Initializes the ToolBarClosePopUp element.
		/// </summary>
		public virtual void InitializeToolBarClosePopUpElement()
		{
			if (_tbToolBarBtnClosePopUp == null)
			{
				// The Close text is kept in one wrapper and used for help text, title and label
				// alike.
				var tbToolBarClosePopUpText = new StringValueWrapper("Close");
				this._tbToolBarBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = @"tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _tbToolBar,
					HelpText = tbToolBarClosePopUpText,
					Title = tbToolBarClosePopUpText,
					Text = tbToolBarClosePopUpText
				};
				// Same data-sentencevalues serialization as the other buttons, applied only when
				// the text is a format wrapper.
				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> tbToolBarClosePopUpMultiLanguageValues = new List<Object>();
					StringFormatValueWrapper tbToolBarClosePopUpStringFormat = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in tbToolBarClosePopUpStringFormat.Values)
					{
						tbToolBarClosePopUpMultiLanguageValues.Add(new { FieldName = "", Value = item.HasValue ? item.Value : String.Empty });
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tbToolBarClosePopUpMultiLanguageValues);
				}
				// Unlike Create and Update, this button makes no server request; a click calls the
				// client-side JavaScript function CloseModalSupportView, which must exist on the
				// rendered page.
				this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// Initializes the ToolBarBack element.
		/// </summary>
		public virtual void InitializeToolBarBackElement()
		{
			// The Back button gets no IsVisible rule and no click trigger in this method; its only
			// visibility handling is the history script that InitializeToolBarElement adds to the
			// toolbar.
			if (this._tbToolBarBtnBack == null)
			{
				// Back uses a single wrapper for help text, title and label, like the other
				// buttons.
				var tbToolBarBackText = new StringValueWrapper("Back");
				this._tbToolBarBtnBack = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.tbToolBar_btnBack")
				{
					Controller = this,
					Id = @"tbToolBar_btnBack",
					ParentElement = _tbToolBar,
					HelpText = tbToolBarBackText,
					Title = tbToolBarBackText,
					Text = tbToolBarBackText
				};
				// The data-sentencevalues attribute is written only for a format wrapper text,
				// with every unset value written as an empty string.
				if (_tbToolBarBtnBack.Text is StringFormatValueWrapper)
				{
					List<Object> tbToolBarBackMultiLanguageValues = new List<Object>();
					StringFormatValueWrapper tbToolBarBackStringFormat = _tbToolBarBtnBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in tbToolBarBackStringFormat.Values)
					{
						tbToolBarBackMultiLanguageValues.Add(new { FieldName = "", Value = item.HasValue ? item.Value : String.Empty });
					}
					_tbToolBarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tbToolBarBackMultiLanguageValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainFormContainerRow2 element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Element()
		{
			// Row 2 takes _frmMainFormTblContainer as its parent at creation, so the container
			// table must be initialized first.
			if (_frmMainFormTblContainerTrRow2 == null)
			{
				this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2",
					ParentElement = _frmMainFormTblContainer
				};
				// The Cells collection is created before the child cell is built and added; Add on
				// the next steps needs it to exist.
				_frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow2Cell1Element();
				// The cell added here is the field filled by the call just before it, which ran
				// after the row was assigned and so got this row as its ParentElement.
				this._frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1 element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1Element()
		{
			// The cell is created once and parented to row 2; row 2 has to be set before this
			// runs.
			if (_frmMainFormTblContainerTrRow2TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2
				};
				// The child list is created first, then the form table is built and put into it as
				// this cell's only child here.
				_frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerRow2Cell1FormElement();
				this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
			}
		}

		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1Form element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormElement()
		{
			// The form table carries the CssClass "FormContainer" and is parented to the cell from
			// the previous level, which must already exist.
			if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
					CssClass = @"FormContainer",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1
				};
				// The form table's child list gets the row built by
				// InitializeMainFormContainerRow2Cell1FormRow4Element, added right after that
				// initializer fills its field.
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerRow2Cell1FormRow4Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
			}
		}

		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1FormRow4 element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
		{
			// The innermost row shown here is parented to the form table, which must be assigned
			// before this method is called.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				// The row's Cells collection exists before its first cell is built, so the Add
				// that follows has a target.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
				// The cell added is the field set by the initializer called just before; the chain
				// row 2, cell, form table, row, cell is built top-down in that order.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			}
		}

		#endregion
	}
}
