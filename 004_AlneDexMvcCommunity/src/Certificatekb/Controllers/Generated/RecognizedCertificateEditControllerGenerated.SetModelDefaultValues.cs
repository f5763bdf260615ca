/*
 * Handles the form-post actions of the recognized-certificate edit screen, and every public action
 * runs the same pipeline. A model is created if needed, the posted form is passed to
 * UpdateValueNodes and MainFormUpdateReferenceDataVersionNorm runs. Then the credit check and the
 * before meta action gate a virtual Internal hook, after which the after meta action runs and
 * credits are charged on success. UpdateAndBack adds a validation gate in front of that pipeline.
 * Each Internal hook and AddValidationNodesForUpdateAndBack is virtual, so a derived controller
 * supplies the real behaviour while the gating order stays fixed here.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		/// <summary>
		/// Empty override, so this class assigns no default values to the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Empty override, so this class sets no model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Template for the other gated actions in this class. Every check that fails adds a
		/// message, and only a non-Ajax request then gets the view redrawn.
		/// </summary>
		public ActionResult AddIssuer(FormCollection frmData)
		{
			// A model is created only when storage is off and none exists yet. With storage
			// enabled, the existing Model is used as it stands.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			// The form is passed on before any check, so both the gated hook and a redrawn failure
			// view work with the model after this update.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Stays the result when a check fails on an Ajax request, so such a caller gets an
			// empty response and no view.
			ActionResult result = new EmptyResult();
			// The credit check uses the key without the screen prefix, while the charge below
			// prefixes ScreenCode. With ScreenCode "S", the charge key is
			// "S.RecognizedCertificateEdit.AddIssuer".
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.AddIssuer"))
			{
				// If the before meta action returns false, neither the Internal hook nor the after
				// meta action runs, and no credit is charged.
				if (ExecuteBeforeActionMetaAction("AddIssuer"))
				{
					result = AddIssuerInternal(frmData);
					// Runs whenever the hook ran, whether or not the action succeeded. Only the
					// charge below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("AddIssuer");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, so a failed action
						// costs nothing.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.AddIssuer", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					// The view is redrawn only for full-page posts, so the user sees the added
					// message on the same screen.
					AddExecuteBeforeActionFailedMessage("AddIssuer");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// When there are not enough credits, neither meta action nor the hook runs.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen and does not use frmData. An override supplies
		/// the actual issuer handling and must return the result itself.
		/// </summary>
		protected virtual ActionResult AddIssuerInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "RemoveIssuer".
		/// </summary>
		public ActionResult RemoveIssuer(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.RemoveIssuer"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveIssuer"))
				{
					result = RemoveIssuerInternal(frmData);
					ExecuteAfterActionMetaAction("RemoveIssuer");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.RemoveIssuer", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveIssuer");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen. Override it to implement the removal.
		/// </summary>
		protected virtual ActionResult RemoveIssuerInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "AddDriver".
		/// </summary>
		public ActionResult AddDriver(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.AddDriver"))
			{
				if (ExecuteBeforeActionMetaAction("AddDriver"))
				{
					result = AddDriverInternal(frmData);
					ExecuteAfterActionMetaAction("AddDriver");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.AddDriver", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddDriver");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen and ignores the posted form.
		/// </summary>
		protected virtual ActionResult AddDriverInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "RemoveDriver".
		/// </summary>
		public ActionResult RemoveDriver(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.RemoveDriver"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveDriver"))
				{
					result = RemoveDriverInternal(frmData);
					ExecuteAfterActionMetaAction("RemoveDriver");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.RemoveDriver", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveDriver");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen. An override supplies the removal logic.
		/// </summary>
		protected virtual ActionResult RemoveDriverInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "AddField".
		/// </summary>
		public ActionResult AddField(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.AddField"))
			{
				if (ExecuteBeforeActionMetaAction("AddField"))
				{
					result = AddFieldInternal(frmData);
					ExecuteAfterActionMetaAction("AddField");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.AddField", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddField");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen and ignores frmData.
		/// </summary>
		protected virtual ActionResult AddFieldInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "RemoveField".
		/// </summary>
		public ActionResult RemoveField(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.RemoveField"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveField"))
				{
					result = RemoveFieldInternal(frmData);
					ExecuteAfterActionMetaAction("RemoveField");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.RemoveField", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveField");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen. Override it to perform the removal.
		/// </summary>
		protected virtual ActionResult RemoveFieldInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "CheckFileId".
		/// </summary>
		public ActionResult CheckFileId(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.CheckFileId"))
			{
				if (ExecuteBeforeActionMetaAction("CheckFileId"))
				{
					result = CheckFileIdInternal(frmData);
					ExecuteAfterActionMetaAction("CheckFileId");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.CheckFileId", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckFileId");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen. An override performs the check and returns its
		/// result.
		/// </summary>
		protected virtual ActionResult CheckFileIdInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same gated pipeline as AddIssuer, under the action name "ImportFileId".
		/// </summary>
		public ActionResult ImportFileId(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.ImportFileId"))
			{
				if (ExecuteBeforeActionMetaAction("ImportFileId"))
				{
					result = ImportFileIdInternal(frmData);
					ExecuteAfterActionMetaAction("ImportFileId");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.ImportFileId", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ImportFileId");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default hook only redraws the screen. An override performs the import.
		/// </summary>
		protected virtual ActionResult ImportFileIdInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Like the other actions, but the model must pass validation before the credit and
		/// meta-action gates are reached. If it fails, neither meta action nor the hook runs and no
		/// credit is charged.
		/// </summary>
		public ActionResult UpdateAndBack(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Further validation runs only if the model is still flagged valid after the form
			// update. A model already flagged invalid goes straight to the invalid path below.
			if (Model.IsValid)
			{
				// The context collects the nodes to check and is disposed when this block ends.
				using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext vc = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
				{
					// The certificate node and its Reference, Name and CertificateType values are
					// always checked for this action.
					vc.AddNode(Model.CurrentRecognizedCertificate);
					vc.AddNode(Model.CurrentRecognizedCertificate.Value.Reference);
					vc.AddNode(Model.CurrentRecognizedCertificate.Value.Name);
					vc.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateType);
					// A derived controller adds extra nodes here. The call must stay inside the
					// using block so those nodes join the same context before the loop reads
					// vc.Nodes.
					AddValidationNodesForUpdateAndBack();
					// Model-level validation runs first, and the per-node checks run only if it
					// succeeds.
					bool valid = Model.Validate();
					if (valid)
					{
						foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in vc.Nodes)
						{
							bool nodeValid = node.Validate();
							// A failing node clears the result only when it also has a non-null
							// message collection. A failing node whose ValidationMessages is null
							// leaves valid unchanged.
							if (!nodeValid && node.ValidationMessages != null)
							{
								valid = false;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// IsValid is assigned only in this branch. For example, one failing node
						// with messages gives IsValid false, and the gated pipeline below is
						// skipped.
						Model.IsValid = valid;
					}
				}
			}
			// Checked again because the validation above may have just cleared the flag.
			if (Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("RecognizedCertificateEdit.UpdateAndBack"))
				{
					if (ExecuteBeforeActionMetaAction("UpdateAndBack"))
					{
						result = UpdateAndBackInternal(frmData);
						ExecuteAfterActionMetaAction("UpdateAndBack");
						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.UpdateAndBack", "RecognizedCertificateEdit", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("UpdateAndBack");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			// Invalid model: a full-page post gets the view redrawn so the collected validation
			// messages show, and an Ajax post gets an empty response.
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(ViewName, Model);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// The default hook only redraws the screen. An override performs the update and the
		/// navigation back.
		/// </summary>
		protected virtual ActionResult UpdateAndBackInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default, so only the four nodes registered above are validated unless a derived
		/// controller adds more.
		/// </summary>
		protected virtual void AddValidationNodesForUpdateAndBack()
		{
		}
	}
}
