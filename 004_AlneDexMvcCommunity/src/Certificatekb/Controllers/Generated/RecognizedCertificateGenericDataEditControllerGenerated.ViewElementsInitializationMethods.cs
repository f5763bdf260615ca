/*
 * Builds, on demand, the view elements of the recognized-certificate edit page: five Yes/No radio
 * button groups and one information icon image. Each Initialize method checks its backing field
 * and only creates the element while that field is still null, links it to this controller, and
 * stores it in ViewData under its id so the view can fetch it. Each radio group is tied to a node
 * of Model.CurrentRecognizedCertificate.Value. The method also writes an identifier back onto that
 * node, attaches a label, and gives the group an item creator that makes the Yes and No choices.
 * Model and CurrentRecognizedCertificate.Value must be non-null before any radio group method
 * runs, because every one of them reads the node straight away.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    ///Class RecognizedCertificateGenericDataEditControllerGenerated :Represents the controller's generated code. For each controller there is a genereted code part.
    ///</summary>
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
        
        #region View elements








        #endregion

        #region View elements' initialization methods

        /// <summary>
        /// Creates the radio button group for the RegisterUser node. The other four radio group
        /// methods below follow the same steps, so a change to one usually belongs in all five.
        /// </summary>
        public virtual void InitializeRegisterUserElement()
        {
            // The null check makes the method idempotent: once the field holds a group, further
            // calls do nothing. They do not rebuild the group, reset the node's identifier or
            // write ViewData again.
            if (_rdbgRegisterUser == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the group shows
                // neither text.
                StringValueWrapper cannedString = new StringValueWrapper("");

                // The constructor gets the key ending in FalseText, the same key passed below as
                // the false-text key of the item creator.
                _rdbgRegisterUser = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterUserFalseText")
                {
                    Controller = this,
                    Id = "rdbgRegisterUser",
                    Name = "rdbgRegisterUser",
                    ValueNode = () =>
                    {
                        // Because ValueNode is a lambda, the node is looked up each time the group
                        // invokes it. If the current certificate is replaced later, the group
                        // reads the new node.
                        return Model.CurrentRecognizedCertificate.Value.RegisterUser;
                    },
                    HelpText = cannedString,
                    Title = cannedString
                };
                // Unlike ValueNode, the node passed here is evaluated once, now. The creator keeps
                // whatever node existed at initialization, together with the "Yes"/"No" display
                // strings and the true and false resource keys.
                this._rdbgRegisterUser.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgRegisterUser, Model.CurrentRecognizedCertificate.Value.RegisterUser, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterUserTrueText", "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterUserFalseText");
                // The null initialization is overwritten on the next line and has no effect on the
                // result.
                MVCViewElementNodeIdentifier _rdbgRegisterUserNodeId = null;
                _rdbgRegisterUserNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.RegisterUser);
                _rdbgRegisterUserNodeId.Name = "rdbgRegisterUser";
                // The identifier is stored on the model node itself, so code holding only the node
                // can reach its name and label. Name is set first, and the label is set on the
                // same object just after, so the node sees both.
                Model.CurrentRecognizedCertificate.Value.RegisterUser.NodeId = _rdbgRegisterUserNodeId;
                // This wrapper becomes the label text below. The node identifier and the visible
                // label therefore share one wrapper instance rather than two copies.
                _rdbgRegisterUserNodeId.Label = new StringValueWrapper("User Registration:");
                // The label's resource key has no True/False suffix, and its Id uses the "…Label"
                // form instead of the group's "rdbg…" id.
                MVCViewLabel _rdbgRegisterUser_AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterUser")
                {
                    Id = "RegisterUserLabel"
                };
                _rdbgRegisterUser_AssociatedLabel.Controller = this;
                _rdbgRegisterUser_AssociatedLabel.Text = _rdbgRegisterUserNodeId.Label;
                _rdbgRegisterUser.AssociatedLabel = _rdbgRegisterUser_AssociatedLabel;
                // The ViewData key matches the group's Id and Name, which is how the view is
                // expected to find this element.
                ViewData["rdbgRegisterUser"] = _rdbgRegisterUser;
            }
        }

        /// <summary>
        /// Same steps as the RegisterUser method, bound to the AuthenticateUser node with the label
        /// "User Authentication:".
        /// </summary>
        public virtual void InitializeAuthenticateUserElement()
        {
            // Skips all work once the group exists, so the AuthenticateUser node identifier is
            // assigned only on the first call.
            if (_rdbgAuthenticateUser == null)
            {
                StringValueWrapper cannedString = new StringValueWrapper("");

                _rdbgAuthenticateUser = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgAuthenticateUserFalseText")
                {
                    Controller = this,
                    Id = "rdbgAuthenticateUser",
                    Name = "rdbgAuthenticateUser",
                    ValueNode = () =>
                    {
                        // Read on each use, so it follows whatever certificate is current at that
                        // moment.
                        return Model.CurrentRecognizedCertificate.Value.AuthenticateUser;
                    },
                    HelpText = cannedString,
                    Title = cannedString
                };
                // Captures the AuthenticateUser node as it is at this call, together with its
                // Yes/No texts and keys.
                this._rdbgAuthenticateUser.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgAuthenticateUser, Model.CurrentRecognizedCertificate.Value.AuthenticateUser, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgAuthenticateUserTrueText", "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgAuthenticateUserFalseText");
                MVCViewElementNodeIdentifier _rdbgAuthenticateUserNodeId = null;
                _rdbgAuthenticateUserNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.AuthenticateUser);
                _rdbgAuthenticateUserNodeId.Name = "rdbgAuthenticateUser";
                // Writes the identifier back onto the AuthenticateUser node, replacing any
                // identifier it already had.
                Model.CurrentRecognizedCertificate.Value.AuthenticateUser.NodeId = _rdbgAuthenticateUserNodeId;
                _rdbgAuthenticateUserNodeId.Label = new StringValueWrapper("User Authentication:");
                MVCViewLabel _rdbgAuthenticateUser_AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgAuthenticateUser")
                {
                    Id = "AuthenticateUserLabel"
                };
                _rdbgAuthenticateUser_AssociatedLabel.Controller = this;
                _rdbgAuthenticateUser_AssociatedLabel.Text = _rdbgAuthenticateUserNodeId.Label;
                _rdbgAuthenticateUser.AssociatedLabel = _rdbgAuthenticateUser_AssociatedLabel;
                // Published under the same string used for Id and Name.
                ViewData["rdbgAuthenticateUser"] = _rdbgAuthenticateUser;
            }
        }

        /// <summary>
        /// Same steps, bound to the SignDocuments node. The displayed label is "Sign Normal
        /// Documents:".
        /// </summary>
        public virtual void InitializeSignDocumentsElement()
        {
            // The element is created only on the first call; later calls leave the field and
            // ViewData as they are.
            if (_rdbgSignDocuments == null)
            {
                StringValueWrapper cannedString = new StringValueWrapper("");

                _rdbgSignDocuments = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsFalseText")
                {
                    Controller = this,
                    Id = "rdbgSignDocuments",
                    Name = "rdbgSignDocuments",
                    ValueNode = () =>
                    {
                        return Model.CurrentRecognizedCertificate.Value.SignDocuments;
                    },
                    HelpText = cannedString,
                    Title = cannedString
                };
                // The node passed here is fixed at this point, unlike the ValueNode lambda above.
                this._rdbgSignDocuments.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgSignDocuments, Model.CurrentRecognizedCertificate.Value.SignDocuments, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsTrueText", "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsFalseText");
                MVCViewElementNodeIdentifier _rdbgSignDocumentsNodeId = null;
                _rdbgSignDocumentsNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.SignDocuments);
                _rdbgSignDocumentsNodeId.Name = "rdbgSignDocuments";
                // Gives the SignDocuments node its identifier named "rdbgSignDocuments".
                Model.CurrentRecognizedCertificate.Value.SignDocuments.NodeId = _rdbgSignDocumentsNodeId;
                _rdbgSignDocumentsNodeId.Label = new StringValueWrapper("Sign Normal Documents:");
                MVCViewLabel _rdbgSignDocuments_AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocuments")
                {
                    Id = "SignDocumentsLabel"
                };
                _rdbgSignDocuments_AssociatedLabel.Controller = this;
                _rdbgSignDocuments_AssociatedLabel.Text = _rdbgSignDocumentsNodeId.Label;
                _rdbgSignDocuments.AssociatedLabel = _rdbgSignDocuments_AssociatedLabel;
                // Stored in ViewData only when the group is first built.
                ViewData["rdbgSignDocuments"] = _rdbgSignDocuments;
            }
        }

        /// <summary>
        /// Same steps, bound to the SignDocumentsWithRepresentation node. The displayed label is
        /// "Sign Representative Documents:".
        /// </summary>
        public virtual void InitializeSignDocumentsWithRepresentationElement()
        {
            if (_rdbgSignDocumentsWithRepresentation == null)
            {
                StringValueWrapper cannedString = new StringValueWrapper("");

                _rdbgSignDocumentsWithRepresentation = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsWithRepresentationFalseText")
                {
                    Controller = this,
                    Id = "rdbgSignDocumentsWithRepresentation",
                    Name = "rdbgSignDocumentsWithRepresentation",
                    ValueNode = () =>
                    {
                        // Evaluated lazily each time, like the other ValueNode lambdas.
                        return Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation;
                    },
                    HelpText = cannedString,
                    Title = cannedString
                };
                // The item creator holds the node read at initialization, with the true and false
                // resource keys for this field.
                this._rdbgSignDocumentsWithRepresentation.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgSignDocumentsWithRepresentation, Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsWithRepresentationTrueText", "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsWithRepresentationFalseText");
                MVCViewElementNodeIdentifier _rdbgSignDocumentsWithRepresentationNodeId = null;
                _rdbgSignDocumentsWithRepresentationNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation);
                _rdbgSignDocumentsWithRepresentationNodeId.Name = "rdbgSignDocumentsWithRepresentation";
                // Assigns the identifier to the model node before the label is set, which is safe
                // because both refer to the same object.
                Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation.NodeId = _rdbgSignDocumentsWithRepresentationNodeId;
                _rdbgSignDocumentsWithRepresentationNodeId.Label = new StringValueWrapper("Sign Representative Documents:");
                MVCViewLabel _rdbgSignDocumentsWithRepresentation_AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgSignDocumentsWithRepresentation")
                {
                    Id = "SignDocumentsWithRepresentationLabel"
                };
                _rdbgSignDocumentsWithRepresentation_AssociatedLabel.Controller = this;
                _rdbgSignDocumentsWithRepresentation_AssociatedLabel.Text = _rdbgSignDocumentsWithRepresentationNodeId.Label;
                _rdbgSignDocumentsWithRepresentation.AssociatedLabel = _rdbgSignDocumentsWithRepresentation_AssociatedLabel;
                // The key matches the element Id so the view can look it up.
                ViewData["rdbgSignDocumentsWithRepresentation"] = _rdbgSignDocumentsWithRepresentation;
            }
        }

        /// <summary>
        /// Same steps, bound to the DataEncryption node. The displayed label is "Encrypt/Decrypt
        /// Data:".
        /// </summary>
        public virtual void InitializeDataEncryptionElement()
        {
            // The element is built at most once; the field acts as the flag.
            if (_rdbgDataEncryption == null)
            {
                StringValueWrapper cannedString = new StringValueWrapper("");

                _rdbgDataEncryption = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgDataEncryptionFalseText")
                {
                    Controller = this,
                    Id = "rdbgDataEncryption",
                    Name = "rdbgDataEncryption",
                    ValueNode = () =>
                    {
                        return Model.CurrentRecognizedCertificate.Value.DataEncryption;
                    },
                    HelpText = cannedString,
                    Title = cannedString
                };
                // The node is captured now for the Yes/No items, while ValueNode reads it later.
                this._rdbgDataEncryption.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgDataEncryption, Model.CurrentRecognizedCertificate.Value.DataEncryption, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgDataEncryptionTrueText", "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgDataEncryptionFalseText");
                MVCViewElementNodeIdentifier _rdbgDataEncryptionNodeId = null;
                _rdbgDataEncryptionNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DataEncryption);
                _rdbgDataEncryptionNodeId.Name = "rdbgDataEncryption";
                // Links the DataEncryption node to its identifier named "rdbgDataEncryption".
                Model.CurrentRecognizedCertificate.Value.DataEncryption.NodeId = _rdbgDataEncryptionNodeId;
                _rdbgDataEncryptionNodeId.Label = new StringValueWrapper("Encrypt/Decrypt Data:");
                MVCViewLabel _rdbgDataEncryption_AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgDataEncryption")
                {
                    Id = "DataEncryptionLabel"
                };
                _rdbgDataEncryption_AssociatedLabel.Controller = this;
                _rdbgDataEncryption_AssociatedLabel.Text = _rdbgDataEncryptionNodeId.Label;
                _rdbgDataEncryption.AssociatedLabel = _rdbgDataEncryption_AssociatedLabel;
                // Published under "rdbgDataEncryption", the same string as its Id and Name.
                ViewData["rdbgDataEncryption"] = _rdbgDataEncryption;
            }
        }

        /// <summary>
        /// Builds the information icon image. Unlike the radio groups, it reads nothing from the
        /// model, so it does not depend on the current certificate.
        /// </summary>
        public virtual void InitializeActionsScopeIconElement()
        {
            // The image is created only while the field is null, so the content URL is resolved
            // once.
            if (_imgActionsScopeIcon == null)
            {
                // Here the shared wrapper holds "Information" and supplies HelpText and Title. Alt
                // gets its own wrapper with the same text.
                StringValueWrapper cannedString = new StringValueWrapper("Information");
                // The constructor gets the resource key for the alt text.
                _imgActionsScopeIcon = new MVCViewImage("Community.Certificatekb.RecognizedCertificateGenericDataEdit.imgActionsScopeIconAlt")
                {
                    Controller = this,
                    Id = "imgActionsScopeIcon",
                    Alt = new StringValueWrapper("Information"),
                    HelpText = cannedString,
                    Title = cannedString,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\information.png"))
                };
                // The key matches the image Id, as with the radio groups.
                ViewData["imgActionsScopeIcon"] = _imgActionsScopeIcon;
            }
        }

        #endregion
    }
}
