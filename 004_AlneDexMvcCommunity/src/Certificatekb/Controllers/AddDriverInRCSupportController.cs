/*
 * Marks four driver fields as required in a modal add form and, on submit, appends a copy of the
 * entered driver to the current recognized certificate's driver list. InitializeElements lets the
 * generated base set up the elements first and then attaches the required checks. AddInternal
 * creates the driver collection on first use, stores a clone of the form's driver, records the
 * clone's id, resets the form to an empty driver, and closes the modal so the opener's AddDriver
 * action can update the page.
 */
using System;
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
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers 
{
    public class AddDriverInRCSupportController : AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.AddDriverInRCSupportControllerGenerated
    {
        public override void InitializeElements()
        {
            // The base setup runs first, so the required flags below are set after it and are not
            // replaced by it.
            base.InitializeElements();
                        // Each required flag is a delegate that is read when needed; here it
                        // returns a constant true, so the field is required whatever the rest of
                        // the model holds.
                        this.Model.Driver.Value.ManualPassword.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                                    this.Model.Driver.Value.OperatingSystem.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                                    this.Model.Driver.Value.Driver.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                                    this.Model.Driver.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                    }
        
        protected override ActionResult AddInternal(FormCollection frmData)
        {
            // The first add finds no driver collection yet, so an empty node list is created
            // before the child is appended.
            if (!this.Model.CurrentRecognizedCertificate.Value.Drivers.HasValue)
            {
                this.Model.CurrentRecognizedCertificate.Value.Drivers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Certificatekb.Models.CertificateDriversModelValueNode>();
            }
            // A clone is stored rather than the form's own model, so resetting the form below
            // leaves the list entry intact.
            var added = this.Model.Driver.Value.Clone(true);
            this.Model.CurrentRecognizedCertificate.Value.Drivers.Value.AddChildNode(new CertificateDriversModelValueNode(added));
                        // The id list takes the added copy's id (its temporary one), the id its grid row carries.
                        this.Model.DriversId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(added.Id.Value.Value));
            // A fresh, empty driver clears the modal for the next add.
            this.Model.Driver.Value = new CertificateDriversModel();
                        return CloseModalAndCallOpenerAction("Certificatekb", "RecognizedCertificateEdit", "AddDriver");
        }

        
    }
}
