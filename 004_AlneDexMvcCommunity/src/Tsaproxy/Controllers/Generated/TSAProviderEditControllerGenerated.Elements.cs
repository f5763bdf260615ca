/*
 * Builds, on first use, part of the view element tree for the provider edit form: table rows,
 * their cells, and the labels and text boxes inside them. Each Initialize method fills one backing
 * field only while it is still null. It sets Controller, Id, CSS class and ParentElement, and
 * container methods call the child's Initialize method before adding that child's field to their
 * own collection, so building a row builds its whole subtree. Text boxes read their values from
 * Model.CurrentTSAProvider and, when the matching model node is present and enabled, stamp that
 * node with an identifier for the text box. A parent field must be set before its child is built,
 * because each child copies its parent reference when it is constructed.
 */
using System.Web.UI;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.Configuration;
using System.Web.Routing;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Implementation of TSA Provider Edit controller generated class
    /// </summary>
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        #region Elements

        /// <summary>
        /// Implementation of the initialization method of Contact Person:  label
        /// </summary>
        public virtual void InitializeContactPersonGenElement()
        {
            // Initialization of ContactPersonGen label
            if (_lblContactPersonGen == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same literal.
                StringValueWrapper valueWrapper = new StringValueWrapper("Contact Person:");
                // The constructor string is this label's sentence key, and the text box below
                // reuses it as the SentenceCode of its node identifier, so a change here must be
                // mirrored there. ParentElement is read from the cell field at this moment, so
                // that cell must already exist or the label gets a null parent.
                // AssociatedElementId ties the label to the contact text box by its Id string.
                _lblContactPersonGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblContactPersonGen")
                {
                    Controller = this,
                    Id = "lblContactPersonGen",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR3TdPIC7,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                    AssociatedElementId = "txtProviderContactName",
                }
                ;


                // If dynamic text proceed with translations
                if (_lblContactPersonGen.Text is StringFormatValueWrapper)
                {
                    // This branch runs only when the label text is a format wrapper; it copies
                    // each format argument into a list and writes that list into the label's
                    // attributes as JSON.
                    var valuesList = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblContactPersonGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values)
                    {
                        // Each argument becomes an object with an empty SymbolicName and its
                        // value, or an empty string when it has none; for example, an argument "5"
                        // and one without a value give two entries whose values are "5" and "".
                        valuesList.Add(new { SymbolicName = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }

                    // The helper's output, meant for an HTML attribute, is stored under the
                    // data-sentencevalues key of the label's attributes.
                    _lblContactPersonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

            }

        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC8 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR3PIC8Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR3TdPIC8 cell
            if (_fdsPIFSP2GenTblPITTrPIR3TdPIC8 == null)
            {
                // This is the field cell of the third row. It is created and assigned before its
                // child is built, because the text box copies this field as its ParentElement.
                _fdsPIFSP2GenTblPITTrPIR3TdPIC8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC8",
                    CssClass = "Field",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR3
                }
                ;

                // Initialization of fdsPIFSP2GenTblPITTrPIR3TdPIC8.ChildElements collection
                _fdsPIFSP2GenTblPITTrPIR3TdPIC8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing child element txtProviderContactName


                InitializeProviderContactNameElement();

                // The text box field is added after its Initialize call; if an earlier call
                // already built it, the existing instance is added without being rebuilt.
                _fdsPIFSP2GenTblPITTrPIR3TdPIC8.ChildElements.Add(_txtProviderContactName);
                // End of element violation
            }

        }

        /// <summary>
        /// Implementation of the initialization method of Text Box element with id txtProviderContactName
        /// </summary>
        public virtual void InitializeProviderContactNameElement()
        {
            // Initialization of txtProviderContactName textbox
            if (_txtProviderContactName == null)
            {
                // This empty wrapper is shared by help text and title; the text box gets no
                // visible text wrapper the way labels do.
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // Value takes the model node once, at construction, while ValueNode is a lambda
                // that reads Model.CurrentTSAProvider again each time it is invoked, so it follows
                // later changes to the model. Name differs from Id, and the label matches on Id.
                // MaxLength caps input at 200 characters, and ParentElement needs the field cell
                // to exist already.
                _txtProviderContactName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtProviderContactName")
                {
                    Controller = this,
                    Id = "txtProviderContactName",
                    Name = "ProviderContactName",
                    ValueNode = () => Model.CurrentTSAProvider.Value.ProviderContactPerson,
                    CssClass = "MVCViewTextBox",
                    Width = new System.Web.UI.WebControls.Unit("250px"),
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR3TdPIC8,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.CurrentTSAProvider.Value.ProviderContactPerson,
                    MaxLength = 200
                }
                ;



                // This links the text box to its label by reading the label field, so
                // InitializeContactPersonGenElement must run first; otherwise this stores null.
                _txtProviderContactName.AssociatedLabel = _lblContactPersonGen;
                // Node element is ReferenceNode - check for the Model validation.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactPerson != null && Model.CurrentTSAProvider.Value.ProviderContactPerson.IsEnabled)
                {
                    // This block runs only when a provider is present and its contact node exists
                    // and is enabled. The identifier bundles the text box Id, the label literal
                    // and the label's sentence key, and it is stored on the model node so the node
                    // carries the name, label and key of the element that edits it. The literal
                    // and key repeat those of lblContactPersonGen and must be kept equal to them.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactPerson);
                    nodeId.Name = "txtProviderContactName";
                    nodeId.Label = new StringValueWrapper("Contact Person:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblContactPersonGen");
                    Model.CurrentTSAProvider.Value.ProviderContactPerson.NodeId = nodeId;
                }

            }
        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC9 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR3PIC9Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR3TdPIC9 cell
            if (_fdsPIFSP2GenTblPITTrPIR3TdPIC9 == null)
            {
                // This is the third cell of the row, styled Validation. It gets no ChildElements
                // collection here, so unlike the label and field cells it has no children after
                // this method.
                _fdsPIFSP2GenTblPITTrPIR3TdPIC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC9",
                    CssClass = "Validation",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR3
                }
                ;
            }

        }

        /// <summary>
        /// Implementation of the initialization method of  row with id fdsPIFSP2Gen_tblPIT_trPIR4 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR4Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR4 row
            if (_fdsPIFSP2GenTblPITTrPIR4 == null)
            {
                // This is the fourth row of the table. It is assigned before its cells are built,
                // so each cell's ParentElement points at it.
                _fdsPIFSP2GenTblPITTrPIR4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR4",
                    ParentElement = _fdsPIFSP2GenTblPIT
                }
                // Cells is set to a new collection before the three cells are added; because of
                // the null guard this happens only on the first call, so cells are never added
                // twice.
                ;
                // Initialization of fdsPIFSP2GenTblPITTrPIR4.Cells collection
                _fdsPIFSP2GenTblPITTrPIR4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC10


                InitializePIFSP2GenPITPIR4PIC10Element();

                // Cells are added in the order label, field, validation, and that is their order
                // in the row's collection.
                _fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC10);
                // End of element violation
                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC11


                InitializePIFSP2GenPITPIR4PIC11Element();

                _fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC11);
                // End of element violation
                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC12


                InitializePIFSP2GenPITPIR4PIC12Element();

                _fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC12);
                // End of element violation
            }

        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC10 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR4PIC10Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR4TdPIC10 cell
            if (_fdsPIFSP2GenTblPITTrPIR4TdPIC10 == null)
            {
                // This label cell of the fourth row holds the email label.
                _fdsPIFSP2GenTblPITTrPIR4TdPIC10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC10",
                    CssClass = "Label",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR4
                }
                // The child collection is created fresh before the label is added to it.
                ;

                // Initialization of fdsPIFSP2GenTblPITTrPIR4TdPIC10.ChildElements collection
                _fdsPIFSP2GenTblPITTrPIR4TdPIC10.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing child element lblEmailGen


                InitializeEmailGenElement();

                _fdsPIFSP2GenTblPITTrPIR4TdPIC10.ChildElements.Add(_lblEmailGen);
                // End of element violation
            }

        }

        /// <summary>
        /// Implementation of the initialization method of Email:  label
        /// </summary>
        public virtual void InitializeEmailGenElement()
        {
            // Initialization of EmailGen label
            if (_lblEmailGen == null)
            {
                // This follows the same shared-wrapper pattern as the contact label: one literal
                // for help text, title and text.
                StringValueWrapper valueWrapper = new StringValueWrapper("Email:");
                // AssociatedElementId must match the Id of the email text box, and this sentence
                // key reappears as the SentenceCode of that box's node identifier.
                _lblEmailGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblEmailGen")
                {
                    Controller = this,
                    Id = "lblEmailGen",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR4TdPIC10,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                    AssociatedElementId = "txtEMail",
                }
                ;


                // If dynamic text proceed with translations
                if (_lblEmailGen.Text is StringFormatValueWrapper)
                {
                    // This is the same argument export as for the contact label, applied only when
                    // this label's text is a format wrapper.
                    var valuesList = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblEmailGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values)
                    {
                        valuesList.Add(new { SymbolicName = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }

                    _lblEmailGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

            }

        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC11 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR4PIC11Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR4TdPIC11 cell
            if (_fdsPIFSP2GenTblPITTrPIR4TdPIC11 == null)
            {
                // This field cell holds the email text box. It is built before the box so the box
                // can copy it as its parent.
                _fdsPIFSP2GenTblPITTrPIR4TdPIC11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC11",
                    CssClass = "Field",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR4
                }
                ;

                // Initialization of fdsPIFSP2GenTblPITTrPIR4TdPIC11.ChildElements collection
                _fdsPIFSP2GenTblPITTrPIR4TdPIC11.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing child element txtEMail


                InitializeEMailElement();

                _fdsPIFSP2GenTblPITTrPIR4TdPIC11.ChildElements.Add(_txtEMail);
                // End of element violation
            }

        }

        /// <summary>
        /// Implementation of the initialization method of Text Box element with id txtEMail
        /// </summary>
        public virtual void InitializeEMailElement()
        {
            // Initialization of txtEMail textbox
            if (_txtEMail == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // The box is bound to ProviderContactEmail both by a one-time Value copy and by
                // the ValueNode lambda. MaxLength here is 256, and the Name "Email" differs from
                // the Id "txtEMail".
                _txtEMail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtEMail")
                {
                    Controller = this,
                    Id = "txtEMail",
                    Name = "Email",
                    ValueNode = () => Model.CurrentTSAProvider.Value.ProviderContactEmail,
                    CssClass = "MVCViewTextBox",
                    Width = new System.Web.UI.WebControls.Unit("250px"),
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR4TdPIC11,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.CurrentTSAProvider.Value.ProviderContactEmail,
                    MaxLength = 256
                }
                ;



                // InitializeEmailGenElement must have run already, or the associated label is
                // null.
                _txtEMail.AssociatedLabel = _lblEmailGen;
                // Node element is ReferenceNode - check for the Model validation.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactEmail != null && Model.CurrentTSAProvider.Value.ProviderContactEmail.IsEnabled)
                {
                    // This uses the same guard and identifier as the contact field, here for the
                    // email node. The label literal "Email:" and the sentence key must stay equal
                    // to those of lblEmailGen.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactEmail);
                    nodeId.Name = "txtEMail";
                    nodeId.Label = new StringValueWrapper("Email:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblEmailGen");
                    Model.CurrentTSAProvider.Value.ProviderContactEmail.NodeId = nodeId;
                }

            }
        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC12 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR4PIC12Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR4TdPIC12 cell
            if (_fdsPIFSP2GenTblPITTrPIR4TdPIC12 == null)
            {
                // This validation cell of the fourth row is left without a child collection.
                _fdsPIFSP2GenTblPITTrPIR4TdPIC12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC12",
                    CssClass = "Validation",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR4
                }
                ;
            }

        }

        /// <summary>
        /// Implementation of the initialization method of  row with id fdsPIFSP2Gen_tblPIT_trPIR5 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR5 row
            if (_fdsPIFSP2GenTblPITTrPIR5 == null)
            {
                // In this fifth row the cell ids end in tdPIC12 to tdPIC14. Its tdPIC12 stays
                // distinct from the fourth row's cell with that suffix because both the id and the
                // field name include the row part.
                _fdsPIFSP2GenTblPITTrPIR5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR5",
                    ParentElement = _fdsPIFSP2GenTblPIT
                }
                // As in the fourth row, the Cells collection is replaced with a new empty one
                // before any cell is added, and only on the first call.
                ;
                // Initialization of fdsPIFSP2GenTblPITTrPIR5.Cells collection
                _fdsPIFSP2GenTblPITTrPIR5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC12


                InitializePIFSP2GenPITPIR5PIC12Element();

                // The label cell comes first in the row.
                _fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC12);
                // End of element violation
                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC13


                InitializePIFSP2GenPITPIR5PIC13Element();

                _fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC13);
                // End of element violation
                // Initializing child element fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC14


                InitializePIFSP2GenPITPIR5PIC14Element();

                _fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC14);
                // End of element violation
            }

        }

        /// <summary>
        /// Implementation of the initialization method of  cell with id fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC12 
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5PIC12Element()
        {
            // Initialization of fdsPIFSP2GenTblPITTrPIR5TdPIC12 cell
            if (_fdsPIFSP2GenTblPITTrPIR5TdPIC12 == null)
            {
                // This label cell of the fifth row holds the phone label built by
                // InitializePhoneGenElement.
                _fdsPIFSP2GenTblPITTrPIR5TdPIC12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC12",
                    CssClass = "Label",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR5
                }
                ;

                // Initialization of fdsPIFSP2GenTblPITTrPIR5TdPIC12.ChildElements collection
                _fdsPIFSP2GenTblPITTrPIR5TdPIC12.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing child element lblPhoneGen


                InitializePhoneGenElement();

                // As with the other label cells, the label field is added after its Initialize
                // call, so that call must create it for the entry to be non-null.
                _fdsPIFSP2GenTblPITTrPIR5TdPIC12.ChildElements.Add(_lblPhoneGen);
                // End of element violation
            }
        }
        #endregion
    }
}
