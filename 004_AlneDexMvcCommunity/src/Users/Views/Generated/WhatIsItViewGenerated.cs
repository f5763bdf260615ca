/*
 * Base view page for the WhatIsIt model that declares no element fields; OnInit still runs the
 * base init and then InitControls.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Views.Generated {
    /// <summary>
    /// Base generated class for WhatIsItView ViewPage
    /// </summary>
    public abstract class WhatIsItViewGenerated : MVCCommonViewPage<WhatIsItModel> {
		

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Left empty so derived views have a hook to override that runs after the base init.
        /// </summary>
        protected virtual void InitControls() {
        }
    }
}
