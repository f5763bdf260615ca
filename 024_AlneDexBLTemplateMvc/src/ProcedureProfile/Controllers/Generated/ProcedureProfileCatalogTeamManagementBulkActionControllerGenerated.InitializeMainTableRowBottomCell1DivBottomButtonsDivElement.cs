/*
 * Builds the page's bottom toolbar and its Activate and Deactivate buttons lazily, so that each
 * widget is created once per controller instance. Each Initialize method returns at once when its
 * backing field is already set, so an override can call the base method without creating
 * duplicates. The toolbar method reads the selection state of the top perspective-folders widget,
 * so that widget must exist before it runs. It then runs each child initializer before adding the
 * field that initializer fills, and raises OnPageToolBarInitialize last. Each button is shown only
 * in its matching perspective, and a click posts the grid selection and search values by Ajax to
 * its action.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
	using DataSources = Fenlalio.CommonLibrary.MvcLib.DataSources;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// Sets the MVCViewToolBarWidget base html element and adds it on RowBottom to TableCell1.
		/// You can use this method to explicitly call the base of MVCViewToolBarWidget instead overriding it.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			// The null guard makes repeated calls do nothing, so children are added and
			// OnPageToolBarInitialize is raised only on the first call.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Controller = this;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.CssClass = @"ToolBarPlaceHolder";
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ParentElement = _tblMainTableTrRowBottomTdCell1;
				// Both selection values are read from the top folders widget while this line runs;
				// if that widget's field is still null, this throws a NullReferenceException.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = "BusinessLine";
				// The folder name is ignored and the label is wrapped as it is, so the caption
				// shown is the label text with no lookup.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				// The collection must exist before the Add below, which would otherwise throw on a
				// null collection.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

				// The child initializer has to run first because it is what sets the field passed
				// to Add; swapping the two lines would add null.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

				// Right-side items go in as Activate, Deactivate, Delete, then ClosePopUp, and
				// that call order sets their order in the collection.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

				// Raised after every child is in place, so a handler sees the finished toolbar; it
				// is not raised again on later calls.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		/// <summary>
		/// Sets the MVCViewButton base html element and adds it on RowBottom to TableCell1 to DivBottomButtonsDiv children elements.
		/// You can use this method to explicitly call the base of MVCViewButton instead overriding it.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			// The same once-only guard as the toolbar, so an existing button keeps its trigger
			// list and is not given a second click trigger.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
				// One wrapper serves as both help text and caption, so the tooltip and the label
				// stay the same.
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText = new StringValueWrapper("Activate");

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Controller = this;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.CssClass = @"btn btn-secondary btn-sm";
				// The delegate is evaluated each time visibility is read, not once here. For
				// example, when CurrentPerspective is Deactivate, this yields false and the
				// Activate button is hidden.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate));
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText;
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
				    // The branch runs only when Text is a StringFormatValueWrapper. It then builds
				    // a list with one entry per inner value and stores it as JSON in
				    // data-sentencevalues.
				    List<Object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateData = new List<Object>();
				    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText_wrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
				    foreach (IValueWrapper<String> _innerValueWrapper in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText_wrapper.Values)
				    {
				        // Every label is empty, and an inner value without a value becomes an
				        // empty string. For example, inner values "A" and an empty wrapper give
				        // [{label:"",value:"A"},{label:"",value:""}].
				        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateData.Add(new { label = "", value = _innerValueWrapper.HasValue ? _innerValueWrapper.Value : "" });
				    }
				    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateData);
				}
				// The click posts by Ajax to ActivateProcedureTeams with BlockForm set. The
				// perspective and initAction strings are built from the model when this
				// initializer runs, not when the button is clicked, unlike the IsVisible delegate.
				// The catalog values come from an as cast of SearchCriteria.Value, so if that
				// value is of another type the cast yields null and reading CatalogName throws.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = @"ActivateProcedureTeams",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument{
							// The selected rows of the result grid go under this argument name;
							// the grid id goes through GetId, and MultiSelection allows several
							// rows at once.
							Name=@"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value=new MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
						},
						new MVCViewArgument
						{
							Name=@"perspective",
							Value=new StringValueWrapper((Model.CurrentPerspective).ToString())
						},
						new MVCViewArgument
						{
							Name=@"initAction",
							Value=new StringValueWrapper((Model.InitAction).ToString())
						},
						new MVCViewArgument
						{
							Name=@"catalogName",
							
							Value=(((Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated).CatalogName))
						},
						new MVCViewArgument
						{
							Name=@"catalogVersion",
							
							Value=(((Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated).CatalogVersion))
						}
					}
				});
				// The key joins the same controller and action names as the trigger above, so if
				// the action is renamed, both places need the same change.
				GetServiceActionConfiguration(new string[] { @"ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}
		/// <summary>
		/// Sets the MVCViewButton base html element and adds it on RowBottom to TableCell1 to DivBottomButtonsDiv children elements.
		/// You can use this method to explicitly call the base of MVCViewButton instead overriding it.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
		{
			// The same once-only guard, so the Deactivate trigger and configuration are added a
			// single time.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
			{
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText = new StringValueWrapper("Deactivate");

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Controller = this;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.CssClass = @"btn btn-secondary btn-sm";
				// Visible only while CurrentPerspective is Deactivate. Together with the Activate
				// rule, at most one of the two buttons shows for a given perspective.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate));
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText;
				// Mirrors the Activate branch. It serializes the inner values with empty labels
				// into data-sentencevalues only when Text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
				    List<Object> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateData = new List<Object>();
				    StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText_wrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
				    foreach (IValueWrapper<String> _innerValueWrapper in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText_wrapper.Values)
				    {
				        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateData.Add(new { label = "", value = _innerValueWrapper.HasValue ? _innerValueWrapper.Value : "" });
				    }
				    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateData);
				}
				// The same Ajax POST as Activate with the same arguments, but to
				// DeactivateProcedureTeams. The perspective and initAction are again fixed when
				// this initializer runs, and the as cast on SearchCriteria.Value again throws if
				// that value has another type.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = @"DeactivateProcedureTeams",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument{
							// The grid selection is sent under the same argument name as for
							// Activate, so one receiving parameter name serves both actions.
							Name=@"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value=new MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
						},
						new MVCViewArgument
						{
							Name=@"perspective",
							Value=new StringValueWrapper((Model.CurrentPerspective).ToString())
						},
						new MVCViewArgument
						{
							Name=@"initAction",
							Value=new StringValueWrapper((Model.InitAction).ToString())
						},
						new MVCViewArgument
						{
							Name=@"catalogName",
							
							Value=(((Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated).CatalogName))
						},
						new MVCViewArgument
						{
							Name=@"catalogVersion",
							
							Value=(((Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated).CatalogVersion))
						}
					}
				});
				// The key matches the Deactivate trigger's controller and action, and has to
				// change along with them.
				GetServiceActionConfiguration(new string[] { @"ProcedureProfileCatalogTeamManagementBulkAction.DeactivateProcedureTeams" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}
	}
}
