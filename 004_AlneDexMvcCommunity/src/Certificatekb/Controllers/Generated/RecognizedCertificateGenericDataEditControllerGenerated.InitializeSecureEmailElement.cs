/*
 * Builds checkbox view elements for seven flags of the current recognized certificate on the edit
 * model. There is one method per flag, and every method follows the same steps. Each one creates
 * its checkbox only while its backing field is still null and binds the checkbox value to a node
 * of Model.CurrentRecognizedCertificate.Value. It then links that node back to the element through
 * a node identifier, attaches a label whose text comes from that identifier, and publishes the
 * checkbox in ViewData under its element name. The model and its current certificate must be
 * loaded before any of these methods runs, because each one dereferences them immediately.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Services;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.General;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc;
    using AlneDex.Services.Community;
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : Community.CommunityControllerBase<Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        /// Lazily builds the secure email checkbox. A repeated call on the same controller instance
        /// finds _chkSecureEmail already set and returns without touching the model or ViewData, so
        /// the element and label from the first call are the ones the view gets.
        /// </summary>
        public virtual void InitializeSecureEmailElement()
        {
            if (_chkSecureEmail == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the checkbox starts with
                // empty help and title text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the SecureEmail node is looked up through Model each
                // time the element evaluates it rather than being captured here. The string given
                // to the constructor is the element's resource key, and Id and Name match the
                // ViewData key used below.
                _chkSecureEmail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkSecureEmail") { Controller = this, Id = "chkSecureEmail", Name = "chkSecureEmail", ValueNode = () => Model.CurrentRecognizedCertificate.Value.SecureEmail, HelpText = emptyWrapper, Title = emptyWrapper };
                // Unlike the lambda above, this reads the SecureEmail node right away, so a null
                // Model or a null current certificate throws a NullReferenceException here, before
                // any ViewData entry is written.
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.SecureEmail) { Name = "chkSecureEmail" };
                // Storing the identifier on the model node links the data node back to the element
                // named chkSecureEmail, which pairs with the ValueNode binding that runs in the
                // other direction.
                Model.CurrentRecognizedCertificate.Value.SecureEmail.NodeId = viewIdentifier;
                // The label reuses the checkbox's resource key and takes its text from the
                // identifier's Label rather than from a fixed string, so the caption follows
                // whatever the identifier derives from the bound node.
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkSecureEmail") { Id = "SecureEmailLabel", Controller = this, Text = viewIdentifier.Label };
                _chkSecureEmail.AssociatedLabel = label;

                // The view looks the element up by this key, which is the same string as the
                // checkbox's Name and Id.
                ViewData["chkSecureEmail"] = _chkSecureEmail;
            }
        }
        /// <summary>
        /// Same steps as InitializeSecureEmailElement, bound to the ClientAuthentication node and
        /// keyed as chkClientAuthentication. It does nothing once _chkClientAuthentication is set.
        /// </summary>
        public virtual void InitializeClientAuthenticationElement()
        {
            if (_chkClientAuthentication == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkClientAuthentication = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkClientAuthentication") { Controller = this, Id = "chkClientAuthentication", Name = "chkClientAuthentication", ValueNode = () => Model.CurrentRecognizedCertificate.Value.ClientAuthentication, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ClientAuthentication) { Name = "chkClientAuthentication" };
                // Links the ClientAuthentication node back to this element, and a null current
                // certificate throws at this point.
                Model.CurrentRecognizedCertificate.Value.ClientAuthentication.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkClientAuthentication") { Id = "ClientAuthenticationLabel", Controller = this, Text = viewIdentifier.Label };
                _chkClientAuthentication.AssociatedLabel = label;

                // Published under the same string as the element's Name, so the view's key and the
                // field name agree.
                ViewData["chkClientAuthentication"] = _chkClientAuthentication;
            }
        }
        /// <summary>
        /// Same steps for the ServerAuthentication node under the key chkServerAuthentication,
        /// guarded by _chkServerAuthentication.
        /// </summary>
        public virtual void InitializeServerAuthenticationElement()
        {
            if (_chkServerAuthentication == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkServerAuthentication = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkServerAuthentication") { Controller = this, Id = "chkServerAuthentication", Name = "chkServerAuthentication", ValueNode = () => Model.CurrentRecognizedCertificate.Value.ServerAuthentication, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ServerAuthentication) { Name = "chkServerAuthentication" };
                // Assigning NodeId here gives the ServerAuthentication node a link to the element
                // named chkServerAuthentication.
                Model.CurrentRecognizedCertificate.Value.ServerAuthentication.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkServerAuthentication") { Id = "ServerAuthenticationLabel", Controller = this, Text = viewIdentifier.Label };
                // The label is attached before the checkbox goes into ViewData, so the view
                // receives the element with its label already in place.
                _chkServerAuthentication.AssociatedLabel = label;

                ViewData["chkServerAuthentication"] = _chkServerAuthentication;
            }
        }
        /// <summary>
        /// Same steps for the CodeSigning node under the key chkCodeSigning, guarded by
        /// _chkCodeSigning.
        /// </summary>
        public virtual void InitializeCodeSigningElement()
        {
            if (_chkCodeSigning == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkCodeSigning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCodeSigning") { Controller = this, Id = "chkCodeSigning", Name = "chkCodeSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CodeSigning, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CodeSigning) { Name = "chkCodeSigning" };
                // Links the CodeSigning node to this element. Its label, built next, reads the
                // identifier's Label.
                Model.CurrentRecognizedCertificate.Value.CodeSigning.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCodeSigning") { Id = "CodeSigningLabel", Controller = this, Text = viewIdentifier.Label };
                _chkCodeSigning.AssociatedLabel = label;

                ViewData["chkCodeSigning"] = _chkCodeSigning;
            }
        }
        /// <summary>
        /// Same steps for the CertificateSigning node under the key chkCertificateSigning, guarded
        /// by _chkCertificateSigning.
        /// </summary>
        public virtual void InitializeCertificateSigningElement()
        {
            if (_chkCertificateSigning == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkCertificateSigning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCertificateSigning") { Controller = this, Id = "chkCertificateSigning", Name = "chkCertificateSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CertificateSigning, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CertificateSigning) { Name = "chkCertificateSigning" };
                // Links the CertificateSigning node back to the element named
                // chkCertificateSigning.
                Model.CurrentRecognizedCertificate.Value.CertificateSigning.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCertificateSigning") { Id = "CertificateSigningLabel", Controller = this, Text = viewIdentifier.Label };
                _chkCertificateSigning.AssociatedLabel = label;

                ViewData["chkCertificateSigning"] = _chkCertificateSigning;
            }
        }
        /// <summary>
        /// Same steps for the OffLineCRLSigning node under the key chkOffLineCRLSigning, guarded by
        /// _chkOffLineCRLSigning. This element is separate from the CRLSigning one below, with its
        /// own field, node and ViewData entry.
        /// </summary>
        public virtual void InitializeOffLineCRLSigningElement()
        {
            if (_chkOffLineCRLSigning == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkOffLineCRLSigning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkOffLineCRLSigning") { Controller = this, Id = "chkOffLineCRLSigning", Name = "chkOffLineCRLSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning) { Name = "chkOffLineCRLSigning" };
                // Links the OffLineCRLSigning node back to the element named chkOffLineCRLSigning.
                Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkOffLineCRLSigning") { Id = "OffLineCRLSigningLabel", Controller = this, Text = viewIdentifier.Label };
                _chkOffLineCRLSigning.AssociatedLabel = label;

                ViewData["chkOffLineCRLSigning"] = _chkOffLineCRLSigning;
            }
        }
        /// <summary>
        /// Same steps for the CRLSigning node under the key chkCRLSigning, guarded by
        /// _chkCRLSigning. Calling it does not create or change the OffLineCRLSigning element.
        /// </summary>
        public virtual void InitializeCRLSigningElement()
        {
            if (_chkCRLSigning == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _chkCRLSigning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCRLSigning") { Controller = this, Id = "chkCRLSigning", Name = "chkCRLSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLSigning, HelpText = emptyWrapper, Title = emptyWrapper };
                var viewIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLSigning) { Name = "chkCRLSigning" };
                // Links the CRLSigning node back to the element named chkCRLSigning.
                Model.CurrentRecognizedCertificate.Value.CRLSigning.NodeId = viewIdentifier;
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkCRLSigning") { Id = "CRLSigningLabel", Controller = this, Text = viewIdentifier.Label };
                _chkCRLSigning.AssociatedLabel = label;

                // Last entry written. If ViewData already holds an entry under chkCRLSigning, the
                // indexer replaces it with this element.
                ViewData["chkCRLSigning"] = _chkCRLSigning;
            }
        }
    }
}
