/*
* ATENTIE!
* Acest fisier este generat automat.
* Orice schimbare in acest fisier se va pierde la urmatoarea generare
*/

using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.Data.SqlClient;
using System.Net.Sockets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #pragma warning disable RECS0017 // Possible compare of value type with 'null'
    #pragma warning disable CS0108
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Lazily builds part of a form's view-element tree for the recognized-certificate display:
        /// a Yes/No radio group for AuthenticateUser, an empty validation cell closing row 2, and
        /// row 3 of the allowed-actions table, which holds the "Sign Normal Documents" label, its
        /// SignDocuments radio group and an empty validation cell. Each method checks its backing
        /// field for null, creates the element only then, and stores it, so repeated calls are
        /// no-ops. Each element's ParentElement and AssociatedLabel are read from other fields when
        /// it is created, so parents and labels must be initialized before their children. The row
        /// 3 method fixes that order by creating its cells left to right. The radio groups bind to
        /// model nodes and, when the node exists and is enabled, give it a node identifier.
        /// </summary>
        public virtual void InitializeAuthenticateUserElement()
        {
            {
                // The null check is what makes this method idempotent; once the field is set,
                // later calls skip all of the setup below, including the NodeId assignment.
                if (_rdbgAuthenticateUser == null)
                {
                    // A single empty wrapper instance is shared as both HelpText and Title, so the
                    // two stay the same object.
                    StringValueWrapper tempRdbgAuthenticateUserHelpText = new StringValueWrapper("");
                    RecognizedCertificateDisplayControllerGenerated tempThis = this;
                    // ValueNode is a lambda, so the model node is resolved each time the element
                    // asks for it rather than captured here. The constructor argument is the
                    // false-text sentence code.
                    MVCViewRadioButtonGroup tempRdbgAuthenticateUser = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateDisplay.rdbgAuthenticateUserFalseText")
                    {
                        Controller = this,
                        Id = "rdbgAuthenticateUser",
                        Name = "rdbgAuthenticateUser",
                        ValueNode = () => Model.CurrentRecognizedCertificate.Value.AuthenticateUser,
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2,
                        HelpText = tempRdbgAuthenticateUserHelpText,
                        Title = tempRdbgAuthenticateUserHelpText
                    };
                    // The field is assigned only after the object initializer has finished, so the
                    // null check at the top never sees a half-built group. The assignment goes
                    // through tempThis, which is the same reference as this.
                    tempThis._rdbgAuthenticateUser = tempRdbgAuthenticateUser;
                    // Links the label by taking whatever the label field holds now. If the label
                    // has not been initialized yet, no label is linked.
                    _rdbgAuthenticateUser.AssociatedLabel = _lblAuthenticateUserLabel;
                    // Unlike ValueNode, the model node is passed by value at creation time. The
                    // creator gets literal "Yes"/"No" texts plus true/false sentence codes, so
                    // each displayed option carries both a fallback text and a code for
                    // translation.
                    _rdbgAuthenticateUser.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAuthenticateUser, Model.CurrentRecognizedCertificate.Value.AuthenticateUser, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateDisplay.rdbgAuthenticateUserTrueText", "Community.Certificatekb.RecognizedCertificateDisplay.rdbgAuthenticateUserFalseText");
                    // All three conditions must hold before a NodeId is attached: the model has a
                    // current certificate, its AuthenticateUser node is non-null, and that node is
                    // enabled. A disabled or missing node keeps whatever NodeId it had.
                    if (Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.AuthenticateUser != null) && Model.CurrentRecognizedCertificate.Value.AuthenticateUser.IsEnabled)
                    {
                        // The identifier ties the model node back to this element by name, a
                        // human-readable label and the sentence code that lacks the True/False
                        // suffix.
                        MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.AuthenticateUser);
                        tempNodeId.Name = "rdbgAuthenticateUser";
                        tempNodeId.Label = new StringValueWrapper("User Authentication:");
                        tempNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.rdbgAuthenticateUser");
                        Model.CurrentRecognizedCertificate.Value.AuthenticateUser.NodeId = tempNodeId;
                    }
                }
            }
        }

        /// <summary>
        /// Creates row 2's third cell with the "Validation" CSS class and no child elements. Its
        /// parent is the row 2 field as it stands at this call.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell3Element()
        {
            {
                // Skips creation if the cell already exists, so a second call does not replace an
                // instance other code may hold.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 == null)
                {
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2
                    };
                }
            }
        }

        /// <summary>
        /// Creates row 3 of the allowed-actions table, parented to the table field, and then fills
        /// its cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Element()
        {
            {
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 == null)
                {
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
                    };
                    // The Cells collection is created before any cell initializer runs, because
                    // each following Add call needs it to exist.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells = new MVCViewTableCellCollection();
                    // Order matters here. The cell 1 initializer creates the SignDocuments label,
                    // and the cell 2 initializer reads that label field for AssociatedLabel.
                    // Swapping these calls would leave the radio group without its label.
                    InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell1Element();
                    // Each Add reads the field that the preceding initializer just set. If the
                    // cell already existed, the initializer returns early and the existing
                    // instance is added.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1);
                    InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell2Element();
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2);
                    // Cell 3 is added last, so the collection holds the cells in Label, Field,
                    // Validation order.
                    InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell3Element();
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3);
                }
            }
        }

        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell1Element()
        {
            {
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 == null)
                {
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3
                    };
                    // The child collection must exist before the label is added below.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The label is created here, after the cell, because the label's ParentElement
                    // reads this cell's field.
                    InitializeSignDocumentsLabelElement();
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1.ChildElements.Add(this._lblSignDocumentsLabel);
                }
            }
        }

        /// <summary>
        /// Builds the label for the SignDocuments radio group, tied to it by element id rather than
        /// by reference.
        /// </summary>
        public virtual void InitializeSignDocumentsLabelElement()
        {
            {
                if (_lblSignDocumentsLabel == null)
                {
                    // Registers the screen code with the controller's IncludedScreenCodes;
                    // AddIfNew is used so that repeated initializers sharing one screen code do
                    // not add it again.
                    this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                    // The constructor argument is the sentence code of the radio group. The
                    // literal text set below serves as the display value alongside that code.
                    _lblSignDocumentsLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.rdbgSignDocuments")
                    {
                        Controller = this,
                        Id = "lblSignDocumentsLabel",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1,
                        AssociatedElementId = "rdbgSignDocuments"
                    };
                    _lblSignDocumentsLabel.Text = new StringValueWrapper("Sign Normal Documents:");
                    // Only a format wrapper carries placeholder values. For a plain wrapper, this
                    // block is skipped and no data-sentencevalues attribute is written.
                    if (_lblSignDocumentsLabel.Text is StringFormatValueWrapper)
                    {
                        var tempList241 = new List<object>();
                        StringFormatValueWrapper tempHfsVar8 = _lblSignDocumentsLabel.Text as StringFormatValueWrapper;
                        // Each format value becomes an entry with an empty name and a value.
                        // Missing values are sent as an empty string, so the list length always
                        // matches the number of values. For example, two values, one missing,
                        // serialize as two entries whose second v is empty.
                        foreach (var tempVar231 in tempHfsVar8.Values)
                        {
                            tempList241.Add(new { n = string.Empty, v = tempVar231.HasValue ? tempVar231.Value : string.Empty });
                        }
                        // The list is serialized in a form meant for an HTML attribute, so the
                        // client side can rebuild the formatted sentence.
                        _lblSignDocumentsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempList241);
                    }
                }
            }
        }

        /// <summary>
        /// Creates row 3's middle cell with the "Field" CSS class; it holds the SignDocuments radio
        /// group.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell2Element()
        {
            {
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 == null)
                {
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3
                    };
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The radio group reads this cell's field as its parent, so the cell is stored
                    // before this call.
                    InitializeSignDocumentsElement();
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2.ChildElements.Add(this._rdbgSignDocuments);
                }
            }
        }

        /// <summary>
        /// Builds the SignDocuments radio group the same way as AuthenticateUser: a lazy ValueNode,
        /// a label link, a boolean item creator and a conditional NodeId.
        /// </summary>
        public virtual void InitializeSignDocumentsElement()
        {
            {
                {
                    if (_rdbgSignDocuments == null)
                    {
                        StringValueWrapper tempRdbgSignDocumentsHelpText = new StringValueWrapper("");
                        RecognizedCertificateDisplayControllerGenerated tempThis = this;
                        // The constructor receives the false-text sentence code, matching the last
                        // argument of the item creator below.
                        MVCViewRadioButtonGroup tempRdbgSignDocuments = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateDisplay.rdbgSignDocumentsFalseText")
                        {
                            Controller = this,
                            Id = "rdbgSignDocuments",
                            Name = "rdbgSignDocuments",
                            ValueNode = () => Model.CurrentRecognizedCertificate.Value.SignDocuments,
                            ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2,
                            HelpText = tempRdbgSignDocumentsHelpText,
                            Title = tempRdbgSignDocumentsHelpText
                        };
                        // Stored only after full construction, so the null check at the top stays
                        // reliable.
                        tempThis._rdbgSignDocuments = tempRdbgSignDocuments;
                        // When called through the row 3 method, the label already exists, because
                        // cell 1 was initialized first. A direct call before that would link no
                        // label.
                        _rdbgSignDocuments.AssociatedLabel = _lblSignDocumentsLabel;
                        // The model node is captured by value here, while ValueNode above resolves
                        // it on each access.
                        _rdbgSignDocuments.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSignDocuments, Model.CurrentRecognizedCertificate.Value.SignDocuments, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateDisplay.rdbgSignDocumentsTrueText", "Community.Certificatekb.RecognizedCertificateDisplay.rdbgSignDocumentsFalseText");
                        // A NodeId is attached only for a present, non-null and enabled
                        // SignDocuments node.
                        if (Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.SignDocuments != null) && Model.CurrentRecognizedCertificate.Value.SignDocuments.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.SignDocuments);
                            tempNodeId.Name = "rdbgSignDocuments";
                            // This label text matches the text of the label element, so the node
                            // and the visible label agree.
                            tempNodeId.Label = new StringValueWrapper("Sign Normal Documents:");
                            tempNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.rdbgSignDocuments");
                            Model.CurrentRecognizedCertificate.Value.SignDocuments.NodeId = tempNodeId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates row 3's last cell with the "Validation" CSS class and no children, parented to
        /// the row 3 field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell3Element()
        {
            {
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 == null)
                {
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3
                    };
                }
            }
        }
    }

    #pragma warning restore RECS0017 // Possible compare of value type with 'null'

    #pragma warning restore CS0108
}
