/*
 * Builds, on demand, part of the TSA provider edit view's element tree: the phone and fax rows of
 * one field-set table, plus a row of the content table that hosts a further field set. Every
 * Initialize method here creates its element only while its backing field is still null, so repeat
 * calls reuse the same instance. A parent row or cell builds its children by calling their
 * Initialize methods and then adding the resulting fields, so the call order fixes the rendered
 * order. The phone and fax text boxes bind to the current provider's contact number nodes and link
 * to their labels; when a node is enabled they also stamp it with an identifier.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Expressions;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewRendering;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.Translator.Mvc;

using Fenlalio.ReferenceData.Services.Contracts;


using Fenlalio.Receiver.Services.Contracts;


using AlneDex.CommonBusiness.Mvc;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Archive.Client;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Base class for TSA Provider Edit Controller
    /// </summary>
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        /// <summary>
        ///     Initializes the Phone General element associated label.
        /// </summary>
        public virtual void InitializePhoneGenElement()
        {
            // The null check makes the method idempotent: the label is built once per controller
            // instance, and later calls leave the existing label and its attributes untouched.
            if (_lblPhoneGen == null)
            {
                // local variables defined at element scope
                var numLGNN = new StringValueWrapper("Phone:");

                // The constructor argument is the sentence code of the label. Text, Title and
                // HelpText all share the single "Phone:" wrapper, and AssociatedElementId matches
                // the Id given to the phone text box, which ties the label to that box.
                _lblPhoneGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblPhoneGen")
                {
                    Controller = this,

                    Id = @"lblPhoneGen",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR5, Cell:tdPIC12
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR5TdPIC12,

                    HelpText = numLGNN,
                    Title = numLGNN,
                    Text = numLGNN,
                    AssociatedElementId = @"txtPhone",

                };
                // Only a StringFormatValueWrapper carries format values, so the sentence-values
                // attribute is written only for that kind of text; any other wrapper leaves
                // Attributes unchanged.
                if (_lblPhoneGen.Text is StringFormatValueWrapper)
                {
                    var lgNN = new List<object>();
                    var formater = _lblPhoneGen.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formater.Values)
                    {
                        // Each format value becomes a pair with an empty name, and a wrapper
                        // without a value becomes an empty string, so the list has one entry per
                        // value in the original order.
                        lgNN.Add(new { name = string.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }

                    // The list is serialized as JSON for an HTML attribute; for example, values
                    // "A" and an unset one give two entries whose values are "A" and the empty
                    // string.
                    _lblPhoneGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lgNN);
                }
            }
        }

        /// <summary>
        /// Cell 13 of row 5 uses the Field class and holds the phone text box; the Validation cell
        /// 14 sits next to it in the same row.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5PIC13Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR5TdPIC13 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR5TdPIC13 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC13",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR5
                    CssClass = @"Field",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR5,


                };
                // The collection has to exist before Add is called, and it is created only on this
                // first pass.
                _fdsPIFSP2GenTblPITTrPIR5TdPIC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // initialize child elements
                InitializePhoneElement();
                // InitializePhoneElement runs first so that _txtPhone is set here; if the box
                // already existed, that same instance is added.
                _fdsPIFSP2GenTblPITTrPIR5TdPIC13.ChildElements.Add(_txtPhone);

            }
        }

        public virtual void InitializePhoneElement()
        {
            // The text box is created once; the model is read only on this first call, so later
            // changes to the current provider reach Value only through ValueNode.
            if (_txtPhone == null)
            {
                // local variables defined at element scope
                var numLGNN = new StringValueWrapper("");
                // local variables defined at entity scope

                var useCtrl = this;

                // useCtrl refers to this, so the assignment sets the same _txtPhone field that is
                // checked above. ValueNode is a lambda that reads the model each time it is
                // called, while Value takes the node as it is now. MaxLength caps input at 10
                // characters.
                useCtrl._txtPhone = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtPhone")
                {
                    Controller = this,

                    Id = @"txtPhone",
                    Name = @"Phone",
                    ValueNode = () => Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber,
                    CssClass = @"MVCViewTextBox",
                    Width = new Unit("250px"),
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR5, Cell:tdPIC13
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR5TdPIC13,
                    HelpText = numLGNN,
                    Title = numLGNN,
                    Value = Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber,
                    MaxLength = 10,

                };

                // The link takes whatever _lblPhoneGen holds at this moment, so the label's
                // initializer has to run before this one for the box to point at a label rather
                // than null.
                _txtPhone.AssociatedLabel = _lblPhoneGen;

                // The identifier is attached only when a provider is present, its phone node is
                // non-null and IsEnabled compares equal to true; in any other case the node keeps
                // whatever NodeId it had.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber != null && Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber.IsEnabled == true)
                {
                    // The identifier wraps the phone node and repeats the box name, the "Phone:"
                    // label text and the label's sentence code. It is then stored back on the
                    // node, so the node carries the name and label the view uses.
                    var numDENN = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber);
                    numDENN.Name = "txtPhone";
                    numDENN.Label = new StringValueWrapper("Phone:");
                    numDENN.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblPhoneGen");
                    Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber.NodeId = numDENN;
                }
            }
        }

        /// <summary>
        /// Cell 14 of row 5 uses the Validation class and gets no child collection here, unlike the
        /// Field and Label cells.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5PIC14Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR5TdPIC14 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR5TdPIC14 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC14",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR5
                    CssClass = @"Validation",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR5,


                };

            }
        }

        /// <summary>
        /// Row 6 builds its three cells in a fixed order (label cell 13, field cell 14, validation
        /// cell 15), and each is added right after its initializer sets the field.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR6 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR6 = new MVCViewTableRow
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR6",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT
                    ParentElement = _fdsPIFSP2GenTblPIT,


                };
                // The cell collection is created only on first build, before any Add.
                _fdsPIFSP2GenTblPITTrPIR6.Cells = new MVCViewTableCellCollection();
                
                // initialize child elements
                InitializePIFSP2GenPITPIR6PIC13Element();
                _fdsPIFSP2GenTblPITTrPIR6.Cells.Add(_fdsPIFSP2GenTblPITTrPIR6TdPIC13);
                InitializePIFSP2GenPITPIR6PIC14Element();
                _fdsPIFSP2GenTblPITTrPIR6.Cells.Add(_fdsPIFSP2GenTblPITTrPIR6TdPIC14);
                InitializePIFSP2GenPITPIR6PIC15Element();
                _fdsPIFSP2GenTblPITTrPIR6.Cells.Add(_fdsPIFSP2GenTblPITTrPIR6TdPIC15);

            }
        }

        /// <summary>
        /// Cell 13 of row 6 uses the Label class and holds the fax label.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC13Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR6TdPIC13 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR6TdPIC13 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC13",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR6
                    CssClass = @"Label",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR6,


                };
                _fdsPIFSP2GenTblPITTrPIR6TdPIC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // initialize child elements
                InitializeFaxGenElement();
                _fdsPIFSP2GenTblPITTrPIR6TdPIC13.ChildElements.Add(_lblFaxGen);

            }
        }

        /// <summary>
        ///     Initializes the Fax General element associated label.
        /// </summary>
        public virtual void InitializeFaxGenElement()
        {
            // It follows the same once-only pattern as the phone label, with "Fax:" as text, title
            // and help text.
            if (_lblFaxGen == null)
            {
                // local variables defined at element scope
                var numLGNN = new StringValueWrapper("Fax:");

                // AssociatedElementId equals the fax text box's Id, which pairs this label with
                // that box.
                _lblFaxGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblFaxGen")
                {
                    Controller = this,

                    Id = @"lblFaxGen",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR6, Cell:tdPIC13
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR6TdPIC13,

                    HelpText = numLGNN,
                    Title = numLGNN,
                    Text = numLGNN,
                    AssociatedElementId = @"txtFax",

                };
                // As with the phone label, the sentence-values attribute is written only when the
                // text is a StringFormatValueWrapper.
                if (_lblFaxGen.Text is StringFormatValueWrapper)
                {
                    var lgNN = new List<object>();
                    var formater = _lblFaxGen.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formater.Values)
                    {
                        lgNN.Add(new { name = string.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }

                    _lblFaxGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lgNN);
                }
            }
        }

        /// <summary>
        /// Cell 14 of row 6 uses the Field class and holds the fax text box.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC14Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR6TdPIC14 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR6TdPIC14 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC14",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR6
                    CssClass = @"Field",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR6,


                };
                _fdsPIFSP2GenTblPITTrPIR6TdPIC14.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // initialize child elements
                InitializeFaxElement();
                // InitializeFaxElement has just run, so _txtFax is set before it is added.
                _fdsPIFSP2GenTblPITTrPIR6TdPIC14.ChildElements.Add(_txtFax);

            }
        }

        public virtual void InitializeFaxElement()
        {
            if (_txtFax == null)
            {
                // local variables defined at element scope
                var numLGNN = new StringValueWrapper("");
                // local variables defined at entity scope

                var useCtrl = this;

                // The fax box mirrors the phone box: the ValueNode lambda rereads
                // ProviderContactFaxNumber on each call, Value is read once here, and input is
                // capped at 10 characters.
                useCtrl._txtFax = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtFax")
                {
                    Controller = this,

                    Id = @"txtFax",
                    Name = @"Fax",
                    ValueNode = () => Model.CurrentTSAProvider.Value.ProviderContactFaxNumber,
                    CssClass = @"MVCViewTextBox",
                    Width = new Unit("250px"),
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR6, Cell:tdPIC14
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR6TdPIC14,
                    HelpText = numLGNN,
                    Title = numLGNN,
                    Value = Model.CurrentTSAProvider.Value.ProviderContactFaxNumber,
                    MaxLength = 10,

                };

                // This link is null unless InitializeFaxGenElement has already run, as it does
                // when row 6 builds cell 13 before cell 14.
                _txtFax.AssociatedLabel = _lblFaxGen;

                // The same three conditions as for phone decide whether the fax node gets an
                // identifier naming txtFax, the "Fax:" label and the fax label's sentence code.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactFaxNumber != null && Model.CurrentTSAProvider.Value.ProviderContactFaxNumber.IsEnabled == true)
                {
                    var numDENN = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactFaxNumber);
                    numDENN.Name = "txtFax";
                    numDENN.Label = new StringValueWrapper("Fax:");
                    numDENN.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblFaxGen");
                    Model.CurrentTSAProvider.Value.ProviderContactFaxNumber.NodeId = numDENN;
                }
            }
        }

        /// <summary>
        /// Cell 15 of row 6 is an empty Validation cell with no child collection.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC15Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR6TdPIC15 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR6TdPIC15 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC15",
                    // FieldSet:fdsPIFSP2Gen, Table:tblPIT, TableRow:trPIR6
                    CssClass = @"Validation",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR6,


                };

            }
        }

        /// <summary>
        /// Row 2 of the content table sits under the main cell of the main form table and holds a
        /// single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow
                {
                    Controller = this,

                    Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                    // Form:frmMainForm, Table:tblMainTable, TableRow:trMainR, Cell:tdMainC, Table:tblContentT
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,


                };
                // The row's cell collection is created before its only cell is added.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();
                
                // initialize child elements
                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);

            }
        }

        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                    // Form:frmMainForm, Table:tblMainTable, TableRow:trMainR, Cell:tdMainC, Table:tblContentT, TableRow:trCTR2
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2,


                };
                // The content cell gets a child collection so the field set built next can be
                // added to it.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // initialize descendant children elements
                InitializeSIFSP2GenElement();
                // InitializeSIFSP2GenElement must set _fdsSIFSP2Gen before it is added; calling it
                // builds that field set's own subtree in turn.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsSIFSP2Gen);

            }
        }
    }
}
