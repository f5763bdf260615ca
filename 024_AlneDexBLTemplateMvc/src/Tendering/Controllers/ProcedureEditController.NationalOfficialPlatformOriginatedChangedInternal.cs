/*
 * Handles the asynchronous requests from the procedure edit page that deal with the national
 * official notice fields and the announcement lookup. Each action changes values or visibility on
 * the shared Model, re-initializes the affected view elements and then renders them through a
 * writer from CreateHtmlTextWriter. Because each action returns an EmptyResult, whatever those
 * renders write is all the action outputs. The autocomplete and select actions work on
 * Model.AnnouncementList, which PopulateAnnouncementList fills from the tendering support service
 * for the current user's company.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Changing the platform-originated flag clears the notice date, number, year, announcement
        /// id and announcement name, so values entered under one setting are not carried into the
        /// other.
        /// </summary>
        protected override ActionResult NationalOfficialPlatformOriginatedChangedInternal(FormCollection frmData)
        {
            Model.CurrentRequest.Value.NationalOfficialPublishingDate.Value = null;

            Model.CurrentRequest.Value.NationalOfficialNoticeNumber.Value = null;

            Model.CurrentRequest.Value.NationalOfficialNoticeYear.Value = null;

            Model.CurrentRequest.Value.AnnouncementId.Value = null;

            Model.SelectedAnnouncementName.Value = string.Empty;

            // A null flag counts as false. Only an update of a procedure with the flag set hides
            // the date, number and year rows. For example, ViewProcedure with the flag true takes
            // the else branch and shows them. The platform row is hidden in both branches.
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure &&
                Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.Value.HasValue &&
                Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.Value.Value)
            {
                Model.CurrentRequest.Value.NationalOfficialPublishingDate.IsVisible = false;

                Model.CurrentRequest.Value.NationalOfficialNoticeNumber.IsVisible = false;

                Model.CurrentRequest.Value.NationalOfficialNoticeYear.IsVisible = false;

                Model.CurrentRequest.Value.NationalOfficialNoticePlatform.IsVisible = false;
            }
            else
            {
                Model.CurrentRequest.Value.NationalOfficialPublishingDate.IsVisible = true;

                Model.CurrentRequest.Value.NationalOfficialNoticeNumber.IsVisible = true;

                Model.CurrentRequest.Value.NationalOfficialNoticeYear.IsVisible = true;

                Model.CurrentRequest.Value.NationalOfficialNoticePlatform.IsVisible = false;
            }

            // This runs after the values are cleared and visibility is set, and the announcement
            // element is initialized afterwards, so the fieldset is rendered from the updated
            // state.
            Model.SetAnnouncementIdAsRequired();

            InitializeAnnouncementElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsAnnouncement.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Filters the cached announcement list by the typed text and renders only the autocomplete
        /// part of the lookup.
        /// </summary>
        protected override ActionResult AnnoucementLookUpAutoCompleteInternal()
        {
            // The null guards create empty node containers so the clear, filter and add calls
            // below always have a target.
            if (Model.AnnouncementsSearch.Value == null)
                Model.AnnouncementsSearch.Value = new NodeBase<AnnouncementModelValueNode>();

            // The search results are cleared first so matches from an earlier keystroke do not
            // pile up.
            Model.AnnouncementsSearch.Value.ClearChildNodes();

            if (Model.AnnouncementList.Value == null)
                Model.AnnouncementList.Value = new NodeBase<AnnouncementModelValueNode>();

            // The match is a case-insensitive substring test on Description. Typing "Ab" matches
            // "Tabela", and an empty search text matches every announcement.
            IEnumerable<AnnouncementModelValueNode> announcementSearched =
                Model.AnnouncementList.Value.ChildNodes.Where(inList => inList.Value.Description.Value.ToLower().Contains(AnnoucementLookUpAutoCompleteName.ToLower()));

            Model.AnnouncementsSearch.Value.AddChildNodes(announcementSearched);

            InitializeAnnoucementSelectElement();

            _lkpAnnoucementSelect.AutoComplete.Render(CreateHtmlTextWriter());

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the selected key and copies the matching announcement's description, publication
        /// date and DR number into the request.
        /// </summary>
        protected override ActionResult AnnoucementLookUpSelectInternal()
        {
            Model.CurrentRequest.Value.AnnouncementId.Value = AnnoucementLookUpSelectKey.Value;

            // The loop does not stop at the first match, so if two entries share an id the last
            // one wins. If nothing matches, the id keeps the key while the name, date and number
            // stay unchanged.
            foreach (AnnouncementModelValueNode selectedAnnouncement in Model.AnnouncementList.Value)
            {
                if (selectedAnnouncement.Value.Id.Value == Model.CurrentRequest.Value.AnnouncementId.Value)
                {
                    Model.SelectedAnnouncementName.Value = selectedAnnouncement.Value.Description.Value;
                    Model.CurrentRequest.Value.AnnouncementId.Value = selectedAnnouncement.Value.Id.Value.Value;

                    Model.CurrentRequest.Value.NationalOfficialPublishingDate.Value = selectedAnnouncement.Value.PublicationDate.Value;
                    Model.CurrentRequest.Value.NationalOfficialNoticeNumber.Value = selectedAnnouncement.Value.DRnumber.Value;
                }
            }

            InitializeAnnoucementSelectElement();

            InitializeAnnouncementElement();

            InitializeNationalOfficialPublishingDateRowElement();

            InitializeNationalOfficialNoticeNumberRowElement();

            // All four elements are written through one writer, in this order.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpAnnoucementSelect.Render(writer);

                _fdsAnnouncement.Render(writer);

                _trNationalOfficialPublishingDateRow.Render(writer);

                _trNationalOfficialNoticeNumberRow.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-renders the lookup and the announcement fieldset without changing any model values.
        /// </summary>
        protected override ActionResult SelectAnnoucementInternal()
        {
            InitializeAnnoucementSelectElement();

            InitializeAnnouncementElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpAnnoucementSelect.Render(writer);

                _fdsAnnouncement.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Replaces Model.AnnouncementList with the company's announcements from the service.
        /// </summary>
        private void PopulateAnnouncementList()
        {
            // The list is reset to an empty container before the call, so it stays empty if the
            // service call throws.
            Model.AnnouncementList.Value = new NodeBase<AnnouncementModelValueNode>();

            using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
            {
                GetAnnouncementByCompanyRequestMessage request = new GetAnnouncementByCompanyRequestMessage(CurrentUserContext);

                request.QueryParameters = new GetAnnouncementByCompanyQueryParametersDataContract();

                request.QueryParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;

                // The view perspective sends null for IsRelatedToRequest, while every other
                // perspective sends false.
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure)
                {
                    request.QueryParameters.IsRelatedToRequest = null;
                }
                else
                {
                    request.QueryParameters.IsRelatedToRequest = false;
                }

                GetAnnouncementByCompanyResponseMessage response = client.GetAnnouncementByCompany(request);

                // The service result replaces the empty list created above, and null is passed as
                // the adapter's first argument.
                Model.AnnouncementList.Value = TenderingSupportModelsAdapter.Transform(null, response.QueryResult);
            }
        }
    }
}
