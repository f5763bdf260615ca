/*
 * Builds part of a display tree on demand: a span bound to the current provider's CertAlias, a
 * validation cell, and table rows three and four, each with label, field and validation cells.
 * Each Initialize method creates its element only while its backing field is null and sets
 * Controller, Id and ParentElement on it. A container method assigns its own field first and then
 * calls each child initializer before adding that child, so the child records the container as its
 * parent and is non-null when added. Spans copy a model value into Text and, when that model node
 * is enabled, give the node an identifier that points back to the span.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.ReferenceData.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
	{

		public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC5TSCCertAliasElement()
		{
			// The null guard makes repeat calls harmless: the first instance is kept and nothing
			// is rebuilt or added twice.
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias == null)
			{
				// ValueNode is a lambda, so it reads CurrentTSAProvider when it is invoked, not
				// now, and it reads Value without checking HasValue.
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias = new MVCViewSpan(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC5_spnTSCCertAlias", ValueNode = () => this.Model.CurrentTSAProvider.Value.CertAlias, ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 };
				// Text is set only once, here: it gets the CertAlias node when the provider has a
				// value and CertAlias has a value, and null otherwise. Later model changes reach
				// the span only through ValueNode.
				this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias.Text = this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.CertAlias.HasValue ? Model.CurrentTSAProvider.Value.CertAlias : null;
				// Only a format wrapper carries Values, so any other Text, or null, skips the
				// attribute.
				if (this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias.Text is StringFormatValueWrapper)
				{
					var sfvw = this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias.Text as StringFormatValueWrapper;
					var sentenceValuesAttributeValues = new List<object>();
					// Each value becomes a nameless entry, and a value without HasValue becomes an
					// empty string. For example, values "a", missing, "c" give entries "a", "",
					// "c" in that order.
					foreach (var item in sfvw.Values)
						sentenceValuesAttributeValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					// Assigning by key replaces any data-sentencevalues attribute the span already
					// had.
					this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias.Attributes["data-sentencevalues"] = sentenceValuesAttributeValues.SerializeToHtmlAttribute();
				}
				// Only an enabled, non-null CertAlias gets a NodeId. A disabled node keeps
				// whatever NodeId it had before.
				if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.CertAlias != null && this.Model.CurrentTSAProvider.Value.CertAlias.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.CertAlias);
					// The identifier's Name repeats the span's Id, which ties the model node to
					// this element's Id.
					nodeIdentifier.Name = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC5_spnTSCCertAlias";
					this.Model.CurrentTSAProvider.Value.CertAlias.NodeId = nodeIdentifier;
				}
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC6Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 == null)
			{
				// The validation cell is created with no child collection and stays empty here.
				_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC6", CssClass = "Validation", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR2 };
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR3Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR3 == null)
			{
				// The row is parented to the table field, so the table must be initialized before
				// this row for ParentElement to be non-null.
				_fdsTSCFSP2GenTblTSCTTrTSCR3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3", ParentElement = this._fdsTSCFSP2GenTblTSCT };
				// The Add calls below decide cell order: cell 7, then 8, then 9.
				_fdsTSCFSP2GenTblTSCTTrTSCR3.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so cell 7 records this row as
				// its parent.
				InitializeTSCFSP2GenTSCTTSCR3TSCC7Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7);
				InitializeTSCFSP2GenTSCTTSCR3TSCC8Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8);
				InitializeTSCFSP2GenTSCTTSCR3TSCC9Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR3.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9);
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC7Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 == null)
			{
				_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC7", CssClass = "Label", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3 };
				// The child collection must exist before Add, because the label is placed into it
				// right after it is initialized.
				this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTSACertificateKeyAliasGenElement();
				this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7.ChildElements.Add(this._lblTSACertificateKeyAliasGen);
			}
		}

		public virtual void InitializeTSACertificateKeyAliasGenElement()
		{
			if (this._lblTSACertificateKeyAliasGen == null)
			{
				// HelpText, Title and Text all hold this single wrapper instance.
				var text = new StringValueWrapper("TSA Certificate Key Alias:");
				// The label also receives a string that combines the view path with the label Id.
				_lblTSACertificateKeyAliasGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblTSACertificateKeyAliasGen") { Controller = this, Id = "lblTSACertificateKeyAliasGen", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7, HelpText = text, Title = text, Text = text };
				// This runs the same sentence-values step as the span, but on the label's Text.
				if (this._lblTSACertificateKeyAliasGen.Text is StringFormatValueWrapper)
				{
					var sfvw = this._lblTSACertificateKeyAliasGen.Text as StringFormatValueWrapper;
					var sentenceValuesAttributeValues = new List<object>();
					foreach (var item in sfvw.Values)
						sentenceValuesAttributeValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					this._lblTSACertificateKeyAliasGen.Attributes["data-sentencevalues"] = sentenceValuesAttributeValues.SerializeToHtmlAttribute();
				}
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC8Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 == null)
			{
				// This is the field cell of row three, and it holds the key alias span.
				_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC8", CssClass = "Field", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3 };
				this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTSCFSP2GenTSCTTSCR3TSCC8TSCKeyAliasElement();
				this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias);
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC8TSCKeyAliasElement()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias == null)
			{
				// This span is bound to KeyCertAlias and follows the same pattern as the CertAlias
				// span: a lazy ValueNode and a Text snapshot.
				_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias = new MVCViewSpan(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC8_spnTSCKeyAlias", ValueNode = () => this.Model.CurrentTSAProvider.Value.KeyCertAlias, ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 };
				// If the provider has no value, or KeyCertAlias has no value, the span's Text is
				// null.
				this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias.Text = this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.KeyCertAlias.HasValue ? Model.CurrentTSAProvider.Value.KeyCertAlias : null;
				if (this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias.Text is StringFormatValueWrapper)
				{
					var sfvw = this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias.Text as StringFormatValueWrapper;
					var sentenceValuesAttributeValues = new List<object>();
					foreach (var item in sfvw.Values)
						sentenceValuesAttributeValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias.Attributes["data-sentencevalues"] = sentenceValuesAttributeValues.SerializeToHtmlAttribute();
				}
				// The NodeId is attached only for an enabled KeyCertAlias, using the same
				// identifier steps as the CertAlias span.
				if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.KeyCertAlias != null && this.Model.CurrentTSAProvider.Value.KeyCertAlias.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.KeyCertAlias);
					nodeIdentifier.Name = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC8_spnTSCKeyAlias";
					this.Model.CurrentTSAProvider.Value.KeyCertAlias.NodeId = nodeIdentifier;
				}
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR3TSCC9Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 == null)
			{
				// The validation cell of row three has no children.
				_fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR3_tdTSCC9", CssClass = "Validation", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR3 };
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR4Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR4 == null)
			{
				// Row four is built the same way as row three, with cells 10, 11 and 12 added in
				// that order.
				_fdsTSCFSP2GenTblTSCTTrTSCR4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4", ParentElement = this._fdsTSCFSP2GenTblTSCT };
				_fdsTSCFSP2GenTblTSCTTrTSCR4.Cells = new MVCViewTableCellCollection();
				InitializeTSCFSP2GenTSCTTSCR4TSCC10Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10);
				InitializeTSCFSP2GenTSCTTSCR4TSCC11Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11);
				InitializeTSCFSP2GenTSCTTSCR4TSCC12Element();
				this._fdsTSCFSP2GenTblTSCTTrTSCR4.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12);
			}
		}

		public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC10Element()
		{
			if (this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 == null)
			{
				// The label cell of row four holds the certificate password label.
				_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 = new MVCViewTableCell(null) { Controller = this, Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC10", CssClass = "Label", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR4 };
				this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTSACertificatePasswordGenElement();
				this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10.ChildElements.Add(this._lblTSACertificatePasswordGen);
			}
		}

		public virtual void InitializeTSACertificatePasswordGenElement()
		{
			if (this._lblTSACertificatePasswordGen == null)
			{
				// As with the alias label, a single wrapper serves as HelpText, Title and Text.
				var text = new StringValueWrapper("TSA Certificate Password:");
				_lblTSACertificatePasswordGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblTSACertificatePasswordGen") { Controller = this, Id = "lblTSACertificatePasswordGen", ParentElement = this._fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10, HelpText = text, Title = text, Text = text };
				// The sentence-values attribute is added only if the label's Text is a format
				// wrapper.
				if (this._lblTSACertificatePasswordGen.Text is StringFormatValueWrapper)
				{
					var sfvw = this._lblTSACertificatePasswordGen.Text as StringFormatValueWrapper;
					var sentenceValuesAttributeValues = new List<object>();
					foreach (var item in sfvw.Values)
						sentenceValuesAttributeValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					this._lblTSACertificatePasswordGen.Attributes["data-sentencevalues"] = sentenceValuesAttributeValues.SerializeToHtmlAttribute();
				}
			}
		}
	}
}
