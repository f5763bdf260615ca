/*
 * Builds, once per controller instance, the server-side view element tree for a bulk-action
 * screen. It has a breadcrumb trail and a main form holding a table whose top row carries a
 * toolbar with back, delete and close-popup controls. Each Initialize method checks its own field
 * for null, creates the element, links it to its parent field and then calls the initializers of
 * its children, so the tree is built top-down from InitializeMainFormElement and a second call
 * reuses what already exists. Parent links read the parent field at build time, so a parent's
 * initializer must run before its children's. The delete button is shown only in the Delete
 * perspective and posts the grid's selected rows by AJAX to a delete action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel>
	{
		#region FormElement

            /// <summary>
            /// Builds the breadcrumb once: a label for the current screen, then two links that each
            /// redirect to an Index action, with each link's screen code recorded on the
            /// breadcrumb. The result is put in ViewData under "breadcrumbKey" only on that first
            /// build; later calls on the same instance leave ViewData untouched.
            /// </summary>
            public override void InitializeBreadCrumbElement()
            {
                if (_breadcrumb == null)
                {
                    _breadcrumb = new MVCViewBreadCrumb(null);
                    _breadcrumb.Id = "breadcrumb";
                    _breadcrumb.Controller = this;
                    // Items render in insertion order, so the label comes first, then the
                    // configuration link, then the work-area link.
                    _breadcrumb._list = new List<MVCViewElement>();

                    var lblBreadCrumb = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.BreadCrumb");
                    lblBreadCrumb.Controller = this;
                    lblBreadCrumb.CssClass = "BreadCrumbLabel";
                    lblBreadCrumb.Text = new StringValueWrapper("Supplier Evaluation Quests Management");
                    _breadcrumb._list.Add(lblBreadCrumb);

                    var lnkMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    lnkMarketplace.Controller = this;
                    lnkMarketplace.Text = new StringValueWrapper("Configuration Manager");
                    lnkMarketplace.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(lnkMarketplace);
                    // Clicking redirects to Marketplace/Index in this controller's own area
                    // (AREA_NAME) under the "BusinessLine" release, while the work-area link below
                    // targets the fixed "Common" area under "Marketplace".
                    lnkMarketplace.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace",
                        ReleaseName = "BusinessLine"
                    });
                    // Screen codes are added in the same order as their links, one per link.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    var lnkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                    lnkWorkArea.Controller = this;
                    // The leading space in " Work Area" is part of the displayed text.
                    lnkWorkArea.Text = new StringValueWrapper(" Work Area");
                    lnkWorkArea.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(lnkWorkArea);
                    lnkWorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea",
                        ReleaseName = "Marketplace"
                    });
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
            /// <summary>
            /// Returns a list of three screen codes, created on the first call and cached; later
            /// calls return that same list instance, so a caller that modifies it changes what
            /// every later call sees. The list has one code the breadcrumb's own ScreenCodes lacks:
            /// the SupplierEvaluationQuestManagement screen.
            /// </summary>
            public override List<string> BreadCrumbAvailabledScreenCodes()
		{
                if (this.availableScreenCodes == null)
                {
                    this.availableScreenCodes = new List<string>();
                    this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                    this.availableScreenCodes.Add("BusinessLine.Tendering.SupplierEvaluationQuestManagement");

                } // of is method available screen codes null

                return this.availableScreenCodes;
            }

            /// <summary>
            /// Root of the form tree: creates the form, builds the main table under it and stores
            /// the form in ViewData as "frmMainForm".
            /// </summary>
            public virtual void InitializeMainFormElement()
            {
                if (_frmMainForm == null)
                {
                    _frmMainForm = new MVCViewForm(null);
                    _frmMainForm.Controller = this;
                    _frmMainForm.Id = "frmMainForm";

                    _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // _frmMainForm is assigned before this call because the table takes it as its
                    // ParentElement.
                    InitializeMainTableElement();
                    _frmMainForm.ChildElements.Add(_tblMainTable);


                    ViewData["frmMainForm"] = _frmMainForm;
                    // Pressing Enter in the form fires the element whose id GetId returns for
                    // "btnSearchButton"; that id is resolved when the form is first built.
                    _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
                }
            }

		/// <summary>
		/// Creates the outer table with three rows, added top, middle, bottom, which is their
		/// render order. Its parent is whatever _frmMainForm holds at that moment, so calling this
		/// before InitializeMainFormElement leaves ParentElement null.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if(_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null);
				_tblMainTable.Controller = this;
				_tblMainTable.Id = "tblMainTable";
				_tblMainTable.CssClass = "FormContainer";
				
				_tblMainTable.ParentElement = _frmMainForm;
				
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// The top row has a single cell; the row field is set before the cell initializer runs so
		/// the cell can point back at it.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null);
				_tblMainTableTrRowTop.Controller = this;
				_tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
				
				_tblMainTableTrRowTop.ParentElement = _tblMainTable;
				
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		/// <summary>
		/// The only child of this cell is the page toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
				_tblMainTableTrRowTopTdCell1.Controller = this;
				_tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
				
				_tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
				
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		/// <summary>
		/// Toolbar keyed on PerpectiveFoldersEnum with Back as its default; Selected is a delegate,
		/// so GetPerpectiveFoldersSelectedItem is asked each time the selection is evaluated rather
		/// than once here.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () =>  this.GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
				// The folder label is shown as-is; folderName is ignored and no translation lookup
				// takes place.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>  new StringValueWrapper(folderLabel);
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Emits a script that hides the back link when the browser tab has only one
				// history entry, meaning there is no page to go back to. The selector is a literal
				// id string, so changing the toolbar or link Id does not update it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

				// Right-side elements render in insertion order: delete, then close pop-up.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// Extension hook called after both sides are filled, so an override sees the
				// complete set of toolbar elements.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		/// <summary>
		/// Builds the delete button once, with one wrapper instance serving as help text, title and
		/// label. Visibility is a delegate read on each evaluation. The perspective and initAction
		/// arguments sent on click are converted to strings when the button is built, so they keep
		/// the Model values of that moment, and Model must be non-null here.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				var wrapperValueDeleteText = new StringValueWrapper("Delete");

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.CssClass = "btn btn-secondary btn-sm";
				// True only when CurrentPerspective equals the Delete member, so the button is
				// hidden in every other perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete));
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.HelpText = wrapperValueDeleteText;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Title = wrapperValueDeleteText;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text = wrapperValueDeleteText;
				
            			// Runs only when Text is a format wrapper. Each format value becomes an
            			// object with an empty TranslationKey and the value, or an empty string
            			// when it has none. For example, values "3" and an empty one give
            			// [{TranslationKey:"",ValueToBeReplaced:"3"},{TranslationKey:"",ValueToBeReplaced:""}],
            			// serialized into the data-sentencevalues attribute.
            			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                	{
                    			var sentenceValuesObject = new List<object>();

                        		var text1 = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);

                                        foreach (var item in text1.Values)
                                        {
                                            sentenceValuesObject.Add(new
                                            {
                                                TranslationKey = string.Empty,
                                                ValueToBeReplaced = item.HasValue ? item.Value : string.Empty,
                                            });
                                        }

                    			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValuesObject);
                	}

                	// A click posts by AJAX to
                	// Tendering/SupplierEvaluationQuestManagementBulkAction/DeleteSupplierEvaluationQuests
                	// and blocks the form while the request runs.
                	_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                    	{
                        	AreaName = "Tendering",
                        	ControllerName = "SupplierEvaluationQuestManagementBulkAction",
                        	ActionName = "DeleteSupplierEvaluationQuests",
                        	UseAjax = true,
                        	BlockForm = true,
	                        Method = HttpVerbs.Post,
                        	Arguments = new MVCViewArgumentCollection()
                    	{
                            		new MVCViewArgument()
                            		{
                                		// With MultiSelection set, every selected row of the
                                		// result-list grid is sent under this argument name, the
                                		// grid being located by the id GetId returns.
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
                                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                            },
                                            new MVCViewArgument()
                                            {
                                                    Name = "initAction",
                                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                            }
                                }
                    	});

				//UI Service Simple Action Integration
				GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationQuestManagementBulkAction.DeleteSupplierEvaluationQuests"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}
		#endregion FormElement
    }
}
