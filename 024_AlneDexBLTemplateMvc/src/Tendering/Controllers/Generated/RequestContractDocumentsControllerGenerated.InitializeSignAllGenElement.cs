/*
 * Builds, once per controller instance, the view elements for the request contract documents list
 * buttons: sign all, sign selected, and a download all button inside its own button line div. It
 * also supplies per-perspective placeholder lookups, clears cached element references, sets up
 * model node attributes and creates the model. Each Initialize method checks its backing field,
 * builds the element, attaches a click trigger, passes the action name to
 * GetServiceActionConfiguration and registers the element under a name. Parents are taken from
 * fields such as _fdsDocumentListP2GenDivButtons as they stand at call time. CleanElements sets
 * all these fields back to null so the next Initialize calls rebuild the elements.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Request contract documents MVC controller
	/// </summary>
	public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
	{
		/// <summary>
		/// Inits the element _btnSignAllGen
		/// </summary>
		public virtual void InitializeSignAllGenElement()
		{
			// The null check makes repeat calls do nothing, so the button is neither rebuilt nor
			// registered twice until CleanElements clears the field.
			if (_btnSignAllGen == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				StringValueWrapper btnSignAllGenStringValueWrapper = new StringValueWrapper("Sign All");
				// IsEnabled takes the ContractDocuments node's enabled wrapper, so the button
				// follows that node's enabled state; this reads Model.DocumentList.Value without
				// the HasValue checks used by the download line.
				_btnSignAllGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnSignAllGen")
				{
					Controller = this,
					Id = "btnSignAllGen",
					IsEnabled = this.Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = btnSignAllGenStringValueWrapper,
					Title = btnSignAllGenStringValueWrapper,
					Text = btnSignAllGenStringValueWrapper
				};
				// When the text is a format wrapper, each format value is written as an entry with
				// an empty name, and an unset value becomes an empty string. For example, values
				// "A" and unset give [{name:"",value:"A"},{name:"",value:""}] in
				// data-sentencevalues.
				if (_btnSignAllGen.Text is StringFormatValueWrapper)
				{
					List<object> valueValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnSignAllGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						valueValues.Add(new {
							name = string.Empty, value = value.HasValue ? value.Value :
							string.Empty
						});
					}
					_btnSignAllGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueValues);
				}

				// A click opens a 750 by 550 popup that can be resized and scrolled, on
				// DocumentUploader.MultiSignatureInclude2 in the Documents area. It passes the
				// document ids, the signature type and storage type "File". CallBackUrl points
				// back to OnDocumentsSigned on this controller, built from the model key and
				// AREA_NAME.
				_btnSignAllGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Documents",
					ControllerName = "DocumentUploader",
					ActionName = "MultiSignatureInclude2",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument {
							Name = "documentIds", Value = Model.SignAllDocumentIds
						}, new MVCViewArgument()
						{
							Name = "signatureType", Value = Model.SignatureType
						}, new MVCViewArgument()
						{
							Name = "storageType", Value = new StringValueWrapper("File")
						}
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RequestContractDocuments", "OnDocumentsSigned", false)
				});

				this.GetServiceActionConfiguration(new string[] { "DocumentUploader.MultiSignatureInclude2" }, _btnSignAllGen);
				// The registration name "SignAllGen" differs from the HTML Id "btnSignAllGen";
				// lookups by name must use the former.
				this.AddViewElementInstance("SignAllGen", _btnSignAllGen);
			}
		}

		/// <summary>
		/// Inits the element _btnSignSelectedGen
		/// </summary>
		public virtual void InitializeSignSelectedGenElement()
		{
			// Follows the same build-once pattern as the sign all button, with its own field and
			// registration name.
			if (_btnSignSelectedGen == null)
			{
				StringValueWrapper btnSignSelectedGenStringValueWrapper = new StringValueWrapper("Sign Selected");
				_btnSignSelectedGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnSignSelectedGen")
				{
					Controller = this,
					Id = "btnSignSelectedGen",
					IsEnabled = this.Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = btnSignSelectedGenStringValueWrapper,
					Title = btnSignSelectedGenStringValueWrapper,
					Text = btnSignSelectedGenStringValueWrapper
				};
				if (_btnSignSelectedGen.Text is StringFormatValueWrapper)
				{
					List<object> valueValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnSignSelectedGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						valueValues.Add(new {
							name = string.Empty, value = value.HasValue ? value.Value :
							string.Empty
						});
					}
					_btnSignSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueValues);
				}
				// Unlike sign all, this opens no popup: it posts through Ajax to
				// SignSelectedDocuments on this controller and blocks the form while the call
				// runs. It sends the rows selected in grdGridDocumentList, with multiple selection
				// allowed, resolving the grid id through GetId.
				_btnSignSelectedGen.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "RequestContractDocuments",
						ActionName = "SignSelectedDocuments",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument { Name = "grdGridDocumentListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdGridDocumentList"), MultiSelection = true } }
						})
					});
				// The action name given matches the trigger's target,
				// RequestContractDocuments.SignSelectedDocuments.
				this.GetServiceActionConfiguration(new string[] { "RequestContractDocuments.SignSelectedDocuments" }, _btnSignSelectedGen);
				this.AddViewElementInstance("SignSelectedGen", _btnSignSelectedGen);
			}
		}

		/// <summary>
		/// Inits the element _divButtonLineDownloadAll
		/// </summary>
		public virtual void InitializeButtonLineDownloadAllElement()
		{
			if (_divButtonLineDownloadAll == null)
			{
				// The div is built with a null key, unlike the buttons, which get a resource-style
				// key string.
				_divButtonLineDownloadAll = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divButtonLineDownloadAll",
					CssClass = "FenlalioButtonLine",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() {
						// The delegate is evaluated on each read, so visibility tracks the model
						// after initialization. It shows the line only when the document list and
						// contract documents both have values, at least one child exists and the
						// perspective is ViewProcedure. For example, the Update perspective with
						// three documents is hidden, and ViewProcedure with zero documents is
						// hidden too.
						return Model.DocumentList.HasValue && Model.DocumentList.Value.ContractDocuments.HasValue && Model.DocumentList.Value.ContractDocuments.Value.ChildNodesCount > 0
						&& Model.CurrentPerspective.Equals(RequestContractDocumentsPerspectiveEnum.ViewProcedure);
					}),
					ParentElement = _fdsDocumentListP2Gen
				};

				// The child collection must exist before the button is added. The button is
				// initialized only after _divButtonLineDownloadAll is assigned, so its
				// ParentElement refers to this div.
				_divButtonLineDownloadAll.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDownloadAllRequestDocumentsElement();
				// If the button was built earlier, its Initialize call returns at once and that
				// existing instance is added, keeping the ParentElement it received then.
				_divButtonLineDownloadAll.ChildElements.Add(_btnDownloadAllRequestDocuments);
				this.AddViewElementInstance("ButtonLineDownloadAll", _divButtonLineDownloadAll);
			}
		}
		/// <summary>
		/// Inits the element _btnDownloadAllRequestDocuments
		/// </summary>
		public virtual void InitializeDownloadAllRequestDocumentsElement()
		{
			if (_btnDownloadAllRequestDocuments == null)
			{
				StringValueWrapper btnDownloadAllRequestDocumentsStringValueWrapper = new StringValueWrapper("Download All");

				// No IsEnabled is set here, unlike the two sign buttons.
				_btnDownloadAllRequestDocuments = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnDownloadAllRequestDocuments")
				{
					Controller = this,
					Id = "btnDownloadAllRequestDocuments",
					ParentElement = _divButtonLineDownloadAll,
					HelpText = btnDownloadAllRequestDocumentsStringValueWrapper,
					Title = btnDownloadAllRequestDocumentsStringValueWrapper,
					Text = btnDownloadAllRequestDocumentsStringValueWrapper
				};
				if (_btnDownloadAllRequestDocuments.Text is StringFormatValueWrapper)
				{
					List<object> valueValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnDownloadAllRequestDocuments.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						valueValues.Add(new {
							name = string.Empty, value = value.HasValue ? value.Value :
							string.Empty
						});
					}
					_btnDownloadAllRequestDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueValues);
				}
				// The click makes an Ajax GET to DownloadAllRequestDocuments with the form blocked
				// and no arguments.
				_btnDownloadAllRequestDocuments.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "RequestContractDocuments",
						ActionName = "DownloadAllRequestDocuments",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get
					});
				this.GetServiceActionConfiguration(new string[] { "RequestContractDocuments.DownloadAllRequestDocuments" }, _btnDownloadAllRequestDocuments);
				this.AddViewElementInstance("DownloadAllRequestDocuments", _btnDownloadAllRequestDocuments);
			}
		}

		/// <summary>
		/// Runs the base initialization first, then the contract documents form element, then the
		/// after-initialize hook, so the hook sees every element built so far.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeContractDocumentsElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Every listed perspective case only breaks, so this returns null for any perspective,
		/// including values outside the four cases.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case RequestContractDocumentsPerspectiveEnum.Default:
					break;
				case RequestContractDocumentsPerspectiveEnum.Update:
					break;
				case RequestContractDocumentsPerspectiveEnum.Amendment:
					break;
				case RequestContractDocumentsPerspectiveEnum.ViewProcedure:
					break;
			}
			return result;
		}

		/// <summary>
		/// Same shape as the placeholder value lookup: null is returned whatever the perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case RequestContractDocumentsPerspectiveEnum.Default:
					break;
				case RequestContractDocumentsPerspectiveEnum.Update:
					break;
				case RequestContractDocumentsPerspectiveEnum.Amendment:
					break;
				case RequestContractDocumentsPerspectiveEnum.ViewProcedure:
					break;
			}
			return result;
		}

		/// <summary>
		/// Same shape again: the tooltip lookup returns null for every perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case RequestContractDocumentsPerspectiveEnum.Default:
					break;
				case RequestContractDocumentsPerspectiveEnum.Update:
					break;
				case RequestContractDocumentsPerspectiveEnum.Amendment:
					break;
				case RequestContractDocumentsPerspectiveEnum.ViewProcedure:
					break;
			}
			return result;
		}

		/// <summary>
		/// Clean the MVCViewElement`s references
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clearing each cached field reopens the null checks in the matching Initialize
			// methods, so the next initialization builds fresh elements instead of reusing old
			// ones.
			this._frmContractDocuments = null;
			this._frmContractDocumentsDivContractDocumentsField = null;
			this._fdsExternalCommentsP2Gen = null;
			this._fdsExternalCommentsP2GenTblExternalComments = null;
			this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1 = null;
			this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1 = null;
			this._lblOnThisAreaYouCanWriteFreeTextTGen = null;
			this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2 = null;
			this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2 = null;
			this._txaExternalCommentsGen = null;
			this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText = null;
			this._fdsChargingOptionsP2Gen = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptions = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1 = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1 = null;
			this._lblBiddersWillBeChargedToHaveAcceGen = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2 = null;
			this._rdbgChargeForProcedure = null;
			this._trRowPrice = null;
			this._trRowPriceTdCell1 = null;
			this._lblValueGen = null;
			this._trRowPriceTdCell2 = null;
			this._cbxValue = null;
			this._trRowPriceTdCell3 = null;
			this._trRowPriceTdCell3SpnCurrency = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1 = null;
			this._lblPaymentInfoGen = null;
			this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2 = null;
			this._txaTxtPaymentInfoGen = null;
			this._fdsDocumentListP2Gen = null;
			this._fdsDocumentListP2GenDivButtons = null;
			this._btnCreateTemplateGen = null;
			this._btnAddDocumentsGen = null;
			this._btnRemoveSelectedGen = null;
			this._btnUploadDocumentGen = null;
			this._btnSignAllGen = null;
			this._btnSignSelectedGen = null;
			this._divButtonLineDownloadAll = null;
			this._btnDownloadAllRequestDocuments = null;
		}

		/// <summary>
		/// No model defaults are applied for this page.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		protected override void InitializeModelAttributes()
		{
			// SelectedDocs and CompanyDocuments each get a new, empty node tree, and
			// InitializeChildNodes is called on each before any other code uses it.
			Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedDocs.Value.InitializeChildNodes();
			Model.CompanyDocuments.Value = new NodeBase<DocumentModelValueNode>();
			Model.CompanyDocuments.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Fill the model with _frmContractDocuments FormData
		/// </summary>
		public virtual void FillModelWithContractDocumentsFormData(FormCollection frmData)
		{
		}

		private void ContractDocumentsUpdateReferenceDataVersionNorm()
		{
		}

		private void ContractDocumentsExtensibleAttributesUpdate()
		{
		}

		protected override RequestContractDocumentsModel CreateModel()
		{
			// The controller's current init action and perspective fields are passed to the model
			// constructor.
			return new RequestContractDocumentsModel(_currentInitAction, _currentPerspective);
		}
	}
}
