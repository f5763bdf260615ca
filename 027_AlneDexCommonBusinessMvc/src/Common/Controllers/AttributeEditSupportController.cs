/*
 * Backs a modal dialog that adds or edits one user attribute in the model's attribute list. Add
 * clears the current attribute and turns edit mode off. Edit takes the list entry whose Id equals
 * EditAttributeId and turns edit mode on. Both submit actions first check a non-null key against a
 * letters-and-digits pattern, then run model validation. On success the dialog closes and calls
 * RefreshAttributesGrid on the opener's ObjectContextEdit. A field-type selection request sets a
 * company flag and writes two controls straight to the output.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    public class AttributeEditSupportController : AttributeEditSupportControllerGenerated
    {
        //Here you can Override methods and add additional code that will be be called when this controller is used.
        #region Overrides
        protected override ActionResult AddInternal()
        {
            // A fresh empty attribute keeps the form from showing values left over from an earlier
            // edit.
            Model.CurrentUserAttribute.Value = new MetaUserAttributeModel();
            Model.EditMode.Value = false; ;
          
            return base.AddInternal();
        }

        protected override ActionResult EditInternal()
        {
            // The node's value is used, not the node itself, so the form binds to that attribute's
            // own model.
            Model.CurrentUserAttribute.Value = Model.FieldsList.Value.FirstOrDefault(inList => inList.Value.Id.Value.Equals(EditAttributeId)).Value;
            Model.EditMode.Value = true;

            return base.EditInternal();
        }

        protected override ActionResult CreateUserAttributeInternal(FormCollection frmData)
        {
            // The list is created on demand so AddChildNode below always has a root to attach to.
            if (Model.FieldsList.Value == null)
            {
                Model.FieldsList.Value = new NodeBase<MetaUserAttributeModelValueNode>();
            }

            // A null key skips the pattern check and is left to Validate. A key that fails the
            // check adds an error message and leaves the dialog open.
            if (Model.CurrentUserAttribute.Value.Key.Value != null && !TestStringRegex(Model.CurrentUserAttribute.Value.Key.Value))
            {
                RefreshMessagePanel(MessageType.Error, CommonBusinessSentences.ObjectContextMessages.ObjectContextEditKeyValidationFailure.Value);
                return base.EditUserAttributeInternal(frmData);
            }

            if (Model.CurrentUserAttribute.Validate())
            {
                // The node is added only if it is not already a child, so submitting the same
                // attribute again does not add it twice.
                if (!Model.FieldsList.Value.ChildNodes.Contains(Model.CurrentUserAttribute))
                {
                    // The company code comes from the signed-in user's context, not from the form.
                    Model.CurrentUserAttribute.Value.CompanyCode.Value = CurrentUserContext.CurrentCompanyCode;
                  
                    MetaUserAttributeModelValueNode treeNode = new MetaUserAttributeModelValueNode(Model.CurrentUserAttribute.Value);

                    Model.FieldsList.Value.AddChildNode(treeNode);
                }

                // Closing the dialog asks the opener to reload its grid, so the added attribute
                // shows up there.
                return CloseModalAndCallOpenerAction("ObjectContextEdit", "RefreshAttributesGrid");
            }

            // Validation failed, so the base action shows the form again.
            return base.CreateUserAttributeInternal(frmData);
        }
        
        protected override ActionResult EditUserAttributeInternal(FormCollection frmData)
        {
            if (Model.CurrentUserAttribute.Value.Key.Value != null && !TestStringRegex(Model.CurrentUserAttribute.Value.Key.Value))
            {
                RefreshMessagePanel(MessageType.Error, CommonBusinessSentences.ObjectContextMessages.ObjectContextEditKeyValidationFailure.Value);
                return base.EditUserAttributeInternal(frmData);
            }

            if (Model.CurrentUserAttribute.Validate())
            {
                return CloseModalAndCallOpenerAction("ObjectContextEdit", "RefreshAttributesGrid");
            }

            return base.EditUserAttributeInternal(frmData);
        }

        protected override ActionResult GetselectedIndexFieldTypesInternal()
        {
            var selectedIndex = GetselectedIndexFieldTypesselectedIndex.Value;

            if (selectedIndex == 6) // Means that Company was selected
            {
                Model.IsTypeCompany.Value = true;
            }
            else
            {
                Model.IsTypeCompany.Value = false;
            }

            // The element is rebuilt after the flag is set, so the controls rendered below reflect
            // the new selection.
            InitializeFieldSet3P2GenTab4Row2Element();

            // The markup is written through the writer instead of a view, which is why the action
            // returns EmptyResult.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtTextTextGen.Render(writer);
                _lblTextGen.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion

        #region HelperFunctions
        /// <summary>
        /// The pattern is anchored at both ends, so the whole string must be ASCII letters or
        /// digits. Any space, underscore or accented letter makes it return false.
        /// </summary>
        private bool TestStringRegex(string strToValidate)
        {
            Regex regex = new Regex(@"^[a-zA-Z0-9]*$");
            if (!regex.IsMatch(strToValidate))
            {
                return false;
            }
            return true;
        }

        private void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // The message goes into the controller's Messages collection, which holds it for
            // display on the page.
            Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }
        #endregion

    }
}
