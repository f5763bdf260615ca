/*
 * Builds a jQuery change handler that runs a chain of client-side validation functions on one
 * input, then adds it as a script element inside the container. The constructor records the
 * container, the input, the ordered list of validation types and an optional related input and
 * container. GenerateScript turns the list into JavaScript calls in list order and appends the
 * script to the container's children. GetJavaScriptFunction maps each type to the name of a
 * JavaScript function that the page must already define.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;



using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Helpers
{
    public class InputElementsForClientSideValidation

    {
        private MVCViewCompositeElement containerElement;
        private MVCViewCompositeElement relatedContainerElement;
        private MVCViewElement inputElement;
        private MVCViewElement relatedInputElement;
        /// <summary>
        /// The order of this list fixes the order of the generated calls and of the suffixes in the
        /// script id.
        /// </summary>
        private List<ClientSideValidationType> validationsTypes;

        public List<ClientSideValidationType> ValidationsTypes
            {
            get { return validationsTypes; }
            set { validationsTypes = value; }
            }

        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement ContainerElement
            {
            get { return containerElement; }
            set { containerElement = value; }
            }

        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement RelatedContainerElement
        {
            get { return relatedContainerElement; }
            set { relatedContainerElement = value; }
        }

        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement InputElement
            {
            get { return inputElement; }
            set { inputElement = value; }
            }

        /// <summary>
        /// relatedInput and relatedContainer are optional and stay null when omitted. Match and
        /// Disabilities read relatedInput; Match, Disabilities and Email pass relatedContainer's id,
        /// empty when it was omitted.
        /// </summary>
        public InputElementsForClientSideValidation(MVCViewCompositeElement container, MVCViewElement input,
            List<ClientSideValidationType> validations, MVCViewElement relatedInput = null, MVCViewCompositeElement relatedContainer = null)
        {
            this.validationsTypes = validations;
            this.inputElement = input;
            this.containerElement = container;

            if (relatedInput != null)
                {
                this.relatedInputElement = relatedInput;
                }

            if (relatedContainer != null)
                {
                this.relatedContainerElement = relatedContainer;
                }
        }

            /// <summary>
            /// Each call appends a new script element, so calling it twice on one instance leaves
            /// two scripts in the container.
            /// </summary>
            public void GenerateScript()

        {
            MVCViewScript val;
            int num;

            val = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript();
            val.AddAttributes["type"] = new StringValueWrapper("text/javascript");
            val.Id = "scr" + this.containerElement.ClientId;
            num = 0;

            val.Text = new StringValueWrapper("$(\"#" + this.inputElement.ClientId + "\").change(function() { var result = false;");

            foreach (ClientSideValidationType item in this.validationsTypes)
            {
                // The id starts from the container's client id and gains one enum-name suffix per
                // validation. For container "c1" with [Mandatory, Email] it becomes
                // "scrc1_Mandatory_Email".
                val.Id = val.Id + "_" + item;
                if (num > 0)
                {
                    // From the second validation on, each call is guarded by the previous result.
                    // Once one check returns false, result stays false and the later checks are
                    // skipped.
                    val.Text.Value = ((string)val.Text.Value) + "\n  if (result == true) \n ";
                }
                // Match gets this form only when a related input exists; without one it drops to
                // the three-argument call further down. It passes the integer code of the first
                // non-Match type in the list and a trailing 2. First throws
                // InvalidOperationException if every entry is Match.
                if (item == ClientSideValidationType.Match && this.relatedInputElement != null)

                    {

                    val.Text.Value = ((string)val.Text.Value) + " result = " + GetJavaScriptFunction(item) + "(\"" + this.inputElement.ClientId + "\", \"" + this.relatedInputElement.ClientId
                   + "\", \"" + this.containerElement.ClientId + "\", \"" + this.relatedContainerElement?.ClientId + "\", \"" + (int)this.validationsTypes.First(v => v != ClientSideValidationType.Match) + "\", \"" + 2 +"\");";
                    }
                else if (item == ClientSideValidationType.Email)
                {
                    // Email always uses the four-argument form and passes its own integer code
                    // last.
                    val.Text.Value = ((string)val.Text.Value) + " result = " + GetJavaScriptFunction(item) + "(\"" + this.inputElement.ClientId
                   + "\", \"" + this.containerElement.ClientId + "\", \"" + this.relatedContainerElement?.ClientId + "\", \"" + (int)item + "\");";
                }
                else if (item == ClientSideValidationType.Disabilities)
                {
                    // This branch works like Match but without the related-input check. It passes
                    // the code of the first non-Disabilities type and a trailing 1.
                    val.Text.Value = ((string)val.Text.Value) + " result = " + GetJavaScriptFunction(item) + "(\"" + this.inputElement.ClientId + "\", \"" + this.relatedInputElement.ClientId
                   + "\", \"" + this.containerElement.ClientId + "\", \"" + this.relatedContainerElement?.ClientId + "\", \"" + (int)this.validationsTypes.First(v => v != ClientSideValidationType.Disabilities) + "\", \"" + 1+ "\");";
                }
                else
                {
                    // Any other type gets the three-argument form. Mandatory alone on input i1 in
                    // container c1 gives $("#i1").change(function() { var result = false; result =
                    // validateMandatory("i1", "c1", "N");}); where N is the enum's integer value.
                    val.Text.Value = ((string)val.Text.Value) + " result = " + GetJavaScriptFunction(item) + "(\"" + this.inputElement.ClientId + "\", \"" + this.containerElement.ClientId
               + "\", \"" + (int)item + "\");";
                }
                    

                num++;
            }

            val.Text.Value = ((string)val.Text.Value) + "});";

            this.containerElement.ChildElements.Add((MVCViewElement)val);
        }

        /// <summary>
        /// Types without their own name here, such as ConfirmPassword, EmailValidation or
        /// FirstAndLastName, fall back to validateMandatory.
        /// </summary>
        protected String GetJavaScriptFunction(ClientSideValidationType validationType)
            {
            switch(validationType)
                {

                case ClientSideValidationType.Mandatory:
                    return "validateMandatory";

                case ClientSideValidationType.Email:
                    return "validateEmail";
                    
                case ClientSideValidationType.PhoneNumber:
                    return "validatePhoneNumber";

                case ClientSideValidationType.Match:
                    return "validateMatch";

                case ClientSideValidationType.Password:
                    return "validatePassword";
                
                case ClientSideValidationType.Disabilities:
                    return "validateDisabilities";

                default :
                    return "validateMandatory";
                }

            }
        }
}
