/*
 * Lazily builds four toolbar buttons for a bulk-action view over evaluation systems: Activate,
 * Deactivate, Delete and Close, each hung under the
 * `_tblMainTableTrRowTopTdCell1TbPerpectiveFolders` parent element. Each initializer builds its
 * button only while its backing field is still null, so calling it again has no effect. Visibility
 * is a delegate re-evaluated against the model each time it is read, so each of the three action
 * buttons shows only in its matching perspective. Those three buttons post by AJAX to a same-named
 * controller action, sending the grid's multi-row selection plus the perspective and init action,
 * and then register their service action key through `GetServiceActionConfiguration`. The Close
 * button runs a client-side JavaScript method instead of calling the server.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    { 
		#region Elements Initialization

		/// <summary>
        /// Initializing element of type MVCViewButton with id:tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
			// This null guard is what keeps the method idempotent: a second call skips everything,
			// so the OnClick trigger is not added twice and the data-sentencevalues attribute is
			// not rebuilt.
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var localInitialization1 = new StringValueWrapper(@"Activate");
				// ParentElement is read from the parent field at this moment; if the parent has
				// not been initialized yet, the button is attached to null rather than picking the
				// parent up later.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = 
					new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
						{
							 
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"
							, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(
								() =>
								{
									// Because this runs inside a delegate,
									// Model.CurrentPerspective is read whenever IsVisible is
									// evaluated, not when the button is built; the button shows
									// only in the Activate perspective.
									return object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Activate);
								}
							)
							
							, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = localInitialization1, Title = localInitialization1, Text = localInitialization1
						};
				// This branch applies only when Text is a StringFormatValueWrapper; it turns each
				// format value into a key/value object with an empty key, for example values "3"
				// and one with no value give [{Key:"",Value:"3"},{Key:"",Value:""}], and stores
				// the JSON in data-sentencevalues.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
                    var attributes = new List<object>();
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
						// A value whose HasValue is false becomes an empty string, so the list
						// keeps one entry per format value in the same order.
						attributes.Add(new { 
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);

				}
				 // Unlike IsVisible, the perspective and initAction arguments are turned into
				 // strings right now, so a click sends the values the model had at initialization,
				 // even if the model changes afterwards.
				 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() { 
						AreaName = AREA_NAME
                        , ControllerName = "EvaluationSystemManagementBulkAction"
                        , ActionName = "ActivateEvaluationSystems"
						, UseAjax = true
						, BlockForm = true
						, Method = HttpVerbs.Post
						
						
						, Arguments = new MVCViewArgumentCollection(new[] { 
							new MVCViewArgument(){ 
							// The selection argument points at the result grid through base.GetId,
							// and MultiSelection lets the action receive every selected row rather
							// than just one.
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
							Value = new MVCViewSelectionArgumentValue(){ 
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
							MultiSelection = true } }, 
							new MVCViewArgument(){ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
							new MVCViewArgument(){ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()) } })
					});

				// The service action key follows the "Controller.Action" pattern, matching the
				// controller and action names of the trigger above; it is registered after the
				// trigger is attached.
				GetServiceActionConfiguration(new List<string>(){"EvaluationSystemManagementBulkAction.ActivateEvaluationSystems" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

			}
		}
		/// <summary>
        /// Initializing element of type MVCViewButton with id:tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
			// Same lazy, run-once guard as the Activate button; the steps below mirror it and
			// differ only in caption, visible perspective and target action.
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
				var localInitialization2 = new StringValueWrapper(@"Deactivate");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = 
					new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
						{
							 
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate"
							, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(
								() =>
								{
									// The button is visible only while the model's current
									// perspective is Deactivate, checked each time visibility is
									// read.
									return object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate);
								}
							)
							
							, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = localInitialization2, Title = localInitialization2, Text = localInitialization2
						};
				// This is the same optional formatting step as in the Activate button: when Text
				// is a StringFormatValueWrapper, its values are serialized into
				// data-sentencevalues.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
                    var attributes = new List<object>();
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
						attributes.Add(new { 
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);

				}
				 // Posts the grid selection to DeactivateEvaluationSystems by AJAX and blocks the
				 // form; the perspective and initAction strings are fixed when the trigger is
				 // built.
				 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() { 
						AreaName = AREA_NAME
                        , ControllerName = "EvaluationSystemManagementBulkAction"
                        , ActionName = "DeactivateEvaluationSystems"
						, UseAjax = true
						, BlockForm = true
						, Method = HttpVerbs.Post
						
						
						, Arguments = new MVCViewArgumentCollection(new[] { 
							new MVCViewArgument(){ 
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
							Value = new MVCViewSelectionArgumentValue(){ 
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
							MultiSelection = true } }, 
							new MVCViewArgument(){ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
							new MVCViewArgument(){ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()) } })
					});

				// The key registered here must stay in step with ActionName above,
				// DeactivateEvaluationSystems.
				GetServiceActionConfiguration(new List<string>(){"EvaluationSystemManagementBulkAction.DeactivateEvaluationSystems" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

			}
		}
		/// <summary>
        /// Initializing element of type MVCViewButton with id:tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
			// Same run-once guard; this Delete button follows the same pattern as the other two
			// action buttons.
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
				var localInitialization3 = new StringValueWrapper(@"Delete");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = 
					new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
						{
							 
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"
							, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(
								() =>
								{
									// The button shows only in the Delete perspective, so at most
									// one of the three action buttons is visible for any one
									// perspective value.
									return object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Delete);
								}
							)
							
							, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = localInitialization3, Title = localInitialization3, Text = localInitialization3
						};
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
                    var attributes = new List<object>();
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
						attributes.Add(new { 
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);

				}
				 // Posts the grid selection to DeleteEvaluationSystems; BlockForm is set as on the
				 // other action buttons while the request is in flight.
				 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() { 
						AreaName = AREA_NAME
                        , ControllerName = "EvaluationSystemManagementBulkAction"
                        , ActionName = "DeleteEvaluationSystems"
						, UseAjax = true
						, BlockForm = true
						, Method = HttpVerbs.Post
						
						
						, Arguments = new MVCViewArgumentCollection(new[] { 
							new MVCViewArgument(){ 
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
							Value = new MVCViewSelectionArgumentValue(){ 
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
							MultiSelection = true } }, 
							new MVCViewArgument(){ 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
							new MVCViewArgument(){ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()) } })
					});

				// Registers the "EvaluationSystemManagementBulkAction.DeleteEvaluationSystems" key
				// for this button, as the other action buttons do with their own keys.
				GetServiceActionConfiguration(new List<string>(){"EvaluationSystemManagementBulkAction.DeleteEvaluationSystems" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

			}
		}
		/// <summary>
        /// Initializing element of type MVCViewButton with id:tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
			// The Close button has no CssClass and no service action registration, unlike the
			// three action buttons.
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
				var localInitialization4 = new StringValueWrapper(@"Close");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = 
					new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
						{
							 
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"
							
							, IsVisible = new DelegateValueWrapper<bool?>(
								() =>
								{
									// The button shows when the view is displayed as a popup or
									// when the controller is a support controller, and it is
									// re-evaluated on each read.
									return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
								}
							)
							
							, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = localInitialization4, Title = localInitialization4, Text = localInitialization4
						};
				// This repeats the optional sentence-values step so the Close caption is handled
				// the same way as the other buttons.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
                    var attributes = new List<object>();
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
						attributes.Add(new { 
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
                    }
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);

				}
				 // Clicking only calls the client-side CloseModalSupportView function; no server
				 // action, arguments or AJAX request are involved.
				 this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { 
						MethodName = "CloseModalSupportView"
					});

			}
		}


        #endregion Elements Initialization

    }
}
