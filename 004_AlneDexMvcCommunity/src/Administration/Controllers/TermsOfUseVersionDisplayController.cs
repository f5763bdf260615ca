/*
 * Shows a terms-of-use version read-only. The init request is filled from the ids of the current
 * perspective, and the loaded version is guaranteed to exist and is disabled. A language change
 * updates the culture, rebuilds the content div and renders it straight to a writer.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class TermsOfUseVersionDisplayController : TermsOfUseVersionDisplayControllerGenerated
    {
        protected override string MasterPageName
        {
            get
            {
                // The "Support" master page is used only when the popup flag is present and its
                // inner value is true; any other case falls back to the base page.
                if (DisplayViewAsPopup.HasValue)
                    if (DisplayViewAsPopup.Value.Value)
                        return "Support";
                return base.MasterPageName;
            }
        }

        protected override void FillInitModelRequestMessage(InitTermsOfUseVersionDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // In the Index perspective, each id that is set overrides the value the base filled
            // in, and each null id leaves it as it was.
            if (Model.CurrentPerspective == TermsOfUseVersionDisplayPerspectiveEnum.Index)
            {
                if (IndexTermsId != null)
                    req.TermsId = IndexTermsId.Value;
                if (IndexVersionId != null)
                    req.VersionId = IndexVersionId.Value;
            }

            // The Public perspective passes only a version id, never a terms id.
            if (Model.CurrentPerspective == TermsOfUseVersionDisplayPerspectiveEnum.Public && PublicVersionId != null)
                req.VersionId = PublicVersionId.Value;
        }

        protected override void FillModel(InitTermsOfUseVersionDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

            // An empty model stands in when nothing was loaded, so that reading Content in
            // InitializeContentDivElement has an object to work on.
            if (Model.TermsOfUseVersion.Value == null)
                Model.TermsOfUseVersion.Value = new TermsOfUseVersionModel();

            Model.TermsOfUseVersion.IsEnabled = false;
        }
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The culture must change before the div is rebuilt, or the old language would be
            // rendered.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            InitializeContentDivElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divContentDiv.Render(writer);
            }
            // The markup was already written through the writer, so no view is returned.
            return new EmptyResult();
        }
        public override void InitializeContentDivElement()
        {
            base.InitializeContentDivElement();

            // The stored content is HTML-decoded before it is assigned to the literal.
            _litVersionContent.Text = new StringValueWrapper(HttpUtility.HtmlDecode(Model.TermsOfUseVersion.Value.Content.GetValueFromCulture(Model.MultiLanguageSelected.Value, false)));
        }
    }
}
