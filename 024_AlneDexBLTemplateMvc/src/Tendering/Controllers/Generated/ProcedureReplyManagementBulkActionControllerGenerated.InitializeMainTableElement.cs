/*
 * Builds the main table's view element tree on first use and keeps each element in a field of this
 * partial controller class. The tree runs from the table to its top, middle and bottom rows; the
 * top row holds one cell, and that cell holds a toolbar with a back link on the left and Cancel
 * and Close buttons on the right. Each Initialize method returns at once if its field is already
 * set. Otherwise it creates the element with its parent set, calls the child initializers and adds
 * their fields in order. A parent's field is assigned before its children are built, because each
 * child reads that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated:BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
   { 
		public virtual void InitializeMainTableElement()
		{
			// The null check makes repeated calls harmless, and the tree is built only once per
			// controller instance. The parent assigned is whatever _frmMainForm holds at this
			// moment, so the form should be initialized first.
			if(_tblMainTable == null)
			{
			    _tblMainTable = new MVCViewTable(){Controller=this,Id="tblMainTable",CssClass="FormContainer",ParentElement=_frmMainForm};

				// Rows are added in the order they are built (top, middle, bottom), and that order
				// is their order in the collection.
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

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
			if(_tblMainTableTrRowTop == null)
			{
			    _tblMainTableTrRowTop = new MVCViewTableRow(){Controller=this,Id="tblMainTable_trRowTop",ParentElement=_tblMainTable};

				// A table row takes its children through Cells rather than ChildElements, so cells
				// are added here instead.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

			    InitializeMainTableRowTopCell1Element();
			     _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

            }
        }

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
			    _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(){Controller=this,Id="tblMainTable_trRowTop_tdCell1",ParentElement=_tblMainTableTrRowTop};

				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			    InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			     _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
			    // The toolbar is typed by PerpectiveFoldersEnum. Its current selection comes from
			    // a lambda, so GetPerpectiveFoldersSelectedItem is called only when the widget
			    // reads Selected, not now.
			    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
			    {
			        Controller=this,
			        Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
			        ParentElement=_tblMainTableTrRowTopTdCell1,
			        Selected= () => GetPerpectiveFoldersSelectedItem()
                };

                // Back is the fallback selection the widget falls back to when nothing else is
                // selected.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
				// The label comes back unchanged and folderName is ignored, so the folder text
				// shows exactly as supplied.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

			    InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
			     _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script runs in the browser and hides the back link when the history
                // holds only the current page, since there is nothing to go back to. The id in the
                // selector is the back link's element id, so it must stay in step with that id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(){Content="<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

			    InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelProcedureRepliesElement();
			     _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies);

			    InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
			     _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs after all left and right elements are added, so an override sees
                // the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }	

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelProcedureRepliesElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same "Cancel" string.
				var _helpText = new StringValueWrapper("Cancel");
			    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancelProcedureReplies")
			    {
			        Controller=this,
			        Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancelProcedureReplies",
			        CssClass="btn btn-secondary btn-sm",
			        IsVisible= new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies);}),
			        ParentElement=_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
			        HelpText=_helpText,
			        Title=_helpText,
			        Text=_helpText
                };


                // When the text is a format wrapper, its values are copied into name/value pairs
                // for the client. Each name is empty, and a value without content becomes an empty
                // string. For example, a present "A" and an absent value give
                // [{Name:"",Value:"A"},{Name:"",Value:""}].
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies.Text as StringFormatValueWrapper;

                    foreach(var sentenceValue in value.Values)
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking sends an Ajax POST to CancelProcedureRepliesProcedureReplys and blocks
                // the form while the request runs. ToString is called now, so perspective and
                // initAction are fixed to their values at initialization. They stay that way for
                // as long as this field is kept.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyManagementBulkAction",
                    ActionName = "CancelProcedureRepliesProcedureReplys",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                    new MVCViewArgument()
                    {
                        // This argument carries the rows selected in the result grid of the middle
                        // row, and multiple selection is allowed. GetId resolves the grid's client
                        // id from its element path.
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
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "docUniqueIdentifier",
                        Value = Model.DocUniqueIdentifier
                    }
                    })
                });
                // The button is passed together with its action key in the "Controller.Action"
                // form used by the trigger above.
                GetServiceActionConfiguration(new string[] {"ProcedureReplyManagementBulkAction.CancelProcedureRepliesProcedureReplys"
                                                        }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies);
            }
        }

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var _helpText = new StringValueWrapper("Close");
			    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
			    {
			        Controller=this,
			        Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
			        IsVisible= new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController;}),
			        ParentElement=_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
			        HelpText=_helpText,
			        Title=_helpText,
			        Text=_helpText
                };


                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach(var sentenceValue in value.Values)
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click stays on the client and only calls the JavaScript function
                // CloseModalSupportView. No server action is posted.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
   }
}
