/*
 * Lazily builds part of the company-selection page's element tree: a "Create new" button that
 * opens a company-creation page in a modal dialog, and a result-buttons row holding Cancel and two
 * Add buttons that post grid selections back to this controller. Each initializer returns at once
 * if its field is already set, so repeated calls reuse one element. Parent initializers store
 * their own field first and only then call the child initializers, because each child reads that
 * field as its ParentElement. The fields are shared with the rest of the partial class, and
 * InitializeElements starts the whole build.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated definition for controller ContractCompanySelectionController
	/// </summary>
	public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{
		#region Main page initialization

		/// <summary>
		/// Initialize createNewGen element.
		/// </summary>
		public virtual void InitializeCreateNewGenElement()
		{
			// The null check makes this a one-time build; later calls keep the existing button and
			// its triggers rather than adding a second OnClick entry.
			if (_btnCreateNewGen == null)
			{
				var localString13 = new StringValueWrapper("Create new");
				// ParentElement reads whatever the table-cell field holds at this moment, so that
				// cell should be initialized before this method runs.
				_btnCreateNewGen = new MVCViewButton("BusinessLine.Tendering.ContractCompanySelection.btnCreateNewGen")
				{
					Controller = this,
					Id = "btnCreateNewGen", 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2, 
					HelpText = localString13,
					Title = localString13, 
					Text = localString13
				};
				// This branch runs only when Text is a StringFormatValueWrapper; it turns each
				// format value into an {id, text} pair for the client, for example values "a" and
				// a missing one give [{id:"",text:"a"},{id:"",text:""}].
				if (_btnCreateNewGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var valueWrapper = _btnCreateNewGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper2 in valueWrapper.Values)
					{
						list.Add(new
						{
							id = string.Empty,
							text = valueWrapper2.HasValue ? valueWrapper2.Value : string.Empty
						});
					}
					// The list is stored as JSON in a data attribute so script on the page can
					// read the sentence values without another request.
					_btnCreateNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Clicking opens the Create action of CompanyCreateWithoutResponsible in a
				// 747-pixel modal that does not close on Escape; Model.PPI is passed as "pPI", and
				// the callback URL, built from the model key, targets AddCreatedCompany on this
				// controller.
				_btnCreateNewGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "CreateCompanyForInviteModal", 
					DialogWidth = 747, 
					ScrollBar = false, 
					EscClose = false, 
					ModalClose = true, 
					ShowTitle = true, 
					IframeScrollBar = true,
					AreaName = AREA_NAME, 
					ControllerName = "CompanyCreateWithoutResponsible", 
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument {Name = "pPI", Value = Model.PPI}
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractCompanySelection", "AddCreatedCompany")
				});
				// Passed the one action key this button reaches, together with the button itself.
				GetServiceActionConfiguration(new[]
				{
					"CompanyCreateWithoutResponsible.Create"
				}, _btnCreateNewGen);
			}
		}

		#endregion

		#region Main form

		/// <summary>
		/// Initialize frmMainFormTblContainerTableTrRow1Cell1MainTableResultButtonsRow element.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowElement()
		{
			// Builds the row once; later calls leave the row and its cells as they are.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trResultButtonsRow", 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				// The cell collection is created before the cell initializer runs, so the Add
				// below always has a collection to add to.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow.Cells = new MVCViewTableCellCollection();
				// The row field is already set at this point, which the cell initializer needs for
				// its ParentElement.
				InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1);
			}
		}

		/// <summary>
		/// Initialize frmMainFormTblContainerTableTrRow1Cell1MainTableResultButtonsRowCell1 element.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowCell1Element()
		{
			// Same one-time pattern as the row: the cell and its child collection are created only
			// on the first call.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trResultButtonsRow_tdCell1", 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div initializer reads this cell field as its parent, so the field is
				// assigned before this call.
				InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowCell1ButtonsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons);
			}
		}

		/// <summary>
		/// Initialize frmMainFormTblContainerTableTrRow1Cell1MainTableResultButtonsRowCell1Buttons element.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowCell1ButtonsElement()
		{
			// The div is the direct parent of all three result buttons, so it is stored before any
			// of them is initialized.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trResultButtonsRow_tdCell1_divButtons", 
					CssClass = "VortalButtonLine ModalSeparator", 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Buttons are added in this order: Cancel, then the multi-select Add, then the
				// single-select Add.
				InitializeCancelGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeSelectGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons.ChildElements.Add(_btnSelectGen);
				InitializeSelectGenCompanyElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons.ChildElements.Add(_btnSelectGenCompany);
			}
		}

		/// <summary>
		/// Initialize cancelGen element.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			// Built once; the click trigger is attached only on the first call.
			if (_btnCancelGen == null)
			{
				var localString14 = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ContractCompanySelection.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen", 
					CssClass = "VortalBlueButton HeaderUnderline",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons, 
					HelpText = localString14,
					Title = localString14, 
					Text = localString14
				};
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var valueWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper2 in valueWrapper.Values)
					{
						list.Add(new
						{
							id = string.Empty,
							text = valueWrapper2.HasValue ? valueWrapper2.Value : string.Empty
						});
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Cancel makes no server call; it only runs the client-side CloseModalSupportView
				// function.
				_btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// Initialize selectGen element.
		/// </summary>
		public virtual void InitializeSelectGenElement()
		{
			// Built once, including its click trigger and action configuration.
			if (_btnSelectGen == null)
			{
				var localString15 = new StringValueWrapper("Add");
				// IsVisible is a delegate, so visibility is worked out from the model each time it
				// is read and follows model changes. This button shows only when
				// IsRequestCompanyInvitationSearch has a value whose inner value is true; when the
				// flag has a value that is false, neither Add button shows.
				_btnSelectGen = new MVCViewButton("BusinessLine.Tendering.ContractCompanySelection.btnSelectGen")
				{
					Controller = this,
					Id = "btnSelectGen", 
					CssClass = "btn btn-sm btn-main", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsRequestCompanyInvitationSearch.HasValue && Model.IsRequestCompanyInvitationSearch.Value.Value), 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons, 
					HelpText = localString15,
					Title = localString15, 
					Text = localString15
				};
				if (_btnSelectGen.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var valueWrapper = _btnSelectGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper2 in valueWrapper.Values)
					{
						list.Add(new
						{
							id = string.Empty,
							text = valueWrapper2.HasValue ? valueWrapper2.Value : string.Empty
						});
					}
					_btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Posts by Ajax to AddCompanies while blocking the form, sending the selected rows
				// of grdCompaniesMatchingResults with multiple selection allowed.
				_btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractCompanySelection",
					ActionName = "AddCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument {Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true}}
					})
				});
				// Passed the AddCompanies action key together with this button.
				GetServiceActionConfiguration(new[]
				{
					"ContractCompanySelection.AddCompanies"
				}, _btnSelectGen);
			}
		}

		/// <summary>
		/// Initialize selectGenCompany element.
		/// </summary>
		public virtual void InitializeSelectGenCompanyElement()
		{
			// Built once, like the other Add button.
			if (_btnSelectGenCompany == null)
			{
				var localString16 = new StringValueWrapper("Add");
				// Visible only when IsRequestCompanyInvitationSearch has no value, so it and the
				// multi-select Add button never show together.
				_btnSelectGenCompany = new MVCViewButton("BusinessLine.Tendering.ContractCompanySelection.btnSelectGenCompany")
				{
					Controller = this,
					Id = "btnSelectGenCompany", 
					CssClass = "btn btn-sm btn-main", 
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsRequestCompanyInvitationSearch.HasValue), 
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons, 
					HelpText = localString16,
					Title = localString16, 
					Text = localString16
				};
				if (_btnSelectGenCompany.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var valueWrapper = _btnSelectGenCompany.Text as StringFormatValueWrapper;
					foreach (var valueWrapper2 in valueWrapper.Values)
					{
						list.Add(new
						{
							id = string.Empty,
							text = valueWrapper2.HasValue ? valueWrapper2.Value : string.Empty
						});
					}
					_btnSelectGenCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Posts by Ajax to AddCompany with the single selected row of
				// grdSingleCompaniesMatchingResults, since MultiSelection is false here.
				_btnSelectGenCompany.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractCompanySelection",
					ActionName = "AddCompany",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument {Name = "grdSingleCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("grdSingleCompaniesMatchingResults"), MultiSelection = false}}
					})
				});
				// Passed the AddCompany action key together with this button.
				GetServiceActionConfiguration(new[]
				{
					"ContractCompanySelection.AddCompany"
				}, _btnSelectGenCompany);
			}
		}

		#endregion

		/// <summary>
		/// Initialize elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are initialized first, so anything they set up is in place before
			// the main form is built.
			base.InitializeElements();
			InitializeMainFormElement();
			// Runs last, once the whole main form tree exists, so overrides see every element
			// already built.
			OnAfterInitializeElements();
		}
	}
}
