/*
 * Builds the view-element tree for the bulk-action page's main form and caches each element in a
 * field. The tree runs form, then table, then three rows, and the top row's single cell holds a
 * toolbar of perspective folders. Each Initialize method builds its element only while the field
 * is null, then calls each child's initializer and adds that child's field to its own collection,
 * so one call at the top builds the whole subtree. Children take their ParentElement from the
 * parent's field, so each parent is assigned before its children's initializers run. The Activate
 * and Deactivate buttons post the grid selection, perspective and init action by Ajax, and each
 * shows only in its matching perspective.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        /// <summary>
        /// Root of the form tree; calling it again after the first build does nothing, because the
        /// whole body sits inside the null check.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {_frmMainForm = new MVCViewForm
                {
                    Controller = this ,
                    Id = "frmMainForm"
                

                };

                // The collection must exist before Add below, since the constructor initializer
                // does not set it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after _frmMainForm is assigned, because the table reads that field as its
                // ParentElement.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

            // Publishing to ViewData happens only on the call that builds the form; later calls
            // leave ViewData as it was.
            ViewData["frmMainForm"] = _frmMainForm;
            // Pressing Enter inside the form fires the element whose id GetId returns for
            // "btnSearchButton".
            _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }


        /// <summary>
        /// Called from the form initializer; if called first on its own, ParentElement is taken
        /// from a still-null _frmMainForm.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {_tblMainTable = new MVCViewTable
                {
                    Controller = this ,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                

                };

                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in top, middle, bottom order, and each initializer runs just
                // before its field is added, so the added value is never the null it started as.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

            }
        }


        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {_tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowTop",                   
                    ParentElement = _tblMainTable
                

                };

                // Rows hold their children in Cells rather than ChildElements.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

            }
        }


        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowTop_tdCell1",                   
                    ParentElement = _tblMainTableTrRowTop
                

                };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell's only child is the perspective toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders); 

            }
        }

        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum: Back is the default folder, and Selected
        /// is a delegate, so the current folder is read when the toolbar asks for it, not when it
        /// is built.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this ,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",                   
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>
                    { 
                      // Deferred call; its result can change between requests without rebuilding
                      // the toolbar.
                      return GetPerpectiveFoldersSelectedItem();
                    },
                    ReleaseName = "CommonBusiness",                         
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                      // folderName is ignored, and the label is wrapped as-is without translation.
                      return new StringValueWrapper(folderLabel);
                    }
                

                };

                // The left side holds only the Back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                // The link must be built before it is added, or a null would go into LeftElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();  
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the Back link when the browser history has a single entry, so
                // there is nowhere to go back to. It finds the link by the toolbar id plus
                // "_lnkBack", so renaming either id breaks the hiding.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
                {
                  Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });

                // Right-side buttons render in the order added: Activate, Deactivate, Delete,
                // Close pop-up.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Runs after every left and right element is added, so an override sees and can
                // change the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the Activate button, which is visible only while Model.CurrentPerspective is
        /// Activate; the visibility delegate is evaluated on each read.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper optionText = new StringValueWrapper("Activate");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this , 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",                    
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = optionText,
                    Title = optionText,
                    Text = optionText              
                

                };

                // Start used to auto convert JQuery format string which use the syntax "{{value}}"
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                  // Each format value becomes a key/value pair with an empty key.
                  var list = new List<object>();
                  foreach (var label in ((StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text)).Values)
                  {
                    // A value without HasValue becomes an empty string, so values "Ready" and
                    // missing give [{key:"",value:"Ready"},{key:"",value:""}].
                    list.Add(new { key = string.Empty, value = label.HasValue ? label.Value : string.Empty});
                  }
                  // The JSON list goes into the data-sentencevalues attribute for client-side
                  // formatting.
                  _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);                  
                }

                // A click posts by Ajax to
                // Common/ObjectContextManagementBulkAction/ActivateMetaObjectContexts and blocks
                // the form while the call runs. The perspective and initAction arguments are
                // turned into strings here, when the button is built, so they keep those values
                // even if the model changes later.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                  AreaName = "Common",  	 
                  ControllerName = "ObjectContextManagementBulkAction",  
                  ActionName = "ActivateMetaObjectContexts",  
                  UseAjax = true,  
                  BlockForm = true,  
    				  Method = HttpVerbs.Post,              
                  Arguments = new MVCViewArgumentCollection
                  {
                    new MVCViewArgument
                    {
                      // The argument name is the grid id with underscores removed plus
                      // "Selection", and the server action's parameter has to match it. The value
                      // carries every selected grid row, because MultiSelection is true.
                      Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                      Value = new MVCViewSelectionArgumentValue()
                      {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                      }
                    },
                    new MVCViewArgument
                    {
                      Name = "perspective",
                      Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                      Name = "initAction",
                      Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                  }
                });

                // Links the button to the ActivateMetaObjectContexts service action name through
                // the base controller.
                GetServiceActionConfiguration(new List<string> { "ObjectContextManagementBulkAction.ActivateMetaObjectContexts" },_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

            }
        }

        /// <summary>
        /// Mirrors the Activate button but targets DeactivateMetaObjectContexts, and is visible
        /// only in the Deactivate perspective.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                // As with Activate, one wrapper supplies the text, title and help text.
                StringValueWrapper optionText = new StringValueWrapper("Deactivate");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this , 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",                    
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Deactivate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = optionText,
                    Title = optionText,
                    Text = optionText              
                

                };

                // Start used to auto convert JQuery format string which use the syntax "{{value}}"
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                  // Same conversion as for Activate: each format value becomes an empty-key pair,
                  // and a missing value becomes an empty string.
                  var list = new List<object>();
                  foreach (var label in ((StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text)).Values)
                  {
                    list.Add(new { key = string.Empty, value = label.HasValue ? label.Value : string.Empty});
                  }
                  _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);                  
                }

                // Sends the same three arguments as Activate, so one server-side parameter shape
                // serves both actions.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                  AreaName = "Common",  	 
                  ControllerName = "ObjectContextManagementBulkAction",  
                  ActionName = "DeactivateMetaObjectContexts",  
                  UseAjax = true,  
                  BlockForm = true,  
    				  Method = HttpVerbs.Post,              
                  Arguments = new MVCViewArgumentCollection
                  {
                    new MVCViewArgument
                    {
                      // This name must stay identical to the Activate button's argument name and
                      // match the server parameter.
                      Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                      Value = new MVCViewSelectionArgumentValue()
                      {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                      }
                    },
                    new MVCViewArgument
                    {
                      Name = "perspective",
                      Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                      Name = "initAction",
                      Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                  }
                });

                // Links the button to the DeactivateMetaObjectContexts service action name.
                GetServiceActionConfiguration(new List<string> { "ObjectContextManagementBulkAction.DeactivateMetaObjectContexts" },_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

            }
        }

    }
}
