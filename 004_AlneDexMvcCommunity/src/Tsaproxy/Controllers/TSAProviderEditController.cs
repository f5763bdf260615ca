  /*
   * Edits one TSA provider. Loading passes the update id to the init request, and FillModel turns
   * the loaded time stamp mode into the IsInternal and IsExternal flags; a new provider defaults
   * to external. After the elements are built, SetIsRequired uses those flags and the
   * authentication and backup options to mark which fields are mandatory. Partial postbacks (form
   * refresh, mode change) re-render only the content table straight into the response. Save
   * persists the provider, can make it the default through the Tsaproxy service, then writes a
   * success message and a redirect back to the management list.
   */
  using System;
  using System.Web;
  using System.Web.Mvc;
  using System.Web.UI;
  using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
  using AlneDex.Mvc.Community.Tsaproxy.Models;
  using AlneDex.Services.Community.Contracts.Tsaproxy;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Template;
  
  namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
  {
      public class TSAProviderEditController : TSAProviderEditControllerGenerated
      {
          /// <summary>
          /// Only when UpdateId is present does the request get an id, so a request without one
          /// opens the form for a new provider.
          /// </summary>
          protected override void FillInitModelRequestMessage(InitTSAProviderEditModelRequestMessage req)
          {
              base.FillInitModelRequestMessage(req);
  
              if (this.UpdateId != null)
              {
                  req.Id = this.UpdateId.Value;
              }
          }
  
          protected override void FillModel(InitTSAProviderEditModelResponseMessage resp)
          {
              base.FillModel(resp);
              // When nothing was loaded, the form starts on a fresh provider set to
              // ExternalTimeStamping, so the external section is shown by default.
              if (Model.CurrentTSAProvider.Value == null)
              {
                  Model.CurrentTSAProvider.Value = new TSAProviderModel();
                  Model.CurrentTSAProvider.Value.TimeStampMode.Value = TimeStampModesDataContract.ExternalTimeStamping;
              }
  
              // These two checks are separate, so a mode that is neither internal nor external
              // leaves both flags as they were.
              if (Model.CurrentTSAProvider.Value.TimeStampMode.Value.Value == TimeStampModesDataContract.InternalTimeStamping)
              {
                  Model.IsInternal.Value = true;
                  Model.IsExternal.Value = false;
              }
  
              if (Model.CurrentTSAProvider.Value.TimeStampMode.Value.Value == TimeStampModesDataContract.ExternalTimeStamping)
              {
                  Model.IsInternal.Value = false;
                  Model.IsExternal.Value = true;
              }
          }
          
          public override void OnAfterInitializeElements()
          {
              base.OnAfterInitializeElements();
              // This runs after the base element setup because it changes the IsRequiredAttribute
              // of model nodes using the flags FillModel has set.
              this.SetIsRequired();
          }

          /// <summary>
          /// The password boxes never show the stored passwords, so a password box posted empty
          /// keeps the stored password instead of clearing it.
          /// </summary>
          public override void UpdateValueNodes(FormCollection frmData)
          {
              // A missing key and an empty string are both removed; any non-empty value is passed
              // on and replaces the stored password.
              foreach (string name in new[] { "TSCPassword", "CAPassword", "UAPassword" })
              {
                  if (string.IsNullOrEmpty(frmData[name]))
                      frmData.Remove(name);
              }
              base.UpdateValueNodes(frmData);
          }
  
          protected override ActionResult RefreshFormInternal(System.Web.Mvc.FormCollection frmData)
          {
              base.RefreshFormInternal(frmData);
              // After the base handler has applied the posted data, only the content table is
              // written to the response, and EmptyResult adds nothing more.
              this.RefreshForm();
              return new EmptyResult();
          }
  
          protected override ActionResult TSModeInternal(FormCollection frmData)
          {
              // Any mode other than internal counts as external. With no mode, both flags are
              // cleared, so neither section is active.
              if (Model.CurrentTSAProvider.Value.TimeStampMode.Value != null)
              {
                  if (Model.CurrentTSAProvider.Value.TimeStampMode.Value == TimeStampModesDataContract.InternalTimeStamping)
                  {
                      Model.IsInternal.Value = true;
                      Model.IsExternal.Value = false;
                  }
                  else
                  {
                      Model.IsInternal.Value = false;
                      Model.IsExternal.Value = true;
                  }
              }
              else
              {
                  Model.IsInternal.Value = false;
                  Model.IsExternal.Value = false;
              }
  
              // The flags are set before the base handler runs and before the table is rendered,
              // so the new table reflects the chosen mode.
              base.TSModeInternal(frmData);
              this.RefreshForm();
              return new EmptyResult();
          }
  
          private void RefreshForm()
          {
              using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
              {
                  // The content table element is built on demand if it does not exist yet, so a
                  // postback can render it before full initialization.
                  if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
                  {
                      this.InitializeMainFormMainTableMainRMainCContentTElement();
                  }
                  _frmMainFormTblMainTableTrMainRTdMainCTblContentT.Render(writer);
              }
          }
  
          /// <summary>
          /// This method only ever sets required to true and never resets it to false. For example,
          /// with IsExternal and HasUserAuthentication true and HasCertAuthentication false, it
          /// makes UserName and UserPassword required but not CertFilePath. CertPassword is
          /// required both for internal mode and for external certificate authentication.
          /// </summary>
          public void SetIsRequired()
          {
              if (Model.IsInternal.Value.Value)
              {
                  this.Model.CurrentTSAProvider.Value.InternalCertFilePath.IsRequiredAttribute =
                      new DelegateValueWrapper<bool>(() => true);
                  this.Model.CurrentTSAProvider.Value.CertAlias.IsRequiredAttribute =
                      new DelegateValueWrapper<bool>(() => true);
                  this.Model.CurrentTSAProvider.Value.KeyCertAlias.IsRequiredAttribute =
                      new DelegateValueWrapper<bool>(() => true);
                  this.Model.CurrentTSAProvider.Value.CertPassword.IsRequiredAttribute =
                      new DelegateValueWrapper<bool>(() => true);
              }
  
              if (Model.IsExternal.Value.Value)
              {
                  if (Model.CurrentTSAProvider.Value.HasUserAuthentication.Value.Value)
                  {
                      this.Model.CurrentTSAProvider.Value.UserName.IsRequiredAttribute =
                          new DelegateValueWrapper<bool>(() => true);
                      this.Model.CurrentTSAProvider.Value.UserPassword.IsRequiredAttribute =
                          new DelegateValueWrapper<bool>(() => true);
                  }
  
                  if (Model.CurrentTSAProvider.Value.HasCertAuthentication.Value.Value)
                  {
                      this.Model.CurrentTSAProvider.Value.CertFilePath.IsRequiredAttribute =
                          new DelegateValueWrapper<bool>(() => true);
                      this.Model.CurrentTSAProvider.Value.CertPassword.IsRequiredAttribute =
                          new DelegateValueWrapper<bool>(() => true);
                  }
              }
              
              if (Model.CurrentTSAProvider.Value.UseBackupProviders.Value.Value)
              {
                  // BackupProviderName1 is marked required only while it has no value.
                  if (!Model.CurrentTSAProvider.Value.BackupProviderName1.HasValue)
                  {
                      this.Model.CurrentTSAProvider.Value.BackupProviderName1.IsRequiredAttribute =
                          new DelegateValueWrapper<bool>(() => true);
                  }
              }
          }
          
          protected override ActionResult SaveInternal(FormCollection frmData)
          {
              // Nothing is saved without a time stamp mode. In that case only the empty result is
              // returned, with no message and no redirect.
              if (Model.CurrentTSAProvider.Value.TimeStampMode.Value.HasValue)
              {
                  // When the request policy is turned off, the stored policy is set to null before
                  // persisting, so a previously entered value is not saved.
                  if (!Model.HasTimestampRequestPolicy.Value.Value)
                  {
                      Model.CurrentTSAProvider.Value.TimestampRequestPolicy.Value = null;
                  }
                  
                  Model.CurrentTSAProvider.Value.Persist();
                  // The default is set by provider name after Persist, so the service receives the
                  // name that was just saved.
                  if (Model.IsDefaultProvider.Value.Value)
                  {
                      using (TsaproxyServiceClient client = new TsaproxyServiceClient())
                      {
                          TSAProviderSetDefaultRequestMessage req =
                              new TSAProviderSetDefaultRequestMessage(CurrentUserContext);
                          req.TSAProviderName = Model.CurrentTSAProvider.Value.ProviderName.Value;
                          client.TSAProviderSetDefault(req);
                      }
                  }
                  
                  // Return to list 
                  using (HtmlTextWriter pageWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                  {
                      // The success message is queued before the redirect markup is written to the
                      // same response output.
                      this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.success,
                          this.BuildEntitiesSuccessMessages("Community.Tsaproxy.TSAProvider", "TSA Provider", 5));
                      this.WriteRedirectToAction(pageWriter, "Tsaproxy", "TSAProviderManagement", "Index", null, false);
                  }
              }
              return new EmptyResult();
          }
      }
  }
