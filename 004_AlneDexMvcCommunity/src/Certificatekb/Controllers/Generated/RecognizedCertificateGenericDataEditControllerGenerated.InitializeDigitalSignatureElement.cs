/*
 * Builds, on first use, six editor controls that the edit screen shows for the current recognized
 * certificate: five checkboxes and one yes/no radio button group. Each Initialize method follows
 * the same pattern. It creates the control and binds it to one property of
 * Model.CurrentRecognizedCertificate.Value. It then stamps that property node with an identifier
 * named like the control, attaches a label whose text comes from that identifier, and publishes
 * the control in ViewData under its Id. The private control fields act as a per-instance cache, so
 * each method does its work only once, and the Model must hold a current certificate before any of
 * them runs.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Sessions;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Utils;




namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{   
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated:  CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
    {



            /// <summary>
            /// Lazily creates the digital-signature checkbox and its label, then registers the
            /// checkbox in ViewData. Being virtual, a derived controller can replace or extend this
            /// setup.
            /// </summary>
            public virtual  void InitializeDigitalSignatureElement()
           {
                // The null check makes the method idempotent: a second call keeps the existing
                // checkbox and does not rewrite its ViewData entry or the node's NodeId.
                if (_chkDigitalSignature == null)
                {
                    var constValue1 = "";
                    // The one wrapper built from constValue1 is shared as both HelpText and Title,
                    // so the two always show the same text.
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    // ValueNode is a lambda, so the bound node is looked up through Model each
                    // time the checkbox evaluates it, not captured once here.
                    _chkDigitalSignature = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkDigitalSignature")
                        {
                            Controller = this,
                            Id = "chkDigitalSignature",
                            Name = "chkDigitalSignature",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.DigitalSignature,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    


                    // The identifier wraps the same node the checkbox binds to and is assigned
                    // back onto that node. This gives the model property and the view element a
                    // common name, "chkDigitalSignature", matching the control's Name and Id.
                    var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DigitalSignature);
                    nodeId1.Name = "chkDigitalSignature";
                    Model.CurrentRecognizedCertificate.Value.DigitalSignature.NodeId = nodeId1;
                    
                 

                    // Text takes whatever nodeId1.Label holds at this moment. For the checkboxes
                    // no Label is set here, so the value is the one the identifier supplies on its
                    // own.
                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkDigitalSignature")
                        {
                            Id = "DigitalSignatureLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    // The label is linked before the checkbox is placed in ViewData, so a view
                    // reading the "chkDigitalSignature" entry gets the control with its label
                    // already attached.
                    _chkDigitalSignature.AssociatedLabel = label;
                    ViewData["chkDigitalSignature"] = _chkDigitalSignature;
                }
           }


            /// <summary>
            /// Same lazy pattern as the digital-signature checkbox, bound to the KeyAgreement
            /// property and cached in _chkKeyAgreement.
            /// </summary>
            public virtual  void InitializeKeyAgreementElement()
           {
                if (_chkKeyAgreement == null)
                {
                    var constValue1 = "";
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    _chkKeyAgreement = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkKeyAgreement")
                        {
                            Controller = this,
                            Id = "chkKeyAgreement",
                            Name = "chkKeyAgreement",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.KeyAgreement,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    


                    // Setting NodeId again here would overwrite any identifier the KeyAgreement
                    // node already carried. The guard above limits this to the first call.
                    var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.KeyAgreement);
                    nodeId1.Name = "chkKeyAgreement";
                    Model.CurrentRecognizedCertificate.Value.KeyAgreement.NodeId = nodeId1;
                    
                 

                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkKeyAgreement")
                        {
                            Id = "KeyAgreementLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    _chkKeyAgreement.AssociatedLabel = label;
                    // The ViewData key equals the control's Id, which is how the view finds this
                    // checkbox.
                    ViewData["chkKeyAgreement"] = _chkKeyAgreement;
                }
           }


            /// <summary>
            /// Builds the non-repudiation checkbox once, bound to NonRepudiation, with the label Id
            /// "NonRepudiationLabel".
            /// </summary>
            public virtual  void InitializeNonRepudiationElement()
           {
                if (_chkNonRepudiation == null)
                {
                    var constValue1 = "";
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    _chkNonRepudiation = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkNonRepudiation")
                        {
                            Controller = this,
                            Id = "chkNonRepudiation",
                            Name = "chkNonRepudiation",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.NonRepudiation,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    


                    // The identifier's Name is set before it is attached, so the node never holds
                    // an unnamed identifier.
                    var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.NonRepudiation);
                    nodeId1.Name = "chkNonRepudiation";
                    Model.CurrentRecognizedCertificate.Value.NonRepudiation.NodeId = nodeId1;
                    
                 

                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkNonRepudiation")
                        {
                            Id = "NonRepudiationLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    _chkNonRepudiation.AssociatedLabel = label;
                    ViewData["chkNonRepudiation"] = _chkNonRepudiation;
                }
           }


            /// <summary>
            /// Builds the document-signing checkbox once, bound to DocumentSigning. Apart from the
            /// property and names, it is identical to the other checkbox initializers.
            /// </summary>
            public virtual  void InitializeDocumentSigningElement()
           {
                if (_chkDocumentSigning == null)
                {
                    var constValue1 = "";
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    _chkDocumentSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkDocumentSigning")
                        {
                            Controller = this,
                            Id = "chkDocumentSigning",
                            Name = "chkDocumentSigning",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.DocumentSigning,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    


                    var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DocumentSigning);
                    nodeId1.Name = "chkDocumentSigning";
                    Model.CurrentRecognizedCertificate.Value.DocumentSigning.NodeId = nodeId1;
                    
                 

                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkDocumentSigning")
                        {
                            Id = "DocumentSigningLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    _chkDocumentSigning.AssociatedLabel = label;
                    // Published only inside the guard. If ViewData is cleared while
                    // _chkDocumentSigning stays set, calling this again will not restore the
                    // entry.
                    ViewData["chkDocumentSigning"] = _chkDocumentSigning;
                }
           }


            /// <summary>
            /// Builds the key-encipherment checkbox once, bound to KeyEncipherment, with its label
            /// Id "KeyEnciphermentLabel".
            /// </summary>
            public virtual  void InitializeKeyEnciphermentElement()
           {
                if (_chkKeyEncipherment == null)
                {
                    var constValue1 = "";
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    _chkKeyEncipherment = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkKeyEncipherment")
                        {
                            Controller = this,
                            Id = "chkKeyEncipherment",
                            Name = "chkKeyEncipherment",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.KeyEncipherment,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    


                    // As in the other methods, the node identifier and the checkbox share the name
                    // "chkKeyEncipherment", keeping the model node and the view element paired.
                    var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.KeyEncipherment);
                    nodeId1.Name = "chkKeyEncipherment";
                    Model.CurrentRecognizedCertificate.Value.KeyEncipherment.NodeId = nodeId1;
                    
                 

                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.chkKeyEncipherment")
                        {
                            Id = "KeyEnciphermentLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    _chkKeyEncipherment.AssociatedLabel = label;
                    ViewData["chkKeyEncipherment"] = _chkKeyEncipherment;
                }
           }


            /// <summary>
            /// Lazily creates a two-choice radio button group for the boolean RegisterCompany
            /// property, plus its label. Unlike the checkbox methods, it also sets an explicit
            /// label text.
            /// </summary>
            public virtual  void InitializeRegisterCompanyElement()
           {
                if (_rdbgRegisterCompany == null)
                {
                    var constValue1 = "";
                    var expressionValue1 = new StringValueWrapper(constValue1 as string);
                    var controller = this;

                    // The group's constructor key is the "...FalseText" string rather than a key
                    // named after the group. The group's label below uses the plain
                    // "...rdbgRegisterCompany" key.
                    _rdbgRegisterCompany = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterCompanyFalseText")
                        {
                            Controller = this,
                            Id = "rdbgRegisterCompany",
                            Name = "rdbgRegisterCompany",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.RegisterCompany,
                            HelpText = expressionValue1,
                            Title = expressionValue1
                        };
                    
// The item creator can only be attached after the group exists, because it receives the group
// itself along with the bound node. Its arguments come in pairs: the "Yes" wrapper and the
// "...TrueText" key first, then the "No" wrapper and the "...FalseText" key.
_rdbgRegisterCompany.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRegisterCompany, Model.CurrentRecognizedCertificate.Value.RegisterCompany, 
                                new StringValueWrapper("Yes")  , 
                                new StringValueWrapper("No")  , 
                                 "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterCompanyTrueText", 
                                 "Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterCompanyFalseText");
                    


 var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.RegisterCompany);
                    nodeId1.Name = "rdbgRegisterCompany";
                    Model.CurrentRecognizedCertificate.Value.RegisterCompany.NodeId = nodeId1;
                    // This Label assignment must stay above the label construction. Text copies
                    // nodeId1.Label when the initializer runs, so setting Label later would leave
                    // the label with the earlier value.
                    nodeId1.Label = new StringValueWrapper("Company Accreditation:");
                 

                    var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.rdbgRegisterCompany")
                        {
                            Id = "RegisterCompanyLabel",
                            Controller = this,
                            Text = nodeId1.Label
                        };

                  
                    // As with the checkboxes, the group is stored in ViewData under its Id
                    // "rdbgRegisterCompany" only after its label is attached.
                    _rdbgRegisterCompany.AssociatedLabel = label;
                    ViewData["rdbgRegisterCompany"] = _rdbgRegisterCompany;
                }
           }

    }
    }
