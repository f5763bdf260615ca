/*
 * Supports editing a main form model by filling its init request, resolving attribute paths to
 * tree nodes, reaching an included questionnaire controller and answering editability questions
 * about the current reply division. The init request takes its division id and action name from
 * fields chosen by the model's init action. Questionnaire access reads and fills the shared
 * _incQuestionnaire element on demand. The Edit and Confirm predicate pairs apply identical tests
 * to CurrentReplyDivision.
 */
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.Services.Community.Contracts;

using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using System.ComponentModel.Design;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.MainFormEditModel>
    {
        #region OnInitModelRequestCreate
        /// <summary>
        /// Only the Update and View init actions write to the request; any other action leaves
        /// DivisionId and ControllerInitActionName as the caller set them.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
              InitMainFormEditModelRequestMessage req
            )
        {
            if (this.Model.InitAction == MainFormEditInitActionEnum.Update)
            {
                req.DivisionId = _updateDivisionId;
                req.ControllerInitActionName = MainFormEditInitActionEnum.Update.ToString();
            }
            

            if (this.Model.InitAction == MainFormEditInitActionEnum.View)
            {
                req.DivisionId = _viewDivisionId;
                req.ControllerInitActionName = MainFormEditInitActionEnum.View.ToString();
            }
            
        }
        #endregion

        #region OnModelPropertyChange

        /// <summary>
        /// Only two paths are recognised, and a value is returned only if it implements INode, so
        /// unknown paths, an absent note and non-node values all yield null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object item = null;
            switch (modelAttributePath)
            {   
                case "Model_SubmissionDate":
                    item = (this.Model.SubmissionDate);
                    break;
                case "Model_NoteInEdition_Content":
                    // When NoteInEdition has no value, item stays null and the method returns null
                    // instead of reading Content.
                    if (this.Model.NoteInEdition.HasValue)
                    {
                        item = (this.Model.NoteInEdition.Value.Content);
                        break;
                    }
                    
                    break;
            }
            // The is check ensures the as cast below never produces null from a non-null item.
            if (item is INode) { return item as INode; }
            
            return null;
        }

        #endregion

		#region Enums

        protected enum ToolBarEnum
        {
            Edit,
            Confirm,
            ClosePopUp
        }

        #endregion
        
#pragma warning disable 1591

        protected MainFormEditControllerGenerated()
        {
        }

        protected DataSheetManagerController GetQuestionnaireController()
        {
            // The element is created on the first call and its model loaded when no controller is
            // attached yet, so later calls return the same controller without reloading.
            if (_incQuestionnaire == null) { InitializeQuestionnaireElement(); }
            if (_incQuestionnaire.IncludedController == null) { _incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire); }
            return _incQuestionnaire.IncludedController;
        }

        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is not used; the label is wrapped unchanged.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsReplyDivisionNotEditableForEdit()
        {
            // Unwraps IsEditable down to a plain bool, so the result is true exactly when the
            // stored flag is false and is never null.
            return this.Model.CurrentReplyDivision.Value.IsEditable.Value.Value == false;
        }

        private bool? IsReplyDivisionEditableOrNotConfirmedForEdit()
        {
            // Example: IsEditable false with Confirmed present and false gives true; IsEditable
            // false with Confirmed absent gives false; IsEditable true gives true whatever
            // Confirmed holds.
            bool? isEditable = this.Model.CurrentReplyDivision.Value.IsEditable.Value;
            return isEditable.Value == true
                || (this.Model.CurrentReplyDivision.Value.Confirmed.HasValue
                    && this.Model.CurrentReplyDivision.Value.Confirmed.Value.Value == false);
        }

        /// <summary>
        /// Same as GetFolderLabel: folderName is ignored and folderLabel is wrapped as given.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelText(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsReplyDivisionNotEditableForConfirm()
        {
            // Same test as the Edit variant: true only when the unwrapped IsEditable flag is
            // false.
            return this.Model.CurrentReplyDivision.Value.IsEditable.Value.Value == false;
        }

        private bool? IsReplyDivisionEditableOrNotConfirmedForConfirm()
        {
            // Same rule as the Edit variant: editable, or carrying an explicit Confirmed value of
            // false.
            bool? isEditable = this.Model.CurrentReplyDivision.Value.IsEditable.Value;
            return isEditable.Value == true
                || (this.Model.CurrentReplyDivision.Value.Confirmed.HasValue
                    && this.Model.CurrentReplyDivision.Value.Confirmed.Value.Value == false);
        }
    }
}
