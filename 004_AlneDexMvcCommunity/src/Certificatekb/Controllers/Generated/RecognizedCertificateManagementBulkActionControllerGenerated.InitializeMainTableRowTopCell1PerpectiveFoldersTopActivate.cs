/*
 * Builds four buttons for the perspective toolbar in the top row of the bulk action view, each
 * only once, and wires what each does when clicked. The Activate, Deactivate and Delete buttons
 * each show only while the model's current perspective matches them. On click, they post the rows
 * picked in the result grid, the perspective and the init action by AJAX to the matching action of
 * this controller. The Close button shows for pop-up views or support controllers and calls a
 * browser script instead. Each method fills one cached field and reads the toolbar field it hangs
 * under, so that field must be set first.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;


using AlneDex.Mvc.Community.Certificatekb.Models;

using System.ServiceModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Xml;
using System.ServiceModel.Channels;
using Fenlalio.Translator.Services.Contracts;

///<summary>
///	Controller `RecognizedCertificateManagementBulkAction` class.
///</summary>
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the Activate button and stores it in its field. Later calls find the field set
		/// and do nothing, so edits to the settings below only affect a controller whose field is
		/// still null.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement() 
		{ 
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
                // One wrapper instance serves as help text, title and label, so all three always
                // show the same string.
                var _header = new StringValueWrapper("Activate");

                // The visibility test is a delegate, so it reads Model.CurrentPerspective each
                // time it is evaluated: true under the Activate perspective, false under any
                // other. The parent, by contrast, is read from the toolbar field right now, so if
                // that field is still null the button gets no parent.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,

                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",

                    CssClass = "btn btn-secondary btn-sm",

                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)),

                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

                    HelpText = _header,
                    Title = _header,
					Text = _header 
				}; 

				// Initialize attributes 
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					// This block runs only when the label is a format wrapper. Each of its values
					// becomes an entry with an empty KeyCode, and a value without content becomes
					// an empty string. For example, the values "5" and none give
					// {KeyCode:"",Value:"5"} then {KeyCode:"",Value:""}.
					var _textParameters = new List<object>();

					var _safeDelegateObj = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper);

					foreach (var _textParameter in _safeDelegateObj.Values) {
						_textParameters.Add(new { KeyCode = string.Empty, Value = _textParameter.HasValue ? _textParameter.Value : string.Empty });
					}

                                 // The entries are serialized into the data-sentencevalues
                                 // attribute of the rendered button, in the order of the wrapper's
                                 // values; an empty value list is still serialized and written.
                                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textParameters);
				}

				// Initialize behaviours 

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "RecognizedCertificateManagementBulkAction", 
					ActionName = "ActivateRecognizedCertificates",
					UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                             // The first argument sends the rows selected in the result grid, and
                             // MultiSelection lets it carry more than one row. The grid id goes
                             // through GetId when the button is built. The perspective and init
                             // action that follow are turned into strings at build time too. They
                             // post the values the model held then, unlike the visibility test,
                             // which is re-read.
                             Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                             Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                             {
                                 GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					}
				});

                // Passes the same controller-and-action key that the click trigger targets,
                // together with the finished button, once the trigger is attached.
                GetServiceActionConfiguration(new[] { "RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			} 
		} 
		/// <summary>
		/// Builds the Deactivate button the same way as the Activate one: same cache check,
		/// styling, parent and label handling. A change to a shared part, such as the grid
		/// argument, has to be repeated in each of the three action-button methods.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement() 
		{ 
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
                var _header = new StringValueWrapper("Deactivate");

                // Shown only under the Deactivate perspective; every other perspective hides it.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,

                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",

                    CssClass = "btn btn-secondary btn-sm",

                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)),

                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

                    HelpText = _header,
                    Title = _header,
					Text = _header 
				}; 

				// Initialize attributes 
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					var _textParameters = new List<object>();

					var _safeDelegateObj = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper);

					// Same conversion as for Activate: each format value becomes one entry with an
					// empty KeyCode, and empty values become empty strings.
					foreach (var _textParameter in _safeDelegateObj.Values) {
						_textParameters.Add(new { KeyCode = string.Empty, Value = _textParameter.HasValue ? _textParameter.Value : string.Empty });
					}

                                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textParameters);
				}

				// Initialize behaviours 

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "RecognizedCertificateManagementBulkAction", 
					ActionName = "DeactivateRecognizedCertificates",
					UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                             // The three action buttons send the selection under this one name, so
                             // the three server actions receive it the same way.
                             Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                             Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                             {
                                 GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					}
				});

                // Registers the Deactivate action key with this button, matching the action name
                // in the trigger above.
                GetServiceActionConfiguration(new[] { "RecognizedCertificateManagementBulkAction.DeactivateRecognizedCertificates" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			} 
		} 
		/// <summary>
		/// Builds the Delete button on the same pattern; the click posts the selected rows to
		/// DeleteRecognizedCertificates with the form blocked while the request runs.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() 
		{ 
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
                var _header = new StringValueWrapper("Delete");

                // Shown only under the Delete perspective, so at most one of the three action
                // buttons shows for a given perspective value.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,

                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",

                    CssClass = "btn btn-secondary btn-sm",

                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)),

                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

                    HelpText = _header,
                    Title = _header,
					Text = _header 
				}; 

				// Initialize attributes 
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var _textParameters = new List<object>();

					var _safeDelegateObj = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);

					foreach (var _textParameter in _safeDelegateObj.Values) {
						// As above, values without content are written as empty strings rather
						// than left out, so entry positions keep matching the format values.
						_textParameters.Add(new { KeyCode = string.Empty, Value = _textParameter.HasValue ? _textParameter.Value : string.Empty });
					}

                                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textParameters);
				}

				// Initialize behaviours 

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "RecognizedCertificateManagementBulkAction", 
					ActionName = "DeleteRecognizedCertificates",
					UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                             // The grid id here is the same one the other two buttons resolve, so
                             // all three act on one result grid.
                             Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                             Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                             {
                                 GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					}
				});

                // Registers the Delete action key with this button after its trigger is added, the
                // same order as the other two.
                GetServiceActionConfiguration(new[] { "RecognizedCertificateManagementBulkAction.DeleteRecognizedCertificates" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			} 
		} 
		/// <summary>
		/// The Close button differs from the action buttons. It sets no CssClass, its visibility
		/// ignores the perspective, and its click runs a browser script rather than a server
		/// action, so it does not call GetServiceActionConfiguration.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() 
		{ 
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
                var _header = new StringValueWrapper("Close");

                // Visible when DisplayViewAsPopup holds true. IsSupportController is checked only
                // when that is false, because || stops at the first true; a non-popup view on a
                // support controller still shows the button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,

                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",

                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),

                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

                    HelpText = _header,
                    Title = _header,
					Text = _header 
				}; 

				// Initialize attributes 
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					// The label goes through the same data-sentencevalues step as the action
					// buttons, which takes effect only if the label is a format wrapper.
					var _textParameters = new List<object>();

					var _safeDelegateObj = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);

					foreach (var _textParameter in _safeDelegateObj.Values) {
						_textParameters.Add(new { KeyCode = string.Empty, Value = _textParameter.HasValue ? _textParameter.Value : string.Empty });
					}

                                 // Writes the serialized label values onto the Close button, as
                                 // for the other buttons.
                                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textParameters);
				}

				// Initialize behaviours 

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});

			} 
		} 
	}
}
