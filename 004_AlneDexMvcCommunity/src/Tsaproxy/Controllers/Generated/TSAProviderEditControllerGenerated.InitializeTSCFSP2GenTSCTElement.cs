/*
 * Builds one branch of the provider edit view's element tree on demand: a form table whose rows
 * each hold a label cell, a field cell and a validation cell, with a label and a 250px textbox
 * bound to the current provider's certificate file path, and a label for the certificate alias.
 * Each Initialize method creates its element only while its backing field is still null. It sets
 * Controller, Id, CSS class and ParentElement, then calls each child's initializer and adds that
 * child's field to its own collection. Because children read the parent's field for ParentElement,
 * a parent is always assigned before its children are built. All state lives in the controller's
 * element fields and in Model.CurrentTSAProvider.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using System;
    using System.Web.UI;
    using System.Collections.Generic;
    using System.Configuration.Provider;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;              
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Communication;
	using Fenlalio.CommonLibrary.DataContracts;
	using Fenlalio.CommonLibrary.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Communication;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Tsaproxy.Views;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    
	/// <summary>
	/// Controller: 
    ///   This representation of class consists of the generated code and is not to be modified (it will eventually get replaced).
    ///   For simultaneously generated sections/methods/functions (delimited by GENERATED comment tags) - these will get replaced with every
    ///   new code generation. Whereby, the code generated _outside_ of these tags, will NOT get replaced, and thus can be freely 
    ///   written and maintained.
	/// </summary>
	public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel>
	{	
		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTElement()
		{
			// The null check makes repeated calls harmless: once the table exists, the whole
			// method, including its row initializers, is skipped, so a second call never rebuilds
			// or re-adds rows.
			if (_fdsTSCFSP2GenTblTSCT == null) 
			{ 
				_fdsTSCFSP2GenTblTSCT = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					// ParentElement below reads _fdsTSCFSP2Gen as it stands when this runs, so the
					// enclosing element has to be set up first for the link to be non-null.
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT",
					CssClass = "Form",
					ParentElement = _fdsTSCFSP2Gen,
				};
				// The collection is created before any row initializer runs, so rows are added in
				// call order: row 1, then rows 2, 3 and 4.
				_fdsTSCFSP2GenTblTSCT.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each initializer fills its field, and the next line adds whatever that field
				// holds, so the add depends on the initializer having assigned it.
				InitializeTSCFSP2GenTSCTTSCR1Element();
				_fdsTSCFSP2GenTblTSCT.ChildElements.Add(_fdsTSCFSP2GenTblTSCTTrTSCR1);
				InitializeTSCFSP2GenTSCTTSCR2Element();
				_fdsTSCFSP2GenTblTSCT.ChildElements.Add(_fdsTSCFSP2GenTblTSCTTrTSCR2);
				InitializeTSCFSP2GenTSCTTSCR3Element();
				_fdsTSCFSP2GenTblTSCT.ChildElements.Add(_fdsTSCFSP2GenTblTSCTTrTSCR3);
				InitializeTSCFSP2GenTSCTTSCR4Element();
				_fdsTSCFSP2GenTblTSCT.ChildElements.Add(_fdsTSCFSP2GenTblTSCTTrTSCR4);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR1Element()
		{
			// Each row follows the same lazy pattern: if the field is already set, for example by
			// an override or an earlier call, the cells are neither rebuilt nor re-added.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR1 == null) 
			{ 
				// ParentElement points at the table field, which the table initializer assigned
				// before calling this method.
				_fdsTSCFSP2GenTblTSCTTrTSCR1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR1",
					ParentElement = _fdsTSCFSP2GenTblTSCT,
				};
				// Rows keep their children in a Cells collection rather than ChildElements, and
				// the three cells go in as label, field and validation, left to right.
				_fdsTSCFSP2GenTblTSCTTrTSCR1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeTSCFSP2GenTSCTTSCR1TSCC1Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1);
				InitializeTSCFSP2GenTSCTTSCR1TSCC2Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2);
				InitializeTSCFSP2GenTSCTTSCR1TSCC3Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC1Element()
		{
			// The first cell has the CSS class Label and holds only the label for the certificate
			// path.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC1",
					CssClass = "Label",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR1,
				};
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Building the label here, in the first cell, means it exists before the textbox
				// in the second cell, which later reads this label field for AssociatedLabel.
				InitializeTSADigitalCertificatePathGenElement();
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1.ChildElements.Add(_lblTSADigitalCertificatePathGen);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocVarName("lblTSADigitalCertificatePathGen")]
        /// [DocFunctions]
        /// Please search for [CodeGenVariable("DocVarName","lblTSADigitalCertificatePathGen")] [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSADigitalCertificatePathGenElement()
		{
			// The label text is the fixed English string below. The string passed to the
			// constructor looks like a sentence code, and the same value is reused in the
			// textbox's node identifier.
			if (_lblTSADigitalCertificatePathGen == null) 
			{ 
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var strTSADigitalCertificatePathGen = new StringValueWrapper("TSA Digital Certificate Path:");
				_lblTSADigitalCertificatePathGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTSADigitalCertificatePathGen")
				{
					Controller = this,
					Id = "lblTSADigitalCertificatePathGen",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1,
					HelpText = strTSADigitalCertificatePathGen,
					Title = strTSADigitalCertificatePathGen,
					Text = strTSADigitalCertificatePathGen,
					AssociatedElementId = "txtTSCPath",
				};
				// The as-cast gives null when Text is not a StringFormatValueWrapper. In that case
				// no data-sentencevalues attribute is written.
				var strFormatDocVarLabelLblTSADigitalCertificatePathGen = _lblTSADigitalCertificatePathGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				if (strFormatDocVarLabelLblTSADigitalCertificatePathGen != null)
				{
					var sentenceValues = new List<Object>();
					// Each format value becomes an entry whose Key is empty and whose Value is the
					// wrapped value, or an empty string when HasValue is false. For example,
					// values "A" and an unset one serialize as two entries with Values "A" and "".
					foreach(var IStrValueLabelLblTSADigitalCertificatePathGen in strFormatDocVarLabelLblTSADigitalCertificatePathGen.Values )
					{
						sentenceValues.Add(new { Key = string.Empty, Value = IStrValueLabelLblTSADigitalCertificatePathGen.HasValue ? IStrValueLabelLblTSADigitalCertificatePathGen.Value : string.Empty });
					}
					// The list is serialized through the HTML-attribute JSON helper, which leaves
					// the label's data-sentencevalues attribute holding one entry per format
					// value, in order.
					_lblTSADigitalCertificatePathGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC2Element()
		{
			// The second cell has the CSS class Field and holds the path textbox.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2",
					CssClass = "Field",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR1,
				};
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeTSCPathElement();
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2.ChildElements.Add(_txtTSCPath);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocVarName("txtTSCPath")]
        /// [DocFunctions]
        /// Please search for [CodeGenVariable("DocVarName","txtTSCPath")] [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCPathElement()
		{
			if (_txtTSCPath == null) 
			{ 
				// An empty-string wrapper is used for the textbox's HelpText and Title, so the
				// textbox carries no tooltip text of its own.
				var strTSCPath = new StringValueWrapper("");
				_txtTSCPath = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtTSCPath")
				{
					Controller = this,
					Id = "txtTSCPath",
					Name = "TSCPath",
					ValueNode = () => Model.CurrentTSAProvider.Value.InternalCertFilePath,
					CssClass = "MVCViewTextBox",
					Width = new System.Web.UI.WebControls.Unit("250px"),
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2,
					HelpText = strTSCPath,
					Title = strTSCPath,
					Value = Model.CurrentTSAProvider.Value.InternalCertFilePath,
					MaxLength = 300,
				};
				// This completes the two-way pairing with the label. It takes the label field's
				// value at this moment, which row initialization has already set because cell 1 is
				// built before cell 2.
				_txtTSCPath.AssociatedLabel = _lblTSADigitalCertificatePathGen;
				// A node identifier is attached only when all three hold: a provider is present,
				// its path node is non-null, and IsEnabled equals true. Otherwise the node's
				// NodeId is left as it was.
				if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.InternalCertFilePath != null && Model.CurrentTSAProvider.Value.InternalCertFilePath.IsEnabled == true)
				{
					// The identifier wraps the path node, and its name, label and sentence code
					// mirror the textbox Id and the label's text and code. That ties the model
					// node back to these view elements.
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.InternalCertFilePath);
					mvcViewElementNodeIdentifier.Name = "txtTSCPath";
					mvcViewElementNodeIdentifier.Label = new StringValueWrapper("TSA Digital Certificate Path:");
					mvcViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTSADigitalCertificatePathGen");
					Model.CurrentTSAProvider.Value.InternalCertFilePath.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC3Element()
		{
			// The third cell has the CSS class Validation. Unlike the other cells, it gets no
			// ChildElements collection here, so it carries only its id, class and parent.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC3",
					CssClass = "Validation",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR1,
				};
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR2Element()
		{
			// Row 2 repeats row 1's layout for the certificate alias: label cell 4, field cell 5
			// and validation cell 6, added in that order.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR2 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2",
					ParentElement = _fdsTSCFSP2GenTblTSCT,
				};
				_fdsTSCFSP2GenTblTSCTTrTSCR2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeTSCFSP2GenTSCTTSCR2TSCC4Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4);
				InitializeTSCFSP2GenTSCTTSCR2TSCC5Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5);
				InitializeTSCFSP2GenTSCTTSCR2TSCC6Element();
				_fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC4Element()
		{
			// Cell 4 is row 2's label cell and holds the alias label.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC4",
					CssClass = "Label",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR2,
				};
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeTSACertificateAliasGenElement();
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4.ChildElements.Add(_lblTSACertificateAliasGen);
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocVarName("lblTSACertificateAliasGen")]
        /// [DocFunctions]
        /// Please search for [CodeGenVariable("DocVarName","lblTSACertificateAliasGen")] [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSACertificateAliasGenElement()
		{
			// The alias label follows the same pattern as the path label: one shared wrapper for
			// HelpText, Title and Text, plus a sentence-code constructor argument.
			if (_lblTSACertificateAliasGen == null) 
			{ 
				var strTSACertificateAliasGen = new StringValueWrapper("TSA Certificate Alias:");
				_lblTSACertificateAliasGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTSACertificateAliasGen")
				{
					Controller = this,
					Id = "lblTSACertificateAliasGen",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4,
					HelpText = strTSACertificateAliasGen,
					Title = strTSACertificateAliasGen,
					Text = strTSACertificateAliasGen,
					AssociatedElementId = "txtTSCCertAlias",
				};
				// As with the path label, the sentence-values attribute is written only when Text
				// is a StringFormatValueWrapper. Each value becomes an entry with an empty Key and
				// its value, or an empty string.
				var strFormatDocVarLabelLblTSACertificateAliasGen = _lblTSACertificateAliasGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				if (strFormatDocVarLabelLblTSACertificateAliasGen != null)
				{
					var sentenceValues = new List<Object>();
					foreach(var IStrValueLabelLblTSACertificateAliasGen in strFormatDocVarLabelLblTSACertificateAliasGen.Values )
					{
						sentenceValues.Add(new { Key = string.Empty, Value = IStrValueLabelLblTSACertificateAliasGen.HasValue ? IStrValueLabelLblTSACertificateAliasGen.Value : string.Empty });
					}
					_lblTSACertificateAliasGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Generators string:
        /// [DocFunctions]
		/// Please search for [CodeGenFunction("DocFunctions")]
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC5Element()
		{
			// Cell 5 is row 2's field cell. The alias textbox goes in here after its initializer
			// has run.
			if (_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 == null) 
			{ 
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC5",
					CssClass = "Field",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR2,
				};
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The textbox initializer runs before the add, so the add uses whatever
				// _txtTSCCertAlias holds after that call.
				InitializeTSCCertAliasElement();
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5.ChildElements.Add(_txtTSCCertAlias);
			}
		}
	}
}
