/*
 * Builds the "Back" link in the toolbar placeholder of the recognized-certificate display page and
 * sets the order in which elements are initialized. The link is created once, with the toolbar
 * placeholder as its parent element, and a click trigger redirects to the model's previous context
 * URL. InitializeElements runs the base setup first, then the main form, then the after-initialize
 * hook. The three perspective placeholder methods read the current perspective from the model and,
 * in this implementation, each returns null for any key.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using System.Web;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Attributes;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Mvc.Community.Certificatekb.Controllers;
    using AlneDex.Mvc.Community.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.Common.Helper;

    /// <summary>&lt;ul&gt;&lt;li&gt;Model Type:<see cref="RecognizedCertificateDisplayModel"/></li&gt;&lt;li&gt;Filter Model Type:<see cref="null"/></li&gt;&lt;li&gt;Controller Base:None&lt;/li&gt;&lt;li&gt;Controller Type:Display&lt;/li&gt;&lt;li&gt;Is versioned:False&lt;/li&gt;&lt;li&gt;Is Async Threaded:False&lt;/li&gt;&lt;li&gt;Is Template Controller:False&lt;/li&gt;&lt;li&gt;Database Procedures (Pre/Post Call):&lt;ul&gt;&lt;li&gt;Default Procedure:None (GetEntity)&lt;/li&gt;&lt;/ul&gt;&lt;/li&gt;&lt;/ul&gt;</summary>
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        #region Toolbar Button

#pragma warning disable 219
        /// <summary>
        /// Element implements <see cref="IRedirectToReferer"/> interface
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderBackElement()
        {
            // The null check means repeat calls keep the existing link and do not stack a second
            // OnClick trigger. The placeholder field used as ParentElement must already be set, or
            // the link is created with a null parent.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                // Text holds a single literal value "Back", and OpenInNewWindow is a delegate that
                // returns false, so the redirect happens in the current window.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink() {Controller                  = this, Id                          = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement       = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder, Text                        = new StringBuilderValueWrapper() {Values = new CustomList<IValueWrapper<String>>(new StringValueWrapper("Back")) }, OpenInNewWindow                   = new DelegateValueWrapper<Boolean>(() => false)};
                // This branch runs only when the runtime type of Text is, or derives from,
                // StringFormatValueWrapper. It then exposes the text's parts to client script as a
                // JSON attribute.
                if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var frameworkJsonSentenceValues = new List<object>();
                var stringFormatWrapper = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatWrapper.Values)
                {
                    // Each value becomes a pair with an empty key, and a value with no HasValue
                    // becomes an empty string, so positions are kept. For example, values ["Back",
                    // missing] give the pairs ("", "Back") and ("", "").
                    frameworkJsonSentenceValues.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<String, String>(String.Empty, value.HasValue ? value.Value : String.Empty));
                }
                    // The list is serialized in a form fit for an HTML attribute and stored under
                    // "data-sentencevalues" on the link.
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(frameworkJsonSentenceValues);
                }
                // Referer is a lambda, so PreviousContextUrl is read when the trigger is
                // evaluated, not when the link is built. A URL set on the model after
                // initialization is still used.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer        = () => this.Model.PreviousContextUrl});
            }
        }
#pragma warning restore 219
        #endregion Toolbar Buttons
        /// <summary>This method gets invoked to initialize all elements.</summary>
        public override void InitializeElements()
        {
            // Base elements come first so the main form can rely on them, and the after-initialize
            // hook runs last so it sees every element built here.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary><para>&lt;definition&gt;&lt;ul&gt;&lt;li&gt;Key:%4%&lt;/li&gt;&lt;li&gt;Column Span:%5%&lt;/li&gt;&lt;li&gt;Owner Page:%1%&lt;/li&gt;&lt;li&gt;Value found at:Perspective = %7%&lt;/li&gt;&lt;/ul&gt;&lt;/definition&gt;&lt;/para&gt;</summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> result = null;

            var perspective = (RecognizedCertificateDisplayPerspectiveEnum)this.Model.CurrentPerspective;
            // The key and element arguments are not consulted here, so callers get null unless a
            // subclass overrides this method.
            return result;
        }

        /// <summary><para>&lt;definition&gt;&lt;ul&gt;&lt;li&gt;Key:%1%&lt;/li&gt;&lt;li&gt;Value found at:Perspective = %4%&lt;/li&gt;&lt;/ul&gt;&lt;/definition&gt;&lt;/para&gt;</summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> result = null;

            var perspective = (RecognizedCertificateDisplayPerspectiveEnum)this.Model.CurrentPerspective;
            // As with the value lookup, this implementation returns null for every key, so any
            // help text must come from an override.
            return result;
        }

        /// <summary><para>&lt;definition&gt;&lt;ul&gt;&lt;li&gt;Key:%1%&lt;/li&gt;&lt;li&gt;Value found at:Perspective = %4%&lt;/li&gt;&lt;/ul&gt;&lt;/definition&gt;&lt;/para&gt;</summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> result = null;

            var perspective = (RecognizedCertificateDisplayPerspectiveEnum)this.Model.CurrentPerspective;
            // This returns null for every key as well, so a placeholder gets a tooltip only if a
            // subclass supplies one.
            return result;
        }
    }
}
