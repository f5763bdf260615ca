/*
 * Marks a validation rule's expression and name as required in a modal add form and, on submit,
 * appends a copy of the entered rule to the current recognized certificate's validation rules.
 * AddInternal creates the rules collection on first use, stores a clone of the form's rule,
 * records the clone's id, resets the form to an empty rule, and closes the modal so the opener's
 * AddField action can update the edit page.
 */
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interface;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Command;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers 
{
    public class AddFieldInRCSupportController : AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.AddFieldInRCSupportControllerGenerated
    {
        public override void InitializeElements()
        {
            // The base setup comes first so the required flags set below are the last ones
            // applied.
            base.InitializeElements();
                        // The delegate always returns true, so the expression rule can never be
                        // left empty.
                        this.Model.Field.Value.ExpressionRule.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                                    this.Model.Field.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                    }
        
        protected override ActionResult AddInternal(FormCollection frmData)
        {
            // With no rules yet, an empty node list is created so AddChildNode has a parent.
            if (!this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.HasValue)
            {
                this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode>();
            }
            // Storing a clone keeps the list entry separate from the form model that is replaced
            // below.
            var added = this.Model.Field.Value.Clone(true);
            this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value.AddChildNode(new CertificateValidationRulesModelValueNode(added));
                        // The id list takes the added copy's id (its temporary one), the id its grid row carries.
                        this.Model.FieldsId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(added.Id.Value.Value));
            // The form is reset so that the next add starts from an empty rule.
            this.Model.Field.Value = new CertificateValidationRulesModel();
                        return CloseModalAndCallOpenerAction("Certificatekb", "RecognizedCertificateEdit", "AddField");
        }

        
    }
}
