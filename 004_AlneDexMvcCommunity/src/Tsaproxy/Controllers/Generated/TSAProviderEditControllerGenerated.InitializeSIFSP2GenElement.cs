/*
 * Lazily builds part of the edit page's view tree: a "Server Information" fieldset holding a form
 * table whose rows hold label, field and validation cells, with a Server URL label and text box in
 * row 1 and a Number of Tries label and number box in row 2. Each initializer runs only while its
 * backing field is null, then creates its element, gives it a collection and calls its children's
 * initializers in display order. Each child's ParentElement is read from the parent's field, so a
 * parent must be stored before its children are built. The controller's fields are the shared
 * state, and the Server URL text box also writes a node identifier back into the model.
 */
using System.Collections.Generic;

using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated 
		: CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel>
    {
        /// <summary>
        /// Initializes the main page Server Information element fdsSIFSP2Gen.
        /// </summary>
		/// <remarks>
		/// 		The Server Information.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenElement()
        {
            // The null check makes repeated calls harmless: after the first call the existing
            // fieldset and its whole subtree are kept, and nothing is rebuilt.
            if (this._fdsSIFSP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Server Information" text.
                var fdsSIFSP2GenSentenceValue = new StringValueWrapper("Server Information");
                // The string passed to the constructor is the page-qualified element code
                // "Community.Tsaproxy.TSAProviderEdit." plus the Id; the other elements in this
                // chain use the same prefix scheme.
                this._fdsSIFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsSIFSP2Gen") {
                    Controller = this,
                    Id = "fdsSIFSP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                    HelpText = fdsSIFSP2GenSentenceValue,
                    Title = fdsSIFSP2GenSentenceValue,
                    SentenceCode = "Community.Tsaproxy.TSAProviderEdit.fdsSIFSP2Gen.ScreenElementHelpText",
                    Legend = fdsSIFSP2GenSentenceValue,
                    };
                // The collection must exist before the Add below, and the field is already
                // assigned, so the table built next can read it as its ParentElement.
                this._fdsSIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer fills _fdsSIFSP2GenTblSIT, and only then is that field
                // added; if it were added first, a null entry would go into the collection.
                this.InitializeSIFSP2GenSITElement();
                this._fdsSIFSP2Gen.ChildElements.Add(this._fdsSIFSP2GenTblSIT);
            }
        }
    
        /// <summary>
        /// Initializes the Server Information Table element fdsSIFSP2Gen_tblSIT.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITElement()
        {
            // Normally reached from the fieldset initializer; if called first, ParentElement below
            // takes whatever _fdsSIFSP2Gen holds at that moment, which may be null.
            if (this._fdsSIFSP2GenTblSIT == null)
            {
                // The table gets no element code and no text, only an Id built from its parent's
                // Id plus "_tblSIT", and the "Form" CSS class.
                this._fdsSIFSP2GenTblSIT = new MVCViewTable((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT",
                    CssClass = "Form",
                    ParentElement = this._fdsSIFSP2Gen,
                    };
                // Rows are added in the order of the calls below, from row 1 to row 8, and that
                // order is the row order of the table.
                this._fdsSIFSP2GenTblSIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeSIFSP2GenSITSIR1Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR1);

                this.InitializeSIFSP2GenSITSIR2Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2);

                this.InitializeSIFSP2GenSITSIR3Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR3);

                this.InitializeSIFSP2GenSITSIR4Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR4);

                this.InitializeSIFSP2GenSITSIR5Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR5);

                this.InitializeSIFSP2GenSITSIR6Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR6);

                this.InitializeSIFSP2GenSITSIR7Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR7);

                this.InitializeSIFSP2GenSITSIR8Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR8);
            }
        }
    
        /// <summary>
        /// Initializes the Server Information Table Row 1 element fdsSIFSP2Gen_tblSIT_trSIR1.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 1.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR1Element()
        {
            // Row 1 pairs the Server URL label, its text box and a validation cell.
            if (this._fdsSIFSP2GenTblSITTrSIR1 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR1 = new MVCViewTableRow((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR1",
                    ParentElement = this._fdsSIFSP2GenTblSIT,
                    };
                // Rows keep their children in Cells, a cell collection, instead of the
                // ChildElements collection used by the fieldset, the table and the cells.
                this._fdsSIFSP2GenTblSITTrSIR1.Cells = new MVCViewTableCellCollection();

                // The label cell has to be built before the field cell, because the text box built
                // in the field cell links itself to the label field.
                this.InitializeSIFSP2GenSITSIR1SIC1Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1);

                this.InitializeSIFSP2GenSITSIR1SIC2Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2);

                this.InitializeSIFSP2GenSITSIR1SIC3Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC3);
            }
        }
    
        /// <summary>
        /// Initializes the Server Information Table Row 1 Column 1 element fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 1 Column 1.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR1SIC1Element()
        {
            // Label column of row 1, marked with the "Label" CSS class.
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 = new MVCViewTableCell((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1",
                    CssClass = "Label",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR1,
                    };
                // The cell holds one child, the Server URL label.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeServerURLGenElement();
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ChildElements.Add(this._lblServerURLGen);
            }
        }

        /// <summary>
        /// Builds the "Server URL:" label; AssociatedElementId names the text box by its Id
        /// "txtServerURL" and does not reference it, so the label does not depend on the text box
        /// being built.
        /// </summary>
        public virtual void InitializeServerURLGenElement()
		{
			if (this._lblServerURLGen == null)
            {
                // One wrapper is shared by HelpText, Title and Text.
                var lblServerURLGenSentenceValue = new StringValueWrapper("Server URL:");
                this._lblServerURLGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblServerURLGen") {
                    Controller = this,
                    Id = "lblServerURLGen",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC1,
                    HelpText = lblServerURLGenSentenceValue,
                    Title = lblServerURLGenSentenceValue,
                    Text = lblServerURLGenSentenceValue,
                    AssociatedElementId = "txtServerURL",
                };

                // This branch runs only when Text is a StringFormatValueWrapper; the wrapper
                // assigned just above is a StringValueWrapper.
                if (this._lblServerURLGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblServerURLGenFormatValues = new List<object>();

                    StringFormatValueWrapper stringWrapper = (StringFormatValueWrapper) this._lblServerURLGen.Text;

                    foreach (var formatValue in stringWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty sentenceCode; a value
                        // that has none becomes an empty string. For example, values "A" and a
                        // missing one give two entries whose values are "A" and "".
                        lblServerURLGenFormatValues.Add(new { sentenceCode = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper into the label's data-sentencevalues
                    // HTML attribute, so page-side code can read the format arguments.
                    this._lblServerURLGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblServerURLGenFormatValues);
                }
            }
		}
        /// <summary>
        /// Initializes the Server Information Table Row 1 Column 2 element fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 1 Column 2.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR1SIC2Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 = new MVCViewTableCell((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2",
                    CssClass = "Field",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR1,
                    };
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeServerURLElement();
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ChildElements.Add(this._txtServerURL);
            }
        }

        /// <summary>
        /// Builds the Server URL text box bound to the current provider's ServerURL in the model.
        /// </summary>
        public virtual void InitializeServerURLElement()
        {
            if (this._txtServerURL == null)
            {
                // An empty wrapper, so HelpText and Title are blank for this box.
                var txtServerURLSentenceValue = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model each time it is invoked, while Value
                // takes the ServerURL object once, at construction; Name "ServerURL" is the same
                // as the model property's name.
                this._txtServerURL = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtServerURL") {
                    Controller = this,
                    Id = "txtServerURL",
                    Name = "ServerURL",
                    ValueNode = () => { return this.Model.CurrentTSAProvider.Value.ServerURL;},
                    CssClass = "MVCViewTextBox",
                    Width = new System.Web.UI.WebControls.Unit("250px"),
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC2,
                    HelpText = txtServerURLSentenceValue,
                    Title = txtServerURLSentenceValue,
                    Value = this.Model.CurrentTSAProvider.Value.ServerURL,
                    MaxLength = 300,
                };
                // Links the text box to the label created in the label cell; if this initializer
                // runs before InitializeServerURLGenElement, the null field is assigned.
                this._txtServerURL.AssociatedLabel = this._lblServerURLGen;
                // A node identifier is attached only when all three hold: the provider has a
                // value, its ServerURL object is not null, and that object is enabled.
                if (( this.Model.CurrentTSAProvider.HasValue && !object.ReferenceEquals(this.Model.CurrentTSAProvider.Value.ServerURL, null) && this.Model.CurrentTSAProvider.Value.ServerURL.IsEnabled))
                {
                    // The identifier wraps the model's ServerURL object and takes the text box's
                    // Id as its Name.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ServerURL);
                    nodeIdentifier.Name = "txtServerURL";
                    // Label and SentenceCode use the same text and code as lblServerURLGen, so the
                    // node describes itself the way the visible label does.
                    nodeIdentifier.Label =  new StringValueWrapper("Server URL:");

                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblServerURLGen");

                    // The identifier is stored on the model object, so the model itself is changed
                    // here, not only the view.
                    this.Model.CurrentTSAProvider.Value.ServerURL.NodeId = nodeIdentifier;
                }
            }
		}
        /// <summary>
        /// Initializes the Server Information Table Row 1 Column 3 element fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 1 Column 3.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR1SIC3Element()
        {
            // Validation column of row 1, with the "Validation" CSS class.
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 == null)
            {
                // No child collection is assigned and no children are added to this cell here.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 = new MVCViewTableCell((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3",
                    CssClass = "Validation",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR1,
                    };

            }
        }
    
        /// <summary>
        /// Initializes the Server Information Table Row 2 element fdsSIFSP2Gen_tblSIT_trSIR2.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 2.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR2Element()
        {
            // Row 2 repeats row 1's layout for the Number of Tries setting: label, field and a
            // third cell.
            if (this._fdsSIFSP2GenTblSITTrSIR2 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2 = new MVCViewTableRow((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2",
                    ParentElement = this._fdsSIFSP2GenTblSIT,
                    };
                // Cell field names continue the numbering from row 1, SIC4 to SIC6, but each
                // cell's parent is still this row.
                this._fdsSIFSP2GenTblSITTrSIR2.Cells = new MVCViewTableCellCollection();

                // As in row 1, the label cell comes first and the field cell second.
                this.InitializeSIFSP2GenSITSIR2SIC4Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4);

                this.InitializeSIFSP2GenSITSIR2SIC5Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5);

                this.InitializeSIFSP2GenSITSIR2SIC6Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC6);
            }
        }
    
        /// <summary>
        /// Initializes the Server Information Table Row 2 Column 1 element fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 2 Column 1.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR2SIC4Element()
        {
            // Label column of row 2, holding the Number of Tries label.
            if (this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new MVCViewTableCell((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4",
                    CssClass = "Label",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR2,
                    };
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is built and then added, the same order used by every cell here.
                this.InitializeNumberOfTriesGenElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements.Add(this._lblNumberOfTriesGen);
            }
        }

        /// <summary>
        /// Same pattern as the Server URL label, with text "Number of Tries:" and
        /// AssociatedElementId "nbxNumberOfTries".
        /// </summary>
        public virtual void InitializeNumberOfTriesGenElement()
		{
			if (this._lblNumberOfTriesGen == null)
            {
                var lblNumberOfTriesGenSentenceValue = new StringValueWrapper("Number of Tries:");
                this._lblNumberOfTriesGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblNumberOfTriesGen") {
                    Controller = this,
                    Id = "lblNumberOfTriesGen",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4,
                    HelpText = lblNumberOfTriesGenSentenceValue,
                    Title = lblNumberOfTriesGenSentenceValue,
                    Text = lblNumberOfTriesGenSentenceValue,
                    AssociatedElementId = "nbxNumberOfTries",
                };

                // Same check as for the Server URL label: the attribute is set only when Text is a
                // format wrapper.
                if (this._lblNumberOfTriesGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblNumberOfTriesGenFormatValues = new List<object>();

                    StringFormatValueWrapper stringWrapper = (StringFormatValueWrapper) this._lblNumberOfTriesGen.Text;

                    foreach (var formatValue in stringWrapper.Values)
                    {
                        lblNumberOfTriesGenFormatValues.Add(new { sentenceCode = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    this._lblNumberOfTriesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblNumberOfTriesGenFormatValues);
                }
            }
		}
        /// <summary>
        /// Initializes the Server Information Table Row 2 Column 2 element fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5.
        /// </summary>
		/// <remarks>
		/// 		The Server Information Table Row 2 Column 2.
		///     
		/// </remarks>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
        {
            // Field column of row 2, with the "Field" CSS class.
            if (this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new MVCViewTableCell((string) null) {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5",
                    CssClass = "Field",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR2,
                    };
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Fills _nbxNumberOfTries and adds that control as this cell's only child.
                this.InitializeNumberOfTriesElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements.Add(this._nbxNumberOfTries);
            }
        }
    }
}
