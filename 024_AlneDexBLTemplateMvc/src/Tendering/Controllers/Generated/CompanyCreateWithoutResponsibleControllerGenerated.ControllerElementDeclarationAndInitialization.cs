/*
 * Lazily builds part of the form's view element tree: row 8 of the contracts information table,
 * with an "Office Email" label cell, a text box cell bound to the company contact's email node and
 * an empty validation cell, and the main form's buttons row, whose cell holds a toolbar
 * placeholder with a create button and a close button. Each Initialize method returns at once if
 * its field is already set; otherwise it creates the element, sets Controller, Id and
 * ParentElement, then calls the initializers of its children and adds them to its collection. The
 * parent field is always assigned before the child initializers run, so each child's ParentElement
 * points at the new parent. Elements are cached in fields of the partial class and shared across
 * these methods.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Sequences;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Sequences;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.DomainModel.Data.Common;
using Fenlalio.CommonLibrary.DataStructures.Nodes;
using Fenlalio.CommonLibrary.DomainModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DomainModel.Data;
using Fenlalio.CommonLibrary.DomainModel.Data.Common.Nodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sequences;
using Fenlalio.CommonLibrary.MvcLib.EntitiesBase.Sequences;
using Fenlalio.CommonLibrary.MvcLib.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc.ProcessManager;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Routing;
using Fenlalio.CommonLibrary.MvcLib.Mvc.TempData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Parameters.StringParsers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Render;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using System.Dynamic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.AttachmentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Lists;
using System.Web.Mvc;
using Fenlalio.MvcNotifications.Services.Contracts.Models;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MenuManager;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Engine;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.AccountConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Query;
using Fenlalio.BI.MvcLib.PageManager;
using Fenlalio.BI.Services.Contracts.Models.Dashboards;
using Fenlalio.CommonLibrary.Common.Sequences.AsbtractBoolValues;
using Fenlalio.MvcNotifications.Services.Contracts;
using System.ServiceModel;
using Fenlalio.BI.Services.Contracts.Lists.Measures;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Services.Contracts.Lists.Dashboards;
using Fenlalio.BI.Services.Contracts.Models.Datasets;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ApplicationConfiguration.Client;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Services.Marketplace.Contracts.Lists;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
	{
		#region Controller Element declaration and Initialization

		#region mainForm_tblContent_tr7

		/// <summary>
		/// Builds row 8 under whatever _fdsContractsInformationAreaTblContractsInformationTable
		/// holds, so the table should be initialized first or the row's parent is null.
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow8Element()
		{
			// The null guard makes repeat calls no-ops, so the cells are created and added to the
			// row only once.
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow8 == null)
			{
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow8",
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTable,
				};
				// Cells are added in the order label, field, validation. Cell 1 and its label are
				// built before cell 2, and the text box's AssociatedLabel depends on that.
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8.Cells = new MVCViewTableCellCollection();
				InitializeContractsInformationAreaContractsInformationTableRow8Cell1Element();
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1);
				InitializeContractsInformationAreaContractsInformationTableRow8Cell2Element();
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2);
				InitializeContractsInformationAreaContractsInformationTableRow8Cell3Element();
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell3);
			}
		}

		/// <summary>
		/// Label cell, styled with the "Label" CSS class, holding only the office email label.
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow8Cell1Element()
		{
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1 == null)
			{
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow8_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow8,
				};
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeOfficeEmailGenElement();
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1.ChildElements.Add(_lblOfficeEmailGen);
			}
		}

		public virtual void InitializeOfficeEmailGenElement()
		{
			if (_lblOfficeEmailGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal.
				var titleText = new StringValueWrapper("Office Email");
				// AssociatedElementId "txtEmail" matches the Id given to the text box in
				// InitializeEmailElement, which links the label to that input.
				_lblOfficeEmailGen = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblOfficeEmailGen")
				{
					Controller = this,
					Id = "lblOfficeEmailGen",
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1,
					HelpText = titleText,
					Title = titleText,
					Text = titleText,
					AssociatedElementId = "txtEmail",
				};
				// Only runs when Text is a StringFormatValueWrapper. The resolved format values
				// are then emitted to the client as JSON in the data-sentencevalues attribute.
				if (_lblOfficeEmailGen.Text is StringFormatValueWrapper)
				{
					var serializationResult = new List<object>();
					var mainElement = _lblOfficeEmailGen.Text as StringFormatValueWrapper;
					// Each format value gives an entry with an empty Replacement. A value without
					// HasValue resolves to an empty string; for example, values "A" and an unset
					// one give [{Replacement:"", ResolvedValue:"A"}, {Replacement:"",
					// ResolvedValue:""}].
					foreach (IValueWrapper<string> item in mainElement.Values)
						serializationResult.Add(new { Replacement = string.Empty, ResolvedValue = item.HasValue ? item.Value : string.Empty });
					_lblOfficeEmailGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializationResult);
				}
			}
		}

		/// <summary>
		/// Field cell, styled with the "Field" CSS class, holding the email text box.
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow8Cell2Element()
		{
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2 == null)
			{
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow8_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow8,
				};
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEmailElement();
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2.ChildElements.Add(_txtEmail);
			}
		}

		public virtual void InitializeEmailElement()
		{
			if (_txtEmail == null)
			{
				// The text box gets an empty help text and title; the visible caption comes from
				// the associated label.
				var titleText = new StringValueWrapper("");
				// ValueNode is a lambda, so it re-reads
				// Model.Company.Value.Contact.Value.EmailAddress each time it is invoked. Value is
				// read once, here, when the element is created. Name and Id are both "txtEmail".
				// Input is capped at 256 characters.
				_txtEmail = new MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtEmail")
				{
					Controller = this,
					Id = "txtEmail",
					Name = "txtEmail",
					ValueNode = () => Model.Company.Value.Contact.Value.EmailAddress,
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2,
					HelpText = titleText,
					Title = titleText,
					Value = Model.Company.Value.Contact.Value.EmailAddress,
					MaxLength = 256,
				};
				// When this method is reached through the row initializer, cell 1 has already
				// created _lblOfficeEmailGen. If it is called on its own first, this assigns null.
				_txtEmail.AssociatedLabel = _lblOfficeEmailGen;
				// The node id is attached only when the company and its contact both have values
				// and the email node exists and is enabled. Otherwise the node's NodeId is left
				// unchanged.
				if (Model.Company.HasValue && Model.Company.Value.Contact.HasValue && (Model.Company.Value.Contact.Value.EmailAddress != null && Model.Company.Value.Contact.Value.EmailAddress.IsEnabled))
				{
					// The node id gets the element name "txtEmail" and the same label text and
					// sentence code as lblOfficeEmailGen, so the model node and the view element
					// carry matching identifiers.
					var nodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.Contact.Value.EmailAddress);
					nodeId.Name = "txtEmail";
					nodeId.Label = new StringValueWrapper("Office Email");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblOfficeEmailGen");
					Model.Company.Value.Contact.Value.EmailAddress.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Validation cell, styled with the "Validation" CSS class. Unlike cells 1 and 2, it gets
		/// no ChildElements collection here and stays empty.
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow8Cell3Element()
		{
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell3 == null)
			{
				_fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow8_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow8,
				};
			}
		}

		#endregion




		/// <summary>
		/// Buttons row of the main form, parented to _frmMainFormTblContent, with a single cell
		/// that hosts the toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormContentButtonsElement()
		{
			if (_frmMainFormTblContentTrButtons == null)
			{
				_frmMainFormTblContentTrButtons = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContent_trButtons",
					ParentElement = _frmMainFormTblContent,
				};
				_frmMainFormTblContentTrButtons.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContentButtonsCell1Element();
				_frmMainFormTblContentTrButtons.Cells.Add(_frmMainFormTblContentTrButtonsTdCell1);
			}
		}

		public virtual void InitializeMainFormContentButtonsCell1Element()
		{
			if (_frmMainFormTblContentTrButtonsTdCell1 == null)
			{
				_frmMainFormTblContentTrButtonsTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContent_trButtons_tdCell1",
					ParentElement = _frmMainFormTblContentTrButtons,
				};
				_frmMainFormTblContentTrButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContentButtonsCell1ToolBarPlaceHolderElement();
				_frmMainFormTblContentTrButtonsTdCell1.ChildElements.Add(_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Builds the toolbar placeholder once and finishes by calling the OnPageToolBarInitialize
		/// hook.
		/// </summary>
		public virtual void InitializeMainFormContentButtonsCell1ToolBarPlaceHolderElement()
		{
			if (_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are read from
				// _frmMainFormTblContentTrToolBarTdCell1TbToolBar when the placeholder is created.
				// That toolbar must already be initialized, or dereferencing it throws. Later
				// changes to the field itself are not picked up.
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblContent_trButtons_tdCell1_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblContentTrButtonsTdCell1,
					DefaultSelected = _frmMainFormTblContentTrToolBarTdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblContentTrToolBarTdCell1TbToolBar.Selected,
				};
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder.ReleaseName = "BusinessLine";
				// The translation callback ignores folderName and wraps folderLabel unchanged, so
				// toolbar folder labels appear exactly as given.
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				// Right-side elements are added create button first, close button second; that
				// order is the order they hold in the collection.
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeMainFormContentButtonsCell1ToolBarPlaceHolderCreateButtonElement();
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton);
				InitializeMainFormContentButtonsCell1ToolBarPlaceHolderClosePopUpElement();
				_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs after both buttons are added, so an override sees the complete
				// toolbar. Because it sits inside the null guard, it runs only on the first
				// initialization.
				OnPageToolBarInitialize(_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder);
			}
		}



		#endregion
	}
}
