/*
 * Builds the thumbprints text area of the recognized-certificate edit form, runs the form's
 * element setup in a fixed order, and supplies text for the title and save buttons according to
 * the model's current perspective. The text area is created once, cached in a controller field and
 * bound to the thumbprints validation expression, which gets a node identifier when it is enabled.
 * The three placeholder methods switch first on Model.CurrentPerspective and then on a key; only
 * the value method also sets sentence codes, on an element the caller may pass.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;

// References added for the code
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated: CommunityControllerBase<RecognizedCertificateEditModel>
    {
         /// <summary>
         /// Lazily creates the thumbprints text area under row 5, cell 1 of the data rules table,
         /// and links the model's thumbprints validation expression back to it; virtual so a
         /// derived controller can replace the setup.
         /// </summary>
         public virtual void InitializeThumbprintsGenElement()
        {
        // Once the field is set, later calls do nothing, so the element and its node identifier
        // are built only on the first call.
        if (_txaThumbprintsGen == null)
        {
        // A single empty wrapper is shared by HelpText and Title, so both start out empty and
        // refer to the same object.
        var placeHolderHelpText = new StringValueWrapper("");
        
        // parentElement is this controller, so the assignment below stores the new element in this
        // controller's own _txaThumbprintsGen field.
        var parentElement = this;
        var textAreaElement = new MVCViewTextArea("Community.Certificatekb.RecognizedCertificateEdit.txaThumbprintsGen");
        textAreaElement.Controller = this;
        textAreaElement.Id = "txaThumbprintsGen";
        textAreaElement.Name = "txaThumbprintsGen";
        // ValueNode is a lambda, so it reads Model.Thumbprints each time it is called, whereas
        // Value below captures the expression as it is at this moment.
        textAreaElement.ValueNode = () => Model.Thumbprints.Value.ExpressionValidate;
        // The cell field is read now, so the cell has to be initialized before this method runs if
        // the text area is to get a non-null parent.
        textAreaElement.ParentElement = _divDataRulesDivTblDataRulesTableTrRow5TdCell1;
        textAreaElement.HelpText = placeHolderHelpText;
        textAreaElement.Title = placeHolderHelpText;
        textAreaElement.Value = Model.Thumbprints.Value.ExpressionValidate;
        // The 20 columns and 3 rows are cast to short because ShortValueWrapper stores a short.
        textAreaElement.Cols = new ShortValueWrapper((short)20);
        textAreaElement.Rows = new ShortValueWrapper((short)3);
        // The element is cached before the check below, so it is kept even when the model has no
        // enabled thumbprints expression.
        parentElement._txaThumbprintsGen = textAreaElement;
        
        // Short-circuit order matters: HasValue is checked before Value is read, and the null
        // check comes before IsEnabled, so a missing or null expression skips the block instead of
        // throwing.
        if (Model.Thumbprints.HasValue && Model.Thumbprints.Value.ExpressionValidate != null && Model.Thumbprints.Value.ExpressionValidate.IsEnabled)
        {
        // The identifier is built from the expression and gets the same name as the element's Id,
        // which ties the expression's NodeId to "txaThumbprintsGen".
        var elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Thumbprints.Value.ExpressionValidate);
        elementNodeIdentifier.Name = "txaThumbprintsGen";
        Model.Thumbprints.Value.ExpressionValidate.NodeId = elementNodeIdentifier;
        }
        }
        }
        
        /// <summary>
        /// Base initialization runs first, then the main form and the step manager, and
        /// OnAfterInitializeElements last, so that hook sees all elements already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeStepManagerElement();
            
        
            OnAfterInitializeElements();
        }
        
        // perspectives
        
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when no case below matches.
            IValueWrapper<string> placeholderValue = null;
        
            switch (Model.CurrentPerspective)
            {
                case RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate:

                switch (key)
                {
                
                    case "Title":

                        placeholderValue = new StringValueWrapper("Create New Recognized Certificate");

                        // The element is optional: with null the caller still gets the text, but
                        // no sentence code is set on anything.
                        if (element != null)
                        {
                            // For example, in the Create perspective, key "Title" returns "Create
                            // New Recognized Certificate" and sets the sentence code ending in
                            // CreateRecognizedCertificate_Title, while key "Cancel" returns null
                            // and changes nothing.
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.CreateRecognizedCertificate_Title");
                        }

                        break;
                
                    case "SaveButton":

                        placeholderValue = new StringValueWrapper("Create");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.CreateRecognizedCertificate_SaveButton");
                        }

                        break;
                
                    case "SaveAndReturnButton":

                        placeholderValue = new StringValueWrapper("Create & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.CreateRecognizedCertificate_SaveAndReturnButton");
                        }

                        break;
                }			

                break;

                // The Update perspective uses the same three keys as Create, with "Update" wording
                // and sentence codes ending in UpdateRecognizedCertificate_ plus the key.
                case RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate:

                switch (key)
                {
                
                    case "Title":

                        placeholderValue = new StringValueWrapper("Update Recognized Certificate");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.UpdateRecognizedCertificate_Title");
                        }

                        break;
                
                    case "SaveButton":

                        placeholderValue = new StringValueWrapper("Update");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.UpdateRecognizedCertificate_SaveButton");
                        }

                        break;
                
                    case "SaveAndReturnButton":

                        placeholderValue = new StringValueWrapper("Update & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateEdit.UpdateRecognizedCertificate_SaveAndReturnButton");
                        }

                        break;
                }			

                break;
				
				
                // In the Default perspective, every key yields null and no sentence code is set.
                case RecognizedCertificateEditPerspectiveEnum.Default:

                break;
            }

            return placeholderValue;
        }
		


        /// <summary>
        /// For the Create and Update perspectives, returns a new empty wrapper for each of the
        /// three known keys; any other key, and the Default perspective, gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderValue = null;
        
            switch (Model.CurrentPerspective)
            {
              case RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate:

              switch (key)
              {
                
              case "Title":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveAndReturnButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
              }			

              break;

              case RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate:

              switch (key)
              {
                
              case "Title":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveAndReturnButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
              }			

              break;
				
				
              case RecognizedCertificateEditPerspectiveEnum.Default:

              break;
            }

            return placeholderValue;
        }

        /// <summary>
        /// Follows the same rule as the help text method: an empty wrapper for Title, SaveButton or
        /// SaveAndReturnButton in the Create and Update perspectives, and null for any other key or
        /// for Default.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderValue = null;
        
            switch (Model.CurrentPerspective)
            {
              case RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate:

              switch (key)
              {
                
              case "Title":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveAndReturnButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
              }			

              break;

              case RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate:

              switch (key)
              {
                
              case "Title":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
                
              case "SaveAndReturnButton":

                 placeholderValue = new StringValueWrapper("");
                 break;
              }			

              break;
				
				
              case RecognizedCertificateEditPerspectiveEnum.Default:

              break;
            }

            // A caller can tell an unknown key or the Default perspective from a known key only by
            // this value being null instead of an empty wrapper.
            return placeholderValue;
        }
    }
}
