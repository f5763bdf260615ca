/*
 * Backs the popup that edits or views one field group of a company registry configuration. Update
 * and View load the chosen group into the model and offer positions 1 through the number of
 * groups, and Update also records the group's starting position. On save, the other groups lying
 * between the old and new position shift by one, so each position stays used once if it was
 * before. The popup then closes and calls OnFieldGroupConfirmed on CompanyRegistryConfigEdit. Save
 * relies on the PreviousPosition that Update stores.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class FieldGroupEditSupportController : Generated.FieldGroupEditSupportControllerGenerated
    {
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Rebuilds only the main table's form row and writes it through the HTML writer; the
            // action returns no other content.
            InitializeFormSectionMainTableFormRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _frmFormSectionTblMainTableTrFormRow);
            }

            return new EmptyResult();
        }

        private void InitializePopupFields()
        {
            if (UpdateId != null)
            {
                // First throws if no group has this id. The loaded position becomes
                // PreviousPosition, which SaveInternal compares against.
                Model.GroupInEdition.Value = Model.Config.Value.FieldGroups.Value.ChildNodes.First(o => o.Value.Id.Value == UpdateId.Value).Value;
                Model.PreviousPosition.Value = Model.GroupInEdition.Value.Position.Value;
            }

            if (ViewId != null)
            {
                Model.GroupInEdition.Value = Model.Config.Value.FieldGroups.Value.ChildNodes.First(o => o.Value.Id.Value == ViewId.Value).Value;
                // View mode shows the group read-only.
                Model.GroupInEdition.IsEnabled = false;
            }

            int idx = 0;
            Model.FieldGroupPositionList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode>();
            
            // Adds one entry per existing group, numbered from 1; for example, three groups give
            // 1, 2, 3.
            foreach(var group in Model.Config.Value.FieldGroups.Value.ChildNodes)
            {
                Model.FieldGroupPositionList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(++idx));
            }

        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            var currentPosition = Model.PreviousPosition.Value;
            var newPosition = Model.GroupInEdition.Value.Position.Value;

            // An unchanged position needs no shifting of the other groups.
            if (currentPosition != newPosition)
            {
                if (currentPosition < newPosition)
                {
                    SortFieldsDesc();
                }
                else
                {
                    SortFieldsAsc();
                }

            }
            // Restores the language that Update stored as the base selection.
            Model.MultiLanguageSelected.Value = Model.MultiLanguageBaseSelectedLanguage.Value;
            return CloseAndCallOpenerAction(this.AreaName,"CompanyRegistryConfigEdit", "OnFieldGroupConfirmed");
        }

        /// <summary>
        /// The group moved to a later position, so each other group with previous &lt; position
        /// &lt;= new moves back by one. For example, moving from 2 to 4 turns the groups at 3 and 4
        /// into 2 and 3.
        /// </summary>
        private void SortFieldsDesc()
        {
            foreach (var field in Model.Config.Value.FieldGroups.Value)
            {
                if (field.Value.Id.Value == Model.GroupInEdition.Value.Id.Value)
                    continue;

                var fieldPosition = field.Value.Position.Value;
                var groupInEditionPosition = Model.GroupInEdition.Value.Position.Value;

                if (fieldPosition <= groupInEditionPosition)
                {
                    var fieldPositionValue = field.Value.Position.Value;
                    var previousPositionValue = Model.PreviousPosition.Value;

                    if (fieldPositionValue > previousPositionValue)
                    {
                        field.Value.Position.Value = field.Value.Position.Value - 1;
                    }
                }                
            }
        }

        /// <summary>
        /// The group moved to an earlier position, so each other group with new &lt;= position &lt;
        /// previous moves forward by one. For example, moving from 4 to 2 turns the groups at 2 and
        /// 3 into 3 and 4.
        /// </summary>
        private void SortFieldsAsc()
        {
            foreach (var field in Model.Config.Value.FieldGroups.Value)
            {
                if (field.Value.Id.Value == Model.GroupInEdition.Value.Id.Value)
                    continue;

                var fieldPosition = field.Value.Position.Value;
                var groupInEditionPosition = Model.GroupInEdition.Value.Position.Value;

                if (fieldPosition >= groupInEditionPosition)
                {
                    var fieldPositionValue = field.Value.Position.Value;
                    var previousPositionValue = Model.PreviousPosition.Value;

                    if (fieldPositionValue < previousPositionValue)
                    {
                        field.Value.Position.Value = field.Value.Position.Value + 1;
                    }
                }
            }
        }

        protected override ActionResult UpdateInternal()
        {
            // The requested language becomes both the base and the current selection, so Save can
            // restore it later.
            Model.MultiLanguageBaseSelectedLanguage.Value = this.UpdateSelectedLanguage;
            Model.MultiLanguageSelected.Value = this.UpdateSelectedLanguage;
            InitializePopupFields();

            return base.UpdateInternal();
        }

        protected override ActionResult ViewInternal()
        {
            InitializePopupFields();
            return base.ViewInternal();
        }
    }
}
