/*
 * Customises a generated ad zone edit controller: after model filling it marks name, width and
 * height as required, and both save actions go through PersistModel to store the zone and post a
 * success message. Plain save switches to the Update perspective and re-renders both toolbars,
 * while save-and-return writes a redirect to the zone management index; each returns an
 * EmptyResult because output goes straight to the writer.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Helpers;

using AlneDex.Mvc.Community.Advertising.Controllers.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdZoneEditController: AdZoneEditControllerGenerated
    {
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // Each flag is a delegate that always returns true, so these fields are required
            // whatever the model state.
            Model.CurrentZone.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.CurrentZone.Value.Width.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.CurrentZone.Value.Height.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            PersistModel();

            // Set before the toolbar initializers run so they are rebuilt for the Update
            // perspective.
            Model.CurrentPerspective = AdZoneEditPerspectiveEnum.Update;
            
            InitializeTopButtonRowCell1ToolBarElement();
            InitializeButtonRowButtonCellToolBarPlaceHolderElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _trTopButtonRowTdCell1TbToolBar.Render(writer);
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            PersistModel();
        
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Advertising", "AdZoneManagement", "Index");
            }

            return new EmptyResult();
        }

        private void PersistModel()
        {
            // Read before Persist so the message reflects whether the zone was new before saving.
            var create = Model.CurrentZone.Value.IsNew;
            Model.CurrentZone.Value.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, create?CommunitySentences.AdvertisingMessages.AdZoneEditCreateSuccess.Value:CommunitySentences.AdvertisingMessages.AdZoneEditEditSuccess.Value);
        }
    }
}
