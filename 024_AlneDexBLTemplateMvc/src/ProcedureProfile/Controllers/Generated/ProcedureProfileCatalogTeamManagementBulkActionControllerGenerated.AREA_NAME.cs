/*
 * Builds, once per controller instance, the element tree of a bulk-action page for procedure
 * teams: a main table under the main form, whose top row holds a toolbar with a back link and
 * Activate, Deactivate, Delete and close buttons. Each Initialize method creates its element only
 * while its field is null, sets Controller and ParentElement, then calls its children's
 * initializers and adds them in order. Calling InitializeMainTableElement therefore builds the
 * whole chain. The Activate button posts the grid selection and several model values by Ajax to
 * the ActivateProcedureTeams action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using f = Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using h = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using vl = Fenlalio.CommonLibrary.Logger;
using m = AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Data;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
        /// <summary>
        /// Area passed to the Activate call trigger; it holds the same value that AreaName returns.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";

        /// <summary>
        /// The main table reads this field as its ParentElement when it is created, so the form
        /// should be assigned before InitializeMainTableElement runs, or the table gets a null
        /// parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Each element field doubles as a build-once cache: null means not built yet, and the null
        /// checks in the initializers make repeated calls return without rebuilding.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

        /// <summary>
        /// Also given to the toolbar, and used as the first segment of the Activate button's dotted
        /// key.
        /// </summary>
        public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}

        public override string AreaName
        {
            get
            {
                return "ProcedureProfile";
            }
        }

        /// <summary>
        /// Matches the controller segment that the Activate trigger names as a literal.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "ProcedureProfileCatalogTeamManagementBulkAction";
            }
        }

		/// <summary>
		/// Assigns _tblMainTable before building the rows, because each row initializer reads this
		/// field for its ParentElement; building rows first would leave them with a null parent.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				// The collection must exist before the Add calls; rows are added top, middle,
				// bottom, which fixes their order in the collection.
				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeMainTableRowTopElement();

				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

				InitializeMainTableRowMiddleElement();

				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

				InitializeMainTableRowBottomElement();

				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// Same pattern one level down: the row is stored first so the cell can point back to it,
		/// then the row gets a cell collection holding one cell.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};

				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeMainTableRowTopCell1Element();
                
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

        /// <summary>
        /// Builds the single top cell, whose only child is the perspective toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};

				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeMainTableRowTopCell1PerpectiveFoldersElement();

				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
		}

        /// <summary>
        /// Builds the toolbar: the back link goes in LeftElements and the action buttons in
        /// RightElements, each built by its own initializer before it is added.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {

                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs whenever the
                // value is read rather than now; DefaultSelected gives Back as a fallback.
                // TranslatedTextFunction returns the folder label unchanged.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // Emitted as a literal script that hides the back link when browser history has a
                // single entry, meaning there is no earlier page to go back to. The selector must
                // match the back link's Id, which follows the toolbar Id plus "_lnkBack".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });

                // Buttons are added in the order Activate, Deactivate, Delete, close popup.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Called last, after both element lists are filled, so an override of this hook
                // sees the complete toolbar and can change or remove items.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// One wrapper instance serves as help text, title and visible text.
				var hText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
				
				// IsVisible is a delegate, so it is evaluated on each read: the button shows only
				// while Model.CurrentPerspective equals the Activate perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentPerspective.Equals(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = hText,
					Title = hText,
					Text = hText
				};

				#region Set Sentences
				// Only a format wrapper has placeholder values. Each value becomes an object with
				// an empty key, and a missing value becomes an empty string. For values "A" and a
				// null value, the attribute holds
				// [{sentenceKey:"",sentenceValue:"A"},{sentenceKey:"",sentenceValue:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var svs = new List<object>();
					var s = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sv in s.Values)
					{
						svs.Add(new { sentenceKey = "", sentenceValue = sv.HasValue ? sv.Value : "" });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(svs);
				}
				#endregion Set Sentences

				
				// On click, posts by Ajax to ActivateProcedureTeams and blocks the form while the
				// call runs. The first argument carries the ids selected in the result grid, with
				// multi-selection on. Unlike IsVisible, perspective and initAction are turned into
				// strings here, when the button is built, so later model changes do not reach the
				// posted values. The catalog arguments cast Model.SearchCriteria to the
				// ValueNodeBase type; any other runtime type throws InvalidCastException during
				// initialization.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
					(AREA_NAME, "ProcedureProfileCatalogTeamManagementBulkAction", "ActivateProcedureTeams")
					{
                        UseAjax = true,
                        BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(
											new MVCViewArgument()
											{
												Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
												Value = new MVCViewSelectionArgumentValue()
												{
													GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
													MultiSelection = true
												}
											},
											new MVCViewArgument()
											{
												Name = "perspective",
												Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()),
											},
                                            new MVCViewArgument()
                                            {
                                                Name = "initAction",
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()),
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "catalogName",
                                                Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.CatalogName
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "catalogVersion",
                                                Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.CatalogVersion
                                            }
										)
					}
				);

				// Passes the service action key that the click calls, "Controller.Action",
				// together with the button it belongs to.
				GetServiceActionConfiguration(new List<string>() { "ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

			}
		}
    }
}
