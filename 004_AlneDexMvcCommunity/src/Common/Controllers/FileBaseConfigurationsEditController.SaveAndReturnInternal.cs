/*
 * Validates and persists the file size setting of the file-base configurations edit form.
 * SaveInternal and SaveAndReturnInternal both run Validations first and call Save only when it
 * passes; SaveAndReturnInternal then also writes a redirect to the admin dashboard. Save persists
 * the config value, queues invalidation of the matching cache on the thread pool, and adds a
 * success message. FillModel disables the config in Display mode, and OnPageToolBarInitialize
 * makes Save the default toolbar choice in Update mode.
 */
using System;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Notifications;

using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Common.Controllers
{
	/// <summary>
	/// Controller to handle all actions related to FileBaseConfigurations Edit.
	/// </summary>
	public partial class FileBaseConfigurationsEditController : FileBaseConfigurationsEditControllerGenerated
	{
        /// <summary>
        /// Saves current model and returns to the calling parent form action.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {

            // When validation fails the error message is already on the panel, so nothing is saved
            // and no redirect is written.
            if (!this.Validations())
                return new EmptyResult();

            //Do Save
            this.Save();

            //Return without any value
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The redirect to the Common area's AdminDashboard Index action goes out through
                // the writer, not as a RedirectResult.
                this.WriteRedirectToAction(writer, "Common", "AdminDashboard", "Index");
            }
            // An EmptyResult is returned because the response content has already been written
            // above.
            return new EmptyResult();
        }
        /// <summary>
        /// Validations of values
        /// </summary>
        /// <returns>True - if validation is successful</returns>
        private bool Validations()
        {

            //Check all validations before save.
            if (this.Model.Config.Value.MaxAllowedFileSizeInMegaBytes != null)
            {
                // The outer null check only covers the wrapper; its inner nullable value is read
                // here.
                decimal? oMaxAllowedFileSizeInMegaBytes = this.Model.Config.Value.MaxAllowedFileSizeInMegaBytes.Value;
                // Only zero or a negative value is rejected here; a null inner value passes this check and
                // also the upper bound check below.
                if (oMaxAllowedFileSizeInMegaBytes != null && oMaxAllowedFileSizeInMegaBytes <= 0 && oMaxAllowedFileSizeInMegaBytes.HasValue)
                {
                    // The first failing rule returns at once, so only one error message is shown
                    // per attempt.
                    this.AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.InvalidFileSizeMin.Value);
                    return false;

                }
            }

            // Upper bound check, separate from the lower bound one; for example 0 fails above,
            // 1000001 fails here, and 1000000 passes both.
            if (this.Model.Config.Value.MaxAllowedFileSizeInMegaBytes != null)
            {
                // This HasValue check has to come first, since reading .Value on an empty nullable
                // throws on the next lines.
                if (this.Model.Config.Value.MaxAllowedFileSizeInMegaBytes.Value.HasValue)
                {
                    decimal? oMaxAllowedFileSizeInMegaBytes = this.Model.Config.Value.MaxAllowedFileSizeInMegaBytes.Value;
                    // The limit is strict: a value equal to 1000000 is accepted.
                    if (oMaxAllowedFileSizeInMegaBytes.Value > 1000000 && oMaxAllowedFileSizeInMegaBytes.HasValue)
                    {
                        AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.MaximumFileSizeMax.Value);
                        return false;

                    }
                }
            }
            // Reached when no value is set or the value lies in (0, 1000000].
            return true;

        }
        /// <summary>
        /// Saves current model.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Same rule as SaveAndReturnInternal: an invalid value returns an empty result without
            // saving.
            if (!this.Validations())
                return new EmptyResult();

            //Do Save
            this.Save();

            return new EmptyResult();
        }
        /// <summary>
        /// Fills FileBaseConfigurationsEditController with data from Response Message
        /// </summary>
        /// <param name="resp">Response Message with data to fill</param>
        protected override void FillModel(InitFileBaseConfigurationsEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Runs after base.FillModel, so the flag is set on the model the base has just filled;
            // in Display mode the config is shown disabled.
            if (this.Model.InitAction == FileBaseConfigurationsEditInitActionEnum.Display)
                this.Model.Config.IsEnabled = false;
        }

        #region Save events



        /// <summary>
        /// Saves instance
        /// </summary>
        private void Save()
        {
            //Persist Changes
            this.Model.Config.Value.Persist();

            // Invalidation is queued on the thread pool, so the success message below is added
            // without waiting for it to finish.
            ThreadPool.QueueUserWorkItem(
                     (param) =>
                     {
                         // The cache type is named by an assembly-qualified string, so it is
                         // resolved only when this runs; the second argument is passed as null.
                         Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.FileBaseConfigurationsCache, Fenlalio.CommonLibrary.MvcBase", null);
                     }

                );

            //Show message
            this.AddMessageToPanel(MessageType.Success, CommunitySentences.CommonMessages.FileBaseConfigurationsSavedSuccess.Value);

        }

        #endregion

        #region Form Events



        /// <summary>
        /// Event triggered When Page toolbar is created.
        /// </summary>
        /// <param name="toolbar">Toolbar object</param>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // The base toolbar setup runs first, so the default selection below applies to the
            // toolbars it built.
            base.OnPageToolBarInitialize(toolbar);

            // Only Update mode changes the default selection; the other modes keep what the base
            // set.
            if (this.Model.InitAction == FileBaseConfigurationsEditInitActionEnum.Update)
            {
                // Each toolbar field is checked on its own, since either one may not have been
                // created.
                if (this._tbToolBarPlaceholder != null)
                {
                    this._tbToolBarPlaceholder.DefaultSelected = AlneDex.Mvc.Community.Common.Controllers.Generated.FileBaseConfigurationsEditControllerGenerated.ToolBarEnum.Save;
                }
                if (this._tbToolBar != null)
                {
                    this._tbToolBar.DefaultSelected = AlneDex.Mvc.Community.Common.Controllers.Generated.FileBaseConfigurationsEditControllerGenerated.ToolBarEnum.Save;
                }

            }
        }

        #endregion

    }
}
