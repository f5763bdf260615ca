/*
 * Builds the view arguments and a lazily created element tree for the evaluation system
 * bulk-action screen: a breadcrumb, then a main form holding a table whose top row carries a
 * toolbar. Each Initialize method creates its element only when its backing field is still null,
 * calls the next Initialize method for each child, and then adds that child. Elements and the
 * argument list share state through the partial class's fields and the Model. Call order matters:
 * a child's ParentElement is taken from its parent's field, so it is only set when the parent's
 * Initialize method runs first.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.EvaluationManagement.Mvc.Evaluation;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Builds a new collection on every call, so each call reflects the Model as it is at that
        /// moment. The Model values are turned into strings immediately. Form fields are wrapped in
        /// lambdas, which read the backing field only when invoked, so those fields may still be
        /// null when this method runs.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx carry the same value, as do endIndex and endIdx.
            // displayAdvancedParams is not a string but a client-side jQuery expression that
            // reports whether the advanced search row is visible, with its comma and encoding
            // flags set.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                {
                    // Each enum or number here is a ToString snapshot, so a later change to
                    // CurrentPerspective, PageNumber or the other values is not seen by an already
                    // built collection.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true,
                    },
                    AvoidEncode = true
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument
                {
                    Name = "templateName",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtTemplateName
                    }
                },
                new MVCViewArgument
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtDescription
                    }
                },
                new MVCViewArgument
                {
                    Name = "templateSharingType",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _selTemplateSharingType
                    }
                },
                new MVCViewArgument
                {
                    Name = "associatedMarketCode",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAssociatedMarketCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _selState
                    }
                },
            });
        }

        /// <summary>
        /// Plain pass-through to the backing field with no validation; null and empty values are
        /// stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Creates the breadcrumb once, with a single fixed-text label, and publishes it in
        /// ViewData under "breadcrumbKey" for the view to render.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Without this guard, a repeated call would replace the breadcrumb and publish a new
            // instance, and the ViewData entry would change.
            if (_breadcrumb == null)
            {
                /////////START MVCEA0002_GenAction/////////
                _breadcrumb = new MVCViewBreadCrumb
                    {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new List<MVCViewElement>()
                    };
                /////////END MVCEA0002_GenAction/////////
                MVCViewLabel breadCrumbLabel;
                // The first constructor argument is the label's key string; the displayed text is
                // the literal "Evaluation Management", not a lookup.
                breadCrumbLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Evaluation Management")
                };
                // The list is created empty in the initializer above, so this label is its only
                // entry.
                _breadcrumb._list.Add(breadCrumbLabel);
                // ViewData is only written inside the null check, so it always holds the instance
                // created by the first call.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Lazily creates and caches the list of screen codes for which the breadcrumb is offered;
        /// it currently holds exactly one code.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The same list instance is returned on every call, so any caller that adds to it
            // changes what later callers see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The code names the parent management screen, not this bulk-action screen.
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
            }

            // After the first call this returns the cached list without rebuilding it.
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the root form, stores it in ViewData under "frmMainForm", and makes the Enter key
        /// trigger the element whose id GetId returns for "btnSearchButton".
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard keeps the trigger from being added twice and the table from being rebuilt
            // on repeated calls.
            if (_frmMainForm == null)
            {
                /////////START MVCEA0002_GenerateAction/////////
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // _frmMainForm is already assigned at this point, so the table built here gets the
                // form as its ParentElement; called on its own, the table would get a null parent.
                InitializeMainTableElement();
                // _tblMainTable is non-null here because InitializeMainTableElement assigns it, or
                // it was assigned earlier.
                _frmMainForm.ChildElements.Add(_tblMainTable);
                /////////END MVCEA0002_GenerateAction/////////
                ViewData["frmMainForm"] = _frmMainForm;
                //added on-enter-key-pressed functionality based on EBIDDB-2205
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the form's table with top, middle and bottom rows.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                /////////START MVCEA0002_GenerateAction/////////
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _frmMainForm,
                };
                // Each row is initialized and then added immediately, so the Add order fixes the
                // rendered order: top, middle, bottom.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                /////////END MVCEA0002_GenerateAction/////////
            }
        }

        /// <summary>
        /// The top row holds a single cell, which contains the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                /////////START MVCEA0002_GenerateAction/////////
                _tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                // The Cells collection is not set in the initializer above, so it must be created
                // here before the Add call below.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                /////////END MVCEA0002_GenerateAction/////////
            }
        }

        /// <summary>
        /// Creates the top row's only cell, whose only child is the perspective-folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                /////////START MVCEA0002_GenerateAction/////////
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblMainTableTrRowTop,
                };
                // The toolbar reads _tblMainTableTrRowTopTdCell1 as its parent, so the cell field
                // must be assigned before this call.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                /////////END MVCEA0002_GenerateAction/////////
            }
        }

        /// <summary>
        /// Builds the toolbar with a back link on the left and activate, deactivate, delete and
        /// close-popup buttons on the right. Selected is a lambda, so
        /// GetPerpectiveFoldersSelectedItem runs whenever the widget asks, not here;
        /// DefaultSelected is Back. TranslatedTextFunction ignores the folder name and returns the
        /// label unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                /////////START MVCEA0002_GenerateAction/////////
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    ReleaseName = "EvaluationManagement",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // LeftElements and RightElements are assigned here, not in the initializer, so
                // they must exist before their Add calls.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The script added after this line hides the back link when the browser history
                // holds one entry. Its selector hard-codes the link's id, so renaming the toolbar
                // or link id makes the script silently stop finding the link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // EBIDDB-2919
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                                       new MVCViewLiteralElement
                                       {
                                           Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                                       });
                // ##EBIDDB-2919
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // The right-side buttons appear in the order they are added: activate, deactivate,
                // delete, then close popup.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // This hook runs only after every left and right element and the script are in
                // place, so an override sees the complete toolbar and can change or extend it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                /////////END MVCEA0002_GenerateAction/////////
            }
        }
    }
}
